#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EXPORT_RoomMobileDataSet : global::System.Data.DataSet {
        
        private EXPORT_RoomMobileDataTable tableEXPORT_RoomMobile;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EXPORT_RoomMobileDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EXPORT_RoomMobileDataTable EXPORT_RoomMobile {
            get {
                return this.tableEXPORT_RoomMobile;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            EXPORT_RoomMobileDataSet cln = ((EXPORT_RoomMobileDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableEXPORT_RoomMobile = ((EXPORT_RoomMobileDataTable)(base.Tables["EXPORT_RoomMobile"]));
            if ((this.tableEXPORT_RoomMobile != null)) {
                this.tableEXPORT_RoomMobile.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "EXPORT_RoomMobileDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/EXPORT_RoomMobileDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableEXPORT_RoomMobile = new EXPORT_RoomMobileDataTable();
            base.Tables.Add(this.tableEXPORT_RoomMobile);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class EXPORT_RoomMobileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRoomMobileID;
            
            private global::System.Data.DataColumn columnRoomID;
            
            private global::System.Data.DataColumn columnLocationMobileID;
            
            private global::System.Data.DataColumn columnLocationID;
            
            private global::System.Data.DataColumn columnBuildingMobileID;
            
            private global::System.Data.DataColumn columnBuildingID;
            
            private global::System.Data.DataColumn columnFloorMobileID;
            
            private global::System.Data.DataColumn columnFloorID;
            
            private global::System.Data.DataColumn columnRoomTypeMobileID;
            
            private global::System.Data.DataColumn columnTypeName;
            
            private global::System.Data.DataColumn columnRoomName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnIsNew;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EXPORT_RoomMobileDataTable() {
                this.TableName = "EXPORT_RoomMobile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RoomMobileIDColumn {
                get {
                    return this.columnRoomMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RoomIDColumn {
                get {
                    return this.columnRoomID;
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
            public global::System.Data.DataColumn RoomTypeMobileIDColumn {
                get {
                    return this.columnRoomTypeMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TypeNameColumn {
                get {
                    return this.columnTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RoomNameColumn {
                get {
                    return this.columnRoomName;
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
                EXPORT_RoomMobileDataTable cln = ((EXPORT_RoomMobileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EXPORT_RoomMobileDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnRoomMobileID = base.Columns["RoomMobileID"];
                this.columnRoomID = base.Columns["RoomID"];
                this.columnLocationMobileID = base.Columns["LocationMobileID"];
                this.columnLocationID = base.Columns["LocationID"];
                this.columnBuildingMobileID = base.Columns["BuildingMobileID"];
                this.columnBuildingID = base.Columns["BuildingID"];
                this.columnFloorMobileID = base.Columns["FloorMobileID"];
                this.columnFloorID = base.Columns["FloorID"];
                this.columnRoomTypeMobileID = base.Columns["RoomTypeMobileID"];
                this.columnTypeName = base.Columns["TypeName"];
                this.columnRoomName = base.Columns["RoomName"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsNew = base.Columns["IsNew"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnRoomMobileID = new global::System.Data.DataColumn("RoomMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomMobileID);
                this.columnRoomID = new global::System.Data.DataColumn("RoomID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomID);
                this.columnLocationMobileID = new global::System.Data.DataColumn("LocationMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationMobileID);
                this.columnLocationID = new global::System.Data.DataColumn("LocationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationID);
                this.columnBuildingMobileID = new global::System.Data.DataColumn("BuildingMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingMobileID);
                this.columnBuildingID = new global::System.Data.DataColumn("BuildingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingID);
                this.columnFloorMobileID = new global::System.Data.DataColumn("FloorMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloorMobileID);
                this.columnFloorID = new global::System.Data.DataColumn("FloorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloorID);
                this.columnRoomTypeMobileID = new global::System.Data.DataColumn("RoomTypeMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomTypeMobileID);
                this.columnTypeName = new global::System.Data.DataColumn("TypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeName);
                this.columnRoomName = new global::System.Data.DataColumn("RoomName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsNew = new global::System.Data.DataColumn("IsNew", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNew);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EXPORT_RoomMobileRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(EXPORT_RoomMobileRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EXPORT_RoomMobileRow : global::System.Data.DataRow {
            
            private EXPORT_RoomMobileDataTable tableEXPORT_RoomMobile;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal EXPORT_RoomMobileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEXPORT_RoomMobile = ((EXPORT_RoomMobileDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_RoomMobile.RoomMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RoomMobileID in Tabelle EXPORT_RoomMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.RoomMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_RoomMobile.RoomIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RoomID in Tabelle EXPORT_RoomMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.RoomIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_RoomMobile.LocationMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationMobileID in Tabelle EXPORT_RoomMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.LocationMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_RoomMobile.LocationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationID in Tabelle EXPORT_RoomMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.LocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_RoomMobile.BuildingMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingMobileID in Tabelle EXPORT_RoomMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.BuildingMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_RoomMobile.BuildingIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingID in Tabelle EXPORT_RoomMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.BuildingIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_RoomMobile.FloorMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FloorMobileID in Tabelle EXPORT_RoomMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.FloorMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_RoomMobile.FloorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FloorID in Tabelle EXPORT_RoomMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.FloorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomTypeMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_RoomMobile.RoomTypeMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RoomTypeMobileID in Tabelle EXPORT_RoomMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.RoomTypeMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TypeName {
                get {
                    if ((this.IsTypeNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_RoomMobile.TypeNameColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.TypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string RoomName {
                get {
                    if ((this.IsRoomNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_RoomMobile.RoomNameColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.RoomNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    if ((this.IsDescriptionNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_RoomMobile.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    if ((this.IsIsNewNull() == true)) {
                        return false;
                    }
                    else {
                        return ((bool)(this[this.tableEXPORT_RoomMobile.IsNewColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_RoomMobile.IsNewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomIDNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.RoomIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationMobileIDNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.LocationMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationIDNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.LocationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingMobileIDNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.BuildingMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingIDNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.BuildingIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorMobileIDNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.FloorMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorIDNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.FloorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomTypeMobileIDNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.RoomTypeMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.TypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomNameNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.RoomNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return this.IsNull(this.tableEXPORT_RoomMobile.IsNewColumn);
            }
        }
    }
}

#pragma warning restore 1591
