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
    public class DeviceMobileDataset : DataSet {
        /// <summary>
        /// Typed handle to the table; InitVars re-reads it, so it becomes null once no table named
        /// DeviceMobile is left in Tables.
        /// </summary>
        private DeviceMobileDataTable tableDeviceMobile;

        /// <summary>
        /// InitClass runs before the handlers are attached, so its own Tables.Add does not trigger
        /// a rebind; only later removals from Tables or Relations do.
        /// </summary>
        public DeviceMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        /// <summary>
        /// Returns the cached field, not a fresh lookup, so it reflects the table as of the last
        /// InitVars call.
        /// </summary>
        public DeviceMobileDataTable DeviceMobile {
            get { return tableDeviceMobile; }
        }

        /// <summary>
        /// base.Clone gives a new DeviceMobileDataset with the schema but no rows; InitVars points
        /// the copy's typed field and column fields at the copy's own table.
        /// </summary>
        public override DataSet Clone() {
            DeviceMobileDataset cln = ((DeviceMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Looks the table up by name. A missing table leaves the field null and skips the column
        /// rebinding, while a same-named table of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal void InitVars() {
            tableDeviceMobile = ((DeviceMobileDataTable) (Tables["DeviceMobile"]));
            if ((tableDeviceMobile != null)) {
                tableDeviceMobile.InitVars();
            }
        }

        /// <summary>
        /// The en-US locale and CaseSensitive false make text comparisons across this dataset, such
        /// as key checks and Select filters, ignore case and not depend on the machine culture.
        /// EnforceConstraints true keeps the primary key and the non-null rules checked as rows
        /// change.
        /// </summary>
        private void InitClass() {
            DataSetName = "DeviceMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/DeviceMobileDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableDeviceMobile = new DeviceMobileDataTable();
            Tables.Add(tableDeviceMobile);
        }

        /// <summary>
        /// Reacts to Remove actions only; Add and Refresh leave the typed field as it is.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DeviceMobileDataTable : DataTable, global::System.Collections.IEnumerable {
            private DataColumn columnDeviceMobileID;

            private DataColumn columnDeviceTypeMobileID;

            private DataColumn columnLocationMobileID;

            private DataColumn columnBuildingMobileID;

            private DataColumn columnFloorMobileID;

            private DataColumn columnRoomMobileID;

            private DataColumn columnDepartmentMobileID;

            private DataColumn columnEmployeeMobileID;

            private DataColumn columnDomainName;

            private DataColumn columnHostname;

            private DataColumn columnSerialNo;

            private DataColumn columnSerialNoChassis;

            private DataColumn columnMACAddress;

            private DataColumn columnModel;

            private DataColumn columnIsNew;

            private DataColumn columnIsMoved;

            private DataColumn columnIsCounted;

            private DataColumn columnInventoryNo;

            private DataColumn columnNotice;

            internal DeviceMobileDataTable()
                : base("DeviceMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeviceMobileIDColumn {
                get { return columnDeviceMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeviceTypeMobileIDColumn {
                get { return columnDeviceTypeMobileID; }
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
            public DataColumn RoomMobileIDColumn {
                get { return columnRoomMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DepartmentMobileIDColumn {
                get { return columnDepartmentMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn EmployeeMobileIDColumn {
                get { return columnEmployeeMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DomainNameColumn {
                get { return columnDomainName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn HostnameColumn {
                get { return columnHostname; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SerialNoColumn {
                get { return columnSerialNo; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SerialNoChassisColumn {
                get { return columnSerialNoChassis; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn MACAddressColumn {
                get { return columnMACAddress; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ModelColumn {
                get { return columnModel; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IsNewColumn {
                get { return columnIsNew; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IsMovedColumn {
                get { return columnIsMoved; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IsCountedColumn {
                get { return columnIsCounted; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn InventoryNoColumn {
                get { return columnInventoryNo; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NoticeColumn {
                get { return columnNotice; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceMobileRow this[int index] {
                get { return ((DeviceMobileRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddDeviceMobileRow(DeviceMobileRow row) {
                Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                DeviceMobileDataTable cln = ((DeviceMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new DeviceMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                columnDeviceMobileID = base.Columns["DeviceMobileID"];
                columnDeviceTypeMobileID = base.Columns["DeviceTypeMobileID"];
                columnLocationMobileID = base.Columns["LocationMobileID"];
                columnBuildingMobileID = base.Columns["BuildingMobileID"];
                columnFloorMobileID = base.Columns["FloorMobileID"];
                columnRoomMobileID = base.Columns["RoomMobileID"];
                columnDepartmentMobileID = base.Columns["DepartmentMobileID"];
                columnEmployeeMobileID = base.Columns["EmployeeMobileID"];
                columnDomainName = base.Columns["DomainName"];
                columnHostname = base.Columns["Hostname"];
                columnSerialNo = base.Columns["SerialNo"];
                columnSerialNoChassis = base.Columns["SerialNoChassis"];
                columnMACAddress = base.Columns["MACAddress"];
                columnModel = base.Columns["Model"];
                columnIsNew = base.Columns["IsNew"];
                columnIsMoved = base.Columns["IsMoved"];
                columnIsCounted = base.Columns["IsCounted"];
                columnInventoryNo = base.Columns["InventoryNo"];
                columnNotice = base.Columns["Notice"];
            }

            /// <summary>
            /// Columns are added in this order, which sets their ordinals. The ID columns and the
            /// flags have no DefaultValue, while every text column defaults to an empty string and
            /// has a MaxLength that SetColumnValue enforces by cutting.
            /// </summary>
            private void InitClass() {
                columnDeviceMobileID = new DataColumn("DeviceMobileID", typeof (int), null,
                                                      MappingType.Element);
                columnDeviceMobileID.AllowDBNull = false;
                base.Columns.Add(columnDeviceMobileID);
                // Unlike the other reference IDs, this column rejects null, but it has neither a
                // default nor auto-increment. A new row therefore holds DBNull here until its type
                // is assigned.
                columnDeviceTypeMobileID = new DataColumn("DeviceTypeMobileID", typeof (int), null,
                                                          MappingType.Element);
                columnDeviceTypeMobileID.AllowDBNull = false;
                base.Columns.Add(columnDeviceTypeMobileID);
                // The six location, building, floor, room, department and employee keys accept
                // null and have no default, so each one starts as DBNull and reads as 0.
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
                columnRoomMobileID = new DataColumn("RoomMobileID", typeof (int), null,
                                                    MappingType.Element);
                columnRoomMobileID.AllowDBNull = true;
                base.Columns.Add(columnRoomMobileID);
                columnDepartmentMobileID = new DataColumn("DepartmentMobileID", typeof (int), null,
                                                          MappingType.Element);
                columnDepartmentMobileID.AllowDBNull = true;
                base.Columns.Add(columnDepartmentMobileID);
                columnEmployeeMobileID = new DataColumn("EmployeeMobileID", typeof (int), null,
                                                        MappingType.Element);
                columnEmployeeMobileID.AllowDBNull = true;
                base.Columns.Add(columnEmployeeMobileID);
                // DeviceID is added without a field, typed accessor or InitVars binding. It
                // accepts null, starts as DBNull, and can be read or written only by name through
                // the DataRow indexer.
                base.Columns.Add(new DataColumn("DeviceID", typeof (int), null,
                                                MappingType.Element));
                columnDomainName = new DataColumn("DomainName", typeof (string), null,
                                                  MappingType.Element);
                columnDomainName.AllowDBNull = true;
                // With MaxLength 50, assigning a longer string straight through the DataRow
                // indexer makes the column throw ArgumentException; the typed setters avoid that
                // by cutting the value in SetColumnValue first.
                columnDomainName.MaxLength = 50;
                columnDomainName.DefaultValue = string.Empty;
                base.Columns.Add(columnDomainName);
                columnHostname = new DataColumn("Hostname", typeof (string), null,
                                                MappingType.Element);
                columnHostname.AllowDBNull = true;
                columnHostname.MaxLength = 50;
                columnHostname.DefaultValue = string.Empty;
                base.Columns.Add(columnHostname);
                columnSerialNo = new DataColumn("SerialNo", typeof (string), null,
                                                MappingType.Element);
                columnSerialNo.AllowDBNull = true;
                columnSerialNo.MaxLength = 50;
                columnSerialNo.DefaultValue = string.Empty;
                base.Columns.Add(columnSerialNo);
                columnSerialNoChassis = new DataColumn("SerialNoChassis", typeof (string), null,
                                                       MappingType.Element);
                columnSerialNoChassis.AllowDBNull = true;
                columnSerialNoChassis.MaxLength = 50;
                columnSerialNoChassis.DefaultValue = string.Empty;
                base.Columns.Add(columnSerialNoChassis);
                columnMACAddress = new DataColumn("MACAddress", typeof (string), null,
                                                  MappingType.Element);
                columnMACAddress.AllowDBNull = true;
                // MACAddress is the one text column limited to 30 characters; a 35-character value
                // passed to the typed setter is stored as its first 30 characters.
                columnMACAddress.MaxLength = 30;
                columnMACAddress.DefaultValue = string.Empty;
                base.Columns.Add(columnMACAddress);
                columnModel = new DataColumn("Model", typeof (string), null, MappingType.Element);
                columnModel.AllowDBNull = true;
                columnModel.MaxLength = 50;
                columnModel.DefaultValue = string.Empty;
                base.Columns.Add(columnModel);
                // The three flags accept null and have no default, so a new row reads false for
                // each until it is set.
                columnIsNew = new DataColumn("IsNew", typeof (bool), null, MappingType.Element);
                columnIsNew.AllowDBNull = true;
                base.Columns.Add(columnIsNew);
                columnIsMoved = new DataColumn("IsMoved", typeof (bool), null, MappingType.Element);
                columnIsMoved.AllowDBNull = true;
                base.Columns.Add(columnIsMoved);
                columnIsCounted = new DataColumn("IsCounted", typeof (bool), null,
                                                 MappingType.Element);
                columnIsCounted.AllowDBNull = true;
                base.Columns.Add(columnIsCounted);
                columnInventoryNo = new DataColumn("InventoryNo", typeof (string), null,
                                                   MappingType.Element);
                columnInventoryNo.AllowDBNull = true;
                columnInventoryNo.MaxLength = 50;
                columnInventoryNo.DefaultValue = string.Empty;
                base.Columns.Add(columnInventoryNo);
                columnNotice = new DataColumn("Notice", typeof (string), null, MappingType.Element);
                columnNotice.AllowDBNull = true;
                // Notice allows up to 4000 characters, far more than the other text columns;
                // longer input sent through the Notice setter keeps its first 4000 characters.
                columnNotice.MaxLength = 4000;
                columnNotice.DefaultValue = string.Empty;
                base.Columns.Add(columnNotice);
                // The third argument makes DeviceMobileID the primary key, so Rows.Find works on
                // it, and a repeated ID throws ConstraintException.
                this.Constraints.Add(
                    new UniqueConstraint("DeviceMobileDatasetKey1",
                                         new DataColumn[] {columnDeviceMobileID}, true));
                // Seed -1 and step -1 give new rows the keys -1, -2, -3 and so on, so keys made
                // here are always negative.
                columnDeviceMobileID.AutoIncrement = true;
                columnDeviceMobileID.AutoIncrementSeed = -1;
                columnDeviceMobileID.AutoIncrementStep = -1;
                columnDeviceMobileID.AllowDBNull = false;
                columnDeviceMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceMobileRow NewDeviceMobileRow() {
                return ((DeviceMobileRow) (NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DeviceMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (DeviceMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DeviceMobileRow : DataRow {
            private DeviceMobileDataTable tableDeviceMobile;

            internal DeviceMobileRow(DataRowBuilder rb)
                : base(rb) {
                // Cached so each accessor reaches its column without re-casting Table; valid
                // because only this table's NewRowFromBuilder creates these rows.
                tableDeviceMobile = ((DeviceMobileDataTable) (this.Table));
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
                // Example: with MACAddress at MaxLength 30, a 35-character string keeps its first
                // 30 characters. For Notice at 4000, a 4010-character string loses its last 10
                // characters. Values at or under the limit pass through unchanged.
                if (((dc.MaxLength > -1) && (strValue.Length > dc.MaxLength))) {
                    strValue = strValue.Substring(0, dc.MaxLength);
                }
                this[dc] = strValue;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceMobileID {
                get {
                    return ((int) (this[tableDeviceMobile.DeviceMobileIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceTypeMobileID {
                get {
                    if ((IsDeviceTypeMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceMobile.DeviceTypeMobileIDColumn]));
                }
                set {
                    // Stored as given, 0 included: the column rejects null, and every new row gets a
                    // type before it is added.
                    this[tableDeviceMobile.DeviceTypeMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceTypeMobileIDNull() {
                return IsNull(tableDeviceMobile.DeviceTypeMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationMobileID {
                get {
                    if ((IsLocationMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceMobile.LocationMobileIDColumn]));
                }
                // 0 clears the column to DBNull instead of storing a 0 key. Any other value,
                // including a negative temporary key such as -1, is stored as given.
                set {
                    if ((value == 0)) {
                        SetLocationMobileIDNull();
                        return;
                    }
                    this[tableDeviceMobile.LocationMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationMobileIDNull() {
                return IsNull(tableDeviceMobile.LocationMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLocationMobileIDNull() {
                this[tableDeviceMobile.LocationMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingMobileID {
                get {
                    if ((IsBuildingMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceMobile.BuildingMobileIDColumn]));
                }
                set {
                    // Example: BuildingMobileID = 0 leaves DBNull, so IsBuildingMobileIDNull turns
                    // true; BuildingMobileID = 7 stores 7.
                    if ((value == 0)) {
                        SetBuildingMobileIDNull();
                        return;
                    }
                    this[tableDeviceMobile.BuildingMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingMobileIDNull() {
                return IsNull(tableDeviceMobile.BuildingMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBuildingMobileIDNull() {
                this[tableDeviceMobile.BuildingMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorMobileID {
                get {
                    if ((IsFloorMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceMobile.FloorMobileIDColumn]));
                }
                set {
                    // 0 clears the floor to DBNull; every other int, negative ones included, is
                    // stored as given.
                    if ((value == 0)) {
                        SetFloorMobileIDNull();
                        return;
                    }
                    this[tableDeviceMobile.FloorMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorMobileIDNull() {
                return IsNull(tableDeviceMobile.FloorMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFloorMobileIDNull() {
                this[tableDeviceMobile.FloorMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomMobileID {
                get {
                    if ((IsRoomMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceMobile.RoomMobileIDColumn]));
                }
                set {
                    // 0 clears the room to DBNull, so writing back the value read from an unset
                    // row leaves it DBNull.
                    if ((value == 0)) {
                        SetRoomMobileIDNull();
                        return;
                    }
                    this[tableDeviceMobile.RoomMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomMobileIDNull() {
                return IsNull(tableDeviceMobile.RoomMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRoomMobileIDNull() {
                this[tableDeviceMobile.RoomMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DepartmentMobileID {
                get {
                    if ((IsDepartmentMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceMobile.DepartmentMobileIDColumn]));
                }
                set {
                    // 0 clears the department to DBNull; a negative key such as -2 is kept, since
                    // only 0 maps to null.
                    if ((value == 0)) {
                        SetDepartmentMobileIDNull();
                        return;
                    }
                    this[tableDeviceMobile.DepartmentMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentMobileIDNull() {
                return IsNull(tableDeviceMobile.DepartmentMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDepartmentMobileIDNull() {
                this[tableDeviceMobile.DepartmentMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int EmployeeMobileID {
                get {
                    if ((IsEmployeeMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceMobile.EmployeeMobileIDColumn]));
                }
                set {
                    // 0 clears the employee to DBNull; any other value is stored as given.
                    if ((value == 0)) {
                        SetEmployeeMobileIDNull();
                        return;
                    }
                    this[tableDeviceMobile.EmployeeMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEmployeeMobileIDNull() {
                return IsNull(tableDeviceMobile.EmployeeMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetEmployeeMobileIDNull() {
                this[tableDeviceMobile.EmployeeMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DomainName {
                get {
                    if ((IsDomainNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceMobile.DomainNameColumn]));
                }
                set {
                    // An empty string is cleared to DBNull here, and null becomes DBNull inside
                    // SetColumnValue. Any other value is cut to 50 characters if longer.
                    if ((value == string.Empty)) {
                        SetDomainNameNull();
                        return;
                    }
                    SetColumnValue(tableDeviceMobile.DomainNameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDomainNameNull() {
                return IsNull(tableDeviceMobile.DomainNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDomainNameNull() {
                this[tableDeviceMobile.DomainNameColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Hostname {
                get {
                    if ((IsHostnameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceMobile.HostnameColumn]));
                }
                set {
                    // No empty-to-null mapping here: an empty host name is stored as an empty string,
                    // which new rows start with.
                    SetColumnValue(tableDeviceMobile.HostnameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHostnameNull() {
                return IsNull(tableDeviceMobile.HostnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SerialNo {
                get {
                    if ((IsSerialNoNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceMobile.SerialNoColumn]));
                }
                set {
                    // Empty string or null clears the serial number to DBNull; longer input is cut
                    // to 50 characters.
                    if ((value == string.Empty)) {
                        SetSerialNoNull();
                        return;
                    }
                    SetColumnValue(tableDeviceMobile.SerialNoColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSerialNoNull() {
                return IsNull(tableDeviceMobile.SerialNoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSerialNoNull() {
                this[tableDeviceMobile.SerialNoColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SerialNoChassis {
                get {
                    if ((IsSerialNoChassisNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceMobile.SerialNoChassisColumn]));
                }
                set {
                    // Empty string or null stores DBNull; a 60-character value keeps its first 50
                    // characters.
                    if ((value == string.Empty)) {
                        SetSerialNoChassisNull();
                        return;
                    }
                    SetColumnValue(tableDeviceMobile.SerialNoChassisColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSerialNoChassisNull() {
                return IsNull(tableDeviceMobile.SerialNoChassisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSerialNoChassisNull() {
                this[tableDeviceMobile.SerialNoChassisColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string MACAddress {
                get {
                    if ((IsMACAddressNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceMobile.MACAddressColumn]));
                }
                set {
                    // Empty string or null stores DBNull; anything longer than 30 characters is
                    // cut to 30, the tightest limit in this table.
                    if ((value == string.Empty)) {
                        SetMACAddressNull();
                        return;
                    }
                    SetColumnValue(tableDeviceMobile.MACAddressColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMACAddressNull() {
                return IsNull(tableDeviceMobile.MACAddressColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMACAddressNull() {
                this[tableDeviceMobile.MACAddressColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Model {
                get {
                    if ((IsModelNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceMobile.ModelColumn]));
                }
                set {
                    // Empty string or null clears the model to DBNull; longer input keeps its
                    // first 50 characters.
                    if ((value == string.Empty)) {
                        SetModelNull();
                        return;
                    }
                    SetColumnValue(tableDeviceMobile.ModelColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsModelNull() {
                return IsNull(tableDeviceMobile.ModelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetModelNull() {
                this[tableDeviceMobile.ModelColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    if ((IsIsNewNull())) {
                        return false;
                    }
                    return System.Convert.ToBoolean(this[tableDeviceMobile.IsNewColumn]);
                }
                // Stores true or false only; a cleared state is not reachable through this
                // property once a value is set.
                set {
                    this[tableDeviceMobile.IsNewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return IsNull(tableDeviceMobile.IsNewColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoved {
                get {
                    if ((IsIsMovedNull())) {
                        return false;
                    }
                    return System.Convert.ToBoolean(this[tableDeviceMobile.IsMovedColumn]);
                }
                // Stores the bool as given, so an explicit false is kept as false and not as
                // DBNull.
                set {
                    this[tableDeviceMobile.IsMovedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsMovedNull() {
                return IsNull(tableDeviceMobile.IsMovedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCounted {
                get {
                    if ((IsIsCountedNull())) {
                        return false;
                    }
                    return System.Convert.ToBoolean(this[tableDeviceMobile.IsCountedColumn]);
                }
                // Stores true or false; the column then no longer reads as null.
                set {
                    this[tableDeviceMobile.IsCountedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsCountedNull() {
                return IsNull(tableDeviceMobile.IsCountedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string InventoryNo {
                get {
                    if ((IsInventoryNoNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceMobile.InventoryNoColumn]));
                }
                set {
                    // Empty string or null clears the inventory number to DBNull; longer input is
                    // cut to 50 characters.
                    if ((value == string.Empty)) {
                        SetInventoryNoNull();
                        return;
                    }
                    SetColumnValue(tableDeviceMobile.InventoryNoColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInventoryNoNull() {
                return IsNull(tableDeviceMobile.InventoryNoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetInventoryNoNull() {
                this[tableDeviceMobile.InventoryNoColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Notice {
                get {
                    if ((IsNoticeNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceMobile.NoticeColumn]));
                }
                set {
                    // Empty string or null clears the notice to DBNull; text over 4000 characters
                    // keeps its first 4000.
                    if ((value == string.Empty)) {
                        SetNoticeNull();
                        return;
                    }
                    SetColumnValue(tableDeviceMobile.NoticeColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNoticeNull() {
                return IsNull(tableDeviceMobile.NoticeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNoticeNull() {
                this[tableDeviceMobile.NoticeColumn] = System.Convert.DBNull;
            }
        }
    }
}
