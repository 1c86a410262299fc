/*
 * Looks up a single device record by host name, serial number or inventory number, shows it in a
 * detail form, and can export rearranged devices to an XML file. Each search button, or Return in
 * its text box, calls SearchDevice. SearchDevice records the search type in Settings, builds a
 * DeviceDataMobileFilter, queries the adapter and, on a hit, stores the first row in
 * m_drDeviceDataMobile. The click handler reads that field only after SearchDevice returned true,
 * then hands it to a modal frmInventoryDBDetail. The constructor reads the stored search type to
 * focus the box that was used last.
 */
using System;
using System.Windows.Forms;

using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Controls.Common;
using DRARIRA.VelsaNia.Controls.Common.Forms;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Business;

namespace AssetDesk_Mobile
{
    public partial class frmInventoryDBSearch : ADFormDesign
    {
        #region Constructors
        public frmInventoryDBSearch()
        {
            InitializeComponent();

            ControlFunct.SetKeyBoardEvents(pnlFill);
            // Every search and the export call this with true before their work and with false in
            // a finally block, so false here starts the form in the same state those operations
            // leave it in.
            ControlFunct.SetMouseEventHour(this, false);

            // There is no default case, so any other stored value leaves the initial focus
            // unchanged.
            switch (Settings.InvSearchType)
            {
                case TypeOfInvSearch.HostName:
                    txtHostName.Focus();
                    break;
                case TypeOfInvSearch.SerialNo:
                    txtSerialNo.Focus();
                    break;
                case TypeOfInvSearch.InventoryNo:
                    txtInventoryNo.Focus();
                    break;
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Starts as null and is only assigned on a successful search. A failed search does not
        /// clear it, which is why the handlers read it only after SearchDevice returns true.
        /// </summary>
        private DeviceDataMobileDataset.DeviceDataMobileRow m_drDeviceDataMobile = null;
        #endregion

        #region Methods
        /// <summary>
        /// Returns true only when a device row was found and stored. A search with no result shows
        /// a not-found message box, while an exception is only logged, with no message shown.
        /// </summary>
        private bool SearchDevice(TypeOfInvSearch oInvSearchType, string strSearchText)
        {
            bool blnSearchDevice = false;

            try
            {
                // This is stored before any lookup, so it is kept even if the search finds nothing
                // or throws.
                Settings.InvSearchType = oInvSearchType;
                string strSearchTitle = "";

                DeviceDataMobileDataAdapter oDataAdapter = new DeviceDataMobileDataAdapter();
                DeviceDataMobileDataset oDataset = new DeviceDataMobileDataset();
                DeviceDataMobileFilter oFilter = new DeviceDataMobileFilter();

                // The result starts as true. Only the inventory branch and the final row-count
                // check set it back to false.
                blnSearchDevice = true;

                switch (oInvSearchType)
                {
                    case TypeOfInvSearch.HostName:
                        oFilter.Hostname = strSearchText;
                        // Used as the "XXX" placeholder in the not-found message, with colons
                        // removed. For example, a label "Host name:" gives "Host name".
                        strSearchTitle = this.lblHostName.Text.Replace(":", "");
                        break;
                    case TypeOfInvSearch.SerialNo:
                        oFilter.SerialNo = strSearchText;
                        strSearchTitle = this.lblSerialNo.Text.Replace(":", "");

                        // Tries the serial number field first. If nothing matches, the filter is
                        // reset to the chassis serial number. For example, "ABC" with no SerialNo
                        // match but a chassis match returns 0 rows here, so SerialNoChassis
                        // becomes "ABC" and the search below finds the device. If the first search
                        // does find rows, the search below runs again with the same SerialNo
                        // filter.
                        oDataAdapter.Search(oDataset, oFilter);
                        if (oDataset.DeviceDataMobile.Count == 0)
                        {
                            oFilter.Reset();
                            oFilter.SerialNoChassis = strSearchText;
                        }

                        break;
                    case TypeOfInvSearch.InventoryNo:
                        // Inventory numbers are resolved in two steps. A commercial record is
                        // found by InventoryNo, and its DeviceDataMobileID then becomes the device
                        // filter.
                        CommercialDevDataMobileDataAdapter oCommercialDataAdapter = new CommercialDevDataMobileDataAdapter();
                        CommercialDevDataMobileDataset oCommercialDataset = new CommercialDevDataMobileDataset();
                        CommercialDevDataMobileFilter oCommercialFilter = new CommercialDevDataMobileFilter();

                        oCommercialFilter.InventoryNo = strSearchText;
                        strSearchTitle = this.lblInventoryNo.Text.Replace(":", "");

                        oCommercialDataAdapter.Search(oCommercialDataset, oCommercialFilter);
                        if (oCommercialDataset.CommercialDevDataMobile.Count > 0)
                        {
                            // Only the first commercial match is used, even if several share the
                            // inventory number.
                            oFilter.DeviceDataMobileID = oCommercialDataset.CommercialDevDataMobile[0].DeviceDataMobileID;
                        }
                        else
                        {
                            // With no commercial match, the device query is skipped and the code
                            // goes straight to the not-found message.
                            blnSearchDevice = false;
                        }

                        break;
                }

                if (blnSearchDevice)
                {
                    oDataAdapter.Search(oDataset, oFilter);
                }

                if (blnSearchDevice && oDataset.DeviceDataMobile.Count > 0)
                {
                    // When several devices match, only the first row is kept.
                    m_drDeviceDataMobile = oDataset.DeviceDataMobile[0];
                }
                else
                {
                    blnSearchDevice = false;    // avoid incorrect assignment in "incorrect path"
                    MessageBox.Show(
                          VelsaNia.MsgBoxInvDBDeviceNotFound.Replace("XXX", strSearchTitle)
                        , Settings.VelsaNiaCaption
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Exclamation
                        , MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                blnSearchDevice = false;    // avoid incorrect assignment in "incorrect path"
                LOGFILE._LogToFile("frmInventoryDBSearch", "SearchDevice", "ERROR: " + ex.ToString());
            }
            return blnSearchDevice;
        }
        #endregion

        #region EventHandler
        /// <summary>
        /// Hides the keyboard, then opens the detail form modally for the row SearchDevice stored.
        /// The detail form's rotate-screen event is forwarded to this form's OnRotateScreen
        /// handler. The finally block runs after a success, a not-found result or an error, and it
        /// refocuses the box and selects its text so the next entry replaces it.
        /// </summary>
        private void btnSearchHostName_Click(object sender, EventArgs e)
        {
            try
            {
                MobileFunct.ShowKeyboard(false);
                ControlFunct.SetMouseEventHour(this, true);
                if (this.SearchDevice(TypeOfInvSearch.HostName, this.txtHostName.Text))
                {
                    frmInventoryDBDetail oInventoryDBDetail = new frmInventoryDBDetail(m_drDeviceDataMobile);
                    oInventoryDBDetail.OnRotateScreen += new DRARIRA.VelsaNia.Controls.Common.FORM_RotateScreenEventHandler(this.OnRotateScreen);
                    oInventoryDBDetail.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmInventoryDBSearch", "btnSearchHostName_Click", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
                txtHostName.Focus();
                txtHostName.SelectAll();
            }
        }
        /// <summary>
        /// Works the same way as the host-name handler, but uses the serial-number search and its
        /// chassis fallback.
        /// </summary>
        private void btnSearchSerialNo_Click(object sender, EventArgs e)
        {
            try
            {
                MobileFunct.ShowKeyboard(false);
                ControlFunct.SetMouseEventHour(this, true);
                if (this.SearchDevice(TypeOfInvSearch.SerialNo, this.txtSerialNo.Text))
                {
                    frmInventoryDBDetail oInventoryDBDetail = new frmInventoryDBDetail(m_drDeviceDataMobile);
                    oInventoryDBDetail.OnRotateScreen += new DRARIRA.VelsaNia.Controls.Common.FORM_RotateScreenEventHandler(this.OnRotateScreen);
                    oInventoryDBDetail.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmInventoryDBSearch", "btnSearchSerialNo_Click", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
                txtSerialNo.Focus();
                txtSerialNo.SelectAll();
            }
        }
        /// <summary>
        /// Works the same way as the host-name handler, but uses the two-step inventory-number
        /// lookup.
        /// </summary>
        private void btnSearchInventoryNo_Click(object sender, EventArgs e)
        {
            try
            {
                MobileFunct.ShowKeyboard(false);
                ControlFunct.SetMouseEventHour(this, true);
                if (this.SearchDevice(TypeOfInvSearch.InventoryNo, this.txtInventoryNo.Text))
                {
                    frmInventoryDBDetail oInventoryDBDetail = new frmInventoryDBDetail(m_drDeviceDataMobile);
                    oInventoryDBDetail.OnRotateScreen += new DRARIRA.VelsaNia.Controls.Common.FORM_RotateScreenEventHandler(this.OnRotateScreen);
                    oInventoryDBDetail.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmInventoryDBSearch", "btnSearchInventoryNo_Click", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
                txtInventoryNo.Focus();
                txtInventoryNo.SelectAll();
            }
        }        
        /// <summary>
        /// Pressing Return runs the matching search handler with null sender and args. The handlers
        /// do not read either of them.
        /// </summary>
        private void txtHostName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnSearchHostName_Click(null, null);
            }        
        }
        private void txtSerialNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnSearchSerialNo_Click(null, null);
            }
        }
        private void txtInventoryNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnSearchInventoryNo_Click(null, null);
            }
        }
        /// <summary>
        /// Asks for confirmation first. On Yes, it writes ExportRearrangedDevices.xml into the
        /// application path and then shows a success message.
        /// </summary>
        private void btnExportRearranged_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.None;

            try
            {
                dr = MessageBox.Show(
                      VelsaNia.MsgBoxExportRearrangedDevices
                    , Settings.VelsaNiaCaption
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question
                    , MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        // The inner finally resets this to false even when the export throws, and
                        // such errors are logged without any message to the user.
                        ControlFunct.SetMouseEventHour(this, true);

                        string strExportPath = STRFunct._AppPath() + "\\ExportRearrangedDevices.xml";

                        VelsaNiaExport oVelsaNiaExport = new VelsaNiaExport();
                        oVelsaNiaExport.XMLExportRearrangedDevices(strExportPath);

                        MessageBox.Show(
                              VelsaNia.MsgBoxExportDataSuccessful
                            , Settings.VelsaNiaCaption
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Asterisk
                            , MessageBoxDefaultButton.Button1);
                    }
                    catch (Exception ex)
                    {
                        LOGFILE._LogToFile("frmInventoryDBSearch", "Export rearranged devices", "ERROR: " + ex.ToString());
                    }
                    finally
                    {
                        ControlFunct.SetMouseEventHour(this, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer catch only covers the confirmation dialog, because export errors are
                // caught by the inner handler.
                LOGFILE._LogToFile("frmInventoryDBSearch", "btnExportRearranged_Click", "ERROR: " + ex.ToString());
            }
        }
        #endregion
    }
}
