/*
 * Defines a typed DataSet holding one table, DepartmentMobile, whose rows expose typed accessors
 * over five columns. The dataset's constructor builds the table and keeps its typed field in step
 * with the Tables collection. The table owns the column definitions and creates every row through
 * NewRowFromBuilder, and each row caches its table to reach those columns. New rows get negative
 * temporary keys from an auto-incrementing primary key column. On read, the row accessors turn
 * DBNull into 0, empty string or false; on write, the string setters turn an empty string into
 * DBNull.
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
    public class DepartmentMobileDataset : DataSet {
        /// <summary>
        /// Typed handle to the single table. InitClass sets it, and InitVars re-reads it after
        /// cloning or a removal, so it becomes null once no table named DepartmentMobile is left in
        /// Tables.
        /// </summary>
        private DepartmentMobileDataTable tableDepartmentMobile;

        /// <summary>
        /// The schema is built before the handler is attached, so the Add done inside InitClass
        /// never reaches SchemaChanged; only later changes to Tables or Relations do.
        /// </summary>
        public DepartmentMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        /// <summary>
        /// Returns the cached field rather than looking the table up, so it is only as current as
        /// the last InitVars call.
        /// </summary>
        public DepartmentMobileDataTable DepartmentMobile {
            get { return tableDepartmentMobile; }
        }

        /// <summary>
        /// base.Clone produces a new DepartmentMobileDataset with the schema but no rows; InitVars
        /// then points the copy's typed field and column fields at the copy's own table.
        /// </summary>
        public override DataSet Clone() {
            DepartmentMobileDataset cln = ((DepartmentMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Looks the table up by name. A missing table leaves the field null and skips the column
        /// rebinding; a table of that name that is not a DepartmentMobileDataTable makes the cast
        /// throw InvalidCastException.
        /// </summary>
        internal void InitVars() {
            tableDepartmentMobile = ((DepartmentMobileDataTable) (Tables["DepartmentMobile"]));
            if ((tableDepartmentMobile != null)) {
                tableDepartmentMobile.InitVars();
            }
        }

        /// <summary>
        /// The fixed en-US locale and CaseSensitive false make string comparisons in this dataset,
        /// such as unique-key checks and Select filters, ignore case and not vary with the machine
        /// culture. DataSetName and Namespace shape the XML the dataset reads and writes.
        /// </summary>
        private void InitClass() {
            DataSetName = "DepartmentMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/DepartmentMobileDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableDepartmentMobile = new DepartmentMobileDataTable();
            Tables.Add(tableDepartmentMobile);
        }

        /// <summary>
        /// Only Remove actions trigger a rebind, so the typed field does not keep pointing at a
        /// table that has been taken out of the dataset; Add and Refresh actions are ignored.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DepartmentMobileDataTable : DataTable, global::System.Collections.IEnumerable {
            private DataColumn columnDepartmentMobileID;

            private DataColumn columnDepartmentID;

            private DataColumn columnDepartmentName;

            private DataColumn columnDescription;

            private DataColumn columnIsNew;

            internal DepartmentMobileDataTable()
                : base("DepartmentMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DepartmentMobileIDColumn {
                get { return columnDepartmentMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DepartmentIDColumn {
                get { return columnDepartmentID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DepartmentNameColumn {
                get { return columnDepartmentName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DescriptionColumn {
                get { return columnDescription; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn IsNewColumn {
                get { return columnIsNew; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DepartmentMobileRow this[int index] {
                get { return ((DepartmentMobileRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddDepartmentMobileRow(DepartmentMobileRow row) {
                Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                DepartmentMobileDataTable cln = ((DepartmentMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new DepartmentMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                columnDepartmentMobileID = base.Columns["DepartmentMobileID"];
                columnDepartmentID = base.Columns["DepartmentID"];
                columnDepartmentName = base.Columns["DepartmentName"];
                columnDescription = base.Columns["Description"];
                columnIsNew = base.Columns["IsNew"];
            }

            /// <summary>
            /// Columns are added in this order, which fixes their ordinals. Neither string column
            /// sets MaxLength, so it stays -1 and SetColumnValue never shortens their values.
            /// DepartmentID and IsNew have no default, so a new row holds DBNull in both.
            /// </summary>
            private void InitClass() {
                columnDepartmentMobileID = new DataColumn("DepartmentMobileID", typeof (int), null,
                                                          MappingType.Element);
                columnDepartmentMobileID.AllowDBNull = false;
                base.Columns.Add(columnDepartmentMobileID);
                columnDepartmentID = new DataColumn("DepartmentID", typeof (int), null,
                                                    MappingType.Element);
                columnDepartmentID.AllowDBNull = true;
                base.Columns.Add(columnDepartmentID);
                columnDepartmentName = new DataColumn("DepartmentName", typeof (string), null,
                                                      MappingType.Element);
                columnDepartmentName.AllowDBNull = true;
                columnDepartmentName.DefaultValue = string.Empty;
                base.Columns.Add(columnDepartmentName);
                columnDescription = new DataColumn("Description", typeof (string), null,
                                                   MappingType.Element);
                columnDescription.AllowDBNull = true;
                columnDescription.DefaultValue = string.Empty;
                base.Columns.Add(columnDescription);
                columnIsNew = new DataColumn("IsNew", typeof (bool), null, MappingType.Element);
                columnIsNew.AllowDBNull = true;
                base.Columns.Add(columnIsNew);
                // The third argument makes this the primary key, so Rows.Find looks rows up by
                // DepartmentMobileID, and a second row with the same ID throws
                // ConstraintException.
                this.Constraints.Add(
                    new UniqueConstraint("DepartmentMobileDatasetKey1",
                                         new DataColumn[] {columnDepartmentMobileID}, true));
                // Seed -1 and step -1 number new rows downward. Three NewDepartmentMobileRow calls
                // in a row yield keys -1, -2 and -3, so keys created here are always negative.
                columnDepartmentMobileID.AutoIncrement = true;
                columnDepartmentMobileID.AutoIncrementSeed = -1;
                columnDepartmentMobileID.AutoIncrementStep = -1;
                columnDepartmentMobileID.AllowDBNull = false;
                columnDepartmentMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DepartmentMobileRow NewDepartmentMobileRow() {
                return ((DepartmentMobileRow) (NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DepartmentMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (DepartmentMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DepartmentMobileRow : DataRow {
            private DepartmentMobileDataTable tableDepartmentMobile;

            internal DepartmentMobileRow(DataRowBuilder rb)
                : base(rb) {
                // Cached once so each accessor reaches its column without casting Table again. The
                // cast holds because only this table's NewRowFromBuilder constructs these rows.
                tableDepartmentMobile = ((DepartmentMobileDataTable) (this.Table));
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
                // Example: with MaxLength 10, a 16-character value keeps its first 10 characters.
                // Both string columns of this table keep MaxLength -1, so for them the cut never
                // runs.
                if (((dc.MaxLength > -1) && (strValue.Length > dc.MaxLength))) {
                    strValue = strValue.Substring(0, dc.MaxLength);
                }
                this[dc] = strValue;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DepartmentMobileID {
                // Plain cast with no null check: the column rejects null and is filled by
                // auto-increment, so a row created by this table holds an int here.
                get {
                    return ((int) (this[tableDepartmentMobile.DepartmentMobileIDColumn]));
                }
                set {
                    // Stored as given, 0 included: the blank "none" row of the combo box carries
                    // key 0.
                    this[tableDepartmentMobile.DepartmentMobileIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentMobileIDNull() {
                return IsNull(tableDepartmentMobile.DepartmentMobileIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DepartmentID {
                get {
                    if ((IsDepartmentIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDepartmentMobile.DepartmentIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentIDNull() {
                return IsNull(tableDepartmentMobile.DepartmentIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DepartmentName {
                // DBNull reads as empty string, and new rows already hold an empty string from
                // DefaultValue. The getter therefore returns the same value in both cases;
                // IsDepartmentNameNull tells them apart.
                get {
                    if ((IsDepartmentNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDepartmentMobile.DepartmentNameColumn]));
                }
                // Empty string and null both end as DBNull: the empty case is cleared here, and
                // SetColumnValue turns null into DBNull. Reading either one back gives an empty
                // string.
                set {
                    if ((value == string.Empty)) {
                        SetDepartmentNameNull();
                        return;
                    }
                    SetColumnValue(tableDepartmentMobile.DepartmentNameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentNameNull() {
                return IsNull(tableDepartmentMobile.DepartmentNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDepartmentNameNull() {
                this[tableDepartmentMobile.DepartmentNameColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                // Mirrors DepartmentName: a value cleared to DBNull and the empty-string default
                // both come back as an empty string.
                get {
                    if ((IsDescriptionNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDepartmentMobile.DescriptionColumn]));
                }
                set {
                    // A description set to an empty string is stored as DBNull, so
                    // IsDescriptionNull turns true, although the column's default for a new row is
                    // an empty string.
                    if ((value == string.Empty)) {
                        SetDescriptionNull();
                        return;
                    }
                    SetColumnValue(tableDepartmentMobile.DescriptionColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return IsNull(tableDepartmentMobile.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDescriptionNull() {
                this[tableDepartmentMobile.DescriptionColumn] = System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNew {
                get {
                    if ((IsIsNewNull())) {
                        return false;
                    }
                    return System.Convert.ToBoolean(this[tableDepartmentMobile.IsNewColumn]);
                }
                set {
                    this[tableDepartmentMobile.IsNewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsNewNull() {
                return IsNull(tableDepartmentMobile.IsNewColumn);
            }
        }
    }
}
