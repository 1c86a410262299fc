/*
 * Typed DataSet with one Location table holding an auto-numbered integer key and a name of at most
 * 100 characters. The constructor builds the table through InitClass and attaches SchemaChanged,
 * and InitVars re-reads the cached table and column fields by name after Clone or after a table or
 * relation is removed. DataTable creates rows through NewRowFromBuilder as LocationRow. The table
 * also implements non-generic IEnumerable, so foreach yields rows typed as object, which must be
 * cast to LocationRow.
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
    public class LocationDataset : DataSet {
        /// <summary>
        /// Set in InitClass and re-bound by InitVars; it is null while no table named "Location"
        /// exists.
        /// </summary>
        private LocationDataTable tableLocation;

        public LocationDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            // Attached after InitClass, so the initial Tables.Add does not run SchemaChanged.
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public LocationDataTable Location {
            get { return tableLocation; }
        }

        public override DataSet Clone() {
            // The copy's cached fields are re-read by name so its Location property refers to its
            // own table.
            LocationDataset cln = ((LocationDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            tableLocation = ((LocationDataTable) (Tables["Location"]));
            if ((tableLocation != null)) {
                tableLocation.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "LocationDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/LocationDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            // Case-insensitive comparison makes "Lab" and "lab" equal in filters and unique
            // checks, and with EnforceConstraints on, a duplicate LocationID throws when the row
            // is added.
            CaseSensitive = false;
            EnforceConstraints = true;
            tableLocation = new LocationDataTable();
            Tables.Add(tableLocation);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only removals matter here; other collection changes leave the cached references
            // untouched.
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class LocationDataTable : DataTable, global::System.Collections.IEnumerable {
            private DataColumn columnLocationID;

            private DataColumn columnLocationName;

            internal LocationDataTable()
                : base("Location") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LocationIDColumn {
                get { return columnLocationID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LocationNameColumn {
                get { return columnLocationName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocationRow this[int index] {
                get { return ((LocationRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                LocationDataTable cln = ((LocationDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new LocationDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Name-based lookups leave a field null if its column is missing.
                columnLocationID = base.Columns["LocationID"];
                columnLocationName = base.Columns["LocationName"];
            }

            private void InitClass() {
                columnLocationID = new DataColumn("LocationID", typeof (int), null,
                                                  MappingType.Element);
                columnLocationID.AllowDBNull = false;
                base.Columns.Add(columnLocationID);
                columnLocationName = new DataColumn("LocationName", typeof (string), null,
                                                    MappingType.Element);
                columnLocationName.AllowDBNull = true;
                // Setting a LocationName longer than 100 characters throws an ArgumentException
                // from DataColumn.
                columnLocationName.MaxLength = 100;
                columnLocationName.DefaultValue = string.Empty;
                base.Columns.Add(columnLocationName);
                // The true argument makes LocationID the primary key, which enables Rows.Find by
                // ID.
                this.Constraints.Add(
                    new UniqueConstraint("LocationDatasetKey1",
                                         new DataColumn[] {columnLocationID}, true));
                columnLocationID.AutoIncrement = true;
                // Local rows get -1, -2, -3 and so on, which keeps them apart from any
                // non-negative IDs already in the table.
                columnLocationID.AutoIncrementSeed = -1;
                columnLocationID.AutoIncrementStep = -1;
                columnLocationID.AllowDBNull = false;
                columnLocationID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LocationRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (LocationRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class LocationRow : DataRow {
            private LocationDataTable tableLocation;

            internal LocationRow(DataRowBuilder rb)
                : base(rb) {
                // Captured once so the column accessors can use the typed column properties.
                tableLocation = ((LocationDataTable) (this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationID {
                get {
                    // No DBNull fallback exists here, unlike LocationName. The column rejects
                    // DBNull and auto-increments, so rows created by NewRow already carry an ID,
                    // and a stored DBNull would make the int cast throw.
                    return ((int) (this[tableLocation.LocationIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationIDNull() {
                return IsNull(tableLocation.LocationIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string LocationName {
                // Returns "" for DBNull, so an empty name and a missing one read the same;
                // IsLocationNameNull tells them apart. The new-row default is also "", so DBNull
                // appears only when it is stored explicitly.
                get {
                    if ((IsLocationNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableLocation.LocationNameColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationNameNull() {
                return IsNull(tableLocation.LocationNameColumn);
            }
        }
    }
}
