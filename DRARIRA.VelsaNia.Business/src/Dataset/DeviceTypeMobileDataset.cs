/*
 * Holds a typed, in-memory cache with one table of mobile device types and a typed row class for
 * reading and writing its columns. The dataset builds the table once in its constructor and keeps
 * a field pointing at it; InitVars refreshes that field by table name after cloning or after a
 * table or relation is removed. The table works the same way for its column fields. The row
 * properties map empty values to DBNull: a DeviceGroupMobileID of 0 and a TypeName of "" or null
 * are stored as DBNull and read back as 0 and "".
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
    public class DeviceTypeMobileDataset : DataSet {
        /// <summary>
        /// Cached reference to the table named "DeviceTypeMobile". It becomes null if that table is
        /// removed, because InitVars looks it up by name again.
        /// </summary>
        private DeviceTypeMobileDataTable tableDeviceTypeMobile;

        public DeviceTypeMobileDataset() {
            InitClass();
            // One handler serves both collections. It only acts on removals, so adding tables or
            // relations leaves the cached field unchanged.
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public DeviceTypeMobileDataTable DeviceTypeMobile {
            get { return tableDeviceTypeMobile; }
        }

        /// <summary>
        /// The base clone copies the schema into a new dataset. InitVars then re-reads the table
        /// field by name, so the field matches the table held in the clone's own Tables collection.
        /// </summary>
        public override DataSet Clone() {
            DeviceTypeMobileDataset cln = ((DeviceTypeMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // The cast goes through the name lookup, so a missing table gives null here and the
            // nested InitVars call is skipped.
            tableDeviceTypeMobile = ((DeviceTypeMobileDataTable) (Tables["DeviceTypeMobile"]));
            if ((tableDeviceTypeMobile != null)) {
                tableDeviceTypeMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "DeviceTypeMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/DeviceTypeMobileDataset.xsd";
            // CaseSensitive false makes string comparisons inside the dataset ignore case, for
            // example in Select filters and unique constraints on string columns.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableDeviceTypeMobile = new DeviceTypeMobileDataTable();
            Tables.Add(tableDeviceTypeMobile);
        }

        /// <summary>
        /// Called for both Tables and Relations changes. After any removal the cached table field
        /// is rebuilt, since the removed item might be the DeviceTypeMobile table.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DeviceTypeMobileDataTable : DataTable {
            private DataColumn columnDeviceTypeMobileID;

            private DataColumn columnDeviceGroupMobileID;

            private DataColumn columnTypeName;

            private DataColumn columnIsNew;

            /// <summary>
            /// Internal, so rows and tables of this type come from the dataset or from
            /// CreateInstance during cloning.
            /// </summary>
            internal DeviceTypeMobileDataTable()
                : base("DeviceTypeMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeviceTypeMobileIDColumn {
                get { return columnDeviceTypeMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeviceGroupMobileIDColumn {
                get { return columnDeviceGroupMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TypeNameColumn {
                get { return columnTypeName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IsNewColumn {
                get { return columnIsNew; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceTypeMobileRow this[int index] {
                // Rows[index] throws for an index outside 0..Count-1. The cast holds because
                // NewRowFromBuilder creates every row in this table as a DeviceTypeMobileRow.
                get { return ((DeviceTypeMobileRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddDeviceTypeMobileRow(DeviceTypeMobileRow row) {
                // The row should come from NewDeviceTypeMobileRow on this table. A
                // DeviceTypeMobileID that is already present breaks the unique key and causes
                // Rows.Add to throw.
                Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                DeviceTypeMobileDataTable cln = ((DeviceTypeMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new DeviceTypeMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Column fields are bound again by name. A missing column leaves its field null.
                // DeviceTypeID has no field and is reached only through Columns["DeviceTypeID"].
                columnDeviceTypeMobileID = base.Columns["DeviceTypeMobileID"];
                columnDeviceGroupMobileID = base.Columns["DeviceGroupMobileID"];
                columnTypeName = base.Columns["TypeName"];
                columnIsNew = base.Columns["IsNew"];
            }

            private void InitClass() {
                columnDeviceTypeMobileID = new DataColumn("DeviceTypeMobileID", typeof (int), null,
                                                          MappingType.Element);
                columnDeviceTypeMobileID.AllowDBNull = false;
                base.Columns.Add(columnDeviceTypeMobileID);
                // This column has no typed property on the row. Its value is read or written only
                // by column name.
                base.Columns.Add(new DataColumn("DeviceTypeID", typeof (int), null,
                                                MappingType.Element));
                columnDeviceGroupMobileID = new DataColumn("DeviceGroupMobileID", typeof (int), null,
                                                           MappingType.Element);
                columnDeviceGroupMobileID.AllowDBNull = true;
                base.Columns.Add(columnDeviceGroupMobileID);
                columnTypeName = new DataColumn("TypeName", typeof (string), null,
                                                MappingType.Element);
                columnTypeName.AllowDBNull = true;
                // New rows start with "" rather than DBNull. The TypeName property reads both as
                // "".
                columnTypeName.DefaultValue = string.Empty;
                base.Columns.Add(columnTypeName);
                columnIsNew = new DataColumn("IsNew", typeof (bool), null, MappingType.Element);
                columnIsNew.AllowDBNull = true;
                base.Columns.Add(columnIsNew);
                // The final true marks the column as the table's primary key, so every row needs a
                // distinct, non-null DeviceTypeMobileID.
                this.Constraints.Add(
                    new UniqueConstraint("DeviceTypeMobileDatasetKey1",
                                         new DataColumn[] {columnDeviceTypeMobileID}, true));
                columnDeviceTypeMobileID.AutoIncrement = true;
                // With seed -1 and step -1, new rows get -1, -2, -3 and so on. These negative
                // temporary keys cannot collide with positive keys loaded into the table.
                columnDeviceTypeMobileID.AutoIncrementSeed = -1;
                columnDeviceTypeMobileID.AutoIncrementStep = -1;
                columnDeviceTypeMobileID.AllowDBNull = false;
                columnDeviceTypeMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceTypeMobileRow NewDeviceTypeMobileRow() {
                // NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row is
                // not in the table until AddDeviceTypeMobileRow is called.
                return ((DeviceTypeMobileRow) (NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DeviceTypeMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (DeviceTypeMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DeviceTypeMobileRow : DataRow {
            private DeviceTypeMobileDataTable tableDeviceTypeMobile;

            internal DeviceTypeMobileRow(DataRowBuilder rb)
                : base(rb) {
                // Caches the owning table so the properties can reach the column objects without
                // casting Table each time.
                tableDeviceTypeMobile = ((DeviceTypeMobileDataTable) (this.Table));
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
                // Example: with MaxLength 5, "Handset" is stored as "Hands". TypeName sets no
                // MaxLength, so it keeps the default of -1 and is stored in full.
                if (((dc.MaxLength > -1) && (strValue.Length > dc.MaxLength))) {
                    strValue = strValue.Substring(0, dc.MaxLength);
                }
                this[dc] = strValue;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceTypeMobileID {
                get {
                    // Read-only. The value comes from the auto-increment key, and the cast assumes
                    // the column is never DBNull, which AllowDBNull false enforces.
                    return ((int) (this[tableDeviceTypeMobile.DeviceTypeMobileIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceGroupMobileID {
                get {
                    // DBNull reads as 0, so a stored null and the setter's 0 look the same to
                    // callers.
                    if ((IsDeviceGroupMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceTypeMobile.DeviceGroupMobileIDColumn]));
                }
                set {
                    // Setting 0 stores DBNull. A real 0 therefore cannot be written through this
                    // property.
                    if ((value == 0)) {
                        SetDeviceGroupMobileIDNull();
                        return;
                    }
                    this[tableDeviceTypeMobile.DeviceGroupMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceGroupMobileIDNull() {
                return IsNull(tableDeviceTypeMobile.DeviceGroupMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDeviceGroupMobileIDNull() {
                this[tableDeviceTypeMobile.DeviceGroupMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TypeName {
                get {
                    if ((IsTypeNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceTypeMobile.TypeNameColumn]));
                }
                set {
                    // Both "" and null end as DBNull: "" takes this branch, and null passes
                    // through to SetColumnValue, which stores DBNull.
                    if ((value == string.Empty)) {
                        SetTypeNameNull();
                        return;
                    }
                    SetColumnValue(tableDeviceTypeMobile.TypeNameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTypeNameNull() {
                return IsNull(tableDeviceTypeMobile.TypeNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTypeNameNull() {
                this[tableDeviceTypeMobile.TypeNameColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    // DBNull reads as false. The setter always writes a real bool, so false is
                    // stored as false, not as DBNull.
                    if ((IsIsNewNull())) {
                        return false;
                    }
                    // Convert.ToBoolean accepts the boxed bool stored in the column.
                    return System.Convert.ToBoolean(this[tableDeviceTypeMobile.IsNewColumn]);
                }
                set {
                    this[tableDeviceTypeMobile.IsNewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return IsNull(tableDeviceTypeMobile.IsNewColumn);
            }
        }
    }
}
