/*
 * Defines a typed DataSet with one table, SWProductMobile, holding an auto-numbered integer key
 * plus integer, string and date columns, and a typed row class with no column properties of its
 * own. The dataset constructor builds the schema through InitClass and then listens for removals
 * from Tables and Relations so that InitVars can re-read the cached table field. Both Clone
 * overrides call InitVars because the copy's cached references are re-bound only by looking them
 * up by name. Only the key column is kept in a field; every other column is reached through the
 * base DataRow indexer by name.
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
    public class SWProductMobileDataset : DataSet {
        /// <summary>
        /// Cached table reference; it becomes null once no table named SWProductMobile remains in
        /// Tables.
        /// </summary>
        private SWProductMobileDataTable tableSWProductMobile;

        /// <summary>
        /// InitClass runs before the handler is attached, so the initial Tables.Add never reaches
        /// SchemaChanged.
        /// </summary>
        public SWProductMobileDataset() {
            InitClass();
            // The same handler is shared by Tables and Relations, and only Remove actions matter
            // to it.
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public SWProductMobileDataTable SWProductMobile {
            get { return tableSWProductMobile; }
        }

        public override DataSet Clone() {
            // The cast holds because the base clone keeps this dataset's runtime type.
            SWProductMobileDataset cln = ((SWProductMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // The indexer returns null if the table is missing; a table of another type with this
            // name makes the cast throw.
            tableSWProductMobile = ((SWProductMobileDataTable) (Tables["SWProductMobile"]));
            if ((tableSWProductMobile != null)) {
                tableSWProductMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "SWProductMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/SWProductMobileDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            // CaseSensitive=false with the en-US locale makes string comparisons in this dataset
            // ignore case.
            CaseSensitive = false;
            EnforceConstraints = true;
            tableSWProductMobile = new SWProductMobileDataTable();
            Tables.Add(tableSWProductMobile);
        }

        /// <summary>
        /// Only removals re-bind the cached fields; additions and refreshes pass through.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class SWProductMobileDataTable : DataTable {
            private DataColumn columnSWProductMobileID;

            internal SWProductMobileDataTable()
                : base("SWProductMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                SWProductMobileDataTable cln = ((SWProductMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SWProductMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Only the key column is re-bound; the other columns have no cached fields to
                // refresh.
                columnSWProductMobileID = base.Columns["SWProductMobileID"];
            }

            private void InitClass() {
                columnSWProductMobileID = new DataColumn("SWProductMobileID", typeof (int), null,
                                                         MappingType.Element);
                columnSWProductMobileID.AllowDBNull = false;
                base.Columns.Add(columnSWProductMobileID);
                // These columns are not stored in fields and keep the default AllowDBNull of true,
                // so each may hold DBNull.
                base.Columns.Add(new DataColumn("SWProductCatalogMobileID", typeof (int), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("DeviceDataMobileID", typeof (int), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("ProductKey", typeof (string), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("BuildNo", typeof (string), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("SerialNo", typeof (string), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("InstDir", typeof (string), null,
                                                MappingType.Element));
                // InstDate is the only DateTime column; all other non-key values are int or
                // string.
                base.Columns.Add(new DataColumn("InstDate", typeof (System.DateTime), null,
                                                MappingType.Element));
                base.Columns.Add(new DataColumn("ProductID", typeof (string), null,
                                                MappingType.Element));
                this.Constraints.Add(
                    new UniqueConstraint("SWProductMobileDatasetKey1",
                                         new DataColumn[] {columnSWProductMobileID}, true));
                columnSWProductMobileID.AutoIncrement = true;
                // Seed -1 with step -1 gives new rows the IDs -1, -2, -3 and so on.
                columnSWProductMobileID.AutoIncrementSeed = -1;
                columnSWProductMobileID.AutoIncrementStep = -1;
                columnSWProductMobileID.AllowDBNull = false;
                columnSWProductMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row created by this table is a SWProductMobileRow, so the cast in the row
                // constructor succeeds.
                return new SWProductMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (SWProductMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class SWProductMobileRow : DataRow {
            private SWProductMobileDataTable tableSWProductMobile;

            internal SWProductMobileRow(DataRowBuilder rb)
                : base(rb) {
                // The row exposes no typed properties, so callers read values through the base
                // indexer by column name, for example row["ProductKey"].
                tableSWProductMobile = ((SWProductMobileDataTable) (this.Table));
            }
        }
    }
}
