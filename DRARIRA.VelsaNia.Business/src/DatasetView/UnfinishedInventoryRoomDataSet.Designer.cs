#pragma warning disable 1591

namespace DRARIRA.VelsaNia.Business.DatasetView {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UnfinishedInventoryRoomDataSet : global::System.Data.DataSet {
        
        private UnfinishedInventoryRoomDataTable tableUnfinishedInventoryRoom;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public UnfinishedInventoryRoomDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public UnfinishedInventoryRoomDataTable UnfinishedInventoryRoom {
            get {
                return this.tableUnfinishedInventoryRoom;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            UnfinishedInventoryRoomDataSet cln = ((UnfinishedInventoryRoomDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.tableUnfinishedInventoryRoom = ((UnfinishedInventoryRoomDataTable)(base.Tables["UnfinishedInventoryRoom"]));
            if ((this.tableUnfinishedInventoryRoom != null)) {
                this.tableUnfinishedInventoryRoom.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "UnfinishedInventoryRoomDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/UnfinishedInventoryRoomDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableUnfinishedInventoryRoom = new UnfinishedInventoryRoomDataTable();
            base.Tables.Add(this.tableUnfinishedInventoryRoom);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class UnfinishedInventoryRoomDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRoomMobileID;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UnfinishedInventoryRoomDataTable() {
                this.TableName = "UnfinishedInventoryRoom";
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
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                UnfinishedInventoryRoomDataTable cln = ((UnfinishedInventoryRoomDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UnfinishedInventoryRoomDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnRoomMobileID = base.Columns["RoomMobileID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnRoomMobileID = new global::System.Data.DataColumn("RoomMobileID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomMobileID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UnfinishedInventoryRoomRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(UnfinishedInventoryRoomRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class UnfinishedInventoryRoomRow : global::System.Data.DataRow {
            
            private UnfinishedInventoryRoomDataTable tableUnfinishedInventoryRoom;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal UnfinishedInventoryRoomRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUnfinishedInventoryRoom = ((UnfinishedInventoryRoomDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomMobileID {
                get {
                    try {
                        return ((int)(this[this.tableUnfinishedInventoryRoom.RoomMobileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RoomMobileID in Tabelle UnfinishedInventoryRoom ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnfinishedInventoryRoom.RoomMobileIDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
