#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RoomListDataSet : global::System.Data.DataSet {
        
        private RoomListDataTable tableRoomList;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public RoomListDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public RoomListDataTable RoomList {
            get {
                return this.tableRoomList;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            RoomListDataSet cln = ((RoomListDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableRoomList = ((RoomListDataTable)(base.Tables["RoomList"]));
            if ((this.tableRoomList != null)) {
                this.tableRoomList.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "RoomListDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/RoomListDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableRoomList = new RoomListDataTable();
            base.Tables.Add(this.tableRoomList);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class RoomListDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnRoomMobileID;
            
            private global::System.Data.DataColumn columnRoomName;
            
            private global::System.Data.DataColumn columnShortName;
            
            private global::System.Data.DataColumn columnBuildingName;
            
            private global::System.Data.DataColumn columnFloorName;
            
            private global::System.Data.DataColumn columnLocationMobileID;
            
            private global::System.Data.DataColumn columnBuildingMobileID;
            
            private global::System.Data.DataColumn columnFloorMobileID;
            
            private global::System.Data.DataColumn columnStatusID;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public RoomListDataTable() {
                this.TableName = "RoomList";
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
            public global::System.Data.DataColumn RoomNameColumn {
                get {
                    return this.columnRoomName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShortNameColumn {
                get {
                    return this.columnShortName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BuildingNameColumn {
                get {
                    return this.columnBuildingName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FloorNameColumn {
                get {
                    return this.columnFloorName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LocationMobileIDColumn {
                get {
                    return this.columnLocationMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BuildingMobileIDColumn {
                get {
                    return this.columnBuildingMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FloorMobileIDColumn {
                get {
                    return this.columnFloorMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn StatusIDColumn {
                get {
                    return this.columnStatusID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                RoomListDataTable cln = ((RoomListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RoomListDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnRoomMobileID = base.Columns["RoomMobileID"];
                this.columnRoomName = base.Columns["RoomName"];
                this.columnShortName = base.Columns["ShortName"];
                this.columnBuildingName = base.Columns["BuildingName"];
                this.columnFloorName = base.Columns["FloorName"];
                this.columnLocationMobileID = base.Columns["LocationMobileID"];
                this.columnBuildingMobileID = base.Columns["BuildingMobileID"];
                this.columnFloorMobileID = base.Columns["FloorMobileID"];
                this.columnStatusID = base.Columns["StatusID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnRoomMobileID = new global::System.Data.DataColumn("RoomMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomMobileID);
                this.columnRoomName = new global::System.Data.DataColumn("RoomName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomName);
                this.columnShortName = new global::System.Data.DataColumn("ShortName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortName);
                this.columnBuildingName = new global::System.Data.DataColumn("BuildingName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingName);
                this.columnFloorName = new global::System.Data.DataColumn("FloorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloorName);
                this.columnLocationMobileID = new global::System.Data.DataColumn("LocationMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationMobileID);
                this.columnBuildingMobileID = new global::System.Data.DataColumn("BuildingMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingMobileID);
                this.columnFloorMobileID = new global::System.Data.DataColumn("FloorMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloorMobileID);
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RoomListRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(RoomListRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class RoomListRow : global::System.Data.DataRow {
            
            private RoomListDataTable tableRoomList;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal RoomListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRoomList = ((RoomListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomMobileID {
                get {
                    try {
                        return ((int)(this[this.tableRoomList.RoomMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RoomMobileID in Tabelle RoomList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoomList.RoomMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string RoomName {
                get {
                    if ((this.IsRoomNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableRoomList.RoomNameColumn]));
                    }
                }
                set {
                    this[this.tableRoomList.RoomNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShortName {
                get {
                    if ((this.IsShortNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableRoomList.ShortNameColumn]));
                    }
                }
                set {
                    this[this.tableRoomList.ShortNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BuildingName {
                get {
                    if ((this.IsBuildingNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableRoomList.BuildingNameColumn]));
                    }
                }
                set {
                    this[this.tableRoomList.BuildingNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FloorName {
                get {
                    if ((this.IsFloorNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableRoomList.FloorNameColumn]));
                    }
                }
                set {
                    this[this.tableRoomList.FloorNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationMobileID {
                get {
                    try {
                        return ((int)(this[this.tableRoomList.LocationMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationMobileID in Tabelle RoomList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoomList.LocationMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingMobileID {
                get {
                    try {
                        return ((int)(this[this.tableRoomList.BuildingMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingMobileID in Tabelle RoomList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoomList.BuildingMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorMobileID {
                get {
                    try {
                        return ((int)(this[this.tableRoomList.FloorMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FloorMobileID in Tabelle RoomList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoomList.FloorMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int StatusID {
                get {
                    try {
                        return ((int)(this[this.tableRoomList.StatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte StatusID in Tabelle RoomList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableRoomList.StatusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomMobileIDNull() {
                return this.IsNull(this.tableRoomList.RoomMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomNameNull() {
                return this.IsNull(this.tableRoomList.RoomNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShortNameNull() {
                return this.IsNull(this.tableRoomList.ShortNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingNameNull() {
                return this.IsNull(this.tableRoomList.BuildingNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorNameNull() {
                return this.IsNull(this.tableRoomList.FloorNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationMobileIDNull() {
                return this.IsNull(this.tableRoomList.LocationMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingMobileIDNull() {
                return this.IsNull(this.tableRoomList.BuildingMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorMobileIDNull() {
                return this.IsNull(this.tableRoomList.FloorMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsStatusIDNull() {
                return this.IsNull(this.tableRoomList.StatusIDColumn);
            }
        }
    }
}

#pragma warning restore 1591
