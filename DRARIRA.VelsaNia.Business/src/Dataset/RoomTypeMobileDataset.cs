/*
 * Defines a typed DataSet with one table, RoomTypeMobile, holding an auto-numbered integer key and
 * a nullable TypeName string, plus a typed row whose TypeName getter returns an empty string in
 * place of null. The dataset constructor builds the schema through InitClass and then listens for
 * removals from Tables and Relations so that InitVars can re-read the cached table field. Both
 * Clone overrides call InitVars because a copy's cached table and column fields are re-bound only
 * by looking them up by name. The table's NewRowFromBuilder override makes every row a
 * RoomTypeMobileRow.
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
    public class RoomTypeMobileDataset : DataSet {
        /// <summary>
        /// Cached reference to the single table, set by InitClass and refreshed by InitVars; it
        /// becomes null once no table named RoomTypeMobile is left in Tables.
        /// </summary>
        private RoomTypeMobileDataTable tableRoomTypeMobile;

        /// <summary>
        /// InitClass runs before the handler is attached, so adding the initial table never reaches
        /// SchemaChanged.
        /// </summary>
        public RoomTypeMobileDataset() {
            InitClass();
            // One handler serves both collections, and only its Remove branch does any work.
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        public RoomTypeMobileDataTable RoomTypeMobile {
            get { return tableRoomTypeMobile; }
        }

        public override DataSet Clone() {
            // The cast holds because the base clone has the same runtime type as this dataset.
            RoomTypeMobileDataset cln = ((RoomTypeMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // The Tables indexer returns null for a missing name; a table with this name but of
            // another type makes the cast throw.
            tableRoomTypeMobile = ((RoomTypeMobileDataTable) (Tables["RoomTypeMobile"]));
            if ((tableRoomTypeMobile != null)) {
                tableRoomTypeMobile.InitVars();
            }
        }

        private void InitClass() {
            DataSetName = "RoomTypeMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/RoomTypeMobileDataset.xsd";
            // Locale and CaseSensitive=false govern string comparisons in this dataset, so "Suite"
            // and "suite" compare as equal.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            // With EnforceConstraints on, the unique key below is checked on each change rather
            // than only when constraints are re-enabled.
            EnforceConstraints = true;
            tableRoomTypeMobile = new RoomTypeMobileDataTable();
            Tables.Add(tableRoomTypeMobile);
        }

        /// <summary>
        /// Only removals re-bind the cached fields; Add and Refresh actions are ignored.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class RoomTypeMobileDataTable : DataTable {
            private DataColumn columnRoomTypeMobileID;

            private DataColumn columnTypeName;

            internal RoomTypeMobileDataTable()
                : base("RoomTypeMobile") {
                InitClass();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn TypeNameColumn {
                get { return columnTypeName; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                RoomTypeMobileDataTable cln = ((RoomTypeMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new RoomTypeMobileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Names must match those used in InitClass; a missing column gives null here.
                columnRoomTypeMobileID = base.Columns["RoomTypeMobileID"];
                columnTypeName = base.Columns["TypeName"];
            }

            private void InitClass() {
                columnRoomTypeMobileID = new DataColumn("RoomTypeMobileID", typeof (int), null,
                                                        MappingType.Element);
                columnRoomTypeMobileID.AllowDBNull = false;
                base.Columns.Add(columnRoomTypeMobileID);
                columnTypeName = new DataColumn("TypeName", typeof (string), null,
                                                MappingType.Element);
                columnTypeName.AllowDBNull = true;
                // New rows get "" rather than DBNull unless TypeName is explicitly set to DBNull.
                columnTypeName.DefaultValue = string.Empty;
                base.Columns.Add(columnTypeName);
                this.Constraints.Add(
                    new UniqueConstraint("RoomTypeMobileDatasetKey1",
                                         new DataColumn[] {columnRoomTypeMobileID}, true));
                columnRoomTypeMobileID.AutoIncrement = true;
                // Seed -1 and step -1 number new rows -1, -2, -3 and so on.
                columnRoomTypeMobileID.AutoIncrementSeed = -1;
                columnRoomTypeMobileID.AutoIncrementStep = -1;
                columnRoomTypeMobileID.AllowDBNull = false;
                columnRoomTypeMobileID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row this table creates is a RoomTypeMobileRow, which keeps the cast in the
                // row constructor valid.
                return new RoomTypeMobileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (RoomTypeMobileRow);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class RoomTypeMobileRow : DataRow {
            private RoomTypeMobileDataTable tableRoomTypeMobile;

            internal RoomTypeMobileRow(DataRowBuilder rb)
                : base(rb) {
                // The table is cached so property getters can reach its typed column accessors.
                tableRoomTypeMobile = ((RoomTypeMobileDataTable) (this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TypeName {
                get {
                    // The check comes first because casting DBNull to string would throw.
                    if ((IsTypeNameNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableRoomTypeMobile.TypeNameColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTypeNameNull() {
                return IsNull(tableRoomTypeMobile.TypeNameColumn);
            }
        }
    }
}
