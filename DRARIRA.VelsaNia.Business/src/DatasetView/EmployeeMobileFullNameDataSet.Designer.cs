#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EmployeeMobileFullNameDataSet : global::System.Data.DataSet {
        
        private EmployeeMobileFullNameDataTable tableEmployeeMobileFullName;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EmployeeMobileFullNameDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EmployeeMobileFullNameDataTable EmployeeMobileFullName {
            get {
                return this.tableEmployeeMobileFullName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            EmployeeMobileFullNameDataSet cln = ((EmployeeMobileFullNameDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableEmployeeMobileFullName = ((EmployeeMobileFullNameDataTable)(base.Tables["EmployeeMobileFullName"]));
            if ((this.tableEmployeeMobileFullName != null)) {
                this.tableEmployeeMobileFullName.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "EmployeeMobileFullNameDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/EmployeeMobileFullNameDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableEmployeeMobileFullName = new EmployeeMobileFullNameDataTable();
            base.Tables.Add(this.tableEmployeeMobileFullName);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class EmployeeMobileFullNameDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnEmployeeMobileID;
            
            private global::System.Data.DataColumn columnEmployeeMobileFullName;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeeMobileFullNameDataTable() {
                this.TableName = "EmployeeMobileFullName";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn EmployeeMobileIDColumn {
                get {
                    return this.columnEmployeeMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn EmployeeMobileFullNameColumn {
                get {
                    return this.columnEmployeeMobileFullName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddEmployeeMobileFullNameRow(EmployeeMobileFullNameRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                EmployeeMobileFullNameDataTable cln = ((EmployeeMobileFullNameDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmployeeMobileFullNameDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnEmployeeMobileID = base.Columns["EmployeeMobileID"];
                this.columnEmployeeMobileFullName = base.Columns["EmployeeMobileFullName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnEmployeeMobileID = new global::System.Data.DataColumn("EmployeeMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeMobileID);
                this.columnEmployeeMobileFullName = new global::System.Data.DataColumn("EmployeeMobileFullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeMobileFullName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeeMobileFullNameRow NewEmployeeMobileFullNameRow() {
                return ((EmployeeMobileFullNameRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmployeeMobileFullNameRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(EmployeeMobileFullNameRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EmployeeMobileFullNameRow : global::System.Data.DataRow {
            
            private EmployeeMobileFullNameDataTable tableEmployeeMobileFullName;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal EmployeeMobileFullNameRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmployeeMobileFullName = ((EmployeeMobileFullNameDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int EmployeeMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEmployeeMobileFullName.EmployeeMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte EmployeeMobileID in Tabelle EmployeeMobileFullName ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeMobileFullName.EmployeeMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string EmployeeMobileFullName {
                get {
                    if ((this.IsEmployeeMobileFullNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEmployeeMobileFullName.EmployeeMobileFullNameColumn]));
                    }
                }
                set {
                    this[this.tableEmployeeMobileFullName.EmployeeMobileFullNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEmployeeMobileFullNameNull() {
                return this.IsNull(this.tableEmployeeMobileFullName.EmployeeMobileFullNameColumn);
            }
        }
    }
}

#pragma warning restore 1591
