/*
 * Holds location records for the mobile side as a typed DataSet with one LocationMobile table of
 * four columns: an auto-numbered integer key, a nullable LocationID, a ShortName string and an
 * IsNew flag. The dataset constructor builds the table, and the table constructor builds its
 * columns, key constraint and numbering. Both cache these schema objects in fields. Row accessors
 * reach columns only through those cached fields, so after Clone or a removal the InitVars methods
 * must re-read them by name. Reads turn database nulls into 0, empty text or false, and the
 * ShortName setter turns empty text back into null.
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
    public class LocationMobileDataset : DataSet {
        /// <summary>
        /// Cached reference to the single table. InitClass sets it, InitVars re-reads it, and the
        /// LocationMobile property returns it as is.
        /// </summary>
        private LocationMobileDataTable tableLocationMobile;

        /// <summary>
        /// InitClass runs before the handler is attached, so adding the first table does not
        /// trigger a refresh. Tables and Relations both feed SchemaChanged; once the table itself
        /// is removed, the lookup by name finds nothing and the field becomes null.
        /// </summary>
        public LocationMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public LocationMobileDataTable LocationMobile {
            get { return tableLocationMobile; }
        }

        public override DataSet Clone() {
            // base.Clone copies the schema into a new instance. InitVars then points the copy's
            // cached table and column fields at the copy's own objects, found by name.
            LocationMobileDataset cln = ((LocationMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // The lookup is by the name "LocationMobile". If no table has that name, the field is
            // null and the null check skips the column refresh.
            tableLocationMobile = ((LocationMobileDataTable) (Tables["LocationMobile"]));
            if ((tableLocationMobile != null)) {
                tableLocationMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "LocationMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/LocationMobileDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            // These settings apply to the whole set. Because EnforceConstraints is true, the
            // unique key defined in the table is checked on every add.
            CaseSensitive = false;
            EnforceConstraints = true;
            tableLocationMobile = new LocationMobileDataTable();
            Tables.Add(tableLocationMobile);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only removals trigger the refresh. Additions and other changes leave the cached
            // field as it is.
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class LocationMobileDataTable : DataTable, global::System.Collections.IEnumerable {
            private DataColumn columnLocationMobileID;

            private DataColumn columnLocationID;

            private DataColumn columnShortName;

            private DataColumn columnIsNew;

            internal LocationMobileDataTable()
                : base("LocationMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LocationMobileIDColumn {
                get { return columnLocationMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LocationIDColumn {
                get { return columnLocationID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ShortNameColumn {
                get { return columnShortName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IsNewColumn {
                get { return columnIsNew; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocationMobileRow this[int index] {
                // Rows raises an exception for an index outside 0 to Count-1. The cast holds
                // because every row is built by NewRowFromBuilder.
                get { return ((LocationMobileRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddLocationMobileRow(LocationMobileRow row) {
                // The row should come from NewLocationMobileRow on this table. Adding it puts it
                // under the unique key, so a repeated LocationMobileID is rejected while
                // constraints are enforced.
                Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                // Same pattern as the dataset's Clone: the copy's column fields are re-read by
                // name so they refer to the copy's columns.
                LocationMobileDataTable cln = ((LocationMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                // The base copy paths create copies through this method, so they get this typed
                // class with its columns already built by InitClass.
                return new LocationMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // A column-name indexer returns null for a missing name. Any accessor that uses a
                // null column field then fails when called.
                columnLocationMobileID = base.Columns["LocationMobileID"];
                columnLocationID = base.Columns["LocationID"];
                columnShortName = base.Columns["ShortName"];
                columnIsNew = base.Columns["IsNew"];
            }

            private void InitClass() {
                columnLocationMobileID = new DataColumn("LocationMobileID", typeof (int), null,
                                                        MappingType.Element);
                columnLocationMobileID.AllowDBNull = false;
                base.Columns.Add(columnLocationMobileID);
                columnLocationID = new DataColumn("LocationID", typeof (int), null,
                                                  MappingType.Element);
                columnLocationID.AllowDBNull = true;
                base.Columns.Add(columnLocationID);
                columnShortName = new DataColumn("ShortName", typeof (string), null,
                                                 MappingType.Element);
                columnShortName.AllowDBNull = true;
                // No MaxLength is set here, so the column keeps the default of -1 and
                // SetColumnValue never cuts ShortName.
                columnShortName.DefaultValue = string.Empty;
                base.Columns.Add(columnShortName);
                columnIsNew = new DataColumn("IsNew", typeof (bool), null, MappingType.Element);
                columnIsNew.AllowDBNull = true;
                base.Columns.Add(columnIsNew);
                // Passing true makes LocationMobileID the table's primary key as well as a unique
                // column.
                this.Constraints.Add(
                    new UniqueConstraint("LocationMobileDatasetKey1",
                                         new DataColumn[] {columnLocationMobileID}, true));
                columnLocationMobileID.AutoIncrement = true;
                // Seed -1 and step -1 number new rows -1, -2, -3 and so on. Auto-made keys are
                // therefore negative and never 0.
                columnLocationMobileID.AutoIncrementSeed = -1;
                columnLocationMobileID.AutoIncrementStep = -1;
                columnLocationMobileID.AllowDBNull = false;
                columnLocationMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocationMobileRow NewLocationMobileRow() {
                // NewRow builds the row through NewRowFromBuilder, so this cast holds. The row
                // stays detached until it is passed to AddLocationMobileRow.
                return ((LocationMobileRow) (NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LocationMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (LocationMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class LocationMobileRow : DataRow {
            private LocationMobileDataTable tableLocationMobile;

            internal LocationMobileRow(DataRowBuilder rb)
                : base(rb) {
                // Caches the owning table so each accessor can use its column fields instead of
                // looking columns up by name.
                tableLocationMobile = ((LocationMobileDataTable) (this.Table));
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
            public int LocationMobileID {
                get {
                    // The column rejects null, so this cast has no null guard.
                    return ((int) (this[tableLocationMobile.LocationMobileIDColumn]));
                }
                set {
                    // Stored as given, 0 included: the blank "none" row of the combo box carries
                    // key 0.
                    this[tableLocationMobile.LocationMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationMobileIDNull() {
                return IsNull(tableLocationMobile.LocationMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationID {
                get {
                    // Null reads as 0, so IsLocationIDNull is the only way to tell a null from a
                    // stored 0. There is no setter, so the value is written only through the
                    // column itself.
                    if ((IsLocationIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableLocationMobile.LocationIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationIDNull() {
                return IsNull(tableLocationMobile.LocationIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShortName {
                get {
                    if ((IsShortNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableLocationMobile.ShortNameColumn]));
                }
                set {
                    // Empty text is stored as null, which matches the getter turning null back
                    // into empty text. Any other string goes through SetColumnValue, which also
                    // stores a null input as DBNull.
                    if ((value == string.Empty)) {
                        SetShortNameNull();
                        return;
                    }
                    SetColumnValue(tableLocationMobile.ShortNameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShortNameNull() {
                return IsNull(tableLocationMobile.ShortNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShortNameNull() {
                this[tableLocationMobile.ShortNameColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    // Null reads as false, so only IsIsNewNull tells an unset flag from a false
                    // one. The setter always stores a real true or false.
                    if ((IsIsNewNull())) {
                        return false;
                    }
                    return System.Convert.ToBoolean(this[tableLocationMobile.IsNewColumn]);
                }
                set {
                    this[tableLocationMobile.IsNewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return IsNull(tableLocationMobile.IsNewColumn);
            }
        }
    }
}
