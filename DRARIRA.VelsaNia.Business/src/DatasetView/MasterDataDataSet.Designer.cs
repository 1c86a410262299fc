#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("MasterDataDataSet")]
    public class MasterDataDataSet : global::System.Data.DataSet {
        
        private MasterDataDataTable tableMasterData;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public MasterDataDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public MasterDataDataTable MasterData {
            get {
                return this.tableMasterData;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            MasterDataDataSet cln = ((MasterDataDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["MasterData"] != null)) {
                    base.Tables.Add(new MasterDataDataTable(ds.Tables["MasterData"]));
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

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tableMasterData = ((MasterDataDataTable)(base.Tables["MasterData"]));
            if ((initTable == true)) {
                if ((this.tableMasterData != null)) {
                    this.tableMasterData.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "MasterDataDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MasterDataDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableMasterData = new MasterDataDataTable();
            base.Tables.Add(this.tableMasterData);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeMasterData() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            MasterDataDataSet ds = new MasterDataDataSet();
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
        public class MasterDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnLocationID;
            
            private global::System.Data.DataColumn columnLocationName;
            
            private global::System.Data.DataColumn columnBuildingID;
            
            private global::System.Data.DataColumn columnBuildingName;
            
            private global::System.Data.DataColumn columnFloorID;
            
            private global::System.Data.DataColumn columnFloorName;
            
            private global::System.Data.DataColumn columnRoomID;
            
            private global::System.Data.DataColumn columnRoomName;
            
            private global::System.Data.DataColumn columnDepartmentID;
            
            private global::System.Data.DataColumn columnDepartmentName;
            
            private global::System.Data.DataColumn columnEmployeeID;
            
            private global::System.Data.DataColumn columnEmployeeName;
            
            private global::System.Data.DataColumn columnTypeName;
            
            private global::System.Data.DataColumn columnDeviceGroupName;

            private global::System.Data.DataColumn columnDeviceTypeMobileID;

            private global::System.Data.DataColumn columnDeviceGroupMobileID;

            private MasterDataRowChangeEventHandler masterDataRowChangingHandler;
            
            private MasterDataRowChangeEventHandler masterDataRowChangedHandler;
            
            private MasterDataRowChangeEventHandler masterDataRowDeletingHandler;
            
            private MasterDataRowChangeEventHandler masterDataRowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MasterDataDataTable() {
                this.TableName = "MasterData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal MasterDataDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LocationIDColumn {
                get {
                    return this.columnLocationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LocationNameColumn {
                get {
                    return this.columnLocationName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BuildingIDColumn {
                get {
                    return this.columnBuildingID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BuildingNameColumn {
                get {
                    return this.columnBuildingName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FloorIDColumn {
                get {
                    return this.columnFloorID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FloorNameColumn {
                get {
                    return this.columnFloorName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RoomIDColumn {
                get {
                    return this.columnRoomID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RoomNameColumn {
                get {
                    return this.columnRoomName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DepartmentIDColumn {
                get {
                    return this.columnDepartmentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DepartmentNameColumn {
                get {
                    return this.columnDepartmentName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn EmployeeIDColumn {
                get {
                    return this.columnEmployeeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn EmployeeNameColumn {
                get {
                    return this.columnEmployeeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TypeNameColumn {
                get {
                    return this.columnTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DeviceGroupNameColumn {
                get {
                    return this.columnDeviceGroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DeviceTypeMobileIDColumn {
                get {
                    return this.columnDeviceTypeMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DeviceGroupMobileIDColumn {
                get {
                    return this.columnDeviceGroupMobileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MasterDataRow this[int index] {
                get {
                    return ((MasterDataRow)(this.Rows[index]));
                }
            }
            
            public event MasterDataRowChangeEventHandler MasterDataRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.masterDataRowChangingHandler = ((MasterDataRowChangeEventHandler)(global::System.Delegate.Combine(this.masterDataRowChangingHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.masterDataRowChangingHandler = ((MasterDataRowChangeEventHandler)(global::System.Delegate.Remove(this.masterDataRowChangingHandler, value)));
                }
            }
            
            public event MasterDataRowChangeEventHandler MasterDataRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.masterDataRowChangedHandler = ((MasterDataRowChangeEventHandler)(global::System.Delegate.Combine(this.masterDataRowChangedHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.masterDataRowChangedHandler = ((MasterDataRowChangeEventHandler)(global::System.Delegate.Remove(this.masterDataRowChangedHandler, value)));
                }
            }
            
            public event MasterDataRowChangeEventHandler MasterDataRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.masterDataRowDeletingHandler = ((MasterDataRowChangeEventHandler)(global::System.Delegate.Combine(this.masterDataRowDeletingHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.masterDataRowDeletingHandler = ((MasterDataRowChangeEventHandler)(global::System.Delegate.Remove(this.masterDataRowDeletingHandler, value)));
                }
            }
            
            public event MasterDataRowChangeEventHandler MasterDataRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.masterDataRowDeletedHandler = ((MasterDataRowChangeEventHandler)(global::System.Delegate.Combine(this.masterDataRowDeletedHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.masterDataRowDeletedHandler = ((MasterDataRowChangeEventHandler)(global::System.Delegate.Remove(this.masterDataRowDeletedHandler, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddMasterDataRow(MasterDataRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MasterDataRow AddMasterDataRow(int LocationID, string LocationName, int BuildingID, string BuildingName, int FloorID, string FloorName, int RoomID, string RoomName, int DepartmentID, string DepartmentName, int EmployeeID, string EmployeeName, string TypeName, string DeviceGroupName, int DeviceTypeMobileID, int DeviceGroupMobileID) {
                MasterDataRow rowMasterDataRow = ((MasterDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        LocationID,
                        LocationName,
                        BuildingID,
                        BuildingName,
                        FloorID,
                        FloorName,
                        RoomID,
                        RoomName,
                        DepartmentID,
                        DepartmentName,
                        EmployeeID,
                        EmployeeName,
                        TypeName,
                        DeviceGroupName,
                        DeviceTypeMobileID,
                        DeviceGroupMobileID};
                rowMasterDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMasterDataRow);
                return rowMasterDataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                MasterDataDataTable cln = ((MasterDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MasterDataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnLocationID = base.Columns["LocationID"];
                this.columnLocationName = base.Columns["LocationName"];
                this.columnBuildingID = base.Columns["BuildingID"];
                this.columnBuildingName = base.Columns["BuildingName"];
                this.columnFloorID = base.Columns["FloorID"];
                this.columnFloorName = base.Columns["FloorName"];
                this.columnRoomID = base.Columns["RoomID"];
                this.columnRoomName = base.Columns["RoomName"];
                this.columnDepartmentID = base.Columns["DepartmentID"];
                this.columnDepartmentName = base.Columns["DepartmentName"];
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnEmployeeName = base.Columns["EmployeeName"];
                this.columnTypeName = base.Columns["TypeName"];
                this.columnDeviceGroupName = base.Columns["DeviceGroupName"];
                this.columnDeviceTypeMobileID = base.Columns["DeviceTypeMobileID"];
                this.columnDeviceGroupMobileID = base.Columns["DeviceGroupMobileID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnLocationID = new global::System.Data.DataColumn("LocationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationID);
                this.columnLocationName = new global::System.Data.DataColumn("LocationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationName);
                this.columnBuildingID = new global::System.Data.DataColumn("BuildingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingID);
                this.columnBuildingName = new global::System.Data.DataColumn("BuildingName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuildingName);
                this.columnFloorID = new global::System.Data.DataColumn("FloorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloorID);
                this.columnFloorName = new global::System.Data.DataColumn("FloorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloorName);
                this.columnRoomID = new global::System.Data.DataColumn("RoomID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomID);
                this.columnRoomName = new global::System.Data.DataColumn("RoomName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomName);
                this.columnDepartmentID = new global::System.Data.DataColumn("DepartmentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartmentID);
                this.columnDepartmentName = new global::System.Data.DataColumn("DepartmentName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartmentName);
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnEmployeeName = new global::System.Data.DataColumn("EmployeeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeName);
                this.columnTypeName = new global::System.Data.DataColumn("TypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeName);
                this.columnDeviceGroupName = new global::System.Data.DataColumn("DeviceGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceGroupName);
                this.columnDeviceTypeMobileID = new global::System.Data.DataColumn("DeviceTypeMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeMobileID);
                this.columnDeviceGroupMobileID = new global::System.Data.DataColumn("DeviceGroupMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceGroupMobileID);
                this.columnLocationName.MaxLength = 100;
                this.columnBuildingName.MaxLength = 100;
                this.columnFloorName.MaxLength = 100;
                this.columnRoomName.MaxLength = 100;
                this.columnDepartmentName.MaxLength = 100;
                this.columnEmployeeName.MaxLength = 152;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MasterDataRow NewMasterDataRow() {
                return ((MasterDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MasterDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(MasterDataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.masterDataRowChangedHandler != null)) {
                    this.masterDataRowChangedHandler(this, new MasterDataRowChangeEvent(((MasterDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.masterDataRowChangingHandler != null)) {
                    this.masterDataRowChangingHandler(this, new MasterDataRowChangeEvent(((MasterDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.masterDataRowDeletedHandler != null)) {
                    this.masterDataRowDeletedHandler(this, new MasterDataRowChangeEvent(((MasterDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.masterDataRowDeletingHandler != null)) {
                    this.masterDataRowDeletingHandler(this, new MasterDataRowChangeEvent(((MasterDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveMasterDataRow(MasterDataRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MasterDataDataSet ds = new MasterDataDataSet();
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
                attribute2.FixedValue = "MasterDataDataTable";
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
        public class MasterDataRow : global::System.Data.DataRow {
            
            private MasterDataDataTable tableMasterData;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal MasterDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterData = ((MasterDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationID {
                get {
                    try {
                        return ((int)(this[this.tableMasterData.LocationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte LocationID in Tabelle MasterData ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.LocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string LocationName {
                get {
                    if ((this.IsLocationNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.LocationNameColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.LocationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingID {
                get {
                    try {
                        return ((int)(this[this.tableMasterData.BuildingIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BuildingID in Tabelle MasterData ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.BuildingIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BuildingName {
                get {
                    if ((this.IsBuildingNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.BuildingNameColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.BuildingNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorID {
                get {
                    try {
                        return ((int)(this[this.tableMasterData.FloorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FloorID in Tabelle MasterData ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.FloorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FloorName {
                get {
                    if ((this.IsFloorNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.FloorNameColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.FloorNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomID {
                get {
                    try {
                        return ((int)(this[this.tableMasterData.RoomIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RoomID in Tabelle MasterData ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.RoomIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string RoomName {
                get {
                    if ((this.IsRoomNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.RoomNameColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.RoomNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DepartmentID {
                get {
                    try {
                        return ((int)(this[this.tableMasterData.DepartmentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DepartmentID in Tabelle MasterData ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.DepartmentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DepartmentName {
                get {
                    if ((this.IsDepartmentNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.DepartmentNameColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.DepartmentNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int EmployeeID {
                get {
                    try {
                        return ((int)(this[this.tableMasterData.EmployeeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte EmployeeID in Tabelle MasterData ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string EmployeeName {
                get {
                    if ((this.IsEmployeeNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.EmployeeNameColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.EmployeeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TypeName {
                get {
                    if ((this.IsTypeNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.TypeNameColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.TypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DeviceGroupName {
                get {
                    if ((this.IsDeviceGroupNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.DeviceGroupNameColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.DeviceGroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceTypeMobileID {
                get {
                    try {
                        return ((int)(this[this.tableMasterData.DeviceTypeMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DeviceTypeMobileID in Tabelle MasterData ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.DeviceTypeMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceGroupMobileID {
                get {
                    try {
                        return ((int)(this[this.tableMasterData.DeviceGroupMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DeviceGroupMobileID in Tabelle MasterData ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.DeviceGroupMobileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationIDNull() {
                return this.IsNull(this.tableMasterData.LocationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLocationIDNull() {
                this[this.tableMasterData.LocationIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationNameNull() {
                return this.IsNull(this.tableMasterData.LocationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLocationNameNull() {
                this[this.tableMasterData.LocationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingIDNull() {
                return this.IsNull(this.tableMasterData.BuildingIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBuildingIDNull() {
                this[this.tableMasterData.BuildingIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingNameNull() {
                return this.IsNull(this.tableMasterData.BuildingNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBuildingNameNull() {
                this[this.tableMasterData.BuildingNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorIDNull() {
                return this.IsNull(this.tableMasterData.FloorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFloorIDNull() {
                this[this.tableMasterData.FloorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorNameNull() {
                return this.IsNull(this.tableMasterData.FloorNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFloorNameNull() {
                this[this.tableMasterData.FloorNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomIDNull() {
                return this.IsNull(this.tableMasterData.RoomIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRoomIDNull() {
                this[this.tableMasterData.RoomIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomNameNull() {
                return this.IsNull(this.tableMasterData.RoomNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRoomNameNull() {
                this[this.tableMasterData.RoomNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentIDNull() {
                return this.IsNull(this.tableMasterData.DepartmentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDepartmentIDNull() {
                this[this.tableMasterData.DepartmentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentNameNull() {
                return this.IsNull(this.tableMasterData.DepartmentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDepartmentNameNull() {
                this[this.tableMasterData.DepartmentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tableMasterData.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetEmployeeIDNull() {
                this[this.tableMasterData.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEmployeeNameNull() {
                return this.IsNull(this.tableMasterData.EmployeeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetEmployeeNameNull() {
                this[this.tableMasterData.EmployeeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tableMasterData.TypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTypeNameNull() {
                this[this.tableMasterData.TypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceGroupNameNull() {
                return this.IsNull(this.tableMasterData.DeviceGroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDeviceGroupNameNull() {
                this[this.tableMasterData.DeviceGroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceTypeMobileIDNull() {
                return this.IsNull(this.tableMasterData.DeviceTypeMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDeviceTypeMobileIDNull() {
                this[this.tableMasterData.DeviceTypeMobileIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceGroupMobileIDNull() {
                return this.IsNull(this.tableMasterData.DeviceGroupMobileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDeviceGroupMobileIDNull() {
                this[this.tableMasterData.DeviceGroupMobileIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class MasterDataRowChangeEvent : global::System.EventArgs {
            
            private MasterDataRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MasterDataRowChangeEvent(MasterDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MasterDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void MasterDataRowChangeEventHandler(object sender, MasterDataRowChangeEvent e);
    }
}

#pragma warning restore 1591
