/*
 * Keeps BuildingMobile rows in memory and gives typed read and write access to them. The data set
 * builds one table and keeps a reference to it, which InitVars looks up again by name after Clone
 * or a table removal; the table likewise rebinds its column fields. The typed setters turn the
 * empty form of each value (0 for LocationMobileID, "" for text) into DBNull, and the getters turn
 * DBNull back into it. String writes pass through SetColumnValue. BuildingMobileID is the primary
 * key and counts down from -1 for rows created locally.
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
    public class BuildingMobileDataset : DataSet {
        private BuildingMobileDataTable tableBuildingMobile;

        /// <summary>
        /// InitClass runs before the handler is attached, so building the table does not call
        /// SchemaChanged.
        /// </summary>
        public BuildingMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public BuildingMobileDataTable BuildingMobile {
            get { return tableBuildingMobile; }
        }

        /// <summary>
        /// base.Clone copies the schema without rows; InitVars points the copy's field at the
        /// copy's own table, found by name.
        /// </summary>
        public override DataSet Clone() {
            BuildingMobileDataset cln = ((BuildingMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Leaves the field null when no table named BuildingMobile remains, and only then skips
        /// rebinding the columns.
        /// </summary>
        internal void InitVars() {
            tableBuildingMobile = ((BuildingMobileDataTable) (Tables["BuildingMobile"]));
            if ((tableBuildingMobile != null)) {
                tableBuildingMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "BuildingMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/BuildingMobileDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableBuildingMobile = new BuildingMobileDataTable();
            Tables.Add(tableBuildingMobile);
        }

        /// <summary>
        /// Only removals rebind the field; adding a table does not change it.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class BuildingMobileDataTable : DataTable {
            private DataColumn columnBuildingMobileID;

            private DataColumn columnLocationMobileID;

            private DataColumn columnBuildingName;

            private DataColumn columnDescription;

            private DataColumn columnIsNew;

            internal BuildingMobileDataTable()
                : base("BuildingMobile") {
                InitClass();
            }

            /// <summary>
            /// Counts every entry in Rows, including deleted rows whose changes have not been
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuildingMobileIDColumn {
                get { return columnBuildingMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LocationMobileIDColumn {
                get { return columnLocationMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuildingNameColumn {
                get { return columnBuildingName; }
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
            public BuildingMobileRow this[int index] {
                get { return ((BuildingMobileRow) (Rows[index])); }
            }

            /// <summary>
            /// Throws ConstraintException when another row already has the same BuildingMobileID,
            /// since that column is the primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddBuildingMobileRow(BuildingMobileRow row) {
                Rows.Add(row);
            }

            /// <summary>
            /// The copy is built through CreateInstance, and InitVars then binds its column fields
            /// to the copy's columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                BuildingMobileDataTable cln = ((BuildingMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                // Lets the DataTable base produce copies of this typed class rather than a plain
                // DataTable.
                return new BuildingMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                columnBuildingMobileID = base.Columns["BuildingMobileID"];
                columnLocationMobileID = base.Columns["LocationMobileID"];
                columnBuildingName = base.Columns["BuildingName"];
                columnDescription = base.Columns["Description"];
                columnIsNew = base.Columns["IsNew"];
            }

            private void InitClass() {
                columnBuildingMobileID = new DataColumn("BuildingMobileID", typeof (int), null,
                                                        MappingType.Element);
                columnBuildingMobileID.AllowDBNull = false;
                base.Columns.Add(columnBuildingMobileID);
                // BuildingID is added without a field or typed property. It is read and written
                // only by name, and InitVars does not rebind it.
                base.Columns.Add(new DataColumn("BuildingID", typeof (int), null,
                                                MappingType.Element));
                columnLocationMobileID = new DataColumn("LocationMobileID", typeof (int), null,
                                                        MappingType.Element);
                columnLocationMobileID.AllowDBNull = true;
                base.Columns.Add(columnLocationMobileID);
                // No MaxLength is set here, so SetColumnValue stores BuildingName uncut. The
                // empty-string default means a new row starts with "" rather than DBNull.
                columnBuildingName = new DataColumn("BuildingName", typeof (string), null,
                                                    MappingType.Element);
                columnBuildingName.AllowDBNull = true;
                columnBuildingName.DefaultValue = string.Empty;
                base.Columns.Add(columnBuildingName);
                // Like BuildingName, Description has no length limit and starts as "" on a new
                // row.
                columnDescription = new DataColumn("Description", typeof (string), null,
                                                   MappingType.Element);
                columnDescription.AllowDBNull = true;
                columnDescription.DefaultValue = string.Empty;
                base.Columns.Add(columnDescription);
                // IsNew has no default, so a new row holds DBNull there until it is set, and the
                // IsNew getter reads that as false.
                columnIsNew = new DataColumn("IsNew", typeof (bool), null, MappingType.Element);
                columnIsNew.AllowDBNull = true;
                base.Columns.Add(columnIsNew);
                // The true argument makes BuildingMobileID the primary key, which enables
                // Rows.Find and rejects duplicates while constraints are enforced.
                this.Constraints.Add(
                    new UniqueConstraint("BuildingMobileDatasetKey1",
                                         new DataColumn[] {columnBuildingMobileID}, true));
                // New rows get -1, then -2, and so on, unless BuildingMobileID is set, which
                // replaces the generated number.
                columnBuildingMobileID.AutoIncrement = true;
                columnBuildingMobileID.AutoIncrementSeed = -1;
                columnBuildingMobileID.AutoIncrementStep = -1;
                columnBuildingMobileID.AllowDBNull = false;
                columnBuildingMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public BuildingMobileRow NewBuildingMobileRow() {
                // The cast holds because NewRowFromBuilder makes every row of this table a
                // BuildingMobileRow.
                return ((BuildingMobileRow) (NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new BuildingMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (BuildingMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class BuildingMobileRow : DataRow {
            private BuildingMobileDataTable tableBuildingMobile;

            internal BuildingMobileRow(DataRowBuilder rb)
                : base(rb) {
                // Caches the owning table so each property reaches its column object directly.
                tableBuildingMobile = ((BuildingMobileDataTable) (this.Table));
            }

            /// <summary>
            /// Shared write path for the typed string setters. A null input is stored as DBNull,
            /// and a value longer than the column's MaxLength is cut to fit. A column without a
            /// MaxLength (-1) takes the value uncut.
            /// </summary>
            public void SetColumnValue(DataColumn dc, string strValue) {
                // The null check comes first, so Length is never read on null.
                if ((strValue == null)) {
                    this[dc] = System.DBNull.Value;
                    return;
                }
                // For example, with MaxLength 10, "Main Building A" (15 characters) is stored as
                // "Main Build".
                if (((dc.MaxLength > -1) && (strValue.Length > dc.MaxLength))) {
                    strValue = strValue.Substring(0, dc.MaxLength);
                }
                this[dc] = strValue;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingMobileID {
                get {
                    // The column disallows DBNull and auto-numbers new rows, so the cast finds an
                    // int on any row that passed the column's checks.
                    return ((int) (this[tableBuildingMobile.BuildingMobileIDColumn]));
                }
                set {
                    // Stored as given, 0 included: the blank "none" row of the combo box carries
                    // key 0.
                    this[tableBuildingMobile.BuildingMobileIDColumn] = value;
                }
            }

            /// <summary>
            /// Reads DBNull as 0 and stores 0 as DBNull: LocationMobileID = 0 makes
            /// IsLocationMobileIDNull true, and the getter returns 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationMobileID {
                get {
                    if ((IsLocationMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableBuildingMobile.LocationMobileIDColumn]));
                }
                set {
                    if ((value == 0)) {
                        SetLocationMobileIDNull();
                        return;
                    }
                    this[tableBuildingMobile.LocationMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationMobileIDNull() {
                return IsNull(tableBuildingMobile.LocationMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLocationMobileIDNull() {
                this[tableBuildingMobile.LocationMobileIDColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Both "" and null end up as DBNull: "" goes through SetBuildingNameNull and null
            /// through SetColumnValue. Either one reads back as "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BuildingName {
                get {
                    if ((IsBuildingNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableBuildingMobile.BuildingNameColumn]));
                }
                set {
                    // The == operator on strings compares content, so any empty string takes this
                    // branch, not only the string.Empty instance.
                    if ((value == string.Empty)) {
                        SetBuildingNameNull();
                        return;
                    }
                    SetColumnValue(tableBuildingMobile.BuildingNameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingNameNull() {
                return IsNull(tableBuildingMobile.BuildingNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBuildingNameNull() {
                this[tableBuildingMobile.BuildingNameColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Same mapping as BuildingName: Description = "" stores DBNull, and a later read
            /// returns "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    if ((IsDescriptionNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableBuildingMobile.DescriptionColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetDescriptionNull();
                        return;
                    }
                    SetColumnValue(tableBuildingMobile.DescriptionColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return IsNull(tableBuildingMobile.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDescriptionNull() {
                this[tableBuildingMobile.DescriptionColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Unlike the other setters, false is stored as false rather than DBNull. The getter's
            /// null check applies only to rows where IsNew was never set or was loaded as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    if ((IsIsNewNull())) {
                        return false;
                    }
                    return System.Convert.ToBoolean(this[tableBuildingMobile.IsNewColumn]);
                }
                set {
                    this[tableBuildingMobile.IsNewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return IsNull(tableBuildingMobile.IsNewColumn);
            }
        }
    }
}
