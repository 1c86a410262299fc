/*
 * Holds a one-column table of domain names in memory, built on DataSet. The constructor builds the
 * schema through InitClass. It then listens to the Tables and Relations collections, so removing a
 * table re-runs InitVars, and the cached table and column fields are looked up again by name.
 * Every row comes from the table's NewRowFromBuilder override as a DomainsMobileRow. That row's
 * DomainName property maps empty strings to and from DBNull.
 */
#region

using System;
using System.ComponentModel;
using System.Data;

#endregion

namespace DRARIRA.VelsaNia.Business.Dataset {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    /// The adapter's SELECT returns no key column, so the table has no primary key.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public class DomainsMobileDataset : DataSet {
        /// <summary>
        /// Set by InitClass and re-read by InitVars; it becomes null once the DomainsMobile table
        /// is removed from Tables, because the lookup by name then finds nothing.
        /// </summary>
        private DomainsMobileDataTable tableDomainsMobile;

        public DomainsMobileDataset() {
            InitClass();
            // The handler is attached after InitClass, so adding the table during construction
            // does not reach it; it watches Relations as well, but only Remove actions lead to any
            // work.
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public DomainsMobileDataTable DomainsMobile {
            get { return tableDomainsMobile; }
        }

        /// <summary>
        /// base.Clone returns a DomainsMobileDataset with the schema copied; InitVars then binds
        /// the clone's own field to the clone's table, found by name, so the DomainsMobile accessor
        /// works on the copy.
        /// </summary>
        public override DataSet Clone() {
            DomainsMobileDataset cln = ((DomainsMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            tableDomainsMobile = ((DomainsMobileDataTable) (Tables["DomainsMobile"]));
            if ((tableDomainsMobile != null)) {
                tableDomainsMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "DomainsMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/DomainsMobileDataset.xsd";
            // Tables added to this set take these settings unless they set their own, so
            // comparisons of DomainName values in sorting, searching and constraints ignore case
            // under en-US rules.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableDomainsMobile = new DomainsMobileDataTable();
            Tables.Add(tableDomainsMobile);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only removals re-bind; after an add the field still refers to the table created in
            // InitClass.
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DomainsMobileDataTable : DataTable {
            private DataColumn columnDomainName;

            /// <summary>
            /// Internal, so outside callers reach this table through the dataset's DomainsMobile
            /// property or through a clone.
            /// </summary>
            internal DomainsMobileDataTable()
                : base("DomainsMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DomainNameColumn {
                get { return columnDomainName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddDomainsMobileRow(DomainsMobileRow row) {
                // The row should come from NewDomainsMobileRow on this same table;
                // DataRowCollection.Add throws for a row that belongs to another table or is
                // already in the collection.
                Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                DomainsMobileDataTable cln = ((DomainsMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                // The base DataTable calls this when it clones, so the copy is a
                // DomainsMobileDataTable and the cast in Clone holds.
                return new DomainsMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Only re-reads the field; if no column named DomainName exists, the field becomes
                // null.
                columnDomainName = base.Columns["DomainName"];
            }

            private void InitClass() {
                // No MaxLength is set, so it stays -1 and SetColumnValue never cuts DomainName
                // values in this schema.
                columnDomainName = new DataColumn("DomainName", typeof (string), null,
                                                  MappingType.Element);
                columnDomainName.AllowDBNull = true;
                // A new row starts with an empty string rather than DBNull, so IsDomainNameNull is
                // false until the setter or SetDomainNameNull stores DBNull.
                columnDomainName.DefaultValue = string.Empty;
                base.Columns.Add(columnDomainName);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DomainsMobileRow NewDomainsMobileRow() {
                // The cast holds because NewRow builds each row through NewRowFromBuilder below;
                // the row stays detached until AddDomainsMobileRow.
                return ((DomainsMobileRow) (NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DomainsMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (DomainsMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DomainsMobileRow : DataRow {
            private DomainsMobileDataTable tableDomainsMobile;

            internal DomainsMobileRow(DataRowBuilder rb)
                : base(rb) {
                tableDomainsMobile = ((DomainsMobileDataTable) (this.Table));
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
                // Example: with MaxLength 5, "abcdefg" is stored as "abcde", while "abc" is stored
                // as is.
                if (((dc.MaxLength > -1) && (strValue.Length > dc.MaxLength))) {
                    strValue = strValue.Substring(0, dc.MaxLength);
                }
                this[dc] = strValue;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DomainName {
                get {
                    // DBNull reads as an empty string, so this getter cannot tell null from empty;
                    // IsDomainNameNull can.
                    if ((IsDomainNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDomainsMobile.DomainNameColumn]));
                }
                set {
                    // Empty input becomes DBNull, so writing "" and reading back gives "" while
                    // IsDomainNameNull turns true. A null value fails this test, but
                    // SetColumnValue then stores DBNull as well.
                    if ((value == string.Empty)) {
                        SetDomainNameNull();
                        return;
                    }
                    SetColumnValue(tableDomainsMobile.DomainNameColumn, value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDomainNameNull() {
                return IsNull(tableDomainsMobile.DomainNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDomainNameNull() {
                this[tableDomainsMobile.DomainNameColumn] = System.Convert.DBNull;
            }
        }
    }
}
