/*
 * Holds floor records in one typed ADO.NET table named "Floor" inside a DataSet, with read-only
 * typed access to each row's key and name. The dataset constructor builds the table and adds it to
 * Tables. It then watches the table and relation collections so that a removal re-binds the cached
 * table field through InitVars. The table's InitClass defines four columns and makes FloorID an
 * auto-numbered primary key, and its own InitVars re-reads the two bound columns by name after
 * cloning. Each FloorRow keeps its owning table so it can reach those column objects.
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
    public class FloorDataset : DataSet {
        /// <summary>
        /// Cached reference to the "Floor" table, which the Floor property returns without a
        /// lookup. It has to be refreshed through InitVars whenever the Tables collection is
        /// rebuilt or changed.
        /// </summary>
        private FloorDataTable tableFloor;

        public FloorDataset() {
            InitClass();
            // One handler serves both collections. SchemaChanged acts only on removals, so adding
            // tables or relations leaves the cached field as it is.
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public FloorDataTable Floor {
            get { return tableFloor; }
        }

        public override DataSet Clone() {
            // The base class builds the copy's tables itself, so the copy's cached field is
            // re-read by name from its own Tables before the copy is returned.
            FloorDataset cln = ((FloorDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // Tables["Floor"] gives null when no table of that name is left, so the field becomes
            // null and the column binding is skipped. A table named "Floor" that is not a
            // FloorDataTable makes the cast throw InvalidCastException.
            tableFloor = ((FloorDataTable) (Tables["Floor"]));
            if ((tableFloor != null)) {
                tableFloor.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "FloorDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/FloorDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            // Culture and case rules govern string comparisons inside this dataset, such as
            // sorting, filtering and unique checks. With CaseSensitive false, "Floor A" and "floor
            // a" compare equal.
            CaseSensitive = false;
            // With constraints on, the FloorID unique key is checked as rows are added or changed,
            // and a duplicate key throws ConstraintException.
            EnforceConstraints = true;
            tableFloor = new FloorDataTable();
            Tables.Add(tableFloor);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only a removal can take the "Floor" table out of Tables, so the cached field is
            // re-read only then.
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class FloorDataTable : DataTable {
            private DataColumn columnFloorID;

            private DataColumn columnFloorName;

            internal FloorDataTable()
                : base("Floor") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FloorIDColumn {
                get { return columnFloorID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FloorNameColumn {
                get { return columnFloorName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FloorRow this[int index] {
                get { return ((FloorRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                FloorDataTable cln = ((FloorDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new FloorDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Only the two bound columns are re-read. LocationID and BuildingID have no
                // fields, so they are always reached by name through Columns.
                columnFloorID = base.Columns["FloorID"];
                columnFloorName = base.Columns["FloorName"];
            }

            private void InitClass() {
                columnFloorID = new DataColumn("FloorID", typeof (int), null, MappingType.Element);
                columnFloorID.AllowDBNull = false;
                base.Columns.Add(columnFloorID);
                columnFloorName = new DataColumn("FloorName", typeof (string), null,
                                                 MappingType.Element);
                columnFloorName.AllowDBNull = true;
                columnFloorName.MaxLength = 100;
                columnFloorName.DefaultValue = string.Empty;
                base.Columns.Add(columnFloorName);
                // LocationID and BuildingID get neither a field nor a typed row property. Their
                // values are read and written by column name, for example row["LocationID"], and
                // both allow DBNull.
                base.Columns.Add(new DataColumn("LocationID", typeof (int), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("BuildingID", typeof (int), null,
                                                MappingType.Element));
                // The last argument makes this constraint the table's primary key, so FloorID
                // becomes PrimaryKey and Rows.Find can look rows up by it.
                this.Constraints.Add(
                    new UniqueConstraint("FloorDatasetKey1",
                                         new DataColumn[] {columnFloorID}, true));
                columnFloorID.AutoIncrement = true;
                // Keys generated here count down from -1: the first new row gets -1, the next -2,
                // then -3, so generated keys stay below zero.
                columnFloorID.AutoIncrementSeed = -1;
                columnFloorID.AutoIncrementStep = -1;
                columnFloorID.AllowDBNull = false;
                columnFloorID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new FloorRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (FloorRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class FloorRow : DataRow {
            private FloorDataTable tableFloor;

            internal FloorRow(DataRowBuilder rb)
                : base(rb) {
                // Table is set by the builder before this runs. The cast holds because
                // FloorDataTable.NewRowFromBuilder creates these rows inside a FloorDataTable.
                tableFloor = ((FloorDataTable) (this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorID {
                get {
                    // FloorID rejects DBNull, so the unboxing cast needs no null check.
                    return ((int) (this[tableFloor.FloorIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FloorName {
                get {
                    // A DBNull name reads back as an empty string, so this property cannot tell a
                    // null name from a stored empty one. Call IsFloorNameNull when that difference
                    // matters.
                    if ((IsFloorNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableFloor.FloorNameColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorNameNull() {
                return IsNull(tableFloor.FloorNameColumn);
            }
        }
    }
}
