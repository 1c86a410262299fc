/*
 * Lists first-collection devices in a details-view list with one row per record: hostname, type
 * name and serial number, with the device mobile ID kept in the item's Tag. The list is loaded in
 * the constructor and reloaded whenever the detail dialog opened by New or Details closes. Delete
 * asks for confirmation, deletes by the tagged ID and removes only the focused row without
 * reloading. Every handler logs its exceptions, but only a failed load also shows a message box.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.DatasetView;

namespace AssetDesk_Mobile
{
    public partial class frmFirstCollectionList : DRARIRA.VelsaNia.Controls.Common.Forms.ADFormDesign
    {
        #region Life Cycle...
        /// <summary>
        /// Constructor
        /// </summary>
        public frmFirstCollectionList()
        {
            InitializeComponent();
            // The list is filled after InitializeComponent because it needs lvCollection to exist.
            FillFirstCollectionList();

            // Only the direct children of the form are visited by this loop; controls nested
            // inside them are not passed here.
            System.Windows.Forms.Control.ControlCollection c = this.Controls;
            foreach (Control control in c)
            {
                ControlFunct.SetKeyBoardEvents(control);
            }
        } 
        
        private void frmFirstCollect_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void FillFirstCollectionList()
        {
            try
            {
                // Clearing first keeps a reload after a dialog from adding every row a second
                // time.
                lvCollection.Items.Clear();
                BasicSelectDataAdapter da = new BasicSelectDataAdapter();
                FirstCollectionDataSet ds = new FirstCollectionDataSet();
                // A new filter with no fields set is passed, together with the table name
                // "FirstCollection".
                REPORT_Filter filter = new REPORT_Filter();

                da.Search(ds, filter, "FirstCollection");
                foreach (FirstCollectionDataSet.FirstCollectionRow dr in ds.FirstCollection)
                {
                    ListViewItem lvNewItem = new ListViewItem();
                    lvNewItem.Text = dr.Hostname;
                    // The Details and Delete handlers cast Tag straight back to int, so it must
                    // hold the boxed int ID.
                    lvNewItem.Tag = dr.DeviceMobileID;
                    // Sub-items must be added in column order, type name and then serial number,
                    // to line up with chDeviceType and chSerialNo.
                    lvNewItem.SubItems.Add(dr.TypeName);
                    lvNewItem.SubItems.Add(dr.SerialNo);
                    lvCollection.Items.Add(lvNewItem);
                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmFirstCollectionList", "FillFirstCollectionList", "ERROR: " + ex.ToString());
                // This is the only handler in the form that shows an error to the user as well as
                // logging it.
                MessageBox.Show(ex.Message, Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion

        #region events
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);

                frmFirstCollectionDetail frm = new frmFirstCollectionDetail();
                frm.ShowDialog();
                // The list is rebuilt whatever the dialog returned, so a save made in it shows up
                // here.
                FillFirstCollectionList();
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmFirstCollectionList", "btnNew_Click", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);
                // With no focused item the click does nothing; FocusedItem is used, not the
                // selection.
                if (lvCollection.FocusedItem != null)
                {
                    frmFirstCollectionDetail frm = new frmFirstCollectionDetail((int)lvCollection.FocusedItem.Tag);
                    frm.ShowDialog();
                    FillFirstCollectionList();
                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmFirstCollectionList", "btnDetails_Click", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ControlFunct.SetMouseEventHour(this, true);

                DialogResult iRetVal = DialogResult.No;
                if (lvCollection.FocusedItem != null)
                {
                    int iDeviceMobileID = (int)lvCollection.FocusedItem.Tag;
                    // The "XXX" placeholder in the confirmation text is replaced with the hostname
                    // shown in the focused row.
                    iRetVal = MessageBox.Show(VelsaNia.MsgBoxFirstCollectReallyDeleteItem.Replace("XXX", lvCollection.FocusedItem.Text), Settings.VelsaNiaCaption,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (iRetVal == DialogResult.Yes)
                    {
                        // The row is removed only when DeleteDevice returns true; the list is not
                        // reloaded, so other rows stay as they were loaded.
                        if (MasterDataFunct.DeleteDevice(iDeviceMobileID))
                        {
                            lvCollection.Items.Remove(lvCollection.FocusedItem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGFILE._LogToFile("frmFirstCollectionList", "btnDelete_Click", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }

        #endregion

    }
}
