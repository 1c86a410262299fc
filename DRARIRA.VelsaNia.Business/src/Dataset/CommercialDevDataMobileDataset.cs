/*
 * Defines an in-memory schema for one table of mobile device commercial data. The table has an
 * integer key plus eleven optional fields covering inventory, vendor, financing, cost-center,
 * purchase, warranty and delivery details. The dataset constructor builds the table through
 * InitClass and adds it to Tables. InitVars re-resolves the cached table and column fields by name
 * whenever a clone is made or a table or relation is removed. The table hands out typed rows whose
 * getters turn a DBNull cell into a fixed default instead of throwing, and whose IsXNull methods
 * tell a missing value from a default. The typed rows have no setters, so writing a value goes
 * through the base DataRow indexer.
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
    public class CommercialDevDataMobileDataset : DataSet {
        /// <summary>
        /// Cached reference to the single table. InitVars keeps it in step with Tables, and it
        /// becomes null if no table named CommercialDevDataMobile is left in Tables after a
        /// removal.
        /// </summary>
        private CommercialDevDataMobileDataTable tableCommercialDevDataMobile;

        /// <summary>
        /// InitClass runs before the handler is attached, so the table exists first and adding it
        /// inside InitClass never reaches SchemaChanged.
        /// </summary>
        public CommercialDevDataMobileDataset() {
            InitClass();
            // One handler watches both Tables and Relations, but SchemaChanged acts only on
            // removals and then refreshes the cached table field.
            CollectionChangeEventHandler schemaChangedHandler1 =
                new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        /// <summary>
        /// Returns the cached field rather than looking the table up, so it reflects the last
        /// InitClass or InitVars run and returns null once the table has been removed.
        /// </summary>
        public CommercialDevDataMobileDataTable CommercialDevDataMobile {
            get { return tableCommercialDevDataMobile; }
        }

        /// <summary>
        /// The cast relies on base.Clone returning an instance of this class. InitVars then points
        /// the clone's cached fields at the table and columns found by name in its own collections.
        /// </summary>
        public override DataSet Clone() {
            CommercialDevDataMobileDataset cln = ((CommercialDevDataMobileDataset) (base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Re-reads the table by name and, when it is found, lets the table re-read its column
        /// fields by name. A table or column stored under a different name leaves the matching
        /// field null.
        /// </summary>
        internal void InitVars() {
            tableCommercialDevDataMobile = ((CommercialDevDataMobileDataTable) (Tables["CommercialDevDataMobile"]));
            if ((tableCommercialDevDataMobile != null)) {
                tableCommercialDevDataMobile.InitVars();
            }
        }

        /// <summary>
        /// Sets the dataset's identity and comparison rules, then creates the one table. The
        /// table's own InitClass has already built its columns and key by the time it is added
        /// here.
        /// </summary>
        private void InitClass() {
            DataSetName = "CommercialDevDataMobileDataset";
            Prefix = "";
            Namespace = "http://tempuri.org/CommercialDevDataMobileDataset.xsd";
            // A fixed en-US locale together with CaseSensitive false gives the same string
            // sorting, Select filtering and DataView lookups on every machine, with letter case
            // ignored.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            // EnforceConstraints keeps the primary key checked on every add or change, so a
            // duplicate key value throws ConstraintException at once.
            EnforceConstraints = true;
            tableCommercialDevDataMobile = new CommercialDevDataMobileDataTable();
            Tables.Add(tableCommercialDevDataMobile);
        }

        /// <summary>
        /// Any Remove on Tables or Relations triggers a full InitVars. Add and Refresh actions are
        /// ignored, so a table added later is not picked up into the cached field.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                InitVars();
            }
        }

        /// <summary>
        /// Typed table with twelve columns. Each column is kept in a field so the row getters can
        /// index by DataColumn instead of by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class CommercialDevDataMobileDataTable : DataTable {
            /// <summary>
            /// InitClass sets the column fields on construction and InitVars resets them on clone.
            /// The key column's field has no public property and is reached only inside this class
            /// or by name through Columns.
            /// </summary>
            private DataColumn columnCommercialDevDataMobileID;

            private DataColumn columnDeviceDataMobileID;

            private DataColumn columnInventoryNo;

            private DataColumn columnDescription;

            private DataColumn columnVendor;

            private DataColumn columnFinanceType;

            private DataColumn columnCostCenter;

            private DataColumn columnPurchaseDate;

            private DataColumn columnPurchasePrice;

            private DataColumn columnMonthlyCosts;

            private DataColumn columnWarrantyEnd;

            private DataColumn columnDeliveryNote;

            /// <summary>
            /// Internal, so outside code reaches this table through the dataset property, or the
            /// base class creates it through CreateInstance during cloning.
            /// </summary>
            internal CommercialDevDataMobileDataTable()
                : base("CommercialDevDataMobile") {
                InitClass();
            }

            /// <summary>
            /// Same as Rows.Count, so rows marked Deleted but not yet accepted are still counted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get { return Rows.Count; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeviceDataMobileIDColumn {
                get { return columnDeviceDataMobileID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn InventoryNoColumn {
                get { return columnInventoryNo; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DescriptionColumn {
                get { return columnDescription; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn VendorColumn {
                get { return columnVendor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn FinanceTypeColumn {
                get { return columnFinanceType; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn CostCenterColumn {
                get { return columnCostCenter; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PurchaseDateColumn {
                get { return columnPurchaseDate; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn PurchasePriceColumn {
                get { return columnPurchasePrice; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn MonthlyCostsColumn {
                get { return columnMonthlyCosts; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn WarrantyEndColumn {
                get { return columnWarrantyEnd; }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DataColumn DeliveryNoteColumn {
                get { return columnDeliveryNote; }
            }

            /// <summary>
            /// Casts the base row to the typed row; the cast holds because NewRowFromBuilder
            /// creates every row of this table. An index outside 0 to Count - 1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CommercialDevDataMobileRow this[int index] {
                get { return ((CommercialDevDataMobileRow) (Rows[index])); }
            }

            /// <summary>
            /// base.Clone copies the schema but not the rows. InitVars then binds the clone's
            /// column fields to its own columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                CommercialDevDataMobileDataTable cln = ((CommercialDevDataMobileDataTable) (base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets the base class build clones and copies as this typed table, whose constructor
            /// runs InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new CommercialDevDataMobileDataTable();
            }

            /// <summary>
            /// Looks up each column by name, so these names must match the ones used in InitClass;
            /// a name absent from Columns leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                columnCommercialDevDataMobileID = base.Columns["CommercialDevDataMobileID"];
                columnDeviceDataMobileID = base.Columns["DeviceDataMobileID"];
                columnInventoryNo = base.Columns["InventoryNo"];
                columnDescription = base.Columns["Description"];
                columnVendor = base.Columns["Vendor"];
                columnFinanceType = base.Columns["FinanceType"];
                columnCostCenter = base.Columns["CostCenter"];
                columnPurchaseDate = base.Columns["PurchaseDate"];
                columnPurchasePrice = base.Columns["PurchasePrice"];
                columnMonthlyCosts = base.Columns["MonthlyCosts"];
                columnWarrantyEnd = base.Columns["WarrantyEnd"];
                columnDeliveryNote = base.Columns["DeliveryNote"];
            }

            /// <summary>
            /// Builds a non-nullable int key, one nullable int, six nullable strings defaulting to
            /// empty, two nullable dates and two nullable decimals, then adds the key constraint.
            /// </summary>
            private void InitClass() {
                columnCommercialDevDataMobileID = new DataColumn("CommercialDevDataMobileID", typeof (int), null,
                                                                 MappingType.Element);
                columnCommercialDevDataMobileID.AllowDBNull = false;
                base.Columns.Add(columnCommercialDevDataMobileID);
                columnDeviceDataMobileID = new DataColumn("DeviceDataMobileID", typeof (int), null,
                                                          MappingType.Element);
                columnDeviceDataMobileID.AllowDBNull = true;
                base.Columns.Add(columnDeviceDataMobileID);
                columnInventoryNo = new DataColumn("InventoryNo", typeof (string), null,
                                                   MappingType.Element);
                columnInventoryNo.AllowDBNull = true;
                // With DefaultValue set to empty, a new row holds an empty string here rather than
                // DBNull, so IsInventoryNoNull returns false until DBNull is written. The same
                // holds for every string column below.
                columnInventoryNo.DefaultValue = string.Empty;
                base.Columns.Add(columnInventoryNo);
                columnDescription = new DataColumn("Description", typeof (string), null,
                                                   MappingType.Element);
                columnDescription.AllowDBNull = true;
                columnDescription.DefaultValue = string.Empty;
                base.Columns.Add(columnDescription);
                columnVendor = new DataColumn("Vendor", typeof (string), null, MappingType.Element);
                columnVendor.AllowDBNull = true;
                columnVendor.DefaultValue = string.Empty;
                base.Columns.Add(columnVendor);
                columnFinanceType = new DataColumn("FinanceType", typeof (string), null,
                                                   MappingType.Element);
                columnFinanceType.AllowDBNull = true;
                columnFinanceType.DefaultValue = string.Empty;
                base.Columns.Add(columnFinanceType);
                columnCostCenter = new DataColumn("CostCenter", typeof (string), null,
                                                  MappingType.Element);
                columnCostCenter.AllowDBNull = true;
                columnCostCenter.DefaultValue = string.Empty;
                base.Columns.Add(columnCostCenter);
                // The date and decimal columns get no default, so a new row holds DBNull there and
                // the getters return their fallback values until a value is written.
                columnPurchaseDate = new DataColumn("PurchaseDate", typeof (System.DateTime), null,
                                                    MappingType.Element);
                columnPurchaseDate.AllowDBNull = true;
                base.Columns.Add(columnPurchaseDate);
                columnPurchasePrice = new DataColumn("PurchasePrice", typeof (decimal), null,
                                                     MappingType.Element);
                columnPurchasePrice.AllowDBNull = true;
                base.Columns.Add(columnPurchasePrice);
                columnMonthlyCosts = new DataColumn("MonthlyCosts", typeof (decimal), null,
                                                    MappingType.Element);
                columnMonthlyCosts.AllowDBNull = true;
                base.Columns.Add(columnMonthlyCosts);
                columnWarrantyEnd = new DataColumn("WarrantyEnd", typeof (System.DateTime), null,
                                                   MappingType.Element);
                columnWarrantyEnd.AllowDBNull = true;
                base.Columns.Add(columnWarrantyEnd);
                columnDeliveryNote = new DataColumn("DeliveryNote", typeof (string), null,
                                                    MappingType.Element);
                columnDeliveryNote.AllowDBNull = true;
                columnDeliveryNote.DefaultValue = string.Empty;
                base.Columns.Add(columnDeliveryNote);
                // The true flag makes this unique constraint the table's primary key, which also
                // lets Rows.Find look up rows by ID.
                this.Constraints.Add(
                    new UniqueConstraint("CommercialDevDataMobileDatasetKey1",
                                         new DataColumn[] {columnCommercialDevDataMobileID}, true));
                columnCommercialDevDataMobileID.AutoIncrement = true;
                // Seed -1 and step -1 number new rows -1, -2, -3 and so on, keeping locally
                // created IDs negative. The Unique and AllowDBNull settings restate what the
                // primary key already requires.
                columnCommercialDevDataMobileID.AutoIncrementSeed = -1;
                columnCommercialDevDataMobileID.AutoIncrementStep = -1;
                columnCommercialDevDataMobileID.AllowDBNull = false;
                columnCommercialDevDataMobileID.Unique = true;
            }

            /// <summary>
            /// Makes NewRow, and every row the base table creates, a CommercialDevDataMobileRow,
            /// which the typed indexer and row getters rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CommercialDevDataMobileRow(builder);
            }

            /// <summary>
            /// Reports the same typed row class to the base table that NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof (CommercialDevDataMobileRow);
            }
        }

        /// <summary>
        /// Typed read-only view of one row. Casting DBNull to a value type or string would throw
        /// InvalidCastException, so every getter checks for DBNull first and returns a fixed
        /// default instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class CommercialDevDataMobileRow : DataRow {
            /// <summary>
            /// The owning table, cast once in the constructor so the getters can reach its column
            /// fields without casting Table on every call.
            /// </summary>
            private CommercialDevDataMobileDataTable tableCommercialDevDataMobile;

            internal CommercialDevDataMobileRow(DataRowBuilder rb)
                : base(rb) {
                tableCommercialDevDataMobile = ((CommercialDevDataMobileDataTable) (this.Table));
            }

            /// <summary>
            /// Returns 0 for DBNull, so callers that must tell a stored 0 from a missing value
            /// check IsDeviceDataMobileIDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DeviceDataMobileID {
                get {
                    if ((IsDeviceDataMobileIDNull())) {
                        return 0;
                    }
                    return ((int) (this[tableCommercialDevDataMobile.DeviceDataMobileIDColumn]));
                }
            }

            /// <summary>
            /// Checks by DataColumn, so it depends on the table's column field having been set by
            /// InitClass or InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeviceDataMobileIDNull() {
                return IsNull(tableCommercialDevDataMobile.DeviceDataMobileIDColumn);
            }

            /// <summary>
            /// Returns empty for DBNull. Since the column also defaults to empty, an empty result
            /// can mean either a missing value or a stored empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string InventoryNo {
                get {
                    if ((IsInventoryNoNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableCommercialDevDataMobile.InventoryNoColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInventoryNoNull() {
                return IsNull(tableCommercialDevDataMobile.InventoryNoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    if ((IsDescriptionNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableCommercialDevDataMobile.DescriptionColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return IsNull(tableCommercialDevDataMobile.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Vendor {
                get {
                    if ((IsVendorNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableCommercialDevDataMobile.VendorColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorNull() {
                return IsNull(tableCommercialDevDataMobile.VendorColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FinanceType {
                get {
                    if ((IsFinanceTypeNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableCommercialDevDataMobile.FinanceTypeColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFinanceTypeNull() {
                return IsNull(tableCommercialDevDataMobile.FinanceTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CostCenter {
                get {
                    if ((IsCostCenterNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableCommercialDevDataMobile.CostCenterColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCostCenterNull() {
                return IsNull(tableCommercialDevDataMobile.CostCenterColumn);
            }

            /// <summary>
            /// DBNull yields a fixed sentinel DateTime, built anew on each call and different from
            /// DateTime.MinValue. Use IsPurchaseDateNull, rather than a comparison with that value,
            /// to detect a missing date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime PurchaseDate {
                get {
                    if ((IsPurchaseDateNull())) {
                        return new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
                    }
                    return ((System.DateTime) (this[tableCommercialDevDataMobile.PurchaseDateColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPurchaseDateNull() {
                return IsNull(tableCommercialDevDataMobile.PurchaseDateColumn);
            }

            /// <summary>
            /// DBNull reads as 0 here and in MonthlyCosts, so a stored zero and a missing amount
            /// look alike unless the IsXNull method is checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal PurchasePrice {
                get {
                    if ((IsPurchasePriceNull())) {
                        return 0;
                    }
                    return ((decimal) (this[tableCommercialDevDataMobile.PurchasePriceColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPurchasePriceNull() {
                return IsNull(tableCommercialDevDataMobile.PurchasePriceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal MonthlyCosts {
                get {
                    if ((IsMonthlyCostsNull())) {
                        return 0;
                    }
                    return ((decimal) (this[tableCommercialDevDataMobile.MonthlyCostsColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMonthlyCostsNull() {
                return IsNull(tableCommercialDevDataMobile.MonthlyCostsColumn);
            }

            /// <summary>
            /// Returns the same sentinel DateTime as PurchaseDate when the end date is missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime WarrantyEnd {
                get {
                    if ((IsWarrantyEndNull())) {
                        return new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
                    }
                    return ((System.DateTime) (this[tableCommercialDevDataMobile.WarrantyEndColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWarrantyEndNull() {
                return IsNull(tableCommercialDevDataMobile.WarrantyEndColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DeliveryNote {
                get {
                    if ((IsDeliveryNoteNull())) {
                        return string.Empty;
                    }
                    return ((string) (this[tableCommercialDevDataMobile.DeliveryNoteColumn]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeliveryNoteNull() {
                return IsNull(tableCommercialDevDataMobile.DeliveryNoteColumn);
            }
        }
    }
}
