/*
 * Holds mobile room records as a typed DataSet with one RoomMobile table. The table has an
 * auto-numbered key, location, building, floor and room-type links, a name, a description, an
 * IsNew flag and a status. Constructors build and cache the table and columns, and InitVars
 * re-reads these fields by name after Clone or a removal. Reads map null to 0, empty text or
 * false, and most setters map 0 or empty text back to null. RoomTypeMobileID is the exception: it
 * rejects null and stores 0 as given.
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
    public class RoomMobileDataset : DataSet {
        /// <summary>
        /// InitClass sets this field and InitVars refreshes it. It is null once no table named
        /// "RoomMobile" remains.
        /// </summary>
        private RoomMobileDataTable tableRoomMobile;

        /// <summary>
        /// The table is built first and the handler attached afterwards, so only later removals
        /// from Tables or Relations refresh the cached field.
        /// </summary>
        public RoomMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public RoomMobileDataTable RoomMobile {
            get { return tableRoomMobile; }
        }

        public override DataSet Clone() {
            // The copy's cached table and its nine column fields are re-read by name so they refer
            // to the copy's own objects.
            RoomMobileDataset cln = ((RoomMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // If the table is gone, the field becomes null and the null check skips refreshing the
            // columns.
            tableRoomMobile = ((RoomMobileDataTable) (Tables["RoomMobile"]));
            if ((tableRoomMobile != null)) {
                tableRoomMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "RoomMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/RoomMobileDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            // Because constraints are enforced, every add is checked against the RoomMobileID key
            // and against the two columns that reject null.
            EnforceConstraints = true;
            tableRoomMobile = new RoomMobileDataTable();
            Tables.Add(tableRoomMobile);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only removals refresh. Added tables or relations do not change the cached field.
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class RoomMobileDataTable : DataTable, global::System.Collections.IEnumerable {
            private DataColumn columnRoomMobileID;

            private DataColumn columnLocationMobileID;

            private DataColumn columnBuildingMobileID;

            private DataColumn columnFloorMobileID;

            private DataColumn columnRoomTypeMobileID;

            private DataColumn columnRoomName;

            private DataColumn columnDescription;

            private DataColumn columnIsNew;

            private DataColumn columnStatusID;

            internal RoomMobileDataTable()
                : base("RoomMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RoomMobileIDColumn {
                get { return columnRoomMobileID; }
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
            public DataColumn FloorMobileIDColumn {
                get { return columnFloorMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RoomTypeMobileIDColumn {
                get { return columnRoomTypeMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RoomNameColumn {
                get { return columnRoomName; }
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
            public DataColumn StatusIDColumn {
                get { return columnStatusID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public RoomMobileRow this[int index] {
                // Rows raises an exception for an index outside 0 to Count-1. The cast holds
                // because NewRowFromBuilder makes every row a RoomMobileRow.
                get { return ((RoomMobileRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddRoomMobileRow(RoomMobileRow row) {
                // The row should come from NewRoomMobileRow on this table. The add fails on a
                // repeated RoomMobileID or on a null RoomTypeMobileID.
                Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                // The copy's column fields are re-read by name so the accessors on the copy's rows
                // use the copy's columns.
                RoomMobileDataTable cln = ((RoomMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                // The base copy paths create copies through this method, so they get this typed
                // class with its columns built by InitClass.
                return new RoomMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Each name must match InitClass exactly; a missing name leaves that field null.
                // RoomID is not cached here because it has no field.
                columnRoomMobileID = base.Columns["RoomMobileID"];
                columnLocationMobileID = base.Columns["LocationMobileID"];
                columnBuildingMobileID = base.Columns["BuildingMobileID"];
                columnFloorMobileID = base.Columns["FloorMobileID"];
                columnRoomTypeMobileID = base.Columns["RoomTypeMobileID"];
                columnRoomName = base.Columns["RoomName"];
                columnDescription = base.Columns["Description"];
                columnIsNew = base.Columns["IsNew"];
                columnStatusID = base.Columns["StatusID"];
            }

            private void InitClass() {
                columnRoomMobileID = new DataColumn("RoomMobileID", typeof (int), null,
                                                    MappingType.Element);
                columnRoomMobileID.AllowDBNull = false;
                base.Columns.Add(columnRoomMobileID);
                // RoomID is added without a field or accessor and allows null, so it is reached
                // only by name.
                base.Columns.Add(new DataColumn("RoomID", typeof (int), null, MappingType.Element));
                columnLocationMobileID = new DataColumn("LocationMobileID", typeof (int), null,
                                                        MappingType.Element);
                columnLocationMobileID.AllowDBNull = true;
                base.Columns.Add(columnLocationMobileID);
                columnBuildingMobileID = new DataColumn("BuildingMobileID", typeof (int), null,
                                                        MappingType.Element);
                columnBuildingMobileID.AllowDBNull = true;
                base.Columns.Add(columnBuildingMobileID);
                columnFloorMobileID = new DataColumn("FloorMobileID", typeof (int), null,
                                                     MappingType.Element);
                columnFloorMobileID.AllowDBNull = true;
                base.Columns.Add(columnFloorMobileID);
                columnRoomTypeMobileID = new DataColumn("RoomTypeMobileID", typeof (int), null,
                                                        MappingType.Element);
                // RoomTypeMobileID rejects null, so a row must be given a value here, 0 included,
                // before it is added.
                columnRoomTypeMobileID.AllowDBNull = false;
                base.Columns.Add(columnRoomTypeMobileID);
                columnRoomName = new DataColumn("RoomName", typeof (string), null,
                                                MappingType.Element);
                columnRoomName.AllowDBNull = true;
                // No MaxLength is set on RoomName or Description, so both keep -1 and
                // SetColumnValue stores them uncut.
                columnRoomName.DefaultValue = string.Empty;
                base.Columns.Add(columnRoomName);
                columnDescription = new DataColumn("Description", typeof (string), null,
                                                   MappingType.Element);
                columnDescription.AllowDBNull = true;
                columnDescription.DefaultValue = string.Empty;
                base.Columns.Add(columnDescription);
                columnIsNew = new DataColumn("IsNew", typeof (bool), null, MappingType.Element);
                columnIsNew.AllowDBNull = true;
                base.Columns.Add(columnIsNew);
                columnStatusID = new DataColumn("StatusID", typeof (int), null,
                                                MappingType.Element);
                columnStatusID.AllowDBNull = true;
                base.Columns.Add(columnStatusID);
                // Passing true makes RoomMobileID the primary key as well as unique.
                this.Constraints.Add(
                    new UniqueConstraint("RoomMobileDatasetKey1",
                                         new DataColumn[] {columnRoomMobileID}, true));
                columnRoomMobileID.AutoIncrement = true;
                // Seed -1 and step -1 number new rows -1, -2, -3, so auto-made keys are negative
                // and never hit the 0 that setters treat as none.
                columnRoomMobileID.AutoIncrementSeed = -1;
                columnRoomMobileID.AutoIncrementStep = -1;
                columnRoomMobileID.AllowDBNull = false;
                columnRoomMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public RoomMobileRow NewRoomMobileRow() {
                // NewRow builds the row through NewRowFromBuilder, so the cast holds. The row
                // stays detached until AddRoomMobileRow.
                return ((RoomMobileRow) (NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RoomMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (RoomMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class RoomMobileRow : DataRow {
            private RoomMobileDataTable tableRoomMobile;

            internal RoomMobileRow(DataRowBuilder rb)
                : base(rb) {
                // Caches the owning table so every accessor reads its column fields rather than
                // looking up columns by name.
                tableRoomMobile = ((RoomMobileDataTable) (this.Table));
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
                if (((dc.MaxLength > -1) && (strValue.Length > dc.MaxLength))) {
                    strValue = strValue.Substring(0, dc.MaxLength);
                }
                this[dc] = strValue;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomMobileID {
                get {
                    // The column rejects null, so this cast has no guard.
                    return ((int) (this[tableRoomMobile.RoomMobileIDColumn]));
                }
                set {
                    // Stored as given, 0 included: the blank "none" row of the combo box carries
                    // key 0.
                    this[tableRoomMobile.RoomMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationMobileID {
                get {
                    // Null reads as 0 here and in BuildingMobileID, FloorMobileID and StatusID.
                    // IsLocationMobileIDNull tells the two apart.
                    if ((IsLocationMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableRoomMobile.LocationMobileIDColumn]));
                }
                set {
                    // Writing 0 stores null, so the value reads back as 0 with the null check
                    // true. For example, LocationMobileID = 0 leaves IsLocationMobileIDNull()
                    // true, while LocationMobileID = -2 stores -2.
                    if ((value == 0)) {
                        SetLocationMobileIDNull();
                        return;
                    }
                    this[tableRoomMobile.LocationMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationMobileIDNull() {
                return IsNull(tableRoomMobile.LocationMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLocationMobileIDNull() {
                this[tableRoomMobile.LocationMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingMobileID {
                get {
                    // The same null-to-0 mapping as LocationMobileID, so callers see no difference
                    // between an unset building and a building id of 0.
                    if ((IsBuildingMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableRoomMobile.BuildingMobileIDColumn]));
                }
                set {
                    // Writing 0 clears the column to null; any other value, negative ones
                    // included, is stored as given.
                    if ((value == 0)) {
                        SetBuildingMobileIDNull();
                        return;
                    }
                    this[tableRoomMobile.BuildingMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingMobileIDNull() {
                return IsNull(tableRoomMobile.BuildingMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBuildingMobileIDNull() {
                this[tableRoomMobile.BuildingMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorMobileID {
                get {
                    if ((IsFloorMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableRoomMobile.FloorMobileIDColumn]));
                }
                set {
                    // Writing 0 clears the column to null, so a stored floor id is never 0.
                    if ((value == 0)) {
                        SetFloorMobileIDNull();
                        return;
                    }
                    this[tableRoomMobile.FloorMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorMobileIDNull() {
                return IsNull(tableRoomMobile.FloorMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFloorMobileIDNull() {
                this[tableRoomMobile.FloorMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomTypeMobileID {
                get {
                    // The column rejects null once the row is in the table, so this guard can only
                    // fire on a detached row that has not yet been given a value.
                    if ((IsRoomTypeMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableRoomMobile.RoomTypeMobileIDColumn]));
                }
                set {
                    // Stored as given, 0 included: the column rejects null, so the blank "none" row
                    // sets 0 here before it is added.
                    this[tableRoomMobile.RoomTypeMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomTypeMobileIDNull() {
                return IsNull(tableRoomMobile.RoomTypeMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string RoomName {
                get {
                    // Null reads as empty text, so IsRoomNameNull tells a null from a stored empty
                    // string.
                    if ((IsRoomNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableRoomMobile.RoomNameColumn]));
                }
                set {
                    // Empty text is stored as null to match the getter. Other strings, and null,
                    // go through SetColumnValue.
                    if ((value == string.Empty)) {
                        SetRoomNameNull();
                        return;
                    }
                    SetColumnValue(tableRoomMobile.RoomNameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomNameNull() {
                return IsNull(tableRoomMobile.RoomNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRoomNameNull() {
                this[tableRoomMobile.RoomNameColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    if ((IsDescriptionNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableRoomMobile.DescriptionColumn]));
                }
                set {
                    // Same mapping as RoomName: empty text becomes null. Any other text is stored
                    // in full, because the column has no MaxLength.
                    if ((value == string.Empty)) {
                        SetDescriptionNull();
                        return;
                    }
                    SetColumnValue(tableRoomMobile.DescriptionColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return IsNull(tableRoomMobile.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDescriptionNull() {
                this[tableRoomMobile.DescriptionColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    // Null reads as false, so IsIsNewNull is the only way to tell an unset flag
                    // from false. The setter always stores a real true or false.
                    if ((IsIsNewNull())) {
                        return false;
                    }
                    return System.Convert.ToBoolean(this[tableRoomMobile.IsNewColumn]);
                }
                set {
                    this[tableRoomMobile.IsNewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return IsNull(tableRoomMobile.IsNewColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int StatusID {
                get {
                    // Null reads as 0, matching the setter below, which never stores 0.
                    if ((IsStatusIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableRoomMobile.StatusIDColumn]));
                }
                set {
                    // Writing 0 clears the status to null. Any other id is stored as given, since
                    // this column has no constraint on its range.
                    if ((value == 0)) {
                        SetStatusIDNull();
                        return;
                    }
                    this[tableRoomMobile.StatusIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsStatusIDNull() {
                return IsNull(tableRoomMobile.StatusIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetStatusIDNull() {
                this[tableRoomMobile.StatusIDColumn] = System.Convert.DBNull;
            }
        }
    }
}
