/*
 * Defines a typed DataSet with one table, DeviceGroupMobile, which holds an auto-numbered integer
 * key and an optional group name. The dataset builds the table and rebinds its typed field after
 * cloning or a table removal. The table creates typed rows through NewRowFromBuilder, and each row
 * caches that table to reach the columns. The typed row members only read; the table has no typed
 * row factory, Add method or indexer, so rows are created and filled through the base DataTable
 * and DataRow members.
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
    public class DeviceGroupMobileDataset : DataSet {
        /// <summary>
        /// Typed handle to the table; it becomes null once no table named DeviceGroupMobile is left
        /// in Tables.
        /// </summary>
        private DeviceGroupMobileDataTable tableDeviceGroupMobile;

        /// <summary>
        /// The schema is built before the handlers are attached; after that, any Remove from Tables
        /// or Relations rebinds the typed field.
        /// </summary>
        public DeviceGroupMobileDataset() {
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public DeviceGroupMobileDataTable DeviceGroupMobile {
            get { return tableDeviceGroupMobile; }
        }

        /// <summary>
        /// The copy has the schema without rows; InitVars points its typed field and column fields
        /// at the copy's own table.
        /// </summary>
        public override DataSet Clone() {
            DeviceGroupMobileDataset cln = ((DeviceGroupMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// A missing table leaves the field null and skips column rebinding; a table of that name
        /// that is not a DeviceGroupMobileDataTable makes the cast throw.
        /// </summary>
        internal void InitVars() {
            tableDeviceGroupMobile = ((DeviceGroupMobileDataTable) (Tables["DeviceGroupMobile"]));
            if ((tableDeviceGroupMobile != null)) {
                tableDeviceGroupMobile.InitVars();
            }
        }

        /// <summary>
        /// The en-US locale and case-insensitive comparison apply to the whole dataset, and
        /// EnforceConstraints true keeps the key checked as rows are added or changed.
        /// </summary>
        private void InitClass() {
            DataSetName = "DeviceGroupMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/DeviceGroupMobileDataset.xsd";
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            EnforceConstraints = true;
            tableDeviceGroupMobile = new DeviceGroupMobileDataTable();
            Tables.Add(tableDeviceGroupMobile);
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DeviceGroupMobileDataTable : DataTable {
            private DataColumn columnDeviceGroupMobileID;

            private DataColumn columnDeviceGroupName;

            internal DeviceGroupMobileDataTable()
                : base("DeviceGroupMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeviceGroupMobileIDColumn {
                get { return columnDeviceGroupMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeviceGroupNameColumn {
                get { return columnDeviceGroupName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                DeviceGroupMobileDataTable cln = ((DeviceGroupMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new DeviceGroupMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                columnDeviceGroupMobileID = base.Columns["DeviceGroupMobileID"];
                columnDeviceGroupName = base.Columns["DeviceGroupName"];
            }

            /// <summary>
            /// DeviceGroupName has no MaxLength and defaults to an empty string. The key is the
            /// primary key, numbered from -1 downward, so the first three NewRow calls give -1, -2
            /// and -3.
            /// </summary>
            private void InitClass() {
                columnDeviceGroupMobileID = new DataColumn("DeviceGroupMobileID", typeof (int), null,
                                                           MappingType.Element);
                columnDeviceGroupMobileID.AllowDBNull = false;
                base.Columns.Add(columnDeviceGroupMobileID);
                columnDeviceGroupName = new DataColumn("DeviceGroupName", typeof (string), null,
                                                       MappingType.Element);
                columnDeviceGroupName.AllowDBNull = true;
                columnDeviceGroupName.DefaultValue = string.Empty;
                base.Columns.Add(columnDeviceGroupName);
                this.Constraints.Add(
                    new UniqueConstraint("DeviceGroupMobileDatasetKey1",
                                         new DataColumn[] {columnDeviceGroupMobileID}, true));
                columnDeviceGroupMobileID.AutoIncrement = true;
                columnDeviceGroupMobileID.AutoIncrementSeed = -1;
                columnDeviceGroupMobileID.AutoIncrementStep = -1;
                columnDeviceGroupMobileID.AllowDBNull = false;
                columnDeviceGroupMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DeviceGroupMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (DeviceGroupMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DeviceGroupMobileRow : DataRow {
            private DeviceGroupMobileDataTable tableDeviceGroupMobile;

            internal DeviceGroupMobileRow(DataRowBuilder rb)
                : base(rb) {
                // Cached so the getters reach the columns without re-casting Table; the cast holds
                // because only this table builds these rows.
                tableDeviceGroupMobile = ((DeviceGroupMobileDataTable) (this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceGroupMobileID {
                get {
                    return ((int) (this[tableDeviceGroupMobile.DeviceGroupMobileIDColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DeviceGroupName {
                get {
                    if ((IsDeviceGroupNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableDeviceGroupMobile.DeviceGroupNameColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceGroupNameNull() {
                return IsNull(tableDeviceGroupMobile.DeviceGroupNameColumn);
            }
        }
    }
}
