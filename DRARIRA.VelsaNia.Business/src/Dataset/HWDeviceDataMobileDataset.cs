/*
 * Holds one table of device hardware details (processor, memory, disk, drive, adapter and firmware
 * fields), named "HWDeviceDataMobile", with read-only typed access to each row. The dataset
 * constructor creates and registers the table, and it re-binds the cached table field through
 * InitVars when a table or relation is removed. Clones re-bind the same way. The table defines
 * seventeen columns, makes HWChassisMobileID an auto-numbered primary key, and keeps sixteen of
 * them as fields. Each row reads its values through those fields, turning DBNull into 0 for
 * numbers and "" for strings. The row type has no setters.
 */
#region

using System;
using System.ComponentModel;
using System.Data;

#endregion

namespace DRARIRA.VelsaNia.Business.Dataset {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    /// The key is HWChassisMobileID, the name the adapter's SELECT returns.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public class HWDeviceDataMobileDataset : DataSet {
        /// <summary>
        /// Cached reference returned by the HWDeviceDataMobile property. InitVars refreshes it from
        /// Tables by name, so it follows the table the dataset actually holds.
        /// </summary>
        private HWDeviceDataMobileDataTable tableHWDeviceDataMobile;

        public HWDeviceDataMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            // A single handler is hooked to both collections. SchemaChanged ignores additions and
            // refreshes only on removal.
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public HWDeviceDataMobileDataTable HWDeviceDataMobile {
            get { return tableHWDeviceDataMobile; }
        }

        public override DataSet Clone() {
            // The base class builds the copy's tables itself, so the copy's cached table and
            // column fields are re-read by name before it is returned.
            HWDeviceDataMobileDataset cln = ((HWDeviceDataMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // A missing "HWDeviceDataMobile" table leaves the field null and skips column binding.
            // A same-named table of another type makes the cast throw InvalidCastException.
            tableHWDeviceDataMobile = ((HWDeviceDataMobileDataTable) (Tables["HWDeviceDataMobile"]));
            if ((tableHWDeviceDataMobile != null)) {
                tableHWDeviceDataMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "HWDeviceDataMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/HWDeviceDataMobileDataset.xsd";
            // The en-US culture and case-insensitive comparison apply to string comparisons inside
            // this dataset. With these settings, a filter on CPUName treats upper and lower case
            // alike.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            // With constraints enforced, adding or changing a row to a HWChassisMobileID already
            // present throws ConstraintException.
            EnforceConstraints = true;
            tableHWDeviceDataMobile = new HWDeviceDataMobileDataTable();
            Tables.Add(tableHWDeviceDataMobile);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only a removal can take the table out of Tables, so only then is the cached field
            // re-read.
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class HWDeviceDataMobileDataTable : DataTable {
            private DataColumn columnHWChassisMobileID;

            private DataColumn columnCPUCount;

            private DataColumn columnCPUName;

            private DataColumn columnBaseboardProduct;

            private DataColumn columnRAMSlots;

            private DataColumn columnRAMUsed;

            private DataColumn columnRAM;

            private DataColumn columnHardDiscCount;

            private DataColumn columnHardDiscCapacity;

            private DataColumn columnHardDiscUsed;

            private DataColumn columnCDCount;

            private DataColumn columnNetworkcardModel;

            private DataColumn columnGraphiccardModel;

            private DataColumn columnSoundcardModel;

            private DataColumn columnBiosName;

            private DataColumn columnSMBIOSVersion;

            internal HWDeviceDataMobileDataTable()
                : base("HWDeviceDataMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                // Counts every row in Rows, including rows marked Deleted whose changes have not
                // been accepted yet.
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CPUCountColumn {
                get { return columnCPUCount; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CPUNameColumn {
                get { return columnCPUName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BaseboardProductColumn {
                get { return columnBaseboardProduct; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RAMSlotsColumn {
                get { return columnRAMSlots; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RAMUsedColumn {
                get { return columnRAMUsed; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RAMColumn {
                get { return columnRAM; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn HardDiscCountColumn {
                get { return columnHardDiscCount; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn HardDiscCapacityColumn {
                get { return columnHardDiscCapacity; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn HardDiscUsedColumn {
                get { return columnHardDiscUsed; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CDCountColumn {
                get { return columnCDCount; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NetworkcardModelColumn {
                get { return columnNetworkcardModel; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn GraphiccardModelColumn {
                get { return columnGraphiccardModel; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SoundcardModelColumn {
                get { return columnSoundcardModel; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BiosNameColumn {
                get { return columnBiosName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SMBIOSVersionColumn {
                get { return columnSMBIOSVersion; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public HWDeviceDataMobileRow this[int index] {
                // The index is a position in Rows, not a key value. An index outside 0 to Count-1
                // throws IndexOutOfRangeException.
                get { return ((HWDeviceDataMobileRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                // DataTable.Clone rebuilds the columns of the new instance, so all sixteen cached
                // column fields are re-read by name before the clone is returned.
                HWDeviceDataMobileDataTable cln = ((HWDeviceDataMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                // DataTable's cloning and copying create their new table through this method, so
                // copies stay HWDeviceDataMobileDataTable instances that build
                // HWDeviceDataMobileRow rows.
                return new HWDeviceDataMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Every field is re-read by name, the key included. DeviceDataMobileID has no
                // field, so it is not part of this list.
                columnHWChassisMobileID = base.Columns["HWChassisMobileID"];
                columnCPUCount = base.Columns["CPUCount"];
                columnCPUName = base.Columns["CPUName"];
                columnBaseboardProduct = base.Columns["BaseboardProduct"];
                columnRAMSlots = base.Columns["RAMSlots"];
                columnRAMUsed = base.Columns["RAMUsed"];
                columnRAM = base.Columns["RAM"];
                columnHardDiscCount = base.Columns["HardDiscCount"];
                columnHardDiscCapacity = base.Columns["HardDiscCapacity"];
                columnHardDiscUsed = base.Columns["HardDiscUsed"];
                columnCDCount = base.Columns["CDCount"];
                columnNetworkcardModel = base.Columns["NetworkcardModel"];
                columnGraphiccardModel = base.Columns["GraphiccardModel"];
                columnSoundcardModel = base.Columns["SoundcardModel"];
                columnBiosName = base.Columns["BiosName"];
                columnSMBIOSVersion = base.Columns["SMBIOSVersion"];
            }

            private void InitClass() {
                // The key column is created first and rejects DBNull, so every row needs a value
                // here. The auto-increment set further down supplies one for new rows.
                columnHWChassisMobileID = new DataColumn("HWChassisMobileID", typeof (int), null,
                                                         MappingType.Element);
                columnHWChassisMobileID.AllowDBNull = false;
                base.Columns.Add(columnHWChassisMobileID);
                // DeviceDataMobileID gets neither a field nor a typed row property, so it is read
                // and written by name, for example row["DeviceDataMobileID"]. It allows DBNull.
                base.Columns.Add(new DataColumn("DeviceDataMobileID", typeof (int), null,
                                                MappingType.Element));
                columnCPUCount = new DataColumn("CPUCount", typeof (int), null,
                                                MappingType.Element);
                // The count, slot, size and usage columns are nullable ints with no default. A new
                // row therefore holds DBNull in each, and the row getters report 0 for them.
                columnCPUCount.AllowDBNull = true;
                base.Columns.Add(columnCPUCount);
                columnCPUName = new DataColumn("CPUName", typeof (string), null,
                                               MappingType.Element);
                columnCPUName.AllowDBNull = true;
                // Each string column gets "" as its default. A new row therefore stores "" rather
                // than DBNull, and its IsXNull check is false until DBNull is written explicitly.
                columnCPUName.DefaultValue = string.Empty;
                base.Columns.Add(columnCPUName);
                columnBaseboardProduct = new DataColumn("BaseboardProduct", typeof (string), null,
                                                        MappingType.Element);
                columnBaseboardProduct.AllowDBNull = true;
                columnBaseboardProduct.DefaultValue = string.Empty;
                base.Columns.Add(columnBaseboardProduct);
                columnRAMSlots = new DataColumn("RAMSlots", typeof (int), null,
                                                MappingType.Element);
                columnRAMSlots.AllowDBNull = true;
                base.Columns.Add(columnRAMSlots);
                columnRAMUsed = new DataColumn("RAMUsed", typeof (int), null, MappingType.Element);
                columnRAMUsed.AllowDBNull = true;
                base.Columns.Add(columnRAMUsed);
                columnRAM = new DataColumn("RAM", typeof (int), null, MappingType.Element);
                columnRAM.AllowDBNull = true;
                base.Columns.Add(columnRAM);
                columnHardDiscCount = new DataColumn("HardDiscCount", typeof (int), null,
                                                     MappingType.Element);
                columnHardDiscCount.AllowDBNull = true;
                base.Columns.Add(columnHardDiscCount);
                columnHardDiscCapacity = new DataColumn("HardDiscCapacity", typeof (int), null,
                                                        MappingType.Element);
                columnHardDiscCapacity.AllowDBNull = true;
                base.Columns.Add(columnHardDiscCapacity);
                columnHardDiscUsed = new DataColumn("HardDiscUsed", typeof (int), null,
                                                    MappingType.Element);
                columnHardDiscUsed.AllowDBNull = true;
                base.Columns.Add(columnHardDiscUsed);
                columnCDCount = new DataColumn("CDCount", typeof (int), null, MappingType.Element);
                columnCDCount.AllowDBNull = true;
                base.Columns.Add(columnCDCount);
                columnNetworkcardModel = new DataColumn("NetworkcardModel", typeof (string), null,
                                                        MappingType.Element);
                columnNetworkcardModel.AllowDBNull = true;
                columnNetworkcardModel.DefaultValue = string.Empty;
                base.Columns.Add(columnNetworkcardModel);
                columnGraphiccardModel = new DataColumn("GraphiccardModel", typeof (string), null,
                                                        MappingType.Element);
                columnGraphiccardModel.AllowDBNull = true;
                columnGraphiccardModel.DefaultValue = string.Empty;
                base.Columns.Add(columnGraphiccardModel);
                columnSoundcardModel = new DataColumn("SoundcardModel", typeof (string), null,
                                                      MappingType.Element);
                columnSoundcardModel.AllowDBNull = true;
                columnSoundcardModel.DefaultValue = string.Empty;
                base.Columns.Add(columnSoundcardModel);
                columnBiosName = new DataColumn("BiosName", typeof (string), null,
                                                MappingType.Element);
                columnBiosName.AllowDBNull = true;
                columnBiosName.DefaultValue = string.Empty;
                base.Columns.Add(columnBiosName);
                columnSMBIOSVersion = new DataColumn("SMBIOSVersion", typeof (string), null,
                                                     MappingType.Element);
                // No string column sets a MaxLength, so text of any length is accepted.
                columnSMBIOSVersion.AllowDBNull = true;
                columnSMBIOSVersion.DefaultValue = string.Empty;
                base.Columns.Add(columnSMBIOSVersion);
                // The true argument makes HWChassisMobileID the primary key, so Rows.Find can look
                // rows up by it.
                this.Constraints.Add(
                    new UniqueConstraint("HWDeviceDataMobileDatasetKey1",
                                         new DataColumn[] {columnHWChassisMobileID}, true));
                columnHWChassisMobileID.AutoIncrement = true;
                // Generated keys count down, -1, -2, -3, so rows created in this table stay below
                // zero.
                columnHWChassisMobileID.AutoIncrementSeed = -1;
                columnHWChassisMobileID.AutoIncrementStep = -1;
                columnHWChassisMobileID.AllowDBNull = false;
                columnHWChassisMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row the table creates comes through here, which is why the row indexer and
                // the row constructor can cast without checks.
                return new HWDeviceDataMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                // Reports the row type to DataTable so that rows it builds and arrays it makes use
                // HWDeviceDataMobileRow.
                return typeof (HWDeviceDataMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class HWDeviceDataMobileRow : DataRow {
            private HWDeviceDataMobileDataTable tableHWDeviceDataMobile;

            internal HWDeviceDataMobileRow(DataRowBuilder rb)
                : base(rb) {
                // The owning table is cached so the getters reach the column objects directly. The
                // cast holds because only this table's NewRowFromBuilder creates these rows.
                tableHWDeviceDataMobile = ((HWDeviceDataMobileDataTable) (this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int CPUCount {
                get {
                    // DBNull and a stored 0 both read as 0. IsCPUCountNull is what tells a missing
                    // count from a real zero.
                    if ((IsCPUCountNull())) {
                        return 0;
                    }
                    // The column is typed int, so the stored value unboxes directly once DBNull
                    // has been ruled out.
                    return ((int) (this[tableHWDeviceDataMobile.CPUCountColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCPUCountNull() {
                return IsNull(tableHWDeviceDataMobile.CPUCountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CPUName {
                get {
                    // DBNull reads back as "", and so does the "" a new row gets from the column
                    // default. Use IsCPUNameNull to tell them apart.
                    if ((IsCPUNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWDeviceDataMobile.CPUNameColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCPUNameNull() {
                return IsNull(tableHWDeviceDataMobile.CPUNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BaseboardProduct {
                get {
                    // The same DBNull-to-"" mapping as CPUName applies. A row read from a source
                    // with no board value and a fresh row both give "".
                    if ((IsBaseboardProductNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWDeviceDataMobile.BaseboardProductColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBaseboardProductNull() {
                return IsNull(tableHWDeviceDataMobile.BaseboardProductColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RAMSlots {
                get {
                    // A missing slot count and a stored 0 both read as 0. Code that divides by
                    // this value must guard against 0 either way.
                    if ((IsRAMSlotsNull())) {
                        return 0;
                    }
                    return ((int) (this[tableHWDeviceDataMobile.RAMSlotsColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRAMSlotsNull() {
                return IsNull(tableHWDeviceDataMobile.RAMSlotsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RAMUsed {
                get {
                    // DBNull reads as 0, the same as a stored 0. Check IsRAMUsedNull before
                    // treating 0 as a reported value.
                    if ((IsRAMUsedNull())) {
                        return 0;
                    }
                    return ((int) (this[tableHWDeviceDataMobile.RAMUsedColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRAMUsedNull() {
                return IsNull(tableHWDeviceDataMobile.RAMUsedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RAM {
                get {
                    // Values above Int32.MaxValue (2147483647) cannot be held, because the column
                    // is typed int. DBNull reads as 0.
                    if ((IsRAMNull())) {
                        return 0;
                    }
                    return ((int) (this[tableHWDeviceDataMobile.RAMColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRAMNull() {
                return IsNull(tableHWDeviceDataMobile.RAMColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int HardDiscCount {
                get {
                    // DBNull reads as 0. Callers that loop from 0 to this count simply do no work
                    // when the value is missing.
                    if ((IsHardDiscCountNull())) {
                        return 0;
                    }
                    return ((int) (this[tableHWDeviceDataMobile.HardDiscCountColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHardDiscCountNull() {
                return IsNull(tableHWDeviceDataMobile.HardDiscCountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int HardDiscCapacity {
                get {
                    // An int column, so the largest value it can hold is 2147483647. DBNull reads
                    // as 0.
                    if ((IsHardDiscCapacityNull())) {
                        return 0;
                    }
                    return ((int) (this[tableHWDeviceDataMobile.HardDiscCapacityColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHardDiscCapacityNull() {
                return IsNull(tableHWDeviceDataMobile.HardDiscCapacityColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int HardDiscUsed {
                get {
                    // Used and capacity are separate nullable columns. If one is DBNull, its
                    // getter gives 0, so with capacity 500 and used DBNull, capacity minus used
                    // gives 500; with capacity DBNull and used 200, it gives -200.
                    if ((IsHardDiscUsedNull())) {
                        return 0;
                    }
                    return ((int) (this[tableHWDeviceDataMobile.HardDiscUsedColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHardDiscUsedNull() {
                return IsNull(tableHWDeviceDataMobile.HardDiscUsedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int CDCount {
                get {
                    // DBNull reads as 0, so a missing drive count cannot be told from a stored 0
                    // without IsCDCountNull.
                    if ((IsCDCountNull())) {
                        return 0;
                    }
                    return ((int) (this[tableHWDeviceDataMobile.CDCountColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCDCountNull() {
                return IsNull(tableHWDeviceDataMobile.CDCountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string NetworkcardModel {
                get {
                    // DBNull reads as "". The column default already stores "" in new rows, so
                    // both cases look alike here.
                    if ((IsNetworkcardModelNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWDeviceDataMobile.NetworkcardModelColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNetworkcardModelNull() {
                return IsNull(tableHWDeviceDataMobile.NetworkcardModelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string GraphiccardModel {
                get {
                    // Same mapping as the other text columns: DBNull reads as "", and
                    // IsGraphiccardModelNull tells that apart from a stored "".
                    if ((IsGraphiccardModelNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWDeviceDataMobile.GraphiccardModelColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGraphiccardModelNull() {
                return IsNull(tableHWDeviceDataMobile.GraphiccardModelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SoundcardModel {
                get {
                    // DBNull reads as "". Because there is no MaxLength, the stored text comes
                    // back at full length.
                    if ((IsSoundcardModelNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWDeviceDataMobile.SoundcardModelColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSoundcardModelNull() {
                return IsNull(tableHWDeviceDataMobile.SoundcardModelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BiosName {
                get {
                    // DBNull reads as "". A value that is present comes back exactly as stored.
                    if ((IsBiosNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWDeviceDataMobile.BiosNameColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBiosNameNull() {
                return IsNull(tableHWDeviceDataMobile.BiosNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SMBIOSVersion {
                get {
                    // DBNull reads as "". The value is text, so version strings come back as
                    // stored, with no numeric parsing.
                    if ((IsSMBIOSVersionNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableHWDeviceDataMobile.SMBIOSVersionColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSMBIOSVersionNull() {
                return IsNull(tableHWDeviceDataMobile.SMBIOSVersionColumn);
            }
        }
    }
}
