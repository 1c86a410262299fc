/*
 * Keeps Building rows in memory with a numeric key, a name and a location number, read through
 * typed rows that expose only getters. The data set builds a single Building table and keeps a
 * reference to it. That reference is looked up again by name after Clone or when a table is
 * removed, and the table does the same for its two column fields. BuildingID is the primary key
 * and counts downward from -1 for rows created locally.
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
    public class BuildingDataset : DataSet {
        private BuildingDataTable tableBuilding;

        /// <summary>
        /// InitClass runs before the handler is attached, so only later removals of a table or
        /// relation call InitVars.
        /// </summary>
        public BuildingDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public BuildingDataTable Building {
            get { return tableBuilding; }
        }

        /// <summary>
        /// Rebinds the copy's table field to the Building table the copy holds, found by name.
        /// </summary>
        public override DataSet Clone() {
            BuildingDataset cln = ((BuildingDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The field ends up null if no table named Building is left.
        /// </summary>
        internal void InitVars() {
            tableBuilding = ((BuildingDataTable) (Tables["Building"]));
            if ((tableBuilding != null)) {
                tableBuilding.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "BuildingDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/BuildingDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableBuilding = new BuildingDataTable();
            Tables.Add(tableBuilding);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class BuildingDataTable : DataTable {
            private DataColumn columnBuildingID;

            private DataColumn columnBuildingName;

            internal BuildingDataTable()
                : base("Building") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuildingIDColumn {
                get { return columnBuildingID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuildingNameColumn {
                get { return columnBuildingName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public BuildingRow this[int index] {
                get { return ((BuildingRow) (Rows[index])); }
            }

            /// <summary>
            /// The copy comes from CreateInstance, and InitVars then rebinds its column fields by
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                BuildingDataTable cln = ((BuildingDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new BuildingDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Only BuildingID and BuildingName get fields. LocationID has no typed member, is
                // reached by name through the row indexer and is not rebound here.
                columnBuildingID = base.Columns["BuildingID"];
                columnBuildingName = base.Columns["BuildingName"];
            }

            private void InitClass() {
                columnBuildingID = new DataColumn("BuildingID", typeof (int), null,
                                                  MappingType.Element);
                columnBuildingID.AllowDBNull = false;
                base.Columns.Add(columnBuildingID);
                // BuildingName rejects values longer than 100 characters. It starts as an empty
                // string on a new row, so IsBuildingNameNull is false until DBNull is stored.
                columnBuildingName = new DataColumn("BuildingName", typeof (string), null,
                                                    MappingType.Element);
                columnBuildingName.AllowDBNull = true;
                columnBuildingName.MaxLength = 100;
                columnBuildingName.DefaultValue = string.Empty;
                base.Columns.Add(columnBuildingName);
                base.Columns.Add(new DataColumn("LocationID", typeof (int), null,
                                                MappingType.Element));
                // The true argument makes BuildingID the primary key, so Rows.Find works on it.
                // Adding a second row with the same BuildingID throws a ConstraintException.
                this.Constraints.Add(
                    new UniqueConstraint("BuildingDatasetKey1",
                                         new DataColumn[] {columnBuildingID}, true));
                // Rows created locally get BuildingID -1, then -2, -3 and so on.
                columnBuildingID.AutoIncrement = true;
                columnBuildingID.AutoIncrementSeed = -1;
                columnBuildingID.AutoIncrementStep = -1;
                columnBuildingID.AllowDBNull = false;
                columnBuildingID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new BuildingRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (BuildingRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class BuildingRow : DataRow {
            private BuildingDataTable tableBuilding;

            internal BuildingRow(DataRowBuilder rb)
                : base(rb) {
                tableBuilding = ((BuildingDataTable) (this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingID {
                get {
                    // No DBNull check is made here; the column disallows DBNull.
                    return ((int) (this[tableBuilding.BuildingIDColumn]));
                }
            }

            /// <summary>
            /// DBNull reads as an empty string. There is no setter, so a name is written through
            /// the row indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BuildingName {
                get {
                    if ((IsBuildingNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableBuilding.BuildingNameColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingNameNull() {
                return IsNull(tableBuilding.BuildingNameColumn);
            }
        }
    }
}
