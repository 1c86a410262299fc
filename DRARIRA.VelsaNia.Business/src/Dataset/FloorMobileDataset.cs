/*
 * Holds mobile-side floor records in one typed table named "FloorMobile", with typed read and
 * write access to each row. The dataset constructor creates the table and adds it to Tables. When
 * a table or relation is removed, it re-binds the cached table field through InitVars. The table
 * defines seven columns, with FloorMobileID as an auto-numbered primary key. Rows are made by
 * NewFloorMobileRow and then added with AddFloorMobileRow. FloorMobileRow maps plain values to and
 * from DBNull: zero ids and empty strings are written as DBNull, and DBNull reads back as 0, an
 * empty string or false.
 */
#region

using System;
using System.ComponentModel;
using System.Data;

#endregion

namespace DRARIRA.VelsaNia.Business.Dataset {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public class FloorMobileDataset : DataSet {
        /// <summary>
        /// Returned directly by the FloorMobile property. It must be refreshed through InitVars
        /// after the Tables collection changes, or the property can point at a table the dataset no
        /// longer holds.
        /// </summary>
        private FloorMobileDataTable tableFloorMobile;

        public FloorMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            // Relation removals also run InitVars. The handler then just re-reads the same table
            // by name, which needs no relation to exist.
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public FloorMobileDataTable FloorMobile {
            get { return tableFloorMobile; }
        }

        public override DataSet Clone() {
            // The base class builds the copy's tables itself, so the copy's cached table and
            // column fields are re-read by name before it is returned.
            FloorMobileDataset cln = ((FloorMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // A missing "FloorMobile" table leaves the field null and skips column binding. A
            // same-named table of another type makes the cast throw InvalidCastException.
            tableFloorMobile = ((FloorMobileDataTable) (Tables["FloorMobile"]));
            if ((tableFloorMobile != null)) {
                tableFloorMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "FloorMobileDataset";
            Prefix = "";
            // This is the XML namespace used when the dataset is written to or read from XML, and
            // it has to match for schemas to line up.
            Namespace = "http://tempuri.org/FloorMobileDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableFloorMobile = new FloorMobileDataTable();
            Tables.Add(tableFloorMobile);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class FloorMobileDataTable : DataTable {
            private DataColumn columnFloorMobileID;

            private DataColumn columnLocationMobileID;

            private DataColumn columnBuildingMobileID;

            private DataColumn columnFloorName;

            private DataColumn columnDescription;

            private DataColumn columnIsNew;

            internal FloorMobileDataTable()
                : base("FloorMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                // Counts every row in Rows, including rows marked Deleted whose changes have not
                // been accepted yet.
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FloorMobileIDColumn {
                get { return columnFloorMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LocationMobileIDColumn {
                get { return columnLocationMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuildingMobileIDColumn {
                get { return columnBuildingMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FloorNameColumn {
                get { return columnFloorName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DescriptionColumn {
                get { return columnDescription; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IsNewColumn {
                get { return columnIsNew; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FloorMobileRow this[int index] {
                // The index is a position in Rows, not a FloorMobileID. An index outside 0 to
                // Count-1 throws IndexOutOfRangeException.
                get { return ((FloorMobileRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddFloorMobileRow(FloorMobileRow row) {
                // The row must come from this table's NewFloorMobileRow. A FloorMobileID already
                // present throws ConstraintException while constraints are enforced.
                Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                // DataTable.Clone rebuilds the columns of the new instance, so its cached column
                // fields are re-read by name afterwards.
                FloorMobileDataTable cln = ((FloorMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                // DataTable's cloning and copying create the new table through this method, so
                // copies stay FloorMobileDataTable instances that build FloorMobileRow rows.
                return new FloorMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // All six bound columns are re-read by name. FloorID has no field, so there is
                // nothing to re-read for it.
                columnFloorMobileID = base.Columns["FloorMobileID"];
                columnLocationMobileID = base.Columns["LocationMobileID"];
                columnBuildingMobileID = base.Columns["BuildingMobileID"];
                columnFloorName = base.Columns["FloorName"];
                columnDescription = base.Columns["Description"];
                columnIsNew = base.Columns["IsNew"];
            }

            private void InitClass() {
                columnFloorMobileID = new DataColumn("FloorMobileID", typeof (int), null,
                                                     MappingType.Element);
                columnFloorMobileID.AllowDBNull = false;
                base.Columns.Add(columnFloorMobileID);
                // FloorID gets neither a field nor a typed row property, so it is read and written
                // by name, for example row["FloorID"]. It allows DBNull.
                base.Columns.Add(new DataColumn("FloorID", typeof (int), null,
                                                MappingType.Element));
                columnLocationMobileID = new DataColumn("LocationMobileID", typeof (int), null,
                                                        MappingType.Element);
                // The location and building ids allow DBNull. The row setters rely on this,
                // because they store 0 as DBNull.
                columnLocationMobileID.AllowDBNull = true;
                base.Columns.Add(columnLocationMobileID);
                columnBuildingMobileID = new DataColumn("BuildingMobileID", typeof (int), null,
                                                        MappingType.Element);
                columnBuildingMobileID.AllowDBNull = true;
                base.Columns.Add(columnBuildingMobileID);
                columnFloorName = new DataColumn("FloorName", typeof (string), null,
                                                 MappingType.Element);
                // No MaxLength is set on FloorName or Description, so both keep -1 and
                // SetColumnValue stores their values uncut.
                columnFloorName.AllowDBNull = true;
                // The empty-string default means a new row starts with "" stored, not DBNull.
                // IsFloorNameNull therefore stays false until FloorName is set to "" or
                // SetFloorNameNull runs.
                columnFloorName.DefaultValue = string.Empty;
                base.Columns.Add(columnFloorName);
                columnDescription = new DataColumn("Description", typeof (string), null,
                                                   MappingType.Element);
                columnDescription.AllowDBNull = true;
                columnDescription.DefaultValue = string.Empty;
                base.Columns.Add(columnDescription);
                // IsNew has no default, so a fresh row holds DBNull here, and the IsNew property
                // reads that as false.
                columnIsNew = new DataColumn("IsNew", typeof (bool), null, MappingType.Element);
                columnIsNew.AllowDBNull = true;
                base.Columns.Add(columnIsNew);
                // The true argument makes FloorMobileID the primary key, so Rows.Find can look
                // rows up by it, and a duplicate key throws ConstraintException.
                this.Constraints.Add(
                    new UniqueConstraint("FloorMobileDatasetKey1",
                                         new DataColumn[] {columnFloorMobileID}, true));
                columnFloorMobileID.AutoIncrement = true;
                // Generated keys count down, -1, -2, -3, so rows created here stay below zero and
                // apart from the 0 key of the blank row.
                columnFloorMobileID.AutoIncrementSeed = -1;
                columnFloorMobileID.AutoIncrementStep = -1;
                columnFloorMobileID.AllowDBNull = false;
                columnFloorMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FloorMobileRow NewFloorMobileRow() {
                // NewRow builds the row through NewRowFromBuilder, so the cast holds. The row is
                // detached and filled with column defaults until it is passed to
                // AddFloorMobileRow.
                return ((FloorMobileRow) (NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new FloorMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (FloorMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class FloorMobileRow : DataRow {
            private FloorMobileDataTable tableFloorMobile;

            internal FloorMobileRow(DataRowBuilder rb)
                : base(rb) {
                // The owning table is cached so every property can reach its column objects
                // without a name lookup.
                tableFloorMobile = ((FloorMobileDataTable) (this.Table));
            }

            /// <summary>
            /// Shared write path for the typed string setters. A null input is stored as DBNull,
            /// and a value longer than the column's MaxLength is cut to fit. A column without a
            /// MaxLength (-1) takes the value uncut.
            /// </summary>
            public void SetColumnValue(DataColumn dc, string strValue) {
                if ((strValue == null)) {
                    this[dc] = System.DBNull.Value;
                    return;
                }
                // For example, with MaxLength 5, "Basement" becomes "Basem". With MaxLength -1 the
                // length test is skipped.
                if (((dc.MaxLength > -1) && (strValue.Length > dc.MaxLength))) {
                    strValue = strValue.Substring(0, dc.MaxLength);
                }
                this[dc] = strValue;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorMobileID {
                get {
                    // The column rejects DBNull, so the unboxing cast needs no null check.
                    return ((int) (this[tableFloorMobile.FloorMobileIDColumn]));
                }
                set {
                    // Stored as given, 0 included: the blank "none" row of the combo box carries
                    // key 0.
                    this[tableFloorMobile.FloorMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationMobileID {
                get {
                    // DBNull reads as 0, matching the setter, so 0 round-trips: setting 0 stores
                    // DBNull and reading it back gives 0. Setting 7 stores 7 and reads back 7.
                    if ((IsLocationMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableFloorMobile.LocationMobileIDColumn]));
                }
                set {
                    // Zero is written as DBNull rather than the number 0, so this setter can never
                    // leave a stored 0 in the column.
                    if ((value == 0)) {
                        SetLocationMobileIDNull();
                        return;
                    }
                    this[tableFloorMobile.LocationMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationMobileIDNull() {
                return IsNull(tableFloorMobile.LocationMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLocationMobileIDNull() {
                // Convert.DBNull is the same value as DBNull.Value.
                this[tableFloorMobile.LocationMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingMobileID {
                get {
                    if ((IsBuildingMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableFloorMobile.BuildingMobileIDColumn]));
                }
                set {
                    // The same zero-to-DBNull rule as LocationMobileID applies: BuildingMobileID =
                    // 0 leaves IsBuildingMobileIDNull true.
                    if ((value == 0)) {
                        SetBuildingMobileIDNull();
                        return;
                    }
                    this[tableFloorMobile.BuildingMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingMobileIDNull() {
                return IsNull(tableFloorMobile.BuildingMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBuildingMobileIDNull() {
                this[tableFloorMobile.BuildingMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FloorName {
                get {
                    // DBNull reads back as "", and a "" stored by the column default reads the
                    // same. IsFloorNameNull is what tells the two apart.
                    if ((IsFloorNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableFloorMobile.FloorNameColumn]));
                }
                set {
                    // The == compares string contents, so any empty string is stored as DBNull. A
                    // null value passes on to SetColumnValue, which also stores DBNull.
                    if ((value == string.Empty)) {
                        SetFloorNameNull();
                        return;
                    }
                    // Non-empty names go through the shared setter. This column has no MaxLength,
                    // so they are stored as given.
                    SetColumnValue(tableFloorMobile.FloorNameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorNameNull() {
                return IsNull(tableFloorMobile.FloorNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFloorNameNull() {
                this[tableFloorMobile.FloorNameColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    if ((IsDescriptionNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableFloorMobile.DescriptionColumn]));
                }
                set {
                    // Description follows the same rule: "" becomes DBNull, null becomes DBNull
                    // inside SetColumnValue, and any other text is stored uncut because the column
                    // has no MaxLength.
                    if ((value == string.Empty)) {
                        SetDescriptionNull();
                        return;
                    }
                    SetColumnValue(tableFloorMobile.DescriptionColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return IsNull(tableFloorMobile.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDescriptionNull() {
                this[tableFloorMobile.DescriptionColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    // A DBNull flag reads as false, so a row whose flag was never set reads as not
                    // new.
                    if ((IsIsNewNull())) {
                        return false;
                    }
                    // Convert.ToBoolean is used instead of a direct cast. For this bool-typed
                    // column it returns the stored flag.
                    return System.Convert.ToBoolean(this[tableFloorMobile.IsNewColumn]);
                }
                set {
                    // The setter takes a plain bool, so no typed member of this row can put DBNull
                    // back into the flag. After the first assignment, IsIsNewNull is false.
                    this[tableFloorMobile.IsNewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return IsNull(tableFloorMobile.IsNewColumn);
            }
        }
    }
}
