#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MAX_IDDataSet : global::System.Data.DataSet {
        
        private MAX_IDDataTable tableMAX_ID;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public MAX_IDDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public MAX_IDDataTable MAX_ID {
            get {
                return this.tableMAX_ID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            MAX_IDDataSet cln = ((MAX_IDDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableMAX_ID = ((MAX_IDDataTable)(base.Tables["MAX_ID"]));
            if ((this.tableMAX_ID != null)) {
                this.tableMAX_ID.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "MAX_IDDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MAX_IDDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableMAX_ID = new MAX_IDDataTable();
            base.Tables.Add(this.tableMAX_ID);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class MAX_IDDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnMAX_ID;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MAX_IDDataTable() {
                this.TableName = "MAX_ID";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MAX_IDColumn {
                get {
                    return this.columnMAX_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MAX_IDRow this[int index] {
                get {
                    return ((MAX_IDRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                MAX_IDDataTable cln = ((MAX_IDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MAX_IDDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnMAX_ID = base.Columns["MAX_ID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnMAX_ID = new global::System.Data.DataColumn("MAX_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAX_ID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MAX_IDRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(MAX_IDRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class MAX_IDRow : global::System.Data.DataRow {
            
            private MAX_IDDataTable tableMAX_ID;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal MAX_IDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMAX_ID = ((MAX_IDDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int MAX_ID {
                get {
                    try {
                        return ((int)(this[this.tableMAX_ID.MAX_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte MAX_ID in Tabelle MAX_ID ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMAX_ID.MAX_IDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
