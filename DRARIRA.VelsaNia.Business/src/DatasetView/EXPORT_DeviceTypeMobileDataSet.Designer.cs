#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EXPORT_DeviceTypeMobileDataSet : global::System.Data.DataSet {
        
        private EXPORT_DeviceTypeMobileDataTable tableEXPORT_DeviceTypeMobile;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EXPORT_DeviceTypeMobileDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EXPORT_DeviceTypeMobileDataTable EXPORT_DeviceTypeMobile {
            get {
                return this.tableEXPORT_DeviceTypeMobile;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            EXPORT_DeviceTypeMobileDataSet cln = ((EXPORT_DeviceTypeMobileDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableEXPORT_DeviceTypeMobile = ((EXPORT_DeviceTypeMobileDataTable)(base.Tables["EXPORT_DeviceTypeMobile"]));
            if ((this.tableEXPORT_DeviceTypeMobile != null)) {
                this.tableEXPORT_DeviceTypeMobile.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "EXPORT_DeviceTypeMobileDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/EXPORT_DeviceTypeMobileDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableEXPORT_DeviceTypeMobile = new EXPORT_DeviceTypeMobileDataTable();
            base.Tables.Add(this.tableEXPORT_DeviceTypeMobile);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class EXPORT_DeviceTypeMobileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDeviceTypeMobileID;
            
            private global::System.Data.DataColumn columnDeviceTypeID;
            
            private global::System.Data.DataColumn columnDeviceGroupMobileID;
            
            private global::System.Data.DataColumn columnTypeName;
            
            private global::System.Data.DataColumn columnDeviceGroupName;
            
            private global::System.Data.DataColumn columnIsNew;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EXPORT_DeviceTypeMobileDataTable() {
                this.TableName = "EXPORT_DeviceTypeMobile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DeviceTypeMobileIDColumn {
                get {
                    return this.columnDeviceTypeMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DeviceTypeIDColumn {
                get {
                    return this.columnDeviceTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DeviceGroupMobileIDColumn {
                get {
                    return this.columnDeviceGroupMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TypeNameColumn {
                get {
                    return this.columnTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DeviceGroupNameColumn {
                get {
                    return this.columnDeviceGroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IsNewColumn {
                get {
                    return this.columnIsNew;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                EXPORT_DeviceTypeMobileDataTable cln = ((EXPORT_DeviceTypeMobileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EXPORT_DeviceTypeMobileDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnDeviceTypeMobileID = base.Columns["DeviceTypeMobileID"];
                this.columnDeviceTypeID = base.Columns["DeviceTypeID"];
                this.columnDeviceGroupMobileID = base.Columns["DeviceGroupMobileID"];
                this.columnTypeName = base.Columns["TypeName"];
                this.columnDeviceGroupName = base.Columns["DeviceGroupName"];
                this.columnIsNew = base.Columns["IsNew"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnDeviceTypeMobileID = new global::System.Data.DataColumn("DeviceTypeMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeMobileID);
                this.columnDeviceTypeID = new global::System.Data.DataColumn("DeviceTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeID);
                this.columnDeviceGroupMobileID = new global::System.Data.DataColumn("DeviceGroupMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceGroupMobileID);
                this.columnTypeName = new global::System.Data.DataColumn("TypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeName);
                this.columnDeviceGroupName = new global::System.Data.DataColumn("DeviceGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceGroupName);
                this.columnIsNew = new global::System.Data.DataColumn("IsNew", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNew);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EXPORT_DeviceTypeMobileRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(EXPORT_DeviceTypeMobileRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EXPORT_DeviceTypeMobileRow : global::System.Data.DataRow {
            
            private EXPORT_DeviceTypeMobileDataTable tableEXPORT_DeviceTypeMobile;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal EXPORT_DeviceTypeMobileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEXPORT_DeviceTypeMobile = ((EXPORT_DeviceTypeMobileDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceTypeMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceTypeMobile.DeviceTypeMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DeviceTypeMobileID in Tabelle EXPORT_DeviceTypeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceTypeMobile.DeviceTypeMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceTypeID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceTypeMobile.DeviceTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DeviceTypeID in Tabelle EXPORT_DeviceTypeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceTypeMobile.DeviceTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceGroupMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceTypeMobile.DeviceGroupMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DeviceGroupMobileID in Tabelle EXPORT_DeviceTypeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceTypeMobile.DeviceGroupMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TypeName {
                get {
                    if ((this.IsTypeNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_DeviceTypeMobile.TypeNameColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceTypeMobile.TypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DeviceGroupName {
                get {
                    if ((this.IsDeviceGroupNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_DeviceTypeMobile.DeviceGroupNameColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceTypeMobile.DeviceGroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    if ((this.IsIsNewNull() == true)) {
                        return false;
                    }
                    else {
                        return ((bool)(this[this.tableEXPORT_DeviceTypeMobile.IsNewColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceTypeMobile.IsNewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceTypeIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceTypeMobile.DeviceTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceGroupMobileIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceTypeMobile.DeviceGroupMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tableEXPORT_DeviceTypeMobile.TypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceGroupNameNull() {
                return this.IsNull(this.tableEXPORT_DeviceTypeMobile.DeviceGroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return this.IsNull(this.tableEXPORT_DeviceTypeMobile.IsNewColumn);
            }
        }
    }
}

#pragma warning restore 1591
