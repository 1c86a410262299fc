#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeviceListDataSet : global::System.Data.DataSet {
        
        private DeviceListDataTable tableDeviceList;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public DeviceListDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public DeviceListDataTable DeviceList {
            get {
                return this.tableDeviceList;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            DeviceListDataSet cln = ((DeviceListDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableDeviceList = ((DeviceListDataTable)(base.Tables["DeviceList"]));
            if ((this.tableDeviceList != null)) {
                this.tableDeviceList.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "DeviceListDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DeviceListDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableDeviceList = new DeviceListDataTable();
            base.Tables.Add(this.tableDeviceList);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class DeviceListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDeviceMobileID;
            
            private global::System.Data.DataColumn columnHostname;
            
            private global::System.Data.DataColumn columnInventoryNo;
            
            private global::System.Data.DataColumn columnTypeName;
            
            private global::System.Data.DataColumn columnSerialNo;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceListDataTable() {
                this.TableName = "DeviceList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DeviceMobileIDColumn {
                get {
                    return this.columnDeviceMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HostnameColumn {
                get {
                    return this.columnHostname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn InventoryNoColumn {
                get {
                    return this.columnInventoryNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TypeNameColumn {
                get {
                    return this.columnTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SerialNoColumn {
                get {
                    return this.columnSerialNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                DeviceListDataTable cln = ((DeviceListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DeviceListDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnDeviceMobileID = base.Columns["DeviceMobileID"];
                this.columnHostname = base.Columns["Hostname"];
                this.columnInventoryNo = base.Columns["InventoryNo"];
                this.columnTypeName = base.Columns["TypeName"];
                this.columnSerialNo = base.Columns["SerialNo"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnDeviceMobileID = new global::System.Data.DataColumn("DeviceMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceMobileID);
                this.columnHostname = new global::System.Data.DataColumn("Hostname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHostname);
                this.columnInventoryNo = new global::System.Data.DataColumn("InventoryNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInventoryNo);
                this.columnTypeName = new global::System.Data.DataColumn("TypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeName);
                this.columnSerialNo = new global::System.Data.DataColumn("SerialNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNo);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DeviceListRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(DeviceListRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DeviceListRow : global::System.Data.DataRow {
            
            private DeviceListDataTable tableDeviceList;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal DeviceListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceList = ((DeviceListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceMobileID {
                get {
                    try {
                        return ((int)(this[this.tableDeviceList.DeviceMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DeviceMobileID in Tabelle DeviceList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceList.DeviceMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Hostname {
                get {
                    if ((this.IsHostnameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableDeviceList.HostnameColumn]));
                    }
                }
                set {
                    this[this.tableDeviceList.HostnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string InventoryNo {
                get {
                    if ((this.IsInventoryNoNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableDeviceList.InventoryNoColumn]));
                    }
                }
                set {
                    this[this.tableDeviceList.InventoryNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TypeName {
                get {
                    if ((this.IsTypeNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableDeviceList.TypeNameColumn]));
                    }
                }
                set {
                    this[this.tableDeviceList.TypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SerialNo {
                get {
                    if ((this.IsSerialNoNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableDeviceList.SerialNoColumn]));
                    }
                }
                set {
                    this[this.tableDeviceList.SerialNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHostnameNull() {
                return this.IsNull(this.tableDeviceList.HostnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInventoryNoNull() {
                return this.IsNull(this.tableDeviceList.InventoryNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tableDeviceList.TypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSerialNoNull() {
                return this.IsNull(this.tableDeviceList.SerialNoColumn);
            }
        }
    }
}

#pragma warning restore 1591
