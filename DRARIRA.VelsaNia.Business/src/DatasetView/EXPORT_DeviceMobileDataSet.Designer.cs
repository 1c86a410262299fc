namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("EXPORT_DeviceMobileDataSet")]
    public partial class EXPORT_DeviceMobileDataSet : global::System.Data.DataSet {
        
        private EXPORT_DeviceMobileDataTable tableEXPORT_DeviceMobile;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EXPORT_DeviceMobileDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EXPORT_DeviceMobileDataTable EXPORT_DeviceMobile {
            get {
                return this.tableEXPORT_DeviceMobile;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            EXPORT_DeviceMobileDataSet cln = ((EXPORT_DeviceMobileDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["EXPORT_DeviceMobile"] != null)) {
                    base.Tables.Add(new EXPORT_DeviceMobileDataTable(ds.Tables["EXPORT_DeviceMobile"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableEXPORT_DeviceMobile = ((EXPORT_DeviceMobileDataTable)(base.Tables["EXPORT_DeviceMobile"]));
            if ((initTable == true)) {
                if ((this.tableEXPORT_DeviceMobile != null)) {
                    this.tableEXPORT_DeviceMobile.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "EXPORT_DeviceMobileDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/EXPORT_DeviceMobileDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableEXPORT_DeviceMobile = new EXPORT_DeviceMobileDataTable();
            base.Tables.Add(this.tableEXPORT_DeviceMobile);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEXPORT_DeviceMobile() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            EXPORT_DeviceMobileDataSet ds = new EXPORT_DeviceMobileDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class EXPORT_DeviceMobileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDeviceMobileID;
            
            private global::System.Data.DataColumn columnDeviceTypeMobileID;
            
            private global::System.Data.DataColumn columnLocationMobileID;
            
            private global::System.Data.DataColumn columnBuildingMobileID;
            
            private global::System.Data.DataColumn columnFloorMobileID;
            
            private global::System.Data.DataColumn columnRoomMobileID;
            
            private global::System.Data.DataColumn columnDepartmentMobileID;
            
            private global::System.Data.DataColumn columnEmployeeMobileID;
            
            private global::System.Data.DataColumn columnDeviceID;
            
            private global::System.Data.DataColumn columnDomainName;
            
            private global::System.Data.DataColumn columnHostname;
            
            private global::System.Data.DataColumn columnSerialNo;
            
            private global::System.Data.DataColumn columnModel;
            
            private global::System.Data.DataColumn columnIsNew;
            
            private global::System.Data.DataColumn columnIsMoved;
            
            private global::System.Data.DataColumn columnIsCounted;
            
            private global::System.Data.DataColumn columnInventoryNo;
            
            private global::System.Data.DataColumn columnNotice;
            
            private global::System.Data.DataColumn columnDeviceTypeID;
            
            private global::System.Data.DataColumn columnLocationID;
            
            private global::System.Data.DataColumn columnBuildingID;
            
            private global::System.Data.DataColumn columnFloorID;
            
            private global::System.Data.DataColumn columnRoomID;
            
            private global::System.Data.DataColumn columnDepartmentID;
            
            private global::System.Data.DataColumn columnEmployeeID;
            
            private global::System.Data.DataColumn columnSerialNoChassis;
            
            private global::System.Data.DataColumn columnMACAddress;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EXPORT_DeviceMobileDataTable() {
                this.TableName = "EXPORT_DeviceMobile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EXPORT_DeviceMobileDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceMobileIDColumn {
                get {
                    return this.columnDeviceMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceTypeMobileIDColumn {
                get {
                    return this.columnDeviceTypeMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocationMobileIDColumn {
                get {
                    return this.columnLocationMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuildingMobileIDColumn {
                get {
                    return this.columnBuildingMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FloorMobileIDColumn {
                get {
                    return this.columnFloorMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoomMobileIDColumn {
                get {
                    return this.columnRoomMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepartmentMobileIDColumn {
                get {
                    return this.columnDepartmentMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmployeeMobileIDColumn {
                get {
                    return this.columnEmployeeMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceIDColumn {
                get {
                    return this.columnDeviceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DomainNameColumn {
                get {
                    return this.columnDomainName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HostnameColumn {
                get {
                    return this.columnHostname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SerialNoColumn {
                get {
                    return this.columnSerialNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModelColumn {
                get {
                    return this.columnModel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsNewColumn {
                get {
                    return this.columnIsNew;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsMovedColumn {
                get {
                    return this.columnIsMoved;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsCountedColumn {
                get {
                    return this.columnIsCounted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InventoryNoColumn {
                get {
                    return this.columnInventoryNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoticeColumn {
                get {
                    return this.columnNotice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceTypeIDColumn {
                get {
                    return this.columnDeviceTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocationIDColumn {
                get {
                    return this.columnLocationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuildingIDColumn {
                get {
                    return this.columnBuildingID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FloorIDColumn {
                get {
                    return this.columnFloorID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoomIDColumn {
                get {
                    return this.columnRoomID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepartmentIDColumn {
                get {
                    return this.columnDepartmentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmployeeIDColumn {
                get {
                    return this.columnEmployeeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SerialNoChassisColumn {
                get {
                    return this.columnSerialNoChassis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MACAddressColumn {
                get {
                    return this.columnMACAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EXPORT_DeviceMobileRow this[int index] {
                get {
                    return ((EXPORT_DeviceMobileRow)(this.Rows[index]));
                }
            }
            
            public event EXPORT_DeviceMobileRowChangeEventHandler EXPORT_DeviceMobileRowChanging;
            
            public event EXPORT_DeviceMobileRowChangeEventHandler EXPORT_DeviceMobileRowChanged;
            
            public event EXPORT_DeviceMobileRowChangeEventHandler EXPORT_DeviceMobileRowDeleting;
            
            public event EXPORT_DeviceMobileRowChangeEventHandler EXPORT_DeviceMobileRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEXPORT_DeviceMobileRow(EXPORT_DeviceMobileRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EXPORT_DeviceMobileRow AddEXPORT_DeviceMobileRow(int DeviceMobileID, int DeviceTypeMobileID, int LocationMobileID, int BuildingMobileID, int FloorMobileID, int RoomMobileID, int DepartmentMobileID, int EmployeeMobileID, int DeviceID, string DomainName, string Hostname, string SerialNo, string Model, bool IsNew, bool IsMoved, bool IsCounted, string InventoryNo, string Notice, int DeviceTypeID, int LocationID, int BuildingID, int FloorID, int RoomID, int DepartmentID, int EmployeeID, string SerialNoChassis, string MACAddress) {
                EXPORT_DeviceMobileRow rowEXPORT_DeviceMobileRow = ((EXPORT_DeviceMobileRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DeviceMobileID,
                        DeviceTypeMobileID,
                        LocationMobileID,
                        BuildingMobileID,
                        FloorMobileID,
                        RoomMobileID,
                        DepartmentMobileID,
                        EmployeeMobileID,
                        DeviceID,
                        DomainName,
                        Hostname,
                        SerialNo,
                        Model,
                        IsNew,
                        IsMoved,
                        IsCounted,
                        InventoryNo,
                        Notice,
                        DeviceTypeID,
                        LocationID,
                        BuildingID,
                        FloorID,
                        RoomID,
                        DepartmentID,
                        EmployeeID,
                        SerialNoChassis,
                        MACAddress};
                rowEXPORT_DeviceMobileRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEXPORT_DeviceMobileRow);
                return rowEXPORT_DeviceMobileRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EXPORT_DeviceMobileRow FindByDeviceMobileID(int DeviceMobileID) {
                return ((EXPORT_DeviceMobileRow)(this.Rows.Find(new object[] {
                            DeviceMobileID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EXPORT_DeviceMobileDataTable cln = ((EXPORT_DeviceMobileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EXPORT_DeviceMobileDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDeviceMobileID = base.Columns["DeviceMobileID"];
                this.columnDeviceTypeMobileID = base.Columns["DeviceTypeMobileID"];
                this.columnLocationMobileID = base.Columns["LocationMobileID"];
                this.columnBuildingMobileID = base.Columns["BuildingMobileID"];
                this.columnFloorMobileID = base.Columns["FloorMobileID"];
                this.columnRoomMobileID = base.Columns["RoomMobileID"];
                this.columnDepartmentMobileID = base.Columns["DepartmentMobileID"];
                this.columnEmployeeMobileID = base.Columns["EmployeeMobileID"];
                this.columnDeviceID = base.Columns["DeviceID"];
                this.columnDomainName = base.Columns["DomainName"];
                this.columnHostname = base.Columns["Hostname"];
                this.columnSerialNo = base.Columns["SerialNo"];
                this.columnModel = base.Columns["Model"];
                this.columnIsNew = base.Columns["IsNew"];
                this.columnIsMoved = base.Columns["IsMoved"];
                this.columnIsCounted = base.Columns["IsCounted"];
                this.columnInventoryNo = base.Columns["InventoryNo"];
                this.columnNotice = base.Columns["Notice"];
                this.columnDeviceTypeID = base.Columns["DeviceTypeID"];
                this.columnLocationID = base.Columns["LocationID"];
                this.columnBuildingID = base.Columns["BuildingID"];
                this.columnFloorID = base.Columns["FloorID"];
                this.columnRoomID = base.Columns["RoomID"];
                this.columnDepartmentID = base.Columns["DepartmentID"];
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnSerialNoChassis = base.Columns["SerialNoChassis"];
                this.columnMACAddress = base.Columns["MACAddress"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDeviceMobileID = new global::System.Data.DataColumn("DeviceMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceMobileID);
                this.columnDeviceTypeMobileID = new global::System.Data.DataColumn("DeviceTypeMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeMobileID);
                this.columnLocationMobileID = new global::System.Data.DataColumn("LocationMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationMobileID);
                this.columnBuildingMobileID = new global::System.Data.DataColumn("BuildingMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingMobileID);
                this.columnFloorMobileID = new global::System.Data.DataColumn("FloorMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloorMobileID);
                this.columnRoomMobileID = new global::System.Data.DataColumn("RoomMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomMobileID);
                this.columnDepartmentMobileID = new global::System.Data.DataColumn("DepartmentMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartmentMobileID);
                this.columnEmployeeMobileID = new global::System.Data.DataColumn("EmployeeMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeMobileID);
                this.columnDeviceID = new global::System.Data.DataColumn("DeviceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceID);
                this.columnDomainName = new global::System.Data.DataColumn("DomainName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDomainName);
                this.columnHostname = new global::System.Data.DataColumn("Hostname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHostname);
                this.columnSerialNo = new global::System.Data.DataColumn("SerialNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNo);
                this.columnModel = new global::System.Data.DataColumn("Model", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel);
                this.columnIsNew = new global::System.Data.DataColumn("IsNew", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNew);
                this.columnIsMoved = new global::System.Data.DataColumn("IsMoved", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsMoved);
                this.columnIsCounted = new global::System.Data.DataColumn("IsCounted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCounted);
                this.columnInventoryNo = new global::System.Data.DataColumn("InventoryNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInventoryNo);
                this.columnNotice = new global::System.Data.DataColumn("Notice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotice);
                this.columnDeviceTypeID = new global::System.Data.DataColumn("DeviceTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeID);
                this.columnLocationID = new global::System.Data.DataColumn("LocationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationID);
                this.columnBuildingID = new global::System.Data.DataColumn("BuildingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingID);
                this.columnFloorID = new global::System.Data.DataColumn("FloorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloorID);
                this.columnRoomID = new global::System.Data.DataColumn("RoomID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomID);
                this.columnDepartmentID = new global::System.Data.DataColumn("DepartmentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartmentID);
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnSerialNoChassis = new global::System.Data.DataColumn("SerialNoChassis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNoChassis);
                this.columnMACAddress = new global::System.Data.DataColumn("MACAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMACAddress);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDeviceMobileID}, true));
                this.columnDeviceMobileID.AllowDBNull = false;
                this.columnDeviceMobileID.ReadOnly = true;
                this.columnDeviceMobileID.Unique = true;
                this.columnDeviceTypeMobileID.AllowDBNull = false;
                this.columnDomainName.MaxLength = 50;
                this.columnHostname.MaxLength = 50;
                this.columnSerialNo.MaxLength = 50;
                this.columnModel.MaxLength = 50;
                this.columnInventoryNo.MaxLength = 50;
                this.columnNotice.MaxLength = 4000;
                this.columnSerialNoChassis.MaxLength = 50;
                this.columnMACAddress.MaxLength = 30;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EXPORT_DeviceMobileRow NewEXPORT_DeviceMobileRow() {
                return ((EXPORT_DeviceMobileRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EXPORT_DeviceMobileRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EXPORT_DeviceMobileRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EXPORT_DeviceMobileRowChanged != null)) {
                    this.EXPORT_DeviceMobileRowChanged(this, new EXPORT_DeviceMobileRowChangeEvent(((EXPORT_DeviceMobileRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EXPORT_DeviceMobileRowChanging != null)) {
                    this.EXPORT_DeviceMobileRowChanging(this, new EXPORT_DeviceMobileRowChangeEvent(((EXPORT_DeviceMobileRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EXPORT_DeviceMobileRowDeleted != null)) {
                    this.EXPORT_DeviceMobileRowDeleted(this, new EXPORT_DeviceMobileRowChangeEvent(((EXPORT_DeviceMobileRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EXPORT_DeviceMobileRowDeleting != null)) {
                    this.EXPORT_DeviceMobileRowDeleting(this, new EXPORT_DeviceMobileRowChangeEvent(((EXPORT_DeviceMobileRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveEXPORT_DeviceMobileRow(EXPORT_DeviceMobileRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                EXPORT_DeviceMobileDataSet ds = new EXPORT_DeviceMobileDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "EXPORT_DeviceMobileDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EXPORT_DeviceMobileRow : global::System.Data.DataRow {
            
            private EXPORT_DeviceMobileDataTable tableEXPORT_DeviceMobile;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EXPORT_DeviceMobileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEXPORT_DeviceMobile = ((EXPORT_DeviceMobileDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceMobileID {
                get {
                    return ((int)(this[this.tableEXPORT_DeviceMobile.DeviceMobileIDColumn]));
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.DeviceMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceTypeMobileID {
                get {
                    return ((int)(this[this.tableEXPORT_DeviceMobile.DeviceTypeMobileIDColumn]));
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.DeviceTypeMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LocationMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.LocationMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationMobileID in Tabelle EXPORT_DeviceMobile ist DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.LocationMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BuildingMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.BuildingMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingMobileID in Tabelle EXPORT_DeviceMobile ist DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.BuildingMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FloorMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.FloorMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FloorMobileID in Tabelle EXPORT_DeviceMobile ist DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.FloorMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoomMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.RoomMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RoomMobileID in Tabelle EXPORT_DeviceMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.RoomMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DepartmentMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.DepartmentMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DepartmentMobileID in Tabelle EXPORT_DeviceMobile ist DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.DepartmentMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmployeeMobileID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.EmployeeMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte EmployeeMobileID in Tabelle EXPORT_DeviceMobile ist DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.EmployeeMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.DeviceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DeviceID in Tabelle EXPORT_DeviceMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.DeviceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DomainName {
                get {
                    if (this.IsDomainNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_DeviceMobile.DomainNameColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.DomainNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Hostname {
                get {
                    if (this.IsHostnameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_DeviceMobile.HostnameColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.HostnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SerialNo {
                get {
                    if (this.IsSerialNoNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_DeviceMobile.SerialNoColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.SerialNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Model {
                get {
                    if (this.IsModelNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_DeviceMobile.ModelColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.ModelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNew {
                get {
                    try {
                        return ((bool)(this[this.tableEXPORT_DeviceMobile.IsNewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IsNew in Tabelle EXPORT_DeviceMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.IsNewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMoved {
                get {
                    try {
                        return ((bool)(this[this.tableEXPORT_DeviceMobile.IsMovedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IsMoved in Tabelle EXPORT_DeviceMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.IsMovedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCounted {
                get {
                    try {
                        return ((bool)(this[this.tableEXPORT_DeviceMobile.IsCountedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IsCounted in Tabelle EXPORT_DeviceMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.IsCountedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InventoryNo {
                get {
                    if (this.IsInventoryNoNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_DeviceMobile.InventoryNoColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.InventoryNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notice {
                get {
                    if (this.IsNoticeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_DeviceMobile.NoticeColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.NoticeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceTypeID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.DeviceTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DeviceTypeID in Tabelle EXPORT_DeviceMobile ist DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.DeviceTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LocationID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.LocationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationID in Tabelle EXPORT_DeviceMobile ist DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.LocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BuildingID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.BuildingIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingID in Tabelle EXPORT_DeviceMobile ist DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.BuildingIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FloorID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.FloorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FloorID in Tabelle EXPORT_DeviceMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.FloorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoomID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.RoomIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RoomID in Tabelle EXPORT_DeviceMobile ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.RoomIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DepartmentID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.DepartmentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DepartmentID in Tabelle EXPORT_DeviceMobile ist DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.DepartmentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmployeeID {
                get {
                    try {
                        return ((int)(this[this.tableEXPORT_DeviceMobile.EmployeeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte EmployeeID in Tabelle EXPORT_DeviceMobile ist DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SerialNoChassis {
                get {
                    if (this.IsSerialNoChassisNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_DeviceMobile.SerialNoChassisColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.SerialNoChassisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MACAddress {
                get {
                    if (this.IsMACAddressNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableEXPORT_DeviceMobile.MACAddressColumn]));
                    }
                }
                set {
                    this[this.tableEXPORT_DeviceMobile.MACAddressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationMobileIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.LocationMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationMobileIDNull() {
                this[this.tableEXPORT_DeviceMobile.LocationMobileIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuildingMobileIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.BuildingMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuildingMobileIDNull() {
                this[this.tableEXPORT_DeviceMobile.BuildingMobileIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFloorMobileIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.FloorMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFloorMobileIDNull() {
                this[this.tableEXPORT_DeviceMobile.FloorMobileIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoomMobileIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.RoomMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoomMobileIDNull() {
                this[this.tableEXPORT_DeviceMobile.RoomMobileIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentMobileIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.DepartmentMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentMobileIDNull() {
                this[this.tableEXPORT_DeviceMobile.DepartmentMobileIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeMobileIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.EmployeeMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeMobileIDNull() {
                this[this.tableEXPORT_DeviceMobile.EmployeeMobileIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.DeviceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceIDNull() {
                this[this.tableEXPORT_DeviceMobile.DeviceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDomainNameNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.DomainNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDomainNameNull() {
                this[this.tableEXPORT_DeviceMobile.DomainNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHostnameNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.HostnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHostnameNull() {
                this[this.tableEXPORT_DeviceMobile.HostnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSerialNoNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.SerialNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSerialNoNull() {
                this[this.tableEXPORT_DeviceMobile.SerialNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModelNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.ModelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModelNull() {
                this[this.tableEXPORT_DeviceMobile.ModelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsNewNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.IsNewColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsNewNull() {
                this[this.tableEXPORT_DeviceMobile.IsNewColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsMovedNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.IsMovedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsMovedNull() {
                this[this.tableEXPORT_DeviceMobile.IsMovedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsCountedNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.IsCountedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsCountedNull() {
                this[this.tableEXPORT_DeviceMobile.IsCountedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInventoryNoNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.InventoryNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInventoryNoNull() {
                this[this.tableEXPORT_DeviceMobile.InventoryNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoticeNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.NoticeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoticeNull() {
                this[this.tableEXPORT_DeviceMobile.NoticeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceTypeIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.DeviceTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceTypeIDNull() {
                this[this.tableEXPORT_DeviceMobile.DeviceTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.LocationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationIDNull() {
                this[this.tableEXPORT_DeviceMobile.LocationIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuildingIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.BuildingIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuildingIDNull() {
                this[this.tableEXPORT_DeviceMobile.BuildingIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFloorIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.FloorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFloorIDNull() {
                this[this.tableEXPORT_DeviceMobile.FloorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoomIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.RoomIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoomIDNull() {
                this[this.tableEXPORT_DeviceMobile.RoomIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.DepartmentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentIDNull() {
                this[this.tableEXPORT_DeviceMobile.DepartmentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeIDNull() {
                this[this.tableEXPORT_DeviceMobile.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSerialNoChassisNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.SerialNoChassisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSerialNoChassisNull() {
                this[this.tableEXPORT_DeviceMobile.SerialNoChassisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMACAddressNull() {
                return this.IsNull(this.tableEXPORT_DeviceMobile.MACAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMACAddressNull() {
                this[this.tableEXPORT_DeviceMobile.MACAddressColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class EXPORT_DeviceMobileRowChangeEvent : global::System.EventArgs {
            
            private EXPORT_DeviceMobileRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EXPORT_DeviceMobileRowChangeEvent(EXPORT_DeviceMobileRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EXPORT_DeviceMobileRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void EXPORT_DeviceMobileRowChangeEventHandler(object sender, EXPORT_DeviceMobileRowChangeEvent e);
    }
}

#pragma warning restore 1591
