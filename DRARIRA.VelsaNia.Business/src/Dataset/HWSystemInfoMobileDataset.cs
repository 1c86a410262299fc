/*
 * Typed DataSet holding one table of hardware system details for mobile devices, made of an
 * integer key, a DeviceDataMobileID integer and five nullable string columns. The constructor
 * builds the table through InitClass, then listens for schema changes so InitVars can re-read the
 * cached table and column fields by name after Clone or after a table or relation is removed.
 * DataTable creates rows through NewRowFromBuilder as HWSystemInfoMobileRow, whose read-only
 * string properties turn DBNull into an empty string instead of failing on the cast. The typed
 * accessors depend on those cached fields, so they stay correct only while InitVars keeps them in
 * step with the live schema.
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
    public class HWSystemInfoMobileDataset : DataSet {
        /// <summary>
        /// Set by InitClass and refreshed by InitVars; it becomes null if the table named
        /// "HWSystemInfoMobile" is removed, because the name lookup then finds nothing.
        /// </summary>
        private HWSystemInfoMobileDataTable tableHWSystemInfoMobile;

        public HWSystemInfoMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            // The handlers are attached only after InitClass, so the Tables.Add inside it never
            // reaches SchemaChanged; one handler serves both the tables and the relations
            // collections.
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public HWSystemInfoMobileDataTable HWSystemInfoMobile {
            get { return tableHWSystemInfoMobile; }
        }

        public override DataSet Clone() {
            // The cached table and column fields of the copy may not point at the tables the base
            // copy put in place, so InitVars re-reads them by name before the copy is returned.
            HWSystemInfoMobileDataset cln = ((HWSystemInfoMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            tableHWSystemInfoMobile = ((HWSystemInfoMobileDataTable) (Tables["HWSystemInfoMobile"]));
            // The null check covers a dataset whose "HWSystemInfoMobile" table has been removed;
            // the HWSystemInfoMobile property then returns null.
            if ((tableHWSystemInfoMobile != null)) {
                tableHWSystemInfoMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "HWSystemInfoMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/HWSystemInfoMobileDataset.xsd";
            // A fixed en-US locale and case-insensitive comparison make string sorting, Select
            // filters and unique checks behave the same on every machine, so "ABC" and "abc" count
            // as equal. With EnforceConstraints on, a duplicate key throws at the moment the row
            // is added.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableHWSystemInfoMobile = new HWSystemInfoMobileDataTable();
            Tables.Add(tableHWSystemInfoMobile);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only removals re-bind the fields; added or refreshed collections leave the cached
            // references as they are.
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class HWSystemInfoMobileDataTable : DataTable {
            private DataColumn columnHWSystemInfoMobileID;

            private DataColumn columnSystemManufacturer;

            private DataColumn columnProductName;

            private DataColumn columnVersion;

            private DataColumn columnSerialNo;

            private DataColumn columnUUID;

            internal HWSystemInfoMobileDataTable()
                : base("HWSystemInfoMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SystemManufacturerColumn {
                get { return columnSystemManufacturer; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ProductNameColumn {
                get { return columnProductName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn VersionColumn {
                get { return columnVersion; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SerialNoColumn {
                get { return columnSerialNo; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn UUIDColumn {
                get { return columnUUID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public HWSystemInfoMobileRow this[int index] {
                // Casts the base row to the typed row; an index outside 0..Count-1 throws from
                // Rows.
                get { return ((HWSystemInfoMobileRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                HWSystemInfoMobileDataTable cln = ((HWSystemInfoMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new HWSystemInfoMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Lookups are by column name, so a renamed or missing column leaves the matching
                // field null.
                columnHWSystemInfoMobileID = base.Columns["HWSystemInfoMobileID"];
                columnSystemManufacturer = base.Columns["SystemManufacturer"];
                columnProductName = base.Columns["ProductName"];
                columnVersion = base.Columns["Version"];
                columnSerialNo = base.Columns["SerialNo"];
                columnUUID = base.Columns["UUID"];
            }

            private void InitClass() {
                columnHWSystemInfoMobileID = new DataColumn("HWSystemInfoMobileID", typeof (int), null,
                                                            MappingType.Element);
                columnHWSystemInfoMobileID.AllowDBNull = false;
                base.Columns.Add(columnHWSystemInfoMobileID);
                // This column has no cached field or typed property, so it can be read only by
                // name through Columns; it allows DBNull by default.
                base.Columns.Add(new DataColumn("DeviceDataMobileID", typeof (int), null,
                                                MappingType.Element));
                columnSystemManufacturer = new DataColumn("SystemManufacturer", typeof (string), null,
                                                          MappingType.Element);
                columnSystemManufacturer.AllowDBNull = true;
                // With an empty-string default, a new row holds "" rather than DBNull until it is
                // set, so IsSystemManufacturerNull is true only when DBNull is stored or loaded
                // explicitly. The same holds for the other four string columns.
                columnSystemManufacturer.DefaultValue = string.Empty;
                base.Columns.Add(columnSystemManufacturer);
                columnProductName = new DataColumn("ProductName", typeof (string), null,
                                                   MappingType.Element);
                columnProductName.AllowDBNull = true;
                columnProductName.DefaultValue = string.Empty;
                base.Columns.Add(columnProductName);
                columnVersion = new DataColumn("Version", typeof (string), null,
                                               MappingType.Element);
                columnVersion.AllowDBNull = true;
                columnVersion.DefaultValue = string.Empty;
                base.Columns.Add(columnVersion);
                columnSerialNo = new DataColumn("SerialNo", typeof (string), null,
                                                MappingType.Element);
                columnSerialNo.AllowDBNull = true;
                columnSerialNo.DefaultValue = string.Empty;
                base.Columns.Add(columnSerialNo);
                columnUUID = new DataColumn("UUID", typeof (string), null, MappingType.Element);
                columnUUID.AllowDBNull = true;
                columnUUID.DefaultValue = string.Empty;
                base.Columns.Add(columnUUID);
                // Passing true marks the constraint as the primary key, which enables Rows.Find by
                // HWSystemInfoMobileID.
                this.Constraints.Add(
                    new UniqueConstraint("HWSystemInfoMobileDatasetKey1",
                                         new DataColumn[] {columnHWSystemInfoMobileID}, true));
                columnHWSystemInfoMobileID.AutoIncrement = true;
                // With seed -1 and step -1, rows added locally get -1, -2, -3 and so on, which
                // keeps them apart from any non-negative IDs loaded into the table.
                columnHWSystemInfoMobileID.AutoIncrementSeed = -1;
                columnHWSystemInfoMobileID.AutoIncrementStep = -1;
                columnHWSystemInfoMobileID.AllowDBNull = false;
                columnHWSystemInfoMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // This override makes NewRow and loaded rows instances of HWSystemInfoMobileRow,
                // which the indexer's cast relies on.
                return new HWSystemInfoMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (HWSystemInfoMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class HWSystemInfoMobileRow : DataRow {
            private HWSystemInfoMobileDataTable tableHWSystemInfoMobile;

            internal HWSystemInfoMobileRow(DataRowBuilder rb)
                : base(rb) {
                // The owning table is captured once, so the typed column properties are read from
                // it on every access without repeating the cast.
                tableHWSystemInfoMobile = ((HWSystemInfoMobileDataTable) (this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SystemManufacturer {
                // A stored DBNull and an empty string both come back as "", so callers must use
                // IsSystemManufacturerNull to tell them apart. The property has no setter, so
                // values are written through the row indexer.
                get {
                    if ((IsSystemManufacturerNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWSystemInfoMobile.SystemManufacturerColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSystemManufacturerNull() {
                return IsNull(tableHWSystemInfoMobile.SystemManufacturerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProductName {
                // Follows the same rule as SystemManufacturer: DBNull reads as "".
                get {
                    if ((IsProductNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWSystemInfoMobile.ProductNameColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProductNameNull() {
                return IsNull(tableHWSystemInfoMobile.ProductNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Version {
                get {
                    if ((IsVersionNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWSystemInfoMobile.VersionColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVersionNull() {
                return IsNull(tableHWSystemInfoMobile.VersionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SerialNo {
                get {
                    if ((IsSerialNoNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWSystemInfoMobile.SerialNoColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSerialNoNull() {
                return IsNull(tableHWSystemInfoMobile.SerialNoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string UUID {
                get {
                    if ((IsUUIDNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWSystemInfoMobile.UUIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUUIDNull() {
                return IsNull(tableHWSystemInfoMobile.UUIDColumn);
            }
        }
    }
}
