/*
 * Holds room records as a typed DataSet with one Room table, built in the same order as the other
 * typed datasets here. The constructors create the table and its columns, cache them in fields,
 * and InitVars re-reads those fields after Clone or a removal. Rows expose RoomID and RoomName for
 * reading only. The table also carries LocationID, BuildingID and FloorID columns with no field or
 * accessor, so code reaches them by column name.
 */
#region

using System;
using System.ComponentModel;
using System.Data;

#endregion

namespace DRARIRA.VelsaNia.Business.Dataset {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public class RoomDataset : DataSet {
        /// <summary>
        /// InitClass sets this field and InitVars refreshes it. It becomes null once no table named
        /// "Room" is left in Tables.
        /// </summary>
        private RoomDataTable tableRoom;

        /// <summary>
        /// The handler is attached after the table is added, so only later removals from Tables or
        /// Relations refresh the cached field.
        /// </summary>
        public RoomDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public RoomDataTable Room {
            get { return tableRoom; }
        }

        public override DataSet Clone() {
            // The copy's cached table and column fields are re-read by name so they refer to the
            // copy's own objects.
            RoomDataset cln = ((RoomDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            tableRoom = ((RoomDataTable) (Tables["Room"]));
            if ((tableRoom != null)) {
                tableRoom.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "RoomDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/RoomDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            // Because constraints are enforced, the RoomID key is checked on every row add and a
            // repeated RoomID is rejected.
            EnforceConstraints = true;
            tableRoom = new RoomDataTable();
            Tables.Add(tableRoom);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class RoomDataTable : DataTable {
            private DataColumn columnRoomID;

            private DataColumn columnRoomName;

            internal RoomDataTable()
                : base("Room") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RoomIDColumn {
                get { return columnRoomID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RoomNameColumn {
                get { return columnRoomName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public RoomRow this[int index] {
                get { return ((RoomRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                RoomDataTable cln = ((RoomDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new RoomDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                columnRoomID = base.Columns["RoomID"];
                // Only the two cached columns need refreshing. The three columns without fields
                // are always looked up by name where they are used.
                columnRoomName = base.Columns["RoomName"];
            }

            private void InitClass() {
                columnRoomID = new DataColumn("RoomID", typeof (int), null, MappingType.Element);
                columnRoomID.AllowDBNull = false;
                base.Columns.Add(columnRoomID);
                columnRoomName = new DataColumn("RoomName", typeof (string), null,
                                                MappingType.Element);
                columnRoomName.AllowDBNull = true;
                // RoomName is limited to 100 characters, and the DataTable rejects a longer string
                // written to this column.
                columnRoomName.MaxLength = 100;
                columnRoomName.DefaultValue = string.Empty;
                base.Columns.Add(columnRoomName);
                // These three columns are added without a field. They are reached only through
                // Columns[name] or a row's name indexer, and they allow null.
                base.Columns.Add(new DataColumn("LocationID", typeof (int), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("BuildingID", typeof (int), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("FloorID", typeof (int), null,
                                                MappingType.Element));
                // Passing true makes RoomID the primary key as well as unique.
                this.Constraints.Add(
                    new UniqueConstraint("RoomDatasetKey1",
                                         new DataColumn[] {columnRoomID}, true));
                columnRoomID.AutoIncrement = true;
                // New rows are numbered -1, -2, -3 in turn, so auto-made keys are never 0 or
                // positive.
                columnRoomID.AutoIncrementSeed = -1;
                columnRoomID.AutoIncrementStep = -1;
                columnRoomID.AllowDBNull = false;
                columnRoomID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RoomRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (RoomRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class RoomRow : DataRow {
            private RoomDataTable tableRoom;

            internal RoomRow(DataRowBuilder rb)
                : base(rb) {
                // Caches the owning table for the column fields that both accessors use.
                tableRoom = ((RoomDataTable) (this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomID {
                get {
                    // RoomID rejects null, so this cast needs no guard. There is no setter; the
                    // key comes from auto-numbering or from writes through the column.
                    return ((int) (this[tableRoom.RoomIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string RoomName {
                get {
                    // Null reads as empty text, so IsRoomNameNull is the way to tell a null from a
                    // stored empty string.
                    if ((IsRoomNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableRoom.RoomNameColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomNameNull() {
                return IsNull(tableRoom.RoomNameColumn);
            }
        }
    }
}
