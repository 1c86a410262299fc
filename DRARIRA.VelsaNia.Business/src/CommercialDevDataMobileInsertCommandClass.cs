/*
 * Builds one SQL INSERT statement for the CommercialDevDataMobile table from eleven values held in
 * private fields and runs it through ADDataBase._CmdExecuteNonQuery. Callers set values through
 * write-only properties, each of which only stores into its field, and then call
 * ExecuteInsertCommand. Fields never set keep their initial values, so strings go in empty,
 * decimals as zero and both dates as the fixed initial date.
 */
namespace DRARIRA.VelsaNia.Business
{
    using System;

    /// <summary>
    /// Serializable lets the whole object, private fields included, be serialized by runtime
    /// serializers that honour this attribute.
    /// </summary>
    [Serializable]
    public class CommercialDevDataMobileInsertCommandClass
    {
        private string f_strDeliveryNote = string.Empty;
        private decimal f_decMonthlyCosts;
        private decimal f_decPurchasePrice;
        /// <summary>
        /// Both dates start at January 1 of year 0x708 at midnight and are inserted with that value
        /// unless the matching property is set.
        /// </summary>
        private System.DateTime f_dtPurchaseDate = new System.DateTime(0x708, 1, 1, 0, 0, 0, 0);
        private System.DateTime f_dtWarrantyEnd = new System.DateTime(0x708, 1, 1, 0, 0, 0, 0);
        private int f_iDeviceDataMobileID;
        private string f_strCostCenter = string.Empty;
        private string f_strDescription = string.Empty;
        private string f_strFinanceType = string.Empty;
        private string f_strInventoryNo = string.Empty;
        private string f_strVendor = string.Empty;

        /// <summary>
        /// Returns true only when _CmdExecuteNonQuery reports true. A false result leaves flag
        /// false without logging, while any exception from building the text or from the call is
        /// logged with the class and method names and also yields false, so the return value cannot
        /// tell the two failures apart.
        /// </summary>
        public bool ExecuteInsertCommand()
        {
            string str = "";
            bool flag = false;
            try
            {
                // Column names and values are joined in the same order, so a new column must go at
                // the same position in both lists. The second argument to
                // _CreateSQLFieldValueByValue is true for the ID and the two decimals and false
                // for text and dates; dates first pass through _GetCorrectDate, and
                // decimal.ToString() formats with the current culture.
                str = "INSERT INTO CommercialDevDataMobile (DeviceDataMobileID, InventoryNo, Description, Vendor, FinanceType, CostCenter, PurchaseDate, PurchasePrice, MonthlyCosts, WarrantyEnd, DeliveryNote) VALUES (" + DRARIRA.VelsaNia.Common.STRFunct._CreateSQLFieldValueByValue(this.f_iDeviceDataMobileID.ToString(), true, false) + " , " + DRARIRA.VelsaNia.Common.STRFunct._CreateSQLFieldValueByValue(this.f_strInventoryNo, false, false) + " , " + DRARIRA.VelsaNia.Common.STRFunct._CreateSQLFieldValueByValue(this.f_strDescription, false, false) + " , " + DRARIRA.VelsaNia.Common.STRFunct._CreateSQLFieldValueByValue(this.f_strVendor, false, false) + " , " + DRARIRA.VelsaNia.Common.STRFunct._CreateSQLFieldValueByValue(this.f_strFinanceType, false, false) + " , " + DRARIRA.VelsaNia.Common.STRFunct._CreateSQLFieldValueByValue(this.f_strCostCenter, false, false) + " , " + DRARIRA.VelsaNia.Common.STRFunct._CreateSQLFieldValueByValue(DRARIRA.VelsaNia.Common.STRFunct._GetCorrectDate(this.f_dtPurchaseDate), false, false) + " , " + DRARIRA.VelsaNia.Common.STRFunct._CreateSQLFieldValueByValue(this.f_decPurchasePrice.ToString(), true, false) + " , " + DRARIRA.VelsaNia.Common.STRFunct._CreateSQLFieldValueByValue(this.f_decMonthlyCosts.ToString(), true, false) + " , " + DRARIRA.VelsaNia.Common.STRFunct._CreateSQLFieldValueByValue(DRARIRA.VelsaNia.Common.STRFunct._GetCorrectDate(this.f_dtWarrantyEnd), false, false) + " , " + DRARIRA.VelsaNia.Common.STRFunct._CreateSQLFieldValueByValue(this.f_strDeliveryNote, false, false) + ")";
                if (ADDataBase._CmdExecuteNonQuery(str))
                {
                    flag = true;
                }
            }
            catch (Exception exception)
            {
                DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("CommercialDevDataMobileInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + exception.ToString());
            }
            return flag;
        }

        /// <summary>
        /// Every property is set-only and just overwrites its field, so values cannot be read back
        /// and the last assignment before ExecuteInsertCommand wins.
        /// </summary>
        public int iDeviceDataMobileID
        {
            set
            {
                this.f_iDeviceDataMobileID = value;
            }
        }

        public string strInventoryNo
        {
            set
            {
                this.f_strInventoryNo = value;
            }
        }

        public string strDescription
        {
            set
            {
                this.f_strDescription = value;
            }
        }

        public string strVendor
        {
            set
            {
                this.f_strVendor = value;
            }
        }

        public string strFinanceType
        {
            set
            {
                this.f_strFinanceType = value;
            }
        }

        public string strCostCenter
        {
            set
            {
                this.f_strCostCenter = value;
            }
        }

        public System.DateTime dtPurchaseDate
        {
            set
            {
                this.f_dtPurchaseDate = value;
            }
        }

        public decimal decPurchasePrice
        {
            set
            {
                this.f_decPurchasePrice = value;
            }
        }

        public decimal decMonthlyCosts
        {
            set
            {
                this.f_decMonthlyCosts = value;
            }
        }

        public System.DateTime dtWarrantyEnd
        {
            set
            {
                this.f_dtWarrantyEnd = value;
            }
        }

        public string strDeliveryNote
        {
            set
            {
                this.f_strDeliveryNote = value;
            }
        }
    }
}
