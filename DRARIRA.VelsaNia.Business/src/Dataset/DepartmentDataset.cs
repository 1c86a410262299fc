/*
 * Describes a department list as a typed one-table dataset. It holds a non-nullable,
 * auto-incremented integer key and an optional name of at most 100 characters. The dataset builds
 * the table in InitClass and keeps a cached table reference, which InitVars refreshes after Clone
 * or a table or relation removal. The table creates typed rows whose getters read the key directly
 * and turn a missing name into an empty string, and it can be walked with foreach.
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
    public class DepartmentDataset : DataSet {
        /// <summary>
        /// Cached table reference; null once the table is removed from Tables.
        /// </summary>
        private DepartmentDataTable tableDepartment;

        /// <summary>
        /// The schema is built before the handler is attached, so the initial table add is not seen
        /// by SchemaChanged.
        /// </summary>
        public DepartmentDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public DepartmentDataTable Department {
            get { return tableDepartment; }
        }

        /// <summary>
        /// The cast relies on base.Clone returning this type. InitVars then rebinds the clone's
        /// fields to its own table and columns.
        /// </summary>
        public override DataSet Clone() {
            DepartmentDataset cln = ((DepartmentDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            tableDepartment = ((DepartmentDataTable) (Tables["Department"]));
            if ((tableDepartment != null)) {
                tableDepartment.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "DepartmentDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/DepartmentDataset.xsd";
            // The en-US locale, case-insensitive string comparison and enforced constraints mean a
            // duplicate DepartmentID throws ConstraintException as soon as it is added.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableDepartment = new DepartmentDataTable();
            Tables.Add(tableDepartment);
        }

        /// <summary>
        /// Only removals refresh the cached fields.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DepartmentDataTable : DataTable, global::System.Collections.IEnumerable {
            private DataColumn columnDepartmentID;

            private DataColumn columnDepartmentName;

            internal DepartmentDataTable()
                : base("Department") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DepartmentIDColumn {
                get { return columnDepartmentID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DepartmentNameColumn {
                get { return columnDepartmentName; }
            }

            /// <summary>
            /// Valid indexes run from 0 to Count - 1. The cast holds because NewRowFromBuilder
            /// creates every row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DepartmentRow this[int index] {
                get { return ((DepartmentRow) (Rows[index])); }
            }

            /// <summary>
            /// Lets foreach run over the table itself, yielding rows in Rows order, deleted ones
            /// included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// Schema-only copy whose column fields are rebound by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                DepartmentDataTable cln = ((DepartmentDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new DepartmentDataTable();
            }

            /// <summary>
            /// These names must match the ones used in InitClass, or the field is left null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                columnDepartmentID = base.Columns["DepartmentID"];
                columnDepartmentName = base.Columns["DepartmentName"];
            }

            private void InitClass() {
                columnDepartmentID = new DataColumn("DepartmentID", typeof (int), null,
                                                    MappingType.Element);
                columnDepartmentID.AllowDBNull = false;
                base.Columns.Add(columnDepartmentID);
                columnDepartmentName = new DataColumn("DepartmentName", typeof (string), null,
                                                      MappingType.Element);
                columnDepartmentName.AllowDBNull = true;
                // MaxLength 100 makes the column reject longer strings with ArgumentException when
                // they are written through the row indexer. The empty DefaultValue means new rows
                // start with an empty name rather than DBNull.
                columnDepartmentName.MaxLength = 100;
                columnDepartmentName.DefaultValue = string.Empty;
                base.Columns.Add(columnDepartmentName);
                // The primary key is on DepartmentID, so Rows.Find can look up a department by ID.
                this.Constraints.Add(
                    new UniqueConstraint("DepartmentDatasetKey1",
                                         new DataColumn[] {columnDepartmentID}, true));
                columnDepartmentID.AutoIncrement = true;
                // Seed -1 and step -1 give new rows -1, -2, -3 and so on.
                columnDepartmentID.AutoIncrementSeed = -1;
                columnDepartmentID.AutoIncrementStep = -1;
                columnDepartmentID.AllowDBNull = false;
                columnDepartmentID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DepartmentRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (DepartmentRow);
            }
        }

        /// <summary>
        /// Read-only typed row. DepartmentName maps DBNull to an empty string, while DepartmentID
        /// does not check for DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DepartmentRow : DataRow {
            private DepartmentDataTable tableDepartment;

            internal DepartmentRow(DataRowBuilder rb)
                : base(rb) {
                tableDepartment = ((DepartmentDataTable) (this.Table));
            }

            /// <summary>
            /// No DBNull check here: the column disallows DBNull and is filled by auto-increment,
            /// so the cast to int has a value to read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DepartmentID {
                get {
                    return ((int) (this[tableDepartment.DepartmentIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentIDNull() {
                return IsNull(tableDepartment.DepartmentIDColumn);
            }

            /// <summary>
            /// Returns empty for DBNull. An empty result can also be the column's default for a new
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DepartmentName {
                get {
                    if ((IsDepartmentNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDepartment.DepartmentNameColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDepartmentNameNull() {
                return IsNull(tableDepartment.DepartmentNameColumn);
            }
        }
    }
}
