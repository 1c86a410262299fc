#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirstCollectionDataSet : global::System.Data.DataSet {
        
        private FirstCollectionDataTable tableFirstCollection;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public FirstCollectionDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public FirstCollectionDataTable FirstCollection {
            get {
                return this.tableFirstCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            FirstCollectionDataSet cln = ((FirstCollectionDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableFirstCollection = ((FirstCollectionDataTable)(base.Tables["FirstCollection"]));
            if ((this.tableFirstCollection != null)) {
                this.tableFirstCollection.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "FirstCollectionDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/FirstCollectionDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableFirstCollection = new FirstCollectionDataTable();
            base.Tables.Add(this.tableFirstCollection);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class FirstCollectionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDeviceMobileID;
            
            private global::System.Data.DataColumn columnHostname;
            
            private global::System.Data.DataColumn columnTypeName;
            
            private global::System.Data.DataColumn columnSerialNo;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FirstCollectionDataTable() {
                this.TableName = "FirstCollection";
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
                FirstCollectionDataTable cln = ((FirstCollectionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FirstCollectionDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnDeviceMobileID = base.Columns["DeviceMobileID"];
                this.columnHostname = base.Columns["Hostname"];
                this.columnTypeName = base.Columns["TypeName"];
                this.columnSerialNo = base.Columns["SerialNo"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnDeviceMobileID = new global::System.Data.DataColumn("DeviceMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceMobileID);
                this.columnHostname = new global::System.Data.DataColumn("Hostname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHostname);
                this.columnTypeName = new global::System.Data.DataColumn("TypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeName);
                this.columnSerialNo = new global::System.Data.DataColumn("SerialNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNo);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FirstCollectionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(FirstCollectionRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class FirstCollectionRow : global::System.Data.DataRow {
            
            private FirstCollectionDataTable tableFirstCollection;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal FirstCollectionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFirstCollection = ((FirstCollectionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceMobileID {
                get {
                    try {
                        return ((int)(this[this.tableFirstCollection.DeviceMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DeviceMobileID in Tabelle FirstCollection ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFirstCollection.DeviceMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Hostname {
                get {
                    if ((this.IsHostnameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableFirstCollection.HostnameColumn]));
                    }
                }
                set {
                    this[this.tableFirstCollection.HostnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TypeName {
                get {
                    if ((this.IsTypeNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableFirstCollection.TypeNameColumn]));
                    }
                }
                set {
                    this[this.tableFirstCollection.TypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SerialNo {
                get {
                    if ((this.IsSerialNoNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableFirstCollection.SerialNoColumn]));
                    }
                }
                set {
                    this[this.tableFirstCollection.SerialNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHostnameNull() {
                return this.IsNull(this.tableFirstCollection.HostnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tableFirstCollection.TypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSerialNoNull() {
                return this.IsNull(this.tableFirstCollection.SerialNoColumn);
            }
        }
    }
}

#pragma warning restore 1591
