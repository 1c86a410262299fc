/*
 * Defines a typed ADO.NET DataSet with one table of per-device records: hostname, network
 * settings, hardware descriptions, scan and import times, and location, building, floor, room,
 * department and employee IDs. It also defines the table's typed row and a row-change event type.
 * The dataset constructor builds the table, whose InitClass creates 36 columns, their length
 * limits and an auto-incrementing negative key. The InitVars methods re-read the cached table and
 * column fields by name after cloning or after a schema removal. On read, row properties turn
 * DBNull into fixed values: empty string, 0, a year-1800 DateTime or false. On write, most of them
 * turn those values back into DBNull and cut strings to the column's MaxLength.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

#endregion

namespace DRARIRA.VelsaNia.Business.Dataset {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public class DeviceDataMobileDataset : DataSet {
        /// <summary>
        /// Cached reference to the single table. InitClass sets it, and InitVars re-reads it by
        /// name. It becomes null once a table named DeviceDataMobile is no longer in Tables.
        /// </summary>
        private DeviceDataMobileDataTable tableDeviceDataMobile;

        /// <summary>
        /// Builds the schema first, then attaches one handler to both the Tables and Relations
        /// collection events. Because the handler is attached after InitClass, the initial
        /// Tables.Add in InitClass is never seen by SchemaChanged.
        /// </summary>
        public DeviceDataMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            // The same delegate instance serves both collections. SchemaChanged does not look at
            // the sender, so a relation removal re-reads the table exactly as a table removal
            // does.
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        /// <summary>
        /// Returns the cached field instead of looking the table up. It stays accurate only because
        /// Clone and SchemaChanged call InitVars whenever the Tables collection may hold a
        /// different object.
        /// </summary>
        public DeviceDataMobileDataTable DeviceDataMobile {
            get { return tableDeviceDataMobile; }
        }

        /// <summary>
        /// Lets the base class produce a copy of this type with the schema, then calls InitVars.
        /// Without that call, the clone's property would not be re-read from the clone's own Tables
        /// collection after base.Clone fills it.
        /// </summary>
        public override DataSet Clone() {
            DeviceDataMobileDataset cln = ((DeviceDataMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Returning false stops design-time serialization from writing the Tables collection;
        /// every constructor rebuilds the table through InitClass anyway.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same for Relations. InitClass adds no relations, so an empty collection would otherwise
        /// be written out.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Looks the table up by the name "DeviceDataMobile"; the collection indexer yields null
        /// when no such table exists. In that case the field is left null and the column refresh is
        /// skipped. Otherwise the table's own InitVars re-reads its 36 column fields as well.
        /// </summary>
        internal void InitVars() {
            tableDeviceDataMobile = ((DeviceDataMobileDataTable) (Tables["DeviceDataMobile"]));
            if ((tableDeviceDataMobile != null)) {
                tableDeviceDataMobile.InitVars();
            }
        }

        private void InitClass() {
            // DataSetName, Prefix and Namespace set the root element name and namespace used when
            // this dataset is written to or read from XML.
            DataSetName = "DeviceDataMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/DeviceDataMobileDataset.xsd";
            // A fixed en-US culture and case-insensitive comparison keep Select filters and sort
            // strings independent of the machine's culture. For example, a filter "Hostname =
            // 'pc01'" matches a row whose Hostname is "PC01". Tables added here inherit both
            // settings unless they set their own.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            // With enforcement on, a row that repeats a DeviceDataMobileID or leaves a non-null
            // column as DBNull is rejected when it is added. The error is not deferred.
            EnforceConstraints = true;
            // The table is fully built, with columns and key, before it joins the dataset. The
            // field keeps a direct reference for the DeviceDataMobile property.
            tableDeviceDataMobile = new DeviceDataMobileDataTable();
            Tables.Add(tableDeviceDataMobile);
        }

        /// <summary>
        /// Only Remove actions trigger a refresh. After the DeviceDataMobile table is removed,
        /// InitVars finds no table by that name, so the property returns null rather than the
        /// detached table.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        /// <summary>
        /// Typed table that keeps a private field per column and exposes typed column accessors,
        /// add, find and select helpers, and typed versions of the four row events. It also
        /// implements IEnumerable, so a foreach over the table yields each DeviceDataMobileRow
        /// typed as object.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DeviceDataMobileDataTable : DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Each column field is assigned in InitClass when the table is built and re-read by
            /// name in InitVars after cloning. The row class reaches every column only through the
            /// public ...Column properties that return these fields.
            /// </summary>
            private DataColumn columnDeviceDataMobileID;

            private DataColumn columnDeviceID;

            private DataColumn columnDomainName;

            private DataColumn columnHostname;

            private DataColumn columnPhysMem;

            private DataColumn columnUserName;

            private DataColumn columnOS;

            private DataColumn columnSerialNo;

            private DataColumn columnSerialNoChassis;

            private DataColumn columnDescr;

            private DataColumn columnModel;

            private DataColumn columnManufacturer;

            private DataColumn columnPROM;

            /// <summary>
            /// IPAddress, DNS1, DNS2, WINS1, WINS2, DefGateway, Gateway and SubnetMask are all
            /// string columns capped at 30 characters in InitClass.
            /// </summary>
            private DataColumn columnIPAddress;

            private DataColumn columnDNS1;

            private DataColumn columnDNS2;

            private DataColumn columnWINS1;

            private DataColumn columnWINS2;

            private DataColumn columnDefGateway;

            private DataColumn columnMonitor;

            /// <summary>
            /// ScanTime and ImportDate are the only DateTime columns. Their row properties treat a
            /// year-1800 midnight value as DBNull in both directions.
            /// </summary>
            private DataColumn columnScanTime;

            /// <summary>
            /// Height, Width and Depth are strings of up to 50 characters, not numbers. A Select
            /// sort on them compares text, so "10" sorts before "9".
            /// </summary>
            private DataColumn columnHeight;

            private DataColumn columnWidth;

            private DataColumn columnDepth;

            private DataColumn columnImportDate;

            private DataColumn columnGateway;

            private DataColumn columnSubnetMask;

            private DataColumn columnNotice;

            private DataColumn columnDeviceType;

            /// <summary>
            /// IsMoved is the only bool column and the only nullable column whose row setter has no
            /// sentinel-to-DBNull mapping.
            /// </summary>
            private DataColumn columnIsMoved;

            /// <summary>
            /// LocationID, BuildingID, FloorID, RoomID, DepartmentID and EmployeeID are nullable
            /// ints. For each, the row class offers a parent lookup through a relation named
            /// "DeviceDataMobile.&lt;column&gt;".
            /// </summary>
            private DataColumn columnLocationID;

            private DataColumn columnBuildingID;

            private DataColumn columnFloorID;

            private DataColumn columnRoomID;

            private DataColumn columnDepartmentID;

            private DataColumn columnEmployeeID;

            /// <summary>
            /// Builds a fresh table named "DeviceDataMobile" with every column and the key. The
            /// dataset's InitVars looks the table up by exactly this name, so a different name
            /// would leave the dataset's property null after any refresh.
            /// </summary>
            internal DeviceDataMobileDataTable()
                : base("DeviceDataMobile") {
                InitClass();
            }

            /// <summary>
            /// Copies table-level settings from an existing table without creating any columns.
            /// CaseSensitive, Locale and Namespace are copied only where they differ from the
            /// owning dataset's, so inherited values stay inherited. The source table must belong
            /// to a DataSet, because table.DataSet is dereferenced. The column fields stay unset
            /// until InitVars runs.
            /// </summary>
            internal DeviceDataMobileDataTable(DataTable table)
                : base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so an en-US table in an en-US
                // dataset counts as equal and the Locale is not copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    Namespace = table.Namespace;
                }
                // Prefix, MinimumCapacity and DisplayExpression are copied unconditionally, unlike
                // the three settings above.
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
                DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Count of Rows. A row marked Deleted is still counted until AcceptChanges removes it,
            /// so this can be larger than the number of live rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            /// <summary>
            /// These accessors return the cached fields, so they match the table's actual columns
            /// only after InitClass or InitVars has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeviceDataMobileIDColumn {
                get { return columnDeviceDataMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeviceIDColumn {
                get { return columnDeviceID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DomainNameColumn {
                get { return columnDomainName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn HostnameColumn {
                get { return columnHostname; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PhysMemColumn {
                get { return columnPhysMem; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn UserNameColumn {
                get { return columnUserName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn OSColumn {
                get { return columnOS; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SerialNoColumn {
                get { return columnSerialNo; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SerialNoChassisColumn {
                get { return columnSerialNoChassis; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DescrColumn {
                get { return columnDescr; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ModelColumn {
                get { return columnModel; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ManufacturerColumn {
                get { return columnManufacturer; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PROMColumn {
                get { return columnPROM; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IPAddressColumn {
                get { return columnIPAddress; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DNS1Column {
                get { return columnDNS1; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DNS2Column {
                get { return columnDNS2; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn WINS1Column {
                get { return columnWINS1; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn WINS2Column {
                get { return columnWINS2; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DefGatewayColumn {
                get { return columnDefGateway; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn MonitorColumn {
                get { return columnMonitor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ScanTimeColumn {
                get { return columnScanTime; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn HeightColumn {
                get { return columnHeight; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn WidthColumn {
                get { return columnWidth; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DepthColumn {
                get { return columnDepth; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ImportDateColumn {
                get { return columnImportDate; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn GatewayColumn {
                get { return columnGateway; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SubnetMaskColumn {
                get { return columnSubnetMask; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NoticeColumn {
                get { return columnNotice; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeviceTypeColumn {
                get { return columnDeviceType; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IsMovedColumn {
                get { return columnIsMoved; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn LocationIDColumn {
                get { return columnLocationID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn BuildingIDColumn {
                get { return columnBuildingID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FloorIDColumn {
                get { return columnFloorID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RoomIDColumn {
                get { return columnRoomID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DepartmentIDColumn {
                get { return columnDepartmentID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn EmployeeIDColumn {
                get { return columnEmployeeID; }
            }

            /// <summary>
            /// Casts the row at a zero-based index. An index outside 0 to Count-1 makes Rows throw.
            /// The cast holds because NewRowFromBuilder creates each row as a DeviceDataMobileRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceDataMobileRow this[int index] {
                get { return ((DeviceDataMobileRow) (Rows[index])); }
            }

            /// <summary>
            /// Typed counterpart of RowChanged, raised by OnRowChanged after the base event with
            /// the row already cast.
            /// </summary>
            public event DeviceDataMobileRowChangeEventHandler DeviceDataMobileRowChanged;

            /// <summary>
            /// Typed counterpart of RowChanging, raised before a proposed change is committed.
            /// </summary>
            public event DeviceDataMobileRowChangeEventHandler DeviceDataMobileRowChanging;

            /// <summary>
            /// Typed counterpart of RowDeleted, raised after a row has been marked Deleted.
            /// </summary>
            public event DeviceDataMobileRowChangeEventHandler DeviceDataMobileRowDeleted;

            /// <summary>
            /// Typed counterpart of RowDeleting, raised before a row is marked Deleted.
            /// </summary>
            public event DeviceDataMobileRowChangeEventHandler DeviceDataMobileRowDeleting;

            /// <summary>
            /// Adds a row built with NewDeviceDataMobileRow or NewVersionDeviceDataMobileRow.
            /// Rows.Add checks the key and the non-null columns, so a row with a DBNull DeviceID or
            /// a repeated key is rejected by an exception and not added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddDeviceDataMobileRow(DeviceDataMobileRow row) {
                Rows.Add(row);
            }

            /// <summary>
            /// Creates and adds a row in one call by filling ItemArray in column order. The leading
            /// null lets the auto-increment key supply the next negative ID. Values bypass the
            /// typed setters, so 0 and "" are stored as given rather than as DBNull. Strings are
            /// also not truncated: one longer than its column's MaxLength makes the assignment
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceDataMobileRow AddDeviceDataMobileRow(int DeviceID, string DomainName, string Hostname, int PhysMem, string UserName, string OS, string SerialNo, string SerialNoChassis, string Descr, string Model, string Manufacturer, string PROM, string IPAddress, string DNS1, string DNS2, string WINS1, string WINS2, string DefGateway, string Monitor, System.DateTime ScanTime, string Height, string Width, string Depth, System.DateTime ImportDate, string Gateway, string SubnetMask, string Notice, string DeviceType, bool IsMoved, int LocationID, int BuildingID, int FloorID, int RoomID, int DepartmentID, int EmployeeID) {
                DeviceDataMobileRow rowDeviceDataMobileRow =
                    ((DeviceDataMobileRow)(NewRow()));
                // The element order must match the order in which InitClass adds the columns. A
                // column inserted in InitClass but not here would shift every later value into the
                // wrong column, or fail its type conversion.
                rowDeviceDataMobileRow.ItemArray = new object[] {
                                                      null,
                                                      DeviceID,
                                                      DomainName,
                                                      Hostname,
                                                      PhysMem,
                                                      UserName,
                                                      OS,
                                                      SerialNo,
                                                      SerialNoChassis,
                                                      Descr,
                                                      Model,
                                                      Manufacturer,
                                                      PROM,
                                                      IPAddress,
                                                      DNS1,
                                                      DNS2,
                                                      WINS1,
                                                      WINS2,
                                                      DefGateway,
                                                      Monitor,
                                                      ScanTime,
                                                      Height,
                                                      Width,
                                                      Depth,
                                                      ImportDate,
                                                      Gateway,
                                                      SubnetMask,
                                                      Notice,
                                                      DeviceType,
                                                      IsMoved,
                                                      LocationID,
                                                      BuildingID,
                                                      FloorID,
                                                      RoomID,
                                                      DepartmentID,
                                                      EmployeeID};
                // Rows.Add enforces the primary key and the non-null columns before the row is
                // returned. On failure the exception propagates and the row stays out of Rows.
                Rows.Add(rowDeviceDataMobileRow);
                return rowDeviceDataMobileRow;
            }

            /// <summary>
            /// Looks the row up through Rows.Find, which needs the primary key registered in
            /// InitClass on DeviceDataMobileID. It returns null when no row has the given ID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceDataMobileRow FindByDeviceDataMobileID(decimal DeviceDataMobileID) {
                return ((DeviceDataMobileRow) (Rows.Find(new object[] {DeviceDataMobileID})));
            }

            /// <summary>
            /// Evaluates a DataTable filter expression such as "LocationID = 3 AND IsMoved = true"
            /// and returns the matches as a typed array, which is empty when nothing matches. The
            /// cast holds because the base builds the result array with the element type given by
            /// GetRowType.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceDataMobileRow[] SelectDeviceDataMobile(string filterExpression) {
                return ((DeviceDataMobileRow[]) (Select(filterExpression)));
            }

            /// <summary>
            /// Same filter plus a sort string such as "Hostname DESC". String ordering follows the
            /// case-insensitive en-US settings inherited from the dataset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceDataMobileRow[] SelectDeviceDataMobile(string filterExpression, string sort) {
                return ((DeviceDataMobileRow[]) (Select(filterExpression, sort)));
            }

            /// <summary>
            /// The DataViewRowState selects which rows and versions are searched. For example,
            /// DataViewRowState.Deleted finds rows deleted but not yet accepted, which the two
            /// shorter overloads skip.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceDataMobileRow[] SelectDeviceDataMobile(string filterExpression, string sort, DataViewRowState state) {
                return ((DeviceDataMobileRow[]) (Select(filterExpression, sort, state)));
            }

            /// <summary>
            /// Enumerates Rows directly in collection order. Each item is a DeviceDataMobileRow,
            /// exposed as object through the non-generic IEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies the schema through the base class, which makes the new table by calling
            /// CreateInstance. InitVars then re-reads the column fields from the clone's own
            /// columns, so the clone's typed accessors do not read this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                DeviceDataMobileDataTable cln = ((DeviceDataMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Hands the base Clone and Copy a DeviceDataMobileDataTable instead of a plain
            /// DataTable, so copies keep the typed rows, accessors and events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new DeviceDataMobileDataTable();
            }

            /// <summary>
            /// Looks each column up by name and stores it. A name not present in Columns yields
            /// null, and any row property using that column would then fail. Called by Clone and by
            /// the dataset's InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                columnDeviceDataMobileID =
                    base.Columns["DeviceDataMobileID"];
                columnDeviceID = base.Columns["DeviceID"];
                columnDomainName = base.Columns["DomainName"];
                columnHostname = base.Columns["Hostname"];
                columnPhysMem = base.Columns["PhysMem"];
                columnUserName = base.Columns["UserName"];
                columnOS = base.Columns["OS"];
                columnSerialNo = base.Columns["SerialNo"];
                columnSerialNoChassis = base.Columns["SerialNoChassis"];
                columnDescr = base.Columns["Descr"];
                columnModel = base.Columns["Model"];
                columnManufacturer = base.Columns["Manufacturer"];
                columnPROM = base.Columns["PROM"];
                columnIPAddress = base.Columns["IPAddress"];
                columnDNS1 = base.Columns["DNS1"];
                columnDNS2 = base.Columns["DNS2"];
                columnWINS1 = base.Columns["WINS1"];
                columnWINS2 = base.Columns["WINS2"];
                columnDefGateway = base.Columns["DefGateway"];
                columnMonitor = base.Columns["Monitor"];
                columnScanTime = base.Columns["ScanTime"];
                columnHeight = base.Columns["Height"];
                columnWidth = base.Columns["Width"];
                columnDepth = base.Columns["Depth"];
                columnImportDate = base.Columns["ImportDate"];
                columnGateway = base.Columns["Gateway"];
                columnSubnetMask = base.Columns["SubnetMask"];
                columnNotice = base.Columns["Notice"];
                columnDeviceType = base.Columns["DeviceType"];
                columnIsMoved = base.Columns["IsMoved"];
                columnLocationID = base.Columns["LocationID"];
                columnBuildingID = base.Columns["BuildingID"];
                columnFloorID = base.Columns["FloorID"];
                columnRoomID = base.Columns["RoomID"];
                columnDepartmentID = base.Columns["DepartmentID"];
                columnEmployeeID = base.Columns["EmployeeID"];
            }

            /// <summary>
            /// Creates the 36 columns in a fixed order and adds each to Columns; that order is the
            /// ItemArray layout used by AddDeviceDataMobileRow. Every string column gets a
            /// MaxLength, and all but Hostname default to "", so new rows start with empty strings
            /// rather than DBNull. The key constraint and auto-increment settings are applied last.
            /// </summary>
            private void InitClass() {
                // The key column is an int with no default value. AllowDBNull is set false here
                // and again at the end, after the primary-key constraint is added.
                columnDeviceDataMobileID =
                    new DataColumn("DeviceDataMobileID", typeof (int),
                                   null, MappingType.Element);
                columnDeviceDataMobileID.AllowDBNull = false;
                base.Columns.Add(columnDeviceDataMobileID);
                // DeviceID is required and has no default, so each row needs a DeviceID before
                // Rows.Add accepts it.
                columnDeviceID = new DataColumn("DeviceID", typeof (int), null,
                                                MappingType.Element);
                columnDeviceID.AllowDBNull = false;
                base.Columns.Add(columnDeviceID);
                // DomainName may be DBNull but starts as "" in new rows. Direct assignments over
                // 50 characters are rejected, while the row's DomainName setter cuts them to 50.
                columnDomainName = new DataColumn("DomainName",
                                                  typeof (string), null,
                                                  MappingType.Element);
                columnDomainName.AllowDBNull = true;
                columnDomainName.MaxLength = 50;
                columnDomainName.DefaultValue = string.Empty;
                base.Columns.Add(columnDomainName);
                // Hostname is the only string column that disallows DBNull and has no default.
                // NewDeviceDataMobileRow therefore sets it to "" so a fresh row can be added
                // without naming a host.
                columnHostname = new DataColumn("Hostname", typeof (string),
                                                null, MappingType.Element);
                columnHostname.AllowDBNull = false;
                columnHostname.MaxLength = 50;
                base.Columns.Add(columnHostname);
                // PhysMem is a nullable int with no default, so a new row holds DBNull and the row
                // getter reports 0.
                columnPhysMem = new DataColumn("PhysMem", typeof (int), null,
                                               MappingType.Element);
                columnPhysMem.AllowDBNull = true;
                base.Columns.Add(columnPhysMem);
                // UserName follows the same pattern as DomainName: nullable, up to 50 characters,
                // "" by default.
                columnUserName = new DataColumn("UserName", typeof (string),
                                                null, MappingType.Element);
                columnUserName.AllowDBNull = true;
                columnUserName.MaxLength = 50;
                columnUserName.DefaultValue = string.Empty;
                base.Columns.Add(columnUserName);
                // OS: nullable, up to 50 characters, "" by default.
                columnOS = new DataColumn("OS", typeof (string), null,
                                          MappingType.Element);
                columnOS.AllowDBNull = true;
                columnOS.MaxLength = 50;
                columnOS.DefaultValue = string.Empty;
                base.Columns.Add(columnOS);
                // SerialNo and SerialNoChassis below both allow up to 50 characters and default to
                // "".
                columnSerialNo = new DataColumn("SerialNo", typeof (string),
                                                null, MappingType.Element);
                columnSerialNo.AllowDBNull = true;
                columnSerialNo.MaxLength = 50;
                columnSerialNo.DefaultValue = string.Empty;
                base.Columns.Add(columnSerialNo);
                columnSerialNoChassis = new DataColumn("SerialNoChassis",
                                                       typeof (string), null,
                                                       MappingType.Element);
                columnSerialNoChassis.AllowDBNull = true;
                columnSerialNoChassis.MaxLength = 50;
                columnSerialNoChassis.DefaultValue = string.Empty;
                base.Columns.Add(columnSerialNoChassis);
                // Descr allows 100 characters. A 120-character value passed through the Descr
                // setter keeps its first 100.
                columnDescr = new DataColumn("Descr", typeof (string), null,
                                             MappingType.Element);
                columnDescr.AllowDBNull = true;
                columnDescr.MaxLength = 100;
                columnDescr.DefaultValue = string.Empty;
                base.Columns.Add(columnDescr);
                // Model and Manufacturer below are nullable, up to 50 characters, "" by default.
                columnModel = new DataColumn("Model", typeof (string), null,
                                             MappingType.Element);
                columnModel.AllowDBNull = true;
                columnModel.MaxLength = 50;
                columnModel.DefaultValue = string.Empty;
                base.Columns.Add(columnModel);
                columnManufacturer = new DataColumn("Manufacturer",
                                                    typeof (string), null,
                                                    MappingType.Element);
                columnManufacturer.AllowDBNull = true;
                columnManufacturer.MaxLength = 50;
                columnManufacturer.DefaultValue = string.Empty;
                base.Columns.Add(columnManufacturer);
                // PROM allows 150 characters, the same as Monitor.
                columnPROM = new DataColumn("PROM", typeof (string), null,
                                            MappingType.Element);
                columnPROM.AllowDBNull = true;
                columnPROM.MaxLength = 150;
                columnPROM.DefaultValue = string.Empty;
                base.Columns.Add(columnPROM);
                // IPAddress allows 30 characters. A 35-character value set through the IPAddress
                // property is stored as its first 30.
                columnIPAddress = new DataColumn("IPAddress", typeof (string),
                                                 null, MappingType.Element);
                columnIPAddress.AllowDBNull = true;
                columnIPAddress.MaxLength = 30;
                columnIPAddress.DefaultValue = string.Empty;
                base.Columns.Add(columnIPAddress);
                // DNS1, DNS2, WINS1, WINS2 and DefGateway below share the 30-character limit and
                // the "" default.
                columnDNS1 = new DataColumn("DNS1", typeof (string), null,
                                            MappingType.Element);
                columnDNS1.AllowDBNull = true;
                columnDNS1.MaxLength = 30;
                columnDNS1.DefaultValue = string.Empty;
                base.Columns.Add(columnDNS1);
                columnDNS2 = new DataColumn("DNS2", typeof (string), null,
                                            MappingType.Element);
                columnDNS2.AllowDBNull = true;
                columnDNS2.MaxLength = 30;
                columnDNS2.DefaultValue = string.Empty;
                base.Columns.Add(columnDNS2);
                columnWINS1 = new DataColumn("WINS1", typeof (string), null,
                                             MappingType.Element);
                columnWINS1.AllowDBNull = true;
                columnWINS1.MaxLength = 30;
                columnWINS1.DefaultValue = string.Empty;
                base.Columns.Add(columnWINS1);
                columnWINS2 = new DataColumn("WINS2", typeof (string), null,
                                             MappingType.Element);
                columnWINS2.AllowDBNull = true;
                columnWINS2.MaxLength = 30;
                columnWINS2.DefaultValue = string.Empty;
                base.Columns.Add(columnWINS2);
                columnDefGateway = new DataColumn("DefGateway", typeof (string),
                                                  null, MappingType.Element);
                columnDefGateway.AllowDBNull = true;
                columnDefGateway.MaxLength = 30;
                columnDefGateway.DefaultValue = string.Empty;
                base.Columns.Add(columnDefGateway);
                // Monitor allows 150 characters and defaults to "".
                columnMonitor = new DataColumn("Monitor", typeof (string), null,
                                               MappingType.Element);
                columnMonitor.AllowDBNull = true;
                columnMonitor.MaxLength = 150;
                columnMonitor.DefaultValue = string.Empty;
                base.Columns.Add(columnMonitor);
                // ScanTime is a nullable DateTime with no default. New rows hold DBNull, which the
                // row getter reports as year-1800 midnight.
                columnScanTime = new DataColumn("ScanTime",
                                                typeof (System.DateTime), null,
                                                MappingType.Element);
                columnScanTime.AllowDBNull = true;
                base.Columns.Add(columnScanTime);
                // Height, Width and Depth below are nullable strings of up to 50 characters with
                // "" defaults.
                columnHeight = new DataColumn("Height", typeof (string), null,
                                              MappingType.Element);
                columnHeight.AllowDBNull = true;
                columnHeight.MaxLength = 50;
                columnHeight.DefaultValue = string.Empty;
                base.Columns.Add(columnHeight);
                columnWidth = new DataColumn("Width", typeof (string), null,
                                             MappingType.Element);
                columnWidth.AllowDBNull = true;
                columnWidth.MaxLength = 50;
                columnWidth.DefaultValue = string.Empty;
                base.Columns.Add(columnWidth);
                columnDepth = new DataColumn("Depth", typeof (string), null,
                                             MappingType.Element);
                columnDepth.AllowDBNull = true;
                columnDepth.MaxLength = 50;
                columnDepth.DefaultValue = string.Empty;
                base.Columns.Add(columnDepth);
                // ImportDate mirrors ScanTime: nullable, no default, and reported as year-1800
                // midnight when DBNull.
                columnImportDate = new DataColumn("ImportDate",
                                                  typeof (System.DateTime), null,
                                                  MappingType.Element);
                columnImportDate.AllowDBNull = true;
                base.Columns.Add(columnImportDate);
                // Gateway and SubnetMask below follow the 30-character, "" default pattern of the
                // other network columns.
                columnGateway = new DataColumn("Gateway", typeof (string), null,
                                               MappingType.Element);
                columnGateway.AllowDBNull = true;
                columnGateway.MaxLength = 30;
                columnGateway.DefaultValue = string.Empty;
                base.Columns.Add(columnGateway);
                columnSubnetMask = new DataColumn("SubnetMask", typeof (string),
                                                  null, MappingType.Element);
                columnSubnetMask.AllowDBNull = true;
                columnSubnetMask.MaxLength = 30;
                columnSubnetMask.DefaultValue = string.Empty;
                base.Columns.Add(columnSubnetMask);
                // Notice allows up to 4000 characters, the largest limit in this table.
                columnNotice = new DataColumn("Notice", typeof (string), null,
                                              MappingType.Element);
                columnNotice.AllowDBNull = true;
                columnNotice.MaxLength = 4000;
                columnNotice.DefaultValue = string.Empty;
                base.Columns.Add(columnNotice);
                // DeviceType allows 100 characters and defaults to "".
                columnDeviceType = new DataColumn("DeviceType", typeof (string),
                                                  null, MappingType.Element);
                columnDeviceType.AllowDBNull = true;
                columnDeviceType.MaxLength = 100;
                columnDeviceType.DefaultValue = string.Empty;
                base.Columns.Add(columnDeviceType);
                // IsMoved is a nullable bool with no default. The row getter reports DBNull as
                // false.
                columnIsMoved = new DataColumn("IsMoved", typeof (bool), null,
                                               MappingType.Element);
                columnIsMoved.AllowDBNull = true;
                base.Columns.Add(columnIsMoved);
                // LocationID through EmployeeID below are nullable ints with no default, so new
                // rows hold DBNull in all six.
                columnLocationID = new DataColumn("LocationID", typeof (int),
                                                  null, MappingType.Element);
                columnLocationID.AllowDBNull = true;
                base.Columns.Add(columnLocationID);
                columnBuildingID = new DataColumn("BuildingID", typeof (int),
                                                  null, MappingType.Element);
                columnBuildingID.AllowDBNull = true;
                base.Columns.Add(columnBuildingID);
                columnFloorID = new DataColumn("FloorID", typeof (int), null,
                                               MappingType.Element);
                columnFloorID.AllowDBNull = true;
                base.Columns.Add(columnFloorID);
                columnRoomID = new DataColumn("RoomID", typeof (int), null,
                                              MappingType.Element);
                columnRoomID.AllowDBNull = true;
                base.Columns.Add(columnRoomID);
                columnDepartmentID = new DataColumn("DepartmentID",
                                                    typeof (int), null,
                                                    MappingType.Element);
                columnDepartmentID.AllowDBNull = true;
                base.Columns.Add(columnDepartmentID);
                columnEmployeeID = new DataColumn("EmployeeID", typeof (int),
                                                  null, MappingType.Element);
                columnEmployeeID.AllowDBNull = true;
                base.Columns.Add(columnEmployeeID);
                // Adds a unique constraint on DeviceDataMobileID; the true argument also makes it
                // the table's primary key, which Rows.Find relies on. Adding a second row with the
                // same ID throws ConstraintException while constraints are enforced.
                this.Constraints.Add(
                    new UniqueConstraint("DeviceDataMobileDatasetKey1",
                                         new DataColumn[] {columnDeviceDataMobileID}, true));
                // Auto-increment counts down from -1, so successive new rows get -1, -2, -3 and so
                // on. Keys created here are negative and never equal a positive ID already held in
                // the table.
                columnDeviceDataMobileID.AutoIncrement = true;
                columnDeviceDataMobileID.AutoIncrementSeed = -1;
                columnDeviceDataMobileID.AutoIncrementStep = -1;
                // AllowDBNull and Unique restate what the primary-key constraint already requires
                // of this column.
                columnDeviceDataMobileID.AllowDBNull = false;
                columnDeviceDataMobileID.Unique = true;
            }

            /// <summary>
            /// Creates a detached row that already has its column defaults and the next
            /// auto-increment ID. It joins Rows only through AddDeviceDataMobileRow, and DeviceID
            /// must be set first because that column is required and has no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceDataMobileRow NewDeviceDataMobileRow() {
                DeviceDataMobileRow rowDeviceDataMobileRow =
                    ((DeviceDataMobileRow)(NewRow()));
                // Hostname rejects DBNull and has no default, so it is filled here. Through
                // SetColumnValue, "" is stored as "" via Substring(0, 0), since the Hostname
                // setter has no empty-to-DBNull mapping.
                rowDeviceDataMobileRow.Hostname = string.Empty;
                return rowDeviceDataMobileRow;
            }

            /// <summary>
            /// Builds a detached copy of another row's data by copying each column that is non-null
            /// in drOldVersion through the typed setters. DBNull columns keep the new row's
            /// defaults. DeviceDataMobileID is not copied, so the copy receives the next negative
            /// ID and can be added beside the original.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceDataMobileRow NewVersionDeviceDataMobileRow(
                DeviceDataMobileRow drOldVersion) {
                DeviceDataMobileRow aNewpRow =
                    ((DeviceDataMobileRow)(NewRow()));
                // The IsNull checks keep the getters' sentinel values (0, "", year 1800) from
                // being read and then written back through the setters' mappings. Without them, a
                // DBNull source column would be copied by way of its sentinel.
                if ((!drOldVersion.IsDeviceIDNull())) {
                    aNewpRow.DeviceID = drOldVersion.DeviceID;
                }
                // Copying through the setter applies its mapping. A "" DomainName in the source
                // becomes DBNull in the copy, while a DBNull one is skipped and keeps the copy's
                // "" default.
                if ((!drOldVersion.IsDomainNameNull())) {
                    aNewpRow.DomainName = drOldVersion.DomainName;
                }
                if ((!drOldVersion.IsHostnameNull())) {
                    aNewpRow.Hostname = drOldVersion.Hostname;
                }
                // A PhysMem of 0 in the source is written as DBNull in the copy, because the
                // setter maps 0 to DBNull.
                if ((!drOldVersion.IsPhysMemNull())) {
                    aNewpRow.PhysMem = drOldVersion.PhysMem;
                }
                if ((!drOldVersion.IsUserNameNull())) {
                    aNewpRow.UserName = drOldVersion.UserName;
                }
                if ((!drOldVersion.IsOSNull())) {
                    aNewpRow.OS = drOldVersion.OS;
                }
                if ((!drOldVersion.IsSerialNoNull())) {
                    aNewpRow.SerialNo = drOldVersion.SerialNo;
                }
                if ((!drOldVersion.IsSerialNoChassisNull())) {
                    aNewpRow.SerialNoChassis = drOldVersion.SerialNoChassis;
                }
                if ((!drOldVersion.IsDescrNull())) {
                    aNewpRow.Descr = drOldVersion.Descr;
                }
                if ((!drOldVersion.IsModelNull())) {
                    aNewpRow.Model = drOldVersion.Model;
                }
                if ((!drOldVersion.IsManufacturerNull())) {
                    aNewpRow.Manufacturer = drOldVersion.Manufacturer;
                }
                if ((!drOldVersion.IsPROMNull())) {
                    aNewpRow.PROM = drOldVersion.PROM;
                }
                if ((!drOldVersion.IsIPAddressNull())) {
                    aNewpRow.IPAddress = drOldVersion.IPAddress;
                }
                if ((!drOldVersion.IsDNS1Null())) {
                    aNewpRow.DNS1 = drOldVersion.DNS1;
                }
                if ((!drOldVersion.IsDNS2Null())) {
                    aNewpRow.DNS2 = drOldVersion.DNS2;
                }
                if ((!drOldVersion.IsWINS1Null())) {
                    aNewpRow.WINS1 = drOldVersion.WINS1;
                }
                if ((!drOldVersion.IsWINS2Null())) {
                    aNewpRow.WINS2 = drOldVersion.WINS2;
                }
                if ((!drOldVersion.IsDefGatewayNull())) {
                    aNewpRow.DefGateway = drOldVersion.DefGateway;
                }
                if ((!drOldVersion.IsMonitorNull())) {
                    aNewpRow.Monitor = drOldVersion.Monitor;
                }
                // A ScanTime equal to year-1800 midnight becomes DBNull in the copy; any other
                // time is copied as is.
                if ((!drOldVersion.IsScanTimeNull())) {
                    aNewpRow.ScanTime = drOldVersion.ScanTime;
                }
                if ((!drOldVersion.IsHeightNull())) {
                    aNewpRow.Height = drOldVersion.Height;
                }
                if ((!drOldVersion.IsWidthNull())) {
                    aNewpRow.Width = drOldVersion.Width;
                }
                if ((!drOldVersion.IsDepthNull())) {
                    aNewpRow.Depth = drOldVersion.Depth;
                }
                if ((!drOldVersion.IsImportDateNull())) {
                    aNewpRow.ImportDate = drOldVersion.ImportDate;
                }
                if ((!drOldVersion.IsGatewayNull())) {
                    aNewpRow.Gateway = drOldVersion.Gateway;
                }
                if ((!drOldVersion.IsSubnetMaskNull())) {
                    aNewpRow.SubnetMask = drOldVersion.SubnetMask;
                }
                if ((!drOldVersion.IsNoticeNull())) {
                    aNewpRow.Notice = drOldVersion.Notice;
                }
                if ((!drOldVersion.IsDeviceTypeNull())) {
                    aNewpRow.DeviceType = drOldVersion.DeviceType;
                }
                // IsMoved has no mapping, so true and false are both copied exactly.
                if ((!drOldVersion.IsIsMovedNull())) {
                    aNewpRow.IsMoved = drOldVersion.IsMoved;
                }
                // LocationID and the other ID columns below also map 0 to DBNull through their
                // setters when copied.
                if ((!drOldVersion.IsLocationIDNull())) {
                    aNewpRow.LocationID = drOldVersion.LocationID;
                }
                if ((!drOldVersion.IsBuildingIDNull())) {
                    aNewpRow.BuildingID = drOldVersion.BuildingID;
                }
                if ((!drOldVersion.IsFloorIDNull())) {
                    aNewpRow.FloorID = drOldVersion.FloorID;
                }
                if ((!drOldVersion.IsRoomIDNull())) {
                    aNewpRow.RoomID = drOldVersion.RoomID;
                }
                if ((!drOldVersion.IsDepartmentIDNull())) {
                    aNewpRow.DepartmentID = drOldVersion.DepartmentID;
                }
                if ((!drOldVersion.IsEmployeeIDNull())) {
                    aNewpRow.EmployeeID = drOldVersion.EmployeeID;
                }
                // The copy is returned detached; the caller adds it with AddDeviceDataMobileRow.
                return aNewpRow;
            }

            /// <summary>
            /// The base calls this whenever it materializes a row, for example in NewRow or when
            /// loading data. That is what lets the indexer, the event wrappers and Find cast
            /// results to DeviceDataMobileRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DeviceDataMobileRow(builder);
            }

            /// <summary>
            /// The base uses this type to create typed row arrays. This is why the casts of Select
            /// results to DeviceDataMobileRow[] succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (DeviceDataMobileRow);
            }

            /// <summary>
            /// Raises the base RowChanged first, then the typed event with the same row and action,
            /// so plain DataTable subscribers run before typed ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((DeviceDataMobileRowChanged != null)) {
                    DeviceDataMobileRowChanged(this,
                                               new DeviceDataMobileRowChangeEvent(
                                                   ((DeviceDataMobileRow)(e.Row)),
                                                   e.Action));
                }
            }

            /// <summary>
            /// Raised before a change is committed. An exception from a typed handler propagates to
            /// the code that made the change, after the base RowChanging subscribers have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((DeviceDataMobileRowChanging != null)) {
                    DeviceDataMobileRowChanging(this,
                                                new DeviceDataMobileRowChangeEvent(
                                                    ((DeviceDataMobileRow)(e.Row)),
                                                    e.Action));
                }
            }

            /// <summary>
            /// Raised after the row is marked Deleted. e.Row is still the same object, but its
            /// current values can no longer be read; only the Original version can.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((DeviceDataMobileRowDeleted != null)) {
                    DeviceDataMobileRowDeleted(this,
                                               new DeviceDataMobileRowChangeEvent(
                                                   ((DeviceDataMobileRow)(e.Row)),
                                                   e.Action));
                }
            }

            /// <summary>
            /// Raised before deletion, while the row's current values are still readable, so
            /// handlers can inspect what is about to be removed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((DeviceDataMobileRowDeleting != null)) {
                    DeviceDataMobileRowDeleting(this,
                                                new DeviceDataMobileRowChangeEvent(
                                                    ((DeviceDataMobileRow)(e.Row)),
                                                    e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out of the collection at once rather than marking it
            /// Deleted, so no Deleted version is left for later processing. Calling Delete on the
            /// row marks it instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveDeviceDataMobileRow(DeviceDataMobileRow row) {
                Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed row whose properties map DBNull to fixed values and back, cut strings to column
        /// limits, and navigate to related parent and child rows by relation name.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DeviceDataMobileRow : DataRow {
            /// <summary>
            /// Owning table, cast once in the constructor. Its ...Column properties supply every
            /// DataColumn that the members below read or write.
            /// </summary>
            private DeviceDataMobileDataTable tableDeviceDataMobile;

            /// <summary>
            /// Reached through the table's NewRowFromBuilder. The cast expects this.Table to be a
            /// DeviceDataMobileDataTable.
            /// </summary>
            internal DeviceDataMobileRow(DataRowBuilder rb)
                : base(rb) {
                tableDeviceDataMobile =
                    ((DeviceDataMobileDataTable)(this.Table));
            }

            /// <summary>
            /// Writes a string to a column, storing DBNull for null and cutting longer strings to
            /// the column's MaxLength. With MaxLength 50, a 62-character value keeps characters 0
            /// to 49, and a 10-character one is stored whole. The empty-string-to-DBNull rule lives
            /// in the property setters, so "" passed straight here is stored as "".
            /// </summary>
            public void SetColumnValue(DataColumn dc, string strValue) {
                if ((strValue == null)) {
                    this[dc] = System.DBNull.Value;
                    return;
                }
                this[dc] =
                    strValue.Substring(0, ((strValue.Length > dc.MaxLength) 
                                                  ? dc.MaxLength : strValue.Length));
            }

            /// <summary>
            /// Reads the key without a null check. The column disallows DBNull and NewRow fills it
            /// by auto-increment, so rows created through the table carry a value. A value set by
            /// hand must not repeat another row's key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceDataMobileID {
                get {
                    return ((int) (this[tableDeviceDataMobile.DeviceDataMobileIDColumn]));
                }
                set {
                    this[tableDeviceDataMobile.DeviceDataMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceDataMobileIDNull() {
                return IsNull(tableDeviceDataMobile.DeviceDataMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDeviceDataMobileIDNull() {
                this[tableDeviceDataMobile.DeviceDataMobileIDColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// DBNull reads as 0, but the setter stores 0 as 0. Unlike PhysMem and the location
            /// IDs, there is no 0-to-DBNull mapping for this required column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceID {
                get {
                    if ((IsDeviceIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceDataMobile.DeviceIDColumn]));
                }
                set {
                    this[tableDeviceDataMobile.DeviceIDColumn] = value;
                }
            }

            /// <summary>
            /// Raw accessor that returns DBNull.Value for a null column and stores whatever it is
            /// given, bypassing the typed property. The column still converts the value to int: the
            /// string "12" is stored as 12, while "x" makes the assignment throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object DeviceID_AS_OBJECT {
                get { return this[tableDeviceDataMobile.DeviceIDColumn]; }
                set { this[tableDeviceDataMobile.DeviceIDColumn] = value; }
            }

            /// <summary>
            /// True when DeviceID holds DBNull. The DeviceID getter returns 0 in that case, so code
            /// that must tell 0 from missing checks this first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceIDNull() {
                return IsNull(tableDeviceDataMobile.DeviceIDColumn);
            }

            /// <summary>
            /// Convert.DBNull is the same singleton as DBNull.Value. This column is declared
            /// non-null, so a row in this state breaks that rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDeviceIDNull() {
                this[tableDeviceDataMobile.DeviceIDColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// DBNull reads as "", and setting "" stores DBNull, so the two round-trip. A null
            /// value fails the equality check and reaches SetColumnValue, which also stores DBNull.
            /// Longer strings are cut to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DomainName {
                get {
                    if ((IsDomainNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.DomainNameColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetDomainNameNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.DomainNameColumn,
                                   value);
                }
            }

            /// <summary>
            /// Raw DomainName with no mapping or truncation. A string over 50 characters makes the
            /// assignment throw because of the column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object DomainName_AS_OBJECT {
                get {
                    return this[tableDeviceDataMobile.DomainNameColumn];
                }
                set { this[tableDeviceDataMobile.DomainNameColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDomainNameNull() {
                return IsNull(tableDeviceDataMobile.DomainNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDomainNameNull() {
                this[tableDeviceDataMobile.DomainNameColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Unlike the other string setters, this one has no empty-string check, so "" is stored
            /// as "". Null still reaches SetColumnValue and becomes DBNull, which this column is
            /// declared not to allow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Hostname {
                get {
                    if ((IsHostnameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.HostnameColumn]));
                }
                set {
                    SetColumnValue(tableDeviceDataMobile.HostnameColumn, value);
                }
            }

            /// <summary>
            /// Raw Hostname. Setting DBNull.Value here stores DBNull directly, the same as
            /// SetHostnameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object Hostname_AS_OBJECT {
                get { return this[tableDeviceDataMobile.HostnameColumn]; }
                set { this[tableDeviceDataMobile.HostnameColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHostnameNull() {
                return IsNull(tableDeviceDataMobile.HostnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetHostnameNull() {
                this[tableDeviceDataMobile.HostnameColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 0 and DBNull are treated alike: reading DBNull gives 0, and writing 0 stores DBNull,
            /// so a stored 0 cannot come from this property. Negative values are stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int PhysMem {
                get {
                    if ((IsPhysMemNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceDataMobile.PhysMemColumn]));
                }
                set {
                    if ((value == 0)) {
                        SetPhysMemNull();
                        return;
                    }
                    this[tableDeviceDataMobile.PhysMemColumn] = value;
                }
            }

            /// <summary>
            /// Raw PhysMem, the only way through this class to store an actual 0 in the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object PhysMem_AS_OBJECT {
                get { return this[tableDeviceDataMobile.PhysMemColumn]; }
                set { this[tableDeviceDataMobile.PhysMemColumn] = value; }
            }

            /// <summary>
            /// Together with the getter, this tells an unknown PhysMem apart from a real value.
            /// Since the setter never stores 0, a true result normally means "not set".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPhysMemNull() {
                return IsNull(tableDeviceDataMobile.PhysMemColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPhysMemNull() {
                this[tableDeviceDataMobile.PhysMemColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Same rules as DomainName with a 50-character limit: "" or null clears the column,
            /// and a 70-character name keeps its first 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string UserName {
                get {
                    if ((IsUserNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.UserNameColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetUserNameNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.UserNameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object UserName_AS_OBJECT {
                get { return this[tableDeviceDataMobile.UserNameColumn]; }
                set { this[tableDeviceDataMobile.UserNameColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUserNameNull() {
                return IsNull(tableDeviceDataMobile.UserNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUserNameNull() {
                this[tableDeviceDataMobile.UserNameColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// OS follows the same "" and null to DBNull rule, truncating to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OS {
                get {
                    if ((IsOSNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.OSColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetOSNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.OSColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object OS_AS_OBJECT {
                get { return this[tableDeviceDataMobile.OSColumn]; }
                set { this[tableDeviceDataMobile.OSColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOSNull() {
                return IsNull(tableDeviceDataMobile.OSColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOSNull() {
                this[tableDeviceDataMobile.OSColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// SerialNo: DBNull reads as "", "" or null writes DBNull, and the value is cut to 50
            /// characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SerialNo {
                get {
                    if ((IsSerialNoNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.SerialNoColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetSerialNoNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.SerialNoColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object SerialNo_AS_OBJECT {
                get { return this[tableDeviceDataMobile.SerialNoColumn]; }
                set { this[tableDeviceDataMobile.SerialNoColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSerialNoNull() {
                return IsNull(tableDeviceDataMobile.SerialNoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSerialNoNull() {
                this[tableDeviceDataMobile.SerialNoColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// SerialNoChassis has the same mapping and 50-character limit as SerialNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SerialNoChassis {
                get {
                    if ((IsSerialNoChassisNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.SerialNoChassisColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetSerialNoChassisNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.SerialNoChassisColumn,
                                   value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object SerialNoChassis_AS_OBJECT {
                get {
                    return this[tableDeviceDataMobile.SerialNoChassisColumn];
                }
                set {
                    this[tableDeviceDataMobile.SerialNoChassisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSerialNoChassisNull() {
                return IsNull(tableDeviceDataMobile.SerialNoChassisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSerialNoChassisNull() {
                this[tableDeviceDataMobile.SerialNoChassisColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Descr: "" and null clear the column, and values are cut to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Descr {
                get {
                    if ((IsDescrNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.DescrColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetDescrNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.DescrColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object Descr_AS_OBJECT {
                get { return this[tableDeviceDataMobile.DescrColumn]; }
                set { this[tableDeviceDataMobile.DescrColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescrNull() {
                return IsNull(tableDeviceDataMobile.DescrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDescrNull() {
                this[tableDeviceDataMobile.DescrColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Model: same mapping, 50-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Model {
                get {
                    if ((IsModelNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.ModelColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetModelNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.ModelColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object Model_AS_OBJECT {
                get { return this[tableDeviceDataMobile.ModelColumn]; }
                set { this[tableDeviceDataMobile.ModelColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsModelNull() {
                return IsNull(tableDeviceDataMobile.ModelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetModelNull() {
                this[tableDeviceDataMobile.ModelColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Manufacturer: same mapping, 50-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Manufacturer {
                get {
                    if ((IsManufacturerNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.ManufacturerColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetManufacturerNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.ManufacturerColumn,
                                   value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object Manufacturer_AS_OBJECT {
                get {
                    return this[tableDeviceDataMobile.ManufacturerColumn];
                }
                set {
                    this[tableDeviceDataMobile.ManufacturerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsManufacturerNull() {
                return IsNull(tableDeviceDataMobile.ManufacturerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetManufacturerNull() {
                this[tableDeviceDataMobile.ManufacturerColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// PROM: same mapping, 150-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string PROM {
                get {
                    if ((IsPROMNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.PROMColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetPROMNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.PROMColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object PROM_AS_OBJECT {
                get { return this[tableDeviceDataMobile.PROMColumn]; }
                set { this[tableDeviceDataMobile.PROMColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPROMNull() {
                return IsNull(tableDeviceDataMobile.PROMColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPROMNull() {
                this[tableDeviceDataMobile.PROMColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// IPAddress: "" and null clear it, and values are cut to 30 characters, so a
            /// 40-character value keeps its first 30.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string IPAddress {
                get {
                    if ((IsIPAddressNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.IPAddressColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetIPAddressNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.IPAddressColumn, value);
                }
            }

            /// <summary>
            /// Raw IPAddress that skips truncation, so a value over 30 characters makes the
            /// assignment throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object IPAddress_AS_OBJECT {
                get { return this[tableDeviceDataMobile.IPAddressColumn]; }
                set { this[tableDeviceDataMobile.IPAddressColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIPAddressNull() {
                return IsNull(tableDeviceDataMobile.IPAddressColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetIPAddressNull() {
                this[tableDeviceDataMobile.IPAddressColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// DNS1: same mapping, 30-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DNS1 {
                get {
                    if ((IsDNS1Null())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.DNS1Column]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetDNS1Null();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.DNS1Column, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object DNS1_AS_OBJECT {
                get { return this[tableDeviceDataMobile.DNS1Column]; }
                set { this[tableDeviceDataMobile.DNS1Column] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDNS1Null() {
                return IsNull(tableDeviceDataMobile.DNS1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDNS1Null() {
                this[tableDeviceDataMobile.DNS1Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// DNS2: same mapping, 30-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DNS2 {
                get {
                    if ((IsDNS2Null())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.DNS2Column]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetDNS2Null();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.DNS2Column, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object DNS2_AS_OBJECT {
                get { return this[tableDeviceDataMobile.DNS2Column]; }
                set { this[tableDeviceDataMobile.DNS2Column] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDNS2Null() {
                return IsNull(tableDeviceDataMobile.DNS2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDNS2Null() {
                this[tableDeviceDataMobile.DNS2Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// WINS1: same mapping, 30-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string WINS1 {
                get {
                    if ((IsWINS1Null())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.WINS1Column]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetWINS1Null();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.WINS1Column, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object WINS1_AS_OBJECT {
                get { return this[tableDeviceDataMobile.WINS1Column]; }
                set { this[tableDeviceDataMobile.WINS1Column] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWINS1Null() {
                return IsNull(tableDeviceDataMobile.WINS1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWINS1Null() {
                this[tableDeviceDataMobile.WINS1Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// WINS2: same mapping, 30-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string WINS2 {
                get {
                    if ((IsWINS2Null())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.WINS2Column]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetWINS2Null();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.WINS2Column, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object WINS2_AS_OBJECT {
                get { return this[tableDeviceDataMobile.WINS2Column]; }
                set { this[tableDeviceDataMobile.WINS2Column] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWINS2Null() {
                return IsNull(tableDeviceDataMobile.WINS2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWINS2Null() {
                this[tableDeviceDataMobile.WINS2Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// DefGateway: same mapping, 30-character limit. Gateway below is a separate column
            /// with the same rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DefGateway {
                get {
                    if ((IsDefGatewayNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.DefGatewayColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetDefGatewayNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.DefGatewayColumn,
                                   value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object DefGateway_AS_OBJECT {
                get { return this[tableDeviceDataMobile.DefGatewayColumn]; }
                set { this[tableDeviceDataMobile.DefGatewayColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDefGatewayNull() {
                return IsNull(tableDeviceDataMobile.DefGatewayColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDefGatewayNull() {
                this[tableDeviceDataMobile.DefGatewayColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Monitor: same mapping, 150-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Monitor {
                get {
                    if ((IsMonitorNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.MonitorColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetMonitorNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.MonitorColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object Monitor_AS_OBJECT {
                get { return this[tableDeviceDataMobile.MonitorColumn]; }
                set { this[tableDeviceDataMobile.MonitorColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMonitorNull() {
                return IsNull(tableDeviceDataMobile.MonitorColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMonitorNull() {
                this[tableDeviceDataMobile.MonitorColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// DBNull reads as year-1800 midnight, and writing that exact value stores DBNull.
            /// DateTime equality compares ticks only, so the value matches whatever its Kind; a
            /// value one tick later is stored as a real time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime ScanTime {
                get {
                    if ((IsScanTimeNull())) {
                        return new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
                    }
                    return ((System.DateTime)
                            (this[tableDeviceDataMobile.ScanTimeColumn]));
                }
                set {
                    if ((value == new System.DateTime(1800, 1, 1, 0, 0, 0, 0))) {
                        SetScanTimeNull();
                        return;
                    }
                    this[tableDeviceDataMobile.ScanTimeColumn] = value;
                }
            }

            /// <summary>
            /// Raw ScanTime, returning DBNull.Value rather than the year-1800 value when unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object ScanTime_AS_OBJECT {
                get { return this[tableDeviceDataMobile.ScanTimeColumn]; }
                set { this[tableDeviceDataMobile.ScanTimeColumn] = value; }
            }

            /// <summary>
            /// Lets callers tell an unset ScanTime from a genuine one without comparing against the
            /// year-1800 value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsScanTimeNull() {
                return IsNull(tableDeviceDataMobile.ScanTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetScanTimeNull() {
                this[tableDeviceDataMobile.ScanTimeColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Height: stored as text with the usual "" or null to DBNull mapping and a
            /// 50-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Height {
                get {
                    if ((IsHeightNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.HeightColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetHeightNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.HeightColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object Height_AS_OBJECT {
                get { return this[tableDeviceDataMobile.HeightColumn]; }
                set { this[tableDeviceDataMobile.HeightColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHeightNull() {
                return IsNull(tableDeviceDataMobile.HeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetHeightNull() {
                this[tableDeviceDataMobile.HeightColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Width: same text mapping and 50-character limit as Height.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Width {
                get {
                    if ((IsWidthNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.WidthColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetWidthNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.WidthColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object Width_AS_OBJECT {
                get { return this[tableDeviceDataMobile.WidthColumn]; }
                set { this[tableDeviceDataMobile.WidthColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWidthNull() {
                return IsNull(tableDeviceDataMobile.WidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWidthNull() {
                this[tableDeviceDataMobile.WidthColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Depth: same text mapping and 50-character limit as Height.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Depth {
                get {
                    if ((IsDepthNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.DepthColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetDepthNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.DepthColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object Depth_AS_OBJECT {
                get { return this[tableDeviceDataMobile.DepthColumn]; }
                set { this[tableDeviceDataMobile.DepthColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepthNull() {
                return IsNull(tableDeviceDataMobile.DepthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDepthNull() {
                this[tableDeviceDataMobile.DepthColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Same year-1800 mapping as ScanTime: that value reads back when unset and clears the
            /// column when written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime ImportDate {
                get {
                    if ((IsImportDateNull())) {
                        return new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
                    }
                    return ((System.DateTime)
                            (this[tableDeviceDataMobile.ImportDateColumn]));
                }
                set {
                    if ((value == new System.DateTime(1800, 1, 1, 0, 0, 0, 0))) {
                        SetImportDateNull();
                        return;
                    }
                    this[tableDeviceDataMobile.ImportDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object ImportDate_AS_OBJECT {
                get { return this[tableDeviceDataMobile.ImportDateColumn]; }
                set { this[tableDeviceDataMobile.ImportDateColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImportDateNull() {
                return IsNull(tableDeviceDataMobile.ImportDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImportDateNull() {
                this[tableDeviceDataMobile.ImportDateColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Gateway: same mapping, 30-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Gateway {
                get {
                    if ((IsGatewayNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.GatewayColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetGatewayNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.GatewayColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object Gateway_AS_OBJECT {
                get { return this[tableDeviceDataMobile.GatewayColumn]; }
                set { this[tableDeviceDataMobile.GatewayColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGatewayNull() {
                return IsNull(tableDeviceDataMobile.GatewayColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGatewayNull() {
                this[tableDeviceDataMobile.GatewayColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// SubnetMask: same mapping, 30-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SubnetMask {
                get {
                    if ((IsSubnetMaskNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.SubnetMaskColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetSubnetMaskNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.SubnetMaskColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object SubnetMask_AS_OBJECT {
                get { return this[tableDeviceDataMobile.SubnetMaskColumn]; }
                set { this[tableDeviceDataMobile.SubnetMaskColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSubnetMaskNull() {
                return IsNull(tableDeviceDataMobile.SubnetMaskColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSubnetMaskNull() {
                this[tableDeviceDataMobile.SubnetMaskColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Notice: "" and null clear it, and longer text is cut to 4000 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Notice {
                get {
                    if ((IsNoticeNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.NoticeColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetNoticeNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.NoticeColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object Notice_AS_OBJECT {
                get { return this[tableDeviceDataMobile.NoticeColumn]; }
                set { this[tableDeviceDataMobile.NoticeColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNoticeNull() {
                return IsNull(tableDeviceDataMobile.NoticeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNoticeNull() {
                this[tableDeviceDataMobile.NoticeColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// DeviceType: same mapping, 100-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DeviceType {
                get {
                    if ((IsDeviceTypeNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceDataMobile.DeviceTypeColumn]));
                }
                set {
                    if ((value == string.Empty)) {
                        SetDeviceTypeNull();
                        return;
                    }
                    SetColumnValue(tableDeviceDataMobile.DeviceTypeColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object DeviceType_AS_OBJECT {
                get { return this[tableDeviceDataMobile.DeviceTypeColumn]; }
                set { this[tableDeviceDataMobile.DeviceTypeColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceTypeNull() {
                return IsNull(tableDeviceDataMobile.DeviceTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDeviceTypeNull() {
                this[tableDeviceDataMobile.DeviceTypeColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// DBNull reads as false through the IsIsMovedNull check. Convert.ToBoolean only
            /// unboxes the stored bool.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoved {
                get {
                    if ((IsIsMovedNull())) {
                        return false;
                    }
                    return System.Convert.ToBoolean(this[tableDeviceDataMobile.IsMovedColumn]);
                }
                // No false-to-DBNull mapping: writing false stores false, so IsIsMovedNull then
                // returns false even though an unset value also reads as false.
                set { this[tableDeviceDataMobile.IsMovedColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object IsMoved_AS_OBJECT {
                get { return this[tableDeviceDataMobile.IsMovedColumn]; }
                set { this[tableDeviceDataMobile.IsMovedColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsMovedNull() {
                return IsNull(tableDeviceDataMobile.IsMovedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetIsMovedNull() {
                this[tableDeviceDataMobile.IsMovedColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// 0 and DBNull are interchangeable here: DBNull reads as 0, and writing 0 clears the
            /// column. The same holds for BuildingID, FloorID, RoomID, DepartmentID and EmployeeID
            /// below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int LocationID {
                get {
                    if ((IsLocationIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceDataMobile.LocationIDColumn]));
                }
                set {
                    if ((value == 0)) {
                        SetLocationIDNull();
                        return;
                    }
                    this[tableDeviceDataMobile.LocationIDColumn] = value;
                }
            }

            /// <summary>
            /// Raw LocationID, the only route through this class to store a literal 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object LocationID_AS_OBJECT {
                get { return this[tableDeviceDataMobile.LocationIDColumn]; }
                set { this[tableDeviceDataMobile.LocationIDColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationIDNull() {
                return IsNull(tableDeviceDataMobile.LocationIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLocationIDNull() {
                this[tableDeviceDataMobile.LocationIDColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// BuildingID: 0 and DBNull map to each other as with LocationID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int BuildingID {
                get {
                    if ((IsBuildingIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceDataMobile.BuildingIDColumn]));
                }
                set {
                    if ((value == 0)) {
                        SetBuildingIDNull();
                        return;
                    }
                    this[tableDeviceDataMobile.BuildingIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object BuildingID_AS_OBJECT {
                get { return this[tableDeviceDataMobile.BuildingIDColumn]; }
                set { this[tableDeviceDataMobile.BuildingIDColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBuildingIDNull() {
                return IsNull(tableDeviceDataMobile.BuildingIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBuildingIDNull() {
                this[tableDeviceDataMobile.BuildingIDColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// FloorID: 0 and DBNull map to each other as with LocationID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FloorID {
                get {
                    if ((IsFloorIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceDataMobile.FloorIDColumn]));
                }
                set {
                    if ((value == 0)) {
                        SetFloorIDNull();
                        return;
                    }
                    this[tableDeviceDataMobile.FloorIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object FloorID_AS_OBJECT {
                get { return this[tableDeviceDataMobile.FloorIDColumn]; }
                set { this[tableDeviceDataMobile.FloorIDColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFloorIDNull() {
                return IsNull(tableDeviceDataMobile.FloorIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFloorIDNull() {
                this[tableDeviceDataMobile.FloorIDColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// RoomID: 0 and DBNull map to each other as with LocationID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomID {
                get {
                    if ((IsRoomIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceDataMobile.RoomIDColumn]));
                }
                set {
                    if ((value == 0)) {
                        SetRoomIDNull();
                        return;
                    }
                    this[tableDeviceDataMobile.RoomIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object RoomID_AS_OBJECT {
                get { return this[tableDeviceDataMobile.RoomIDColumn]; }
                set { this[tableDeviceDataMobile.RoomIDColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomIDNull() {
                return IsNull(tableDeviceDataMobile.RoomIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRoomIDNull() {
                this[tableDeviceDataMobile.RoomIDColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// DepartmentID: 0 and DBNull map to each other as with LocationID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DepartmentID {
                get {
                    if ((IsDepartmentIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceDataMobile.DepartmentIDColumn]));
                }
                set {
                    if ((value == 0)) {
                        SetDepartmentIDNull();
                        return;
                    }
                    this[tableDeviceDataMobile.DepartmentIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object DepartmentID_AS_OBJECT {
                get { return this[tableDeviceDataMobile.DepartmentIDColumn]; }
                set { this[tableDeviceDataMobile.DepartmentIDColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentIDNull() {
                return IsNull(tableDeviceDataMobile.DepartmentIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDepartmentIDNull() {
                this[tableDeviceDataMobile.DepartmentIDColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// EmployeeID: 0 and DBNull map to each other as with LocationID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int EmployeeID {
                get {
                    if ((IsEmployeeIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDeviceDataMobile.EmployeeIDColumn]));
                }
                set {
                    if ((value == 0)) {
                        SetEmployeeIDNull();
                        return;
                    }
                    this[tableDeviceDataMobile.EmployeeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public object EmployeeID_AS_OBJECT {
                get { return this[tableDeviceDataMobile.EmployeeIDColumn]; }
                set { this[tableDeviceDataMobile.EmployeeIDColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEmployeeIDNull() {
                return IsNull(tableDeviceDataMobile.EmployeeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetEmployeeIDNull() {
                this[tableDeviceDataMobile.EmployeeIDColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Returns the child rows of the relation named
            /// "CommercialDevDataMobile.DeviceDataMobileID" among this table's child relations, so
            /// that relation must be added to the table before the call. The cast holds when the
            /// child table's row type is CommercialDevDataMobileRow, because the base builds the
            /// array with that type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CommercialDevDataMobileDataset.CommercialDevDataMobileRow[] GetCommercialDevDataMobileRows() {
                return
                    ((CommercialDevDataMobileDataset.CommercialDevDataMobileRow[]) (GetChildRows("CommercialDevDataMobile.DeviceDataMobileID")));
            }

            /// <summary>
            /// The DataRowVersion selects which version of this row's key is matched. For example,
            /// Original finds children linked before an uncommitted key change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CommercialDevDataMobileDataset.CommercialDevDataMobileRow[] GetCommercialDevDataMobileRows(DataRowVersion eVersion) {
                return
                    ((CommercialDevDataMobileDataset.CommercialDevDataMobileRow[]) (GetChildRows("CommercialDevDataMobile.DeviceDataMobileID", eVersion)));
            }

            /// <summary>
            /// Same lookup through the relation named "HWDeviceDataMobile.DeviceDataMobileID", cast
            /// to that child table's row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public HWDeviceDataMobileDataset.HWDeviceDataMobileRow[] GetHWDeviceDataMobileRows() {
                return
                    ((HWDeviceDataMobileDataset.HWDeviceDataMobileRow[]) (GetChildRows("HWDeviceDataMobile.DeviceDataMobileID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public HWDeviceDataMobileDataset.HWDeviceDataMobileRow[] GetHWDeviceDataMobileRows(DataRowVersion eVersion) {
                return
                    ((HWDeviceDataMobileDataset.HWDeviceDataMobileRow[]) (GetChildRows("HWDeviceDataMobile.DeviceDataMobileID", eVersion)));
            }

            /// <summary>
            /// Same lookup through the relation named "HWSystemInfoMobile.DeviceDataMobileID".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public HWSystemInfoMobileDataset.HWSystemInfoMobileRow[] GetHWSystemInfoMobileRows() {
                return
                    ((HWSystemInfoMobileDataset.HWSystemInfoMobileRow[]) (GetChildRows("HWSystemInfoMobile.DeviceDataMobileID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public HWSystemInfoMobileDataset.HWSystemInfoMobileRow[] GetHWSystemInfoMobileRows(DataRowVersion eVersion) {
                return
                    ((HWSystemInfoMobileDataset.HWSystemInfoMobileRow[]) (GetChildRows("HWSystemInfoMobile.DeviceDataMobileID", eVersion)));
            }

            /// <summary>
            /// Same lookup through the relation named "SWProductMobile.DeviceDataMobileID".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SWProductMobileDataset.SWProductMobileRow[] GetSWProductMobileRows() {
                return
                    ((SWProductMobileDataset.SWProductMobileRow[]) (GetChildRows("SWProductMobile.DeviceDataMobileID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SWProductMobileDataset.SWProductMobileRow[] GetSWProductMobileRows(DataRowVersion eVersion) {
                return
                    ((SWProductMobileDataset.SWProductMobileRow[]) (GetChildRows("SWProductMobile.DeviceDataMobileID", eVersion)));
            }

            /// <summary>
            /// Finds the parent through the relation named "DeviceDataMobile.BuildingID" among this
            /// table's parent relations. The base returns null when no parent matches, for example
            /// when the key column is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public BuildingDataset.BuildingRow GetBuildingRow() {
                return ((BuildingDataset.BuildingRow) (GetParentRow("DeviceDataMobile.BuildingID")));
            }

            /// <summary>
            /// Plural form returns every matching parent as an array, which is empty when none
            /// matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public BuildingDataset.BuildingRow[] GetBuildingRows() {
                return
                    ((BuildingDataset.BuildingRow[]) (GetParentRows("DeviceDataMobile.BuildingID")));
            }

            /// <summary>
            /// Versioned form that matches the parent using the given version of this row's key
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public BuildingDataset.BuildingRow GetBuildingRow(DataRowVersion eVersion) {
                return ((BuildingDataset.BuildingRow) (GetParentRow("DeviceDataMobile.BuildingID", eVersion)));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public BuildingDataset.BuildingRow[] GetBuildingRows(DataRowVersion eVersion) {
                return
                    ((BuildingDataset.BuildingRow[]) (GetParentRows("DeviceDataMobile.BuildingID", eVersion)));
            }

            /// <summary>
            /// Department parent lookup through the relation named "DeviceDataMobile.DepartmentID".
            /// It yields null when nothing matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DepartmentDataset.DepartmentRow GetDepartmentRow() {
                return
                    ((DepartmentDataset.DepartmentRow) (GetParentRow("DeviceDataMobile.DepartmentID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DepartmentDataset.DepartmentRow[] GetDepartmentRows() {
                return
                    ((DepartmentDataset.DepartmentRow[]) (GetParentRows("DeviceDataMobile.DepartmentID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DepartmentDataset.DepartmentRow GetDepartmentRow(DataRowVersion eVersion) {
                return
                    ((DepartmentDataset.DepartmentRow) (GetParentRow("DeviceDataMobile.DepartmentID", eVersion)));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DepartmentDataset.DepartmentRow[] GetDepartmentRows(DataRowVersion eVersion) {
                return
                    ((DepartmentDataset.DepartmentRow[]) (GetParentRows("DeviceDataMobile.DepartmentID", eVersion)));
            }

            /// <summary>
            /// Employee parent lookup through the relation named "DeviceDataMobile.EmployeeID". It
            /// yields null when nothing matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeeDataset.EmployeeRow GetEmployeeRow() {
                return
                    ((EmployeeDataset.EmployeeRow) (GetParentRow("DeviceDataMobile.EmployeeID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeeDataset.EmployeeRow[] GetEmployeeRows() {
                return
                    ((EmployeeDataset.EmployeeRow[]) (GetParentRows("DeviceDataMobile.EmployeeID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeeDataset.EmployeeRow GetEmployeeRow(DataRowVersion eVersion) {
                return
                    ((EmployeeDataset.EmployeeRow) (GetParentRow("DeviceDataMobile.EmployeeID", eVersion)));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeeDataset.EmployeeRow[] GetEmployeeRows(DataRowVersion eVersion) {
                return
                    ((EmployeeDataset.EmployeeRow[]) (GetParentRows("DeviceDataMobile.EmployeeID", eVersion)));
            }

            /// <summary>
            /// Floor parent lookup through the relation named "DeviceDataMobile.FloorID".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FloorDataset.FloorRow GetFloorRow() {
                return ((FloorDataset.FloorRow) (GetParentRow("DeviceDataMobile.FloorID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FloorDataset.FloorRow[] GetFloorRows() {
                return ((FloorDataset.FloorRow[]) (GetParentRows("DeviceDataMobile.FloorID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FloorDataset.FloorRow GetFloorRow(DataRowVersion eVersion) {
                return ((FloorDataset.FloorRow) (GetParentRow("DeviceDataMobile.FloorID", eVersion)));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public FloorDataset.FloorRow[] GetFloorRows(DataRowVersion eVersion) {
                return
                    ((FloorDataset.FloorRow[]) (GetParentRows("DeviceDataMobile.FloorID", eVersion)));
            }

            /// <summary>
            /// Location parent lookup through the relation named "DeviceDataMobile.LocationID".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocationDataset.LocationRow GetLocationRow() {
                return
                    ((LocationDataset.LocationRow) (GetParentRow("DeviceDataMobile.LocationID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocationDataset.LocationRow[] GetLocationRows() {
                return
                    ((LocationDataset.LocationRow[]) (GetParentRows("DeviceDataMobile.LocationID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocationDataset.LocationRow GetLocationRow(DataRowVersion eVersion) {
                return ((LocationDataset.LocationRow) (GetParentRow("DeviceDataMobile.LocationID", eVersion)));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LocationDataset.LocationRow[] GetLocationRows(DataRowVersion eVersion) {
                return
                    ((LocationDataset.LocationRow[]) (GetParentRows("DeviceDataMobile.LocationID", eVersion)));
            }

            /// <summary>
            /// Room parent lookup through the relation named "DeviceDataMobile.RoomID". The array
            /// and versioned overloads below follow the same pattern as the building ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public RoomDataset.RoomRow GetRoomRow() {
                return ((RoomDataset.RoomRow) (GetParentRow("DeviceDataMobile.RoomID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public RoomDataset.RoomRow[] GetRoomRows() {
                return ((RoomDataset.RoomRow[]) (GetParentRows("DeviceDataMobile.RoomID")));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public RoomDataset.RoomRow GetRoomRow(DataRowVersion eVersion) {
                return ((RoomDataset.RoomRow) (GetParentRow("DeviceDataMobile.RoomID", eVersion)));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public RoomDataset.RoomRow[] GetRoomRows(DataRowVersion eVersion) {
                return
                    ((RoomDataset.RoomRow[]) (GetParentRows("DeviceDataMobile.RoomID", eVersion)));
            }
        }

        /// <summary>
        /// Event data for the four typed row events. It carries the row and the DataRowAction
        /// passed on from the base event, such as Add after a new row is added, Change after an
        /// edit and Delete on deletion.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DeviceDataMobileRowChangeEvent : System.EventArgs {
            private DeviceDataMobileRow eventRow;

            private DataRowAction eventAction;

            /// <summary>
            /// Stores both values unchanged; the table's On... overrides pass the row already cast
            /// from e.Row.
            /// </summary>
            public DeviceDataMobileRowChangeEvent(DeviceDataMobileRow row, DataRowAction action) {
                eventRow = row;
                eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DeviceDataMobileRow Row {
                get { return eventRow; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataRowAction Action {
                get { return eventAction; }
            }
        }

        /// <summary>
        /// Handler signature for the typed events. The sender is the DeviceDataMobileDataTable that
        /// raised them.
        /// </summary>
        public delegate void
            DeviceDataMobileRowChangeEventHandler(object sender,
                                                  DeviceDataMobileRowChangeEvent e);
    }
}
