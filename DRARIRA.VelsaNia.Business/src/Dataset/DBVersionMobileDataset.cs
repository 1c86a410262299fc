/*
 * Holds a one-table schema for a version record: an integer key, an integer DBVersion column, a
 * nullable currency code and a nullable build number. InitClass builds the schema, and InitVars
 * re-resolves the cached fields by name after Clone or a removal from Tables or Relations. The
 * typed row adds setters that store an empty currency code or a zero build number as DBNull.
 * String writes pass through SetColumnValue, which stores null as DBNull and trims the value to
 * the column's MaxLength.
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
    public class DBVersionMobileDataset : DataSet {
        /// <summary>
        /// Cached table reference, refreshed by InitVars and null once the table is removed from
        /// Tables.
        /// </summary>
        private DBVersionMobileDataTable tableDBVersionMobile;

        /// <summary>
        /// The schema is built before the handler is attached, so the initial table add does not
        /// reach SchemaChanged.
        /// </summary>
        public DBVersionMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public DBVersionMobileDataTable DBVersionMobile {
            get { return tableDBVersionMobile; }
        }

        /// <summary>
        /// InitVars binds the clone's cached table and column fields to its own copies by name.
        /// </summary>
        public override DataSet Clone() {
            DBVersionMobileDataset cln = ((DBVersionMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// A missing table leaves the field null and skips the column refresh.
        /// </summary>
        internal void InitVars() {
            tableDBVersionMobile = ((DBVersionMobileDataTable) (Tables["DBVersionMobile"]));
            if ((tableDBVersionMobile != null)) {
                tableDBVersionMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "DBVersionMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/DBVersionMobileDataset.xsd";
            // A fixed en-US locale and case-insensitive comparison give the same string sorting
            // and filtering on every machine. EnforceConstraints keeps the primary key checked on
            // each change.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableDBVersionMobile = new DBVersionMobileDataTable();
            Tables.Add(tableDBVersionMobile);
        }

        /// <summary>
        /// Only removals from Tables or Relations refresh the cached fields.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        /// <summary>
        /// Typed table that can also be enumerated directly with foreach, yielding its rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DBVersionMobileDataTable : DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Only three columns have fields. DBVersion is added without one, so code reaches it
            /// by name through Columns.
            /// </summary>
            private DataColumn columnDBVersionMobileID;

            private DataColumn columnCurrencyCode;

            private DataColumn columnADManagerBuildNo;

            internal DBVersionMobileDataTable()
                : base("DBVersionMobile") {
                InitClass();
            }

            /// <summary>
            /// Counts every row in Rows, including deleted rows that have not yet been accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CurrencyCodeColumn {
                get { return columnCurrencyCode; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn ADManagerBuildNoColumn {
                get { return columnADManagerBuildNo; }
            }

            /// <summary>
            /// Casts the stored row to the typed row, which NewRowFromBuilder guarantees; an index
            /// outside 0 to Count - 1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DBVersionMobileRow this[int index] {
                get { return ((DBVersionMobileRow) (Rows[index])); }
            }

            /// <summary>
            /// Delegates to Rows, so foreach over the table yields rows in Rows order, deleted ones
            /// included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// The schema-only copy from base.Clone gets its column fields rebound by InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                DBVersionMobileDataTable cln = ((DBVersionMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new DBVersionMobileDataTable();
            }

            /// <summary>
            /// DBVersion has no field, so it is not looked up here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                columnDBVersionMobileID = base.Columns["DBVersionMobileID"];
                columnCurrencyCode = base.Columns["CurrencyCode"];
                columnADManagerBuildNo = base.Columns["ADManagerBuildNo"];
            }

            /// <summary>
            /// Adds the key column first, then DBVersion, CurrencyCode and ADManagerBuildNo.
            /// DBVersion is added inline with DataColumn defaults, so it allows DBNull and has no
            /// default value.
            /// </summary>
            private void InitClass() {
                columnDBVersionMobileID = new DataColumn("DBVersionMobileID", typeof (int), null,
                                                         MappingType.Element);
                columnDBVersionMobileID.AllowDBNull = false;
                base.Columns.Add(columnDBVersionMobileID);
                base.Columns.Add(new DataColumn("DBVersion", typeof (int), null,
                                                MappingType.Element));
                columnCurrencyCode = new DataColumn("CurrencyCode", typeof (string), null,
                                                    MappingType.Element);
                columnCurrencyCode.AllowDBNull = true;
                // A new row starts with an empty currency code rather than DBNull, so
                // IsCurrencyCodeNull is false until the setter is given an empty string or null.
                columnCurrencyCode.DefaultValue = string.Empty;
                base.Columns.Add(columnCurrencyCode);
                columnADManagerBuildNo = new DataColumn("ADManagerBuildNo", typeof (int), null,
                                                        MappingType.Element);
                columnADManagerBuildNo.AllowDBNull = true;
                base.Columns.Add(columnADManagerBuildNo);
                // The primary key is on the ID. Seed -1 and step -1 then number new rows -1, -2,
                // -3 and so on.
                this.Constraints.Add(
                    new UniqueConstraint("DBVersionMobileDatasetKey1",
                                         new DataColumn[] {columnDBVersionMobileID}, true));
                columnDBVersionMobileID.AutoIncrement = true;
                columnDBVersionMobileID.AutoIncrementSeed = -1;
                columnDBVersionMobileID.AutoIncrementStep = -1;
                columnDBVersionMobileID.AllowDBNull = false;
                columnDBVersionMobileID.Unique = true;
            }

            /// <summary>
            /// Every row the table creates becomes a DBVersionMobileRow, which the typed indexer
            /// relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DBVersionMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (DBVersionMobileRow);
            }
        }

        /// <summary>
        /// Typed row with getters and setters for the currency code and build number. DBVersion and
        /// the key have no typed accessors.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DBVersionMobileRow : DataRow {
            private DBVersionMobileDataTable tableDBVersionMobile;

            internal DBVersionMobileRow(DataRowBuilder rb)
                : base(rb) {
                tableDBVersionMobile = ((DBVersionMobileDataTable) (this.Table));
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
                // Example: with MaxLength 3, "EURO" is stored as "EUR". CurrencyCode never sets
                // MaxLength and so keeps -1, which means its values are stored whole.
                if (((dc.MaxLength > -1) && (strValue.Length > dc.MaxLength))) {
                    strValue = strValue.Substring(0, dc.MaxLength);
                }
                this[dc] = strValue;
            }

            /// <summary>
            /// Values round-trip as follows: an empty string and null are both stored as DBNull,
            /// and DBNull reads back as an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CurrencyCode {
                get {
                    if ((IsCurrencyCodeNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDBVersionMobile.CurrencyCodeColumn]));
                }
                set {
                    // An empty string is stored as DBNull here. Null skips this branch, but
                    // SetColumnValue also turns it into DBNull.
                    if ((value == string.Empty)) {
                        SetCurrencyCodeNull();
                        return;
                    }
                    SetColumnValue(tableDBVersionMobile.CurrencyCodeColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCurrencyCodeNull() {
                return IsNull(tableDBVersionMobile.CurrencyCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCurrencyCodeNull() {
                this[tableDBVersionMobile.CurrencyCodeColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Zero and DBNull are interchangeable: setting 0 stores DBNull and DBNull reads back
            /// as 0, so this property cannot hold a stored 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ADManagerBuildNo {
                get {
                    if ((IsADManagerBuildNoNull())) {
                        return 0;
                    }
                    return ((int) (this[tableDBVersionMobile.ADManagerBuildNoColumn]));
                }
                set {
                    if ((value == 0)) {
                        SetADManagerBuildNoNull();
                        return;
                    }
                    // Non-zero values are written directly; an int needs no length check, so
                    // SetColumnValue is not used.
                    this[tableDBVersionMobile.ADManagerBuildNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsADManagerBuildNoNull() {
                return IsNull(tableDBVersionMobile.ADManagerBuildNoColumn);
            }

            /// <summary>
            /// Convert.DBNull is the same DBNull.Value instance that SetColumnValue writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetADManagerBuildNoNull() {
                this[tableDBVersionMobile.ADManagerBuildNoColumn] = System.Convert.DBNull;
            }
        }
    }
}
