/*
 * Holds an in-memory table of employee entries with mobile-side IDs, two name fields and two
 * flags, built on DataSet. Construction runs InitClass, which builds eleven columns and makes
 * EmployeeMobileID an auto-numbered primary key. It then hooks the Tables and Relations
 * collections, so removing a table re-runs InitVars and each cached field is looked up again by
 * name. The table creates each row as an EmployeeMobileRow. That row's typed properties map DBNull
 * to 0, an empty string or false, so callers use the Is...Null methods when they must tell null
 * apart from those values.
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
    public class EmployeeMobileDataset : DataSet {
        /// <summary>
        /// Null after the EmployeeMobile table is removed, since the lookup by name in InitVars
        /// then returns nothing.
        /// </summary>
        private EmployeeMobileDataTable tableEmployeeMobile;

        public EmployeeMobileDataset() {
            InitClass();
            // Attached after InitClass, so the table added during construction does not reach the
            // handler.
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public EmployeeMobileDataTable EmployeeMobile {
            get { return tableEmployeeMobile; }
        }

        public override DataSet Clone() {
            // InitVars binds the clone's field and its cached columns to the clone's own table;
            // without it the typed accessors on the copy would not be set up.
            EmployeeMobileDataset cln = ((EmployeeMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            tableEmployeeMobile = ((EmployeeMobileDataTable) (Tables["EmployeeMobile"]));
            if ((tableEmployeeMobile != null)) {
                tableEmployeeMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "EmployeeMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/EmployeeMobileDataset.xsd";
            // String columns such as Name and Prename compare case-insensitively under en-US rules
            // when sorting or searching.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableEmployeeMobile = new EmployeeMobileDataTable();
            Tables.Add(tableEmployeeMobile);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only Remove triggers re-binding; adds leave the cached field unchanged.
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class EmployeeMobileDataTable : DataTable {
            /// <summary>
            /// Cached column references read by the row accessors. InitVars re-reads all eight by
            /// name, while the location, building and floor columns have no field here.
            /// </summary>
            private DataColumn columnEmployeeMobileID;

            private DataColumn columnEmployeeID;

            private DataColumn columnRoomMobileID;

            private DataColumn columnDepartmentMobileID;

            private DataColumn columnName;

            private DataColumn columnPrename;

            private DataColumn columnIsNew;

            private DataColumn columnIsSystemEntry;

            internal EmployeeMobileDataTable()
                : base("EmployeeMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                // Counts every entry in Rows, including rows marked deleted but not yet accepted.
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn EmployeeMobileIDColumn {
                get { return columnEmployeeMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn EmployeeIDColumn {
                get { return columnEmployeeID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn RoomMobileIDColumn {
                get { return columnRoomMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DepartmentMobileIDColumn {
                get { return columnDepartmentMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn NameColumn {
                get { return columnName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PrenameColumn {
                get { return columnPrename; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IsNewColumn {
                get { return columnIsNew; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IsSystemEntryColumn {
                get { return columnIsSystemEntry; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeeMobileRow this[int index] {
                // Indexes Rows in its current order; an index outside 0 to Count-1 throws. The
                // cast holds because NewRowFromBuilder builds every row as an EmployeeMobileRow.
                get { return ((EmployeeMobileRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddEmployeeMobileRow(EmployeeMobileRow row) {
                // The row should come from NewEmployeeMobileRow on this table; Add throws for a
                // row that belongs to another table, or for a duplicate EmployeeMobileID while
                // EnforceConstraints is on.
                Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                EmployeeMobileDataTable cln = ((EmployeeMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                // Used when the base DataTable clones, so the copy is an EmployeeMobileDataTable
                // and the cast in Clone holds.
                return new EmployeeMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // If a column is missing under one of these names, its field becomes null, and the
                // row property that uses it throws when read.
                columnEmployeeMobileID = base.Columns["EmployeeMobileID"];
                columnEmployeeID = base.Columns["EmployeeID"];
                columnRoomMobileID = base.Columns["RoomMobileID"];
                columnDepartmentMobileID = base.Columns["DepartmentMobileID"];
                columnName = base.Columns["Name"];
                columnPrename = base.Columns["Prename"];
                columnIsNew = base.Columns["IsNew"];
                columnIsSystemEntry = base.Columns["IsSystemEntry"];
            }

            private void InitClass() {
                // Created as non-null here; the key settings at the end of this method finish
                // setting it up.
                columnEmployeeMobileID = new DataColumn("EmployeeMobileID", typeof (int), null,
                                                        MappingType.Element);
                columnEmployeeMobileID.AllowDBNull = false;
                base.Columns.Add(columnEmployeeMobileID);
                columnEmployeeID = new DataColumn("EmployeeID", typeof (int), null,
                                                  MappingType.Element);
                columnEmployeeID.AllowDBNull = true;
                base.Columns.Add(columnEmployeeID);
                // The location, building and floor columns keep the default of allowing DBNull and
                // are reached only by name.
                base.Columns.Add(new DataColumn("LocationMobileID", typeof (int), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("BuildingMobileID", typeof (int), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("FloorMobileID", typeof (int), null,
                                                MappingType.Element));
                columnRoomMobileID = new DataColumn("RoomMobileID", typeof (int), null,
                                                    MappingType.Element);
                columnRoomMobileID.AllowDBNull = true;
                base.Columns.Add(columnRoomMobileID);
                columnDepartmentMobileID = new DataColumn("DepartmentMobileID", typeof (int), null,
                                                          MappingType.Element);
                columnDepartmentMobileID.AllowDBNull = true;
                base.Columns.Add(columnDepartmentMobileID);
                columnName = new DataColumn("Name", typeof (string), null, MappingType.Element);
                columnName.AllowDBNull = true;
                // New rows start with an empty string rather than DBNull, so IsNameNull is false
                // until "" is assigned or SetNameNull runs.
                columnName.DefaultValue = string.Empty;
                base.Columns.Add(columnName);
                columnPrename = new DataColumn("Prename", typeof (string), null,
                                               MappingType.Element);
                columnPrename.AllowDBNull = true;
                columnPrename.DefaultValue = string.Empty;
                base.Columns.Add(columnPrename);
                // No default value, so a new row holds DBNull here and IsNew reads false until it
                // is assigned.
                columnIsNew = new DataColumn("IsNew", typeof (bool), null, MappingType.Element);
                columnIsNew.AllowDBNull = true;
                base.Columns.Add(columnIsNew);
                columnIsSystemEntry = new DataColumn("IsSystemEntry", typeof (bool), null,
                                                     MappingType.Element);
                columnIsSystemEntry.AllowDBNull = true;
                base.Columns.Add(columnIsSystemEntry);
                // The true flag makes EmployeeMobileID the primary key, so Rows.Find works on it
                // and a duplicate throws while constraints are enforced.
                this.Constraints.Add(
                    new UniqueConstraint("EmployeeMobileDatasetKey1",
                                         new DataColumn[] {columnEmployeeMobileID}, true));
                // New rows are numbered -1, -2, -3 and so on, so IDs made in memory are negative
                // and stay apart from any positive IDs loaded into the table.
                columnEmployeeMobileID.AutoIncrement = true;
                columnEmployeeMobileID.AutoIncrementSeed = -1;
                columnEmployeeMobileID.AutoIncrementStep = -1;
                columnEmployeeMobileID.AllowDBNull = false;
                columnEmployeeMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EmployeeMobileRow NewEmployeeMobileRow() {
                // The cast holds because NewRow builds rows through NewRowFromBuilder. The row
                // stays detached until AddEmployeeMobileRow, and its EmployeeMobileID already
                // holds the next negative number.
                return ((EmployeeMobileRow) (NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new EmployeeMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (EmployeeMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class EmployeeMobileRow : DataRow {
            private EmployeeMobileDataTable tableEmployeeMobile;

            internal EmployeeMobileRow(DataRowBuilder rb)
                : base(rb) {
                // The cast holds because only EmployeeMobileDataTable.NewRowFromBuilder creates
                // this row type.
                tableEmployeeMobile = ((EmployeeMobileDataTable) (this.Table));
            }

            /// <summary>
            /// Shared write path for the typed string setters. A null input is stored as DBNull,
            /// and a value longer than the column's MaxLength is cut to fit. A column without a
            /// MaxLength (-1) takes the value uncut.
            /// </summary>
            public void SetColumnValue(DataColumn dc, string strValue) {
                if ((strValue == null)) {
                    this[dc] = System.DBNull.Value;
                    return;
                }
                // Example: with MaxLength 4, "Bernhard" would be stored as "Bern". None of this
                // table's columns set a MaxLength, so they keep -1 and values pass uncut.
                if (((dc.MaxLength > -1) && (strValue.Length > dc.MaxLength))) {
                    strValue = strValue.Substring(0, dc.MaxLength);
                }
                this[dc] = strValue;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int EmployeeMobileID {
                get {
                    // No null check, because the column disallows DBNull and is auto-numbered; a
                    // row made in memory reads -1, -2 and so on.
                    return ((int) (this[tableEmployeeMobile.EmployeeMobileIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int EmployeeID {
                get {
                    // DBNull reads as 0, so a stored 0 and a null look the same here;
                    // IsEmployeeIDNull tells them apart.
                    if ((IsEmployeeIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableEmployeeMobile.EmployeeIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEmployeeIDNull() {
                return IsNull(tableEmployeeMobile.EmployeeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int RoomMobileID {
                get {
                    if ((IsRoomMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableEmployeeMobile.RoomMobileIDColumn]));
                }
                set {
                    // 0 is stored as DBNull, so assigning 0 and reading back gives 0 while
                    // IsRoomMobileIDNull turns true; any other value, including a negative one, is
                    // stored as given.
                    if ((value == 0)) {
                        SetRoomMobileIDNull();
                        return;
                    }
                    this[tableEmployeeMobile.RoomMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRoomMobileIDNull() {
                return IsNull(tableEmployeeMobile.RoomMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRoomMobileIDNull() {
                this[tableEmployeeMobile.RoomMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DepartmentMobileID {
                get {
                    if ((IsDepartmentMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableEmployeeMobile.DepartmentMobileIDColumn]));
                }
                set {
                    // 0 is stored as DBNull, so the getter returns 0 and IsDepartmentMobileIDNull
                    // turns true; every other value is stored unchanged.
                    if ((value == 0)) {
                        SetDepartmentMobileIDNull();
                        return;
                    }
                    this[tableEmployeeMobile.DepartmentMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentMobileIDNull() {
                return IsNull(tableEmployeeMobile.DepartmentMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDepartmentMobileIDNull() {
                this[tableEmployeeMobile.DepartmentMobileIDColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    if ((IsNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableEmployeeMobile.NameColumn]));
                }
                set {
                    // Empty input becomes DBNull, so Name reads "" and IsNameNull turns true. A
                    // null value fails this test, but SetColumnValue then stores DBNull as well.
                    if ((value == string.Empty)) {
                        SetNameNull();
                        return;
                    }
                    SetColumnValue(tableEmployeeMobile.NameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNameNull() {
                return IsNull(tableEmployeeMobile.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNameNull() {
                this[tableEmployeeMobile.NameColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Prename {
                get {
                    if ((IsPrenameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableEmployeeMobile.PrenameColumn]));
                }
                set {
                    // As with Name, "" and null both end up as DBNull, and the getter then returns
                    // "".
                    if ((value == string.Empty)) {
                        SetPrenameNull();
                        return;
                    }
                    SetColumnValue(tableEmployeeMobile.PrenameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPrenameNull() {
                return IsNull(tableEmployeeMobile.PrenameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPrenameNull() {
                this[tableEmployeeMobile.PrenameColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    // DBNull reads as false, which matches a new row where IsNew was never
                    // assigned.
                    if ((IsIsNewNull())) {
                        return false;
                    }
                    return System.Convert.ToBoolean(this[tableEmployeeMobile.IsNewColumn]);
                }
                set {
                    // false is stored as false rather than DBNull, unlike the int and string
                    // setters. IsIsNewNull is therefore false after any assignment.
                    this[tableEmployeeMobile.IsNewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return IsNull(tableEmployeeMobile.IsNewColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSystemEntry {
                get {
                    if ((IsIsSystemEntryNull())) {
                        // DBNull reads as false, so an unassigned flag and a stored false look the
                        // same here; IsIsSystemEntryNull tells them apart.
                        return false;
                    }
                    return System.Convert.ToBoolean(this[tableEmployeeMobile.IsSystemEntryColumn]);
                }
                set {
                    // Both true and false are stored as given; nothing maps a value back to
                    // DBNull.
                    this[tableEmployeeMobile.IsSystemEntryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsSystemEntryNull() {
                return IsNull(tableEmployeeMobile.IsSystemEntryColumn);
            }
        }
    }
}
