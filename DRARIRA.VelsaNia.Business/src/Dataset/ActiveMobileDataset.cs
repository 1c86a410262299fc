/*
 * Holds the ActiveMobile table in memory as a typed data set. The data set builds one table with
 * two integer columns, and that table makes typed rows whose properties read and write those
 * columns. The data set keeps a direct reference to its table, and the table keeps references to
 * its columns. InitVars looks these up again by name after Clone, or after a table is removed.
 * Each row reaches its columns through the table it was built for.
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
    public class ActiveMobileDataset : DataSet {
        private ActiveMobileDataTable tableActiveMobile;

        /// <summary>
        /// InitClass runs before the handler is attached, so adding the table does not raise
        /// SchemaChanged. Only later changes to the Tables or Relations collections reach it.
        /// </summary>
        public ActiveMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public ActiveMobileDataTable ActiveMobile {
            get { return tableActiveMobile; }
        }

        /// <summary>
        /// base.Clone returns a copy with the same schema and no rows. InitVars then points the
        /// copy's cached field at the ActiveMobile table the copy itself holds.
        /// </summary>
        public override DataSet Clone() {
            ActiveMobileDataset cln = ((ActiveMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The table is looked up by name, so the field becomes null when no table called
        /// ActiveMobile remains. The column fields are refreshed only when the table is present.
        /// </summary>
        internal void InitVars() {
            tableActiveMobile = ((ActiveMobileDataTable) (Tables["ActiveMobile"]));
            if ((tableActiveMobile != null)) {
                tableActiveMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "ActiveMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/ActiveMobileDataset.xsd";
            // A fixed culture and case-insensitive comparison make sorting and Select filters on
            // string values independent of the current thread culture.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableActiveMobile = new ActiveMobileDataTable();
            Tables.Add(tableActiveMobile);
        }

        /// <summary>
        /// Only removals rebind the field; an added table is not picked up, and removing
        /// ActiveMobile leaves the field null.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ActiveMobileDataTable : DataTable, global::System.Collections.IEnumerable {
            private DataColumn columnSignature;

            private DataColumn columnEmployeeID;

            internal ActiveMobileDataTable()
                : base("ActiveMobile") {
                InitClass();
            }

            /// <summary>
            /// Same as Rows.Count, which includes rows marked deleted until their changes are
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn SignatureColumn {
                get { return columnSignature; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn EmployeeIDColumn {
                get { return columnEmployeeID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ActiveMobileRow this[int index] {
                get { return ((ActiveMobileRow) (Rows[index])); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddActiveMobileRow(ActiveMobileRow row) {
                Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so the copy is an
            /// ActiveMobileDataTable. InitVars then binds its column fields to the copy's columns
            /// by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                ActiveMobileDataTable cln = ((ActiveMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new ActiveMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                columnSignature = base.Columns["Signature"];
                columnEmployeeID = base.Columns["EmployeeID"];
            }

            /// <summary>
            /// Both columns accept DBNull, so a row can be added without any value set.
            /// </summary>
            private void InitClass() {
                columnSignature = new DataColumn("Signature", typeof (int), null,
                                                 MappingType.Element);
                columnSignature.AllowDBNull = true;
                base.Columns.Add(columnSignature);
                columnEmployeeID = new DataColumn("EmployeeID", typeof (int), null,
                                                  MappingType.Element);
                columnEmployeeID.AllowDBNull = true;
                base.Columns.Add(columnEmployeeID);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ActiveMobileRow NewActiveMobileRow() {
                return ((ActiveMobileRow) (NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ActiveMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (ActiveMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ActiveMobileRow : DataRow {
            private ActiveMobileDataTable tableActiveMobile;

            /// <summary>
            /// Caches the owning table so the properties reach its column objects without a lookup
            /// by name.
            /// </summary>
            internal ActiveMobileRow(DataRowBuilder rb)
                : base(rb) {
                tableActiveMobile = ((ActiveMobileDataTable) (this.Table));
            }

            /// <summary>
            /// Reads DBNull as 0 and stores 0 as DBNull, so the two cannot be told apart. For
            /// example, Signature = 0 makes IsSignatureNull true, and the getter then returns 0
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Signature {
                get {
                    if ((IsSignatureNull())) {
                        return 0;
                    }
                    return ((int) (this[tableActiveMobile.SignatureColumn]));
                }
                set {
                    if ((value == 0)) {
                        SetSignatureNull();
                        return;
                    }
                    this[tableActiveMobile.SignatureColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSignatureNull() {
                return IsNull(tableActiveMobile.SignatureColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSignatureNull() {
                this[tableActiveMobile.SignatureColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Same 0-for-null mapping as Signature: EmployeeID = 5 stores 5, while EmployeeID = 0
            /// stores DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int EmployeeID {
                get {
                    if ((IsEmployeeIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableActiveMobile.EmployeeIDColumn]));
                }
                set {
                    if ((value == 0)) {
                        SetEmployeeIDNull();
                        return;
                    }
                    this[tableActiveMobile.EmployeeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEmployeeIDNull() {
                return IsNull(tableActiveMobile.EmployeeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetEmployeeIDNull() {
                this[tableActiveMobile.EmployeeIDColumn] = System.Convert.DBNull;
            }
        }
    }
}
