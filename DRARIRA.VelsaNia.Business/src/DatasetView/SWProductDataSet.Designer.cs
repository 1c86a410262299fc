#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SWProductDataSet : global::System.Data.DataSet {
        
        private SWProductDataTable tableSWProduct;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public SWProductDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public SWProductDataTable SWProduct {
            get {
                return this.tableSWProduct;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            SWProductDataSet cln = ((SWProductDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableSWProduct = ((SWProductDataTable)(base.Tables["SWProduct"]));
            if ((this.tableSWProduct != null)) {
                this.tableSWProduct.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "SWProductDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SWProductDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableSWProduct = new SWProductDataTable();
            base.Tables.Add(this.tableSWProduct);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class SWProductDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnProdName;
            
            private global::System.Data.DataColumn columnProdVersion;
            
            private global::System.Data.DataColumn columnProdLanguage;
            
            private global::System.Data.DataColumn columnProdVendor;
            
            private global::System.Data.DataColumn columnDescr;
            
            private global::System.Data.DataColumn columnInstDir;
            
            private global::System.Data.DataColumn columnInstDate;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SWProductDataTable() {
                this.TableName = "SWProduct";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProdNameColumn {
                get {
                    return this.columnProdName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProdVersionColumn {
                get {
                    return this.columnProdVersion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProdLanguageColumn {
                get {
                    return this.columnProdLanguage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ProdVendorColumn {
                get {
                    return this.columnProdVendor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DescrColumn {
                get {
                    return this.columnDescr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn InstDirColumn {
                get {
                    return this.columnInstDir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn InstDateColumn {
                get {
                    return this.columnInstDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SWProductRow this[int index] {
                get {
                    return ((SWProductRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                SWProductDataTable cln = ((SWProductDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SWProductDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnProdName = base.Columns["ProdName"];
                this.columnProdVersion = base.Columns["ProdVersion"];
                this.columnProdLanguage = base.Columns["ProdLanguage"];
                this.columnProdVendor = base.Columns["ProdVendor"];
                this.columnDescr = base.Columns["Descr"];
                this.columnInstDir = base.Columns["InstDir"];
                this.columnInstDate = base.Columns["InstDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnProdName = new global::System.Data.DataColumn("ProdName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdName);
                this.columnProdVersion = new global::System.Data.DataColumn("ProdVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdVersion);
                this.columnProdLanguage = new global::System.Data.DataColumn("ProdLanguage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdLanguage);
                this.columnProdVendor = new global::System.Data.DataColumn("ProdVendor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdVendor);
                this.columnDescr = new global::System.Data.DataColumn("Descr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescr);
                this.columnInstDir = new global::System.Data.DataColumn("InstDir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstDir);
                this.columnInstDate = new global::System.Data.DataColumn("InstDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstDate);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SWProductRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(SWProductRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SWProductRow : global::System.Data.DataRow {
            
            private SWProductDataTable tableSWProduct;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SWProductRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSWProduct = ((SWProductDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProdName {
                get {
                    if ((this.IsProdNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSWProduct.ProdNameColumn]));
                    }
                }
                set {
                    this[this.tableSWProduct.ProdNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProdVersion {
                get {
                    if ((this.IsProdVersionNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSWProduct.ProdVersionColumn]));
                    }
                }
                set {
                    this[this.tableSWProduct.ProdVersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProdLanguage {
                get {
                    if ((this.IsProdLanguageNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSWProduct.ProdLanguageColumn]));
                    }
                }
                set {
                    this[this.tableSWProduct.ProdLanguageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProdVendor {
                get {
                    if ((this.IsProdVendorNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSWProduct.ProdVendorColumn]));
                    }
                }
                set {
                    this[this.tableSWProduct.ProdVendorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Descr {
                get {
                    if ((this.IsDescrNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSWProduct.DescrColumn]));
                    }
                }
                set {
                    this[this.tableSWProduct.DescrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string InstDir {
                get {
                    if ((this.IsInstDirNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSWProduct.InstDirColumn]));
                    }
                }
                set {
                    this[this.tableSWProduct.InstDirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.DateTime InstDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSWProduct.InstDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte InstDate in Tabelle SWProduct ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSWProduct.InstDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProdNameNull() {
                return this.IsNull(this.tableSWProduct.ProdNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProdVersionNull() {
                return this.IsNull(this.tableSWProduct.ProdVersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProdLanguageNull() {
                return this.IsNull(this.tableSWProduct.ProdLanguageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProdVendorNull() {
                return this.IsNull(this.tableSWProduct.ProdVendorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescrNull() {
                return this.IsNull(this.tableSWProduct.DescrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInstDirNull() {
                return this.IsNull(this.tableSWProduct.InstDirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInstDateNull() {
                return this.IsNull(this.tableSWProduct.InstDateColumn);
            }
        }
    }
}

#pragma warning restore 1591
