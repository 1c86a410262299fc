#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EXPORT_BuildingMobileDataSet : global::System.Data.DataSet {
        
        private EXPORT_BuildingMobileDataTable tableEXPORT_BuildingMobile;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EXPORT_BuildingMobileDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EXPORT_BuildingMobileDataTable EXPORT_BuildingMobile {
            get {
                return this.tableEXPORT_BuildingMobile;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            EXPORT_BuildingMobileDataSet cln = ((EXPORT_BuildingMobileDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableEXPORT_BuildingMobile = ((EXPORT_BuildingMobileDataTable)(base.Tables["EXPORT_BuildingMobile"]));
            if ((this.tableEXPORT_BuildingMobile != null)) {
                this.tableEXPORT_BuildingMobile.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "EXPORT_BuildingMobileDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/EXPORT_BuildingMobileDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableEXPORT_BuildingMobile = new EXPORT_BuildingMobileDataTable();
            base.Tables.Add(this.tableEXPORT_BuildingMobile);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class EXPORT_BuildingMobileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBuildingMobileID;
            
            private global::System.Data.DataColumn columnBuildingID;
            
            private global::System.Data.DataColumn columnLocationMobileID;
            
            private global::System.Data.DataColumn columnLocationID;
            
            private global::System.Data.DataColumn columnBuildingName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnIsNew;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EXPORT_BuildingMobileDataTable() {
                this.TableName = "EXPORT_BuildingMobile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BuildingMobileIDColumn {
                get {
                    return this.columnBuildingMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BuildingIDColumn {
                get {
                    return this.columnBuildingID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LocationMobileIDColumn {
                get {
                    return this.columnLocationMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LocationIDColumn {
                get {
                    return this.columnLocationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BuildingNameColumn {
                get {
                    return this.columnBuildingName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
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
                EXPORT_BuildingMobileDataTable cln = ((EXPORT_BuildingMobileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EXPORT_BuildingMobileDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnBuildingMobileID = base.Columns["BuildingMobileID"];
                this.columnBuildingID = base.Columns["BuildingID"];
                this.columnLocationMobileID = base.Columns["LocationMobileID"];
                this.columnLocationID = base.Columns["LocationID"];
                this.columnBuildingName = base.Columns["BuildingName"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsNew = base.Columns["IsNew"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnBuildingMobileID = new global::System.Data.DataColumn("BuildingMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingMobileID);
                this.columnBuildingID = new global::System.Data.DataColumn("BuildingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingID);
                this.columnLocationMobileID = new global::System.Data.DataColumn("LocationMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationMobileID);
                this.columnLocationID = new global::System.Data.DataColumn("LocationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationID);
                this.columnBuildingName = new global::System.Data.DataColumn("BuildingName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsNew = new global::System.Data.DataColumn("IsNew", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNew);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EXPORT_BuildingMobileRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(EXPORT_BuildingMobileRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EXPORT_BuildingMobileRow : global::System.Data.DataRow {
            
            private EXPORT_BuildingMobileDataTable tableEXPORT_BuildingMobile;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal EXPORT_BuildingMobileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEXPORT_BuildingMobile = ((EXPORT_BuildingMobileDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_BuildingMobile.BuildingMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingMobileID in Tabelle EXPORT_BuildingMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_BuildingMobile.BuildingMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_BuildingMobile.BuildingIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingID in Tabelle EXPORT_BuildingMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_BuildingMobile.BuildingIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_BuildingMobile.LocationMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationMobileID in Tabelle EXPORT_BuildingMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_BuildingMobile.LocationMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_BuildingMobile.LocationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationID in Tabelle EXPORT_BuildingMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_BuildingMobile.LocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BuildingName {
                get {
                    if ((this.IsBuildingNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_BuildingMobile.BuildingNameColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_BuildingMobile.BuildingNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    if ((this.IsDescriptionNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_BuildingMobile.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_BuildingMobile.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    if ((this.IsIsNewNull() == true)) {
                        return false;
                    }
                    else {
                        return ((bool)(this[this.tableEXPORT_BuildingMobile.IsNewColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_BuildingMobile.IsNewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingIDNull() {
                return this.IsNull(this.tableEXPORT_BuildingMobile.BuildingIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationMobileIDNull() {
                return this.IsNull(this.tableEXPORT_BuildingMobile.LocationMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationIDNull() {
                return this.IsNull(this.tableEXPORT_BuildingMobile.LocationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingNameNull() {
                return this.IsNull(this.tableEXPORT_BuildingMobile.BuildingNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableEXPORT_BuildingMobile.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return this.IsNull(this.tableEXPORT_BuildingMobile.IsNewColumn);
            }
        }
    }
}

#pragma warning restore 1591
