#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EXPORT_EmployeeMobileDataSet : global::System.Data.DataSet {
        
        private EXPORT_EmployeeMobileDataTable tableEXPORT_EmployeeMobile;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EXPORT_EmployeeMobileDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public EXPORT_EmployeeMobileDataTable EXPORT_EmployeeMobile {
            get {
                return this.tableEXPORT_EmployeeMobile;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            EXPORT_EmployeeMobileDataSet cln = ((EXPORT_EmployeeMobileDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableEXPORT_EmployeeMobile = ((EXPORT_EmployeeMobileDataTable)(base.Tables["EXPORT_EmployeeMobile"]));
            if ((this.tableEXPORT_EmployeeMobile != null)) {
                this.tableEXPORT_EmployeeMobile.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "EXPORT_EmployeeMobileDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/EXPORT_EmployeeMobileDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableEXPORT_EmployeeMobile = new EXPORT_EmployeeMobileDataTable();
            base.Tables.Add(this.tableEXPORT_EmployeeMobile);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class EXPORT_EmployeeMobileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnEmployeeMobileID;
            
            private global::System.Data.DataColumn columnEmployeeID;
            
            private global::System.Data.DataColumn columnLocationMobileID;
            
            private global::System.Data.DataColumn columnLocationID;
            
            private global::System.Data.DataColumn columnBuildingMobileID;
            
            private global::System.Data.DataColumn columnBuildingID;
            
            private global::System.Data.DataColumn columnFloorMobileID;
            
            private global::System.Data.DataColumn columnFloorID;
            
            private global::System.Data.DataColumn columnRoomMobileID;
            
            private global::System.Data.DataColumn columnRoomID;
            
            private global::System.Data.DataColumn columnDepartmentMobileID;
            
            private global::System.Data.DataColumn columnDepartmentID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnPrename;
            
            private global::System.Data.DataColumn columnIsNew;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EXPORT_EmployeeMobileDataTable() {
                this.TableName = "EXPORT_EmployeeMobile";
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
            public global::System.Data.DataColumn EmployeeIDColumn {
                get {
                    return this.columnEmployeeID;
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
            public global::System.Data.DataColumn DepartmentMobileIDColumn {
                get {
                    return this.columnDepartmentMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DepartmentIDColumn {
                get {
                    return this.columnDepartmentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PrenameColumn {
                get {
                    return this.columnPrename;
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
                EXPORT_EmployeeMobileDataTable cln = ((EXPORT_EmployeeMobileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EXPORT_EmployeeMobileDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnEmployeeMobileID = base.Columns["EmployeeMobileID"];
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnLocationMobileID = base.Columns["LocationMobileID"];
                this.columnLocationID = base.Columns["LocationID"];
                this.columnBuildingMobileID = base.Columns["BuildingMobileID"];
                this.columnBuildingID = base.Columns["BuildingID"];
                this.columnFloorMobileID = base.Columns["FloorMobileID"];
                this.columnFloorID = base.Columns["FloorID"];
                this.columnRoomMobileID = base.Columns["RoomMobileID"];
                this.columnRoomID = base.Columns["RoomID"];
                this.columnDepartmentMobileID = base.Columns["DepartmentMobileID"];
                this.columnDepartmentID = base.Columns["DepartmentID"];
                this.columnName = base.Columns["Name"];
                this.columnPrename = base.Columns["Prename"];
                this.columnIsNew = base.Columns["IsNew"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnEmployeeMobileID = new global::System.Data.DataColumn("EmployeeMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeMobileID);
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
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
                this.columnRoomMobileID = new global::System.Data.DataColumn("RoomMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomMobileID);
                this.columnRoomID = new global::System.Data.DataColumn("RoomID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomID);
                this.columnDepartmentMobileID = new global::System.Data.DataColumn("DepartmentMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartmentMobileID);
                this.columnDepartmentID = new global::System.Data.DataColumn("DepartmentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartmentID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnPrename = new global::System.Data.DataColumn("Prename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrename);
                this.columnIsNew = new global::System.Data.DataColumn("IsNew", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNew);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EXPORT_EmployeeMobileRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(EXPORT_EmployeeMobileRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EXPORT_EmployeeMobileRow : global::System.Data.DataRow {
            
            private EXPORT_EmployeeMobileDataTable tableEXPORT_EmployeeMobile;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal EXPORT_EmployeeMobileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEXPORT_EmployeeMobile = ((EXPORT_EmployeeMobileDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int EmployeeMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.EmployeeMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte EmployeeMobileID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.EmployeeMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int EmployeeID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.EmployeeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte EmployeeID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.LocationMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationMobileID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.LocationMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.LocationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.LocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.BuildingMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingMobileID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.BuildingMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.BuildingIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.BuildingIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.FloorMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FloorMobileID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.FloorMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.FloorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FloorID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.FloorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.RoomMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RoomMobileID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.RoomMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.RoomIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RoomID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.RoomIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DepartmentMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.DepartmentMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DepartmentMobileID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.DepartmentMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DepartmentID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_EmployeeMobile.DepartmentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DepartmentID in Tabelle EXPORT_EmployeeMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.DepartmentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    if ((this.IsNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_EmployeeMobile.NameColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Prename {
                get {
                    if ((this.IsPrenameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_EmployeeMobile.PrenameColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.PrenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    if ((this.IsIsNewNull() == true)) {
                        return false;
                    }
                    else {
                        return ((bool)(this[this.tableEXPORT_EmployeeMobile.IsNewColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_EmployeeMobile.IsNewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationMobileIDNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.LocationMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationIDNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.LocationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingMobileIDNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.BuildingMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingIDNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.BuildingIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorMobileIDNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.FloorMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorIDNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.FloorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomMobileIDNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.RoomMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomIDNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.RoomIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentMobileIDNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.DepartmentMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentIDNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.DepartmentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNameNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPrenameNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.PrenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return this.IsNull(this.tableEXPORT_EmployeeMobile.IsNewColumn);
            }
        }
    }
}

#pragma warning restore 1591
