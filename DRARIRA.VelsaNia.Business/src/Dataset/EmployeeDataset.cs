/*
 * Holds a table of employees keyed by an auto-numbered integer, built on DataSet. Construction
 * runs InitClass to build seven columns and the key. It then hooks the Tables and Relations
 * collections, so removing a table re-runs InitVars and the cached table and EmployeeID column
 * fields are looked up again by name. The table creates each row as an EmployeeRow through
 * NewRowFromBuilder. Apart from EmployeeID, the columns have no typed field and are reached
 * through Columns by name.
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
    public class EmployeeDataset : DataSet {
        /// <summary>
        /// Null after the Employee table is removed, since InitVars then finds no table under that
        /// name.
        /// </summary>
        private EmployeeDataTable tableEmployee;

        public EmployeeDataset() {
            InitClass();
            // Subscribed after InitClass, so the Tables.Add in InitClass does not run the handler.
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public EmployeeDataTable Employee {
            get { return tableEmployee; }
        }

        /// <summary>
        /// The clone's field has to be bound to the clone's own table; InitVars does this by
        /// looking up "Employee" by name.
        /// </summary>
        public override DataSet Clone() {
            EmployeeDataset cln = ((EmployeeDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            tableEmployee = ((EmployeeDataTable) (Tables["Employee"]));
            if ((tableEmployee != null)) {
                tableEmployee.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "EmployeeDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/EmployeeDataset.xsd";
            // With these settings, string columns such as EmployeeName compare case-insensitively
            // under en-US rules when sorting or searching.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableEmployee = new EmployeeDataTable();
            Tables.Add(tableEmployee);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only removals matter; an added table leaves the cached field as it was.
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class EmployeeDataTable : DataTable {
            private DataColumn columnEmployeeID;

            internal EmployeeDataTable()
                : base("Employee") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                EmployeeDataTable cln = ((EmployeeDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                // Lets the base Clone produce an EmployeeDataTable instead of a plain DataTable,
                // so the cast in Clone holds.
                return new EmployeeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Only EmployeeID is cached; the other six columns are reached through Columns by
                // name.
                columnEmployeeID = base.Columns["EmployeeID"];
            }

            private void InitClass() {
                columnEmployeeID = new DataColumn("EmployeeID", typeof (int), null,
                                                  MappingType.Element);
                columnEmployeeID.AllowDBNull = false;
                base.Columns.Add(columnEmployeeID);
                // These six columns keep the DataColumn default of allowing DBNull.
                base.Columns.Add(new DataColumn("EmployeeName", typeof (string), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("LocationID", typeof (int), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("BuildingID", typeof (int), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("FloorID", typeof (int), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("RoomID", typeof (int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("DepartmentID", typeof (int), null,
                                                MappingType.Element));
                // The true flag makes this constraint the table's primary key. Rows.Find therefore
                // works on EmployeeID, and a duplicate ID throws while EnforceConstraints is on.
                this.Constraints.Add(
                    new UniqueConstraint("EmployeeDatasetKey1",
                                         new DataColumn[] {columnEmployeeID}, true));
                // Seed -1 and step -1 number new rows -1, -2, -3 and so on, so IDs made in memory
                // are negative and stay apart from any positive IDs loaded into the table.
                columnEmployeeID.AutoIncrement = true;
                columnEmployeeID.AutoIncrementSeed = -1;
                columnEmployeeID.AutoIncrementStep = -1;
                columnEmployeeID.AllowDBNull = false;
                columnEmployeeID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // NewRow goes through here, so each row of this table is an EmployeeRow.
                return new EmployeeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (EmployeeRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class EmployeeRow : DataRow {
            private EmployeeDataTable tableEmployee;

            internal EmployeeRow(DataRowBuilder rb)
                : base(rb) {
                // The cast holds because only EmployeeDataTable.NewRowFromBuilder creates an
                // EmployeeRow.
                tableEmployee = ((EmployeeDataTable) (this.Table));
            }
        }
    }
}
