#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class COUNTDataSet : global::System.Data.DataSet {
        
        private COUNTDataTable tableCOUNT;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public COUNTDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public COUNTDataTable COUNT {
            get {
                return this.tableCOUNT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            COUNTDataSet cln = ((COUNTDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableCOUNT = ((COUNTDataTable)(base.Tables["COUNT"]));
            if ((this.tableCOUNT != null)) {
                this.tableCOUNT.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "COUNTDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/COUNTDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableCOUNT = new COUNTDataTable();
            base.Tables.Add(this.tableCOUNT);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class COUNTDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnAnzahl;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public COUNTDataTable() {
                this.TableName = "COUNT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AnzahlColumn {
                get {
                    return this.columnAnzahl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public COUNTRow this[int index] {
                get {
                    return ((COUNTRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                COUNTDataTable cln = ((COUNTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new COUNTDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnAnzahl = base.Columns["Anzahl"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnAnzahl = new global::System.Data.DataColumn("Anzahl", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahl);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new COUNTRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(COUNTRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class COUNTRow : global::System.Data.DataRow {
            
            private COUNTDataTable tableCOUNT;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal COUNTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCOUNT = ((COUNTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Anzahl {
                get {
                    try {
                        return ((int)(this[this.tableCOUNT.AnzahlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Anzahl in Tabelle COUNT ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableCOUNT.AnzahlColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
