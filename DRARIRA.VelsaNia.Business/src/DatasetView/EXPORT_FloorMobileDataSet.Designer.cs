#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EXPORT_FloorMobileDataSet : global::System.Data.DataSet {
        
        private EXPORT_FloorMobileDataTable tableEXPORT_FloorMobile;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EXPORT_FloorMobileDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EXPORT_FloorMobileDataTable EXPORT_FloorMobile {
            get {
                return this.tableEXPORT_FloorMobile;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            EXPORT_FloorMobileDataSet cln = ((EXPORT_FloorMobileDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableEXPORT_FloorMobile = ((EXPORT_FloorMobileDataTable)(base.Tables["EXPORT_FloorMobile"]));
            if ((this.tableEXPORT_FloorMobile != null)) {
                this.tableEXPORT_FloorMobile.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "EXPORT_FloorMobileDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/EXPORT_FloorMobileDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableEXPORT_FloorMobile = new EXPORT_FloorMobileDataTable();
            base.Tables.Add(this.tableEXPORT_FloorMobile);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class EXPORT_FloorMobileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFloorMobileID;
            
            private global::System.Data.DataColumn columnFloorID;
            
            private global::System.Data.DataColumn columnLocationMobileID;
            
            private global::System.Data.DataColumn columnLocationID;
            
            private global::System.Data.DataColumn columnBuildingMobileID;
            
            private global::System.Data.DataColumn columnBuildingID;
            
            private global::System.Data.DataColumn columnFloorName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnIsNew;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EXPORT_FloorMobileDataTable() {
                this.TableName = "EXPORT_FloorMobile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FloorMobileIDColumn {
                get {
                    return this.columnFloorMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FloorIDColumn {
                get {
                    return this.columnFloorID;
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
            public global::System.Data.DataColumn FloorNameColumn {
                get {
                    return this.columnFloorName;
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
                EXPORT_FloorMobileDataTable cln = ((EXPORT_FloorMobileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EXPORT_FloorMobileDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnFloorMobileID = base.Columns["FloorMobileID"];
                this.columnFloorID = base.Columns["FloorID"];
                this.columnLocationMobileID = base.Columns["LocationMobileID"];
                this.columnLocationID = base.Columns["LocationID"];
                this.columnBuildingMobileID = base.Columns["BuildingMobileID"];
                this.columnBuildingID = base.Columns["BuildingID"];
                this.columnFloorName = base.Columns["FloorName"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsNew = base.Columns["IsNew"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnFloorMobileID = new global::System.Data.DataColumn("FloorMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloorMobileID);
                this.columnFloorID = new global::System.Data.DataColumn("FloorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloorID);
                this.columnLocationMobileID = new global::System.Data.DataColumn("LocationMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationMobileID);
                this.columnLocationID = new global::System.Data.DataColumn("LocationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationID);
                this.columnBuildingMobileID = new global::System.Data.DataColumn("BuildingMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingMobileID);
                this.columnBuildingID = new global::System.Data.DataColumn("BuildingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingID);
                this.columnFloorName = new global::System.Data.DataColumn("FloorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloorName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsNew = new global::System.Data.DataColumn("IsNew", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNew);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EXPORT_FloorMobileRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(EXPORT_FloorMobileRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EXPORT_FloorMobileRow : global::System.Data.DataRow {
            
            private EXPORT_FloorMobileDataTable tableEXPORT_FloorMobile;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal EXPORT_FloorMobileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEXPORT_FloorMobile = ((EXPORT_FloorMobileDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_FloorMobile.FloorMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FloorMobileID in Tabelle EXPORT_FloorMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_FloorMobile.FloorMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_FloorMobile.FloorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FloorID in Tabelle EXPORT_FloorMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_FloorMobile.FloorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_FloorMobile.LocationMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationMobileID in Tabelle EXPORT_FloorMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_FloorMobile.LocationMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_FloorMobile.LocationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationID in Tabelle EXPORT_FloorMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_FloorMobile.LocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_FloorMobile.BuildingMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingMobileID in Tabelle EXPORT_FloorMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_FloorMobile.BuildingMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_FloorMobile.BuildingIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingID in Tabelle EXPORT_FloorMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_FloorMobile.BuildingIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FloorName {
                get {
                    if ((this.IsFloorNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_FloorMobile.FloorNameColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_FloorMobile.FloorNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    if ((this.IsDescriptionNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_FloorMobile.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_FloorMobile.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    if ((this.IsIsNewNull() == true)) {
                        return false;
                    }
                    else {
                        return ((bool)(this[this.tableEXPORT_FloorMobile.IsNewColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_FloorMobile.IsNewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorIDNull() {
                return this.IsNull(this.tableEXPORT_FloorMobile.FloorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationMobileIDNull() {
                return this.IsNull(this.tableEXPORT_FloorMobile.LocationMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationIDNull() {
                return this.IsNull(this.tableEXPORT_FloorMobile.LocationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingMobileIDNull() {
                return this.IsNull(this.tableEXPORT_FloorMobile.BuildingMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingIDNull() {
                return this.IsNull(this.tableEXPORT_FloorMobile.BuildingIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorNameNull() {
                return this.IsNull(this.tableEXPORT_FloorMobile.FloorNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableEXPORT_FloorMobile.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return this.IsNull(this.tableEXPORT_FloorMobile.IsNewColumn);
            }
        }
    }
}

#pragma warning restore 1591
