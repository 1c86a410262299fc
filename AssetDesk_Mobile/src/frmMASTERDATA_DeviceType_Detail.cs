/*
 * Dialog that creates one device type. The constructor fills the group combo box and adds a blank
 * new row to the form's dataset. The Create button validates the input, checks for a duplicate
 * name, copies the inputs into that row and stores it. On success the new ID is kept in
 * m_iNewDeviceTypeMobileID and the dialog closes with OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Controls.Common;
using DRARIRA.VelsaNia.Controls.Common.Forms;

namespace AssetDesk_Mobile
{
	public partial class frmMASTERDATA_DeviceType_Detail : ADFormDesign
	{
		private DeviceTypeMobileDataAdapter m_daDeviceTypeMobile = new DeviceTypeMobileDataAdapter();
		private DeviceTypeMobileDataset m_dsDeviceTypeMobile = new DeviceTypeMobileDataset();

		/// <summary>
		/// Maps each combo box item index to its DeviceGroupMobileID, filled in step with the
		/// items. Index 0 is the blank entry and maps to 0.
		/// </summary>
		private Hashtable m_htDeviceGroupID = new Hashtable(); 

    public int m_iNewDeviceTypeMobileID;

    /// <summary>
    /// This row is added in the constructor and filled only on save.
    /// </summary>
    public DeviceTypeMobileDataset.DeviceTypeMobileRow m_drDeviceTypeMobile;

		public frmMASTERDATA_DeviceType_Detail()
		{
			InitializeComponent();
			try
			{
				ControlFunct.SetKeyBoardEvents(this.pnlFill);

				FillDeviceGroup();
        this.txtDeviceTypeName.ValidationLabel = this.lblDeviceTypeName;

				this.txtDeviceTypeName.Focus();

				// The default group set here is always replaced on save by the combo box choice.
				m_drDeviceTypeMobile = m_dsDeviceTypeMobile.DeviceTypeMobile.NewDeviceTypeMobileRow();
        m_drDeviceTypeMobile.IsNew = true;
        m_drDeviceTypeMobile.TypeName = "";
				m_drDeviceTypeMobile.DeviceGroupMobileID = Settings.DeviceGroupMobileIDPCandServer;
				m_dsDeviceTypeMobile.DeviceTypeMobile.AddDeviceTypeMobileRow(m_drDeviceTypeMobile);
			}
			catch (Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataDeviceTypeDetail", "frmMasterDataDeviceTypeDetail", "ERROR: " + ex.ToString());
			}
		}

		private void FillDeviceGroup()
		{
			try
			{
				this.cbDeviceGroup.Items.Clear();

				// The blank first item lets the user choose no group. Its key is Items.Count - 1,
				// which is 0.
				this.cbDeviceGroup.Items.Add("");
				m_htDeviceGroupID.Clear();
				m_htDeviceGroupID.Add(this.cbDeviceGroup.Items.Count - 1, 0);

        DeviceGroupMobileDataAdapter daDeviceGroup = new DeviceGroupMobileDataAdapter();
        DeviceGroupMobileDataset dsDeviceGroup = new DeviceGroupMobileDataset();
        DeviceGroupMobileFilter fDeviceGroup = new DeviceGroupMobileFilter();
				daDeviceGroup.Search(dsDeviceGroup, fDeviceGroup);
        // Adding in name order keeps each key matched to the name shown at that index, so the
        // first group alphabetically gets key 1.
        DataRow[] drDeviceGroupRows = dsDeviceGroup.DeviceGroupMobile.Select("", "DeviceGroupName");
				foreach (DataRow dRow in drDeviceGroupRows)
				{
          DeviceGroupMobileDataset.DeviceGroupMobileRow drDeviceGroup = (DeviceGroupMobileDataset.DeviceGroupMobileRow)dRow;
          this.cbDeviceGroup.Items.Add(drDeviceGroup.DeviceGroupName);
					m_htDeviceGroupID.Add(this.cbDeviceGroup.Items.Count - 1, drDeviceGroup.DeviceGroupMobileID);
				}
			}
			catch (Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataDeviceTypeDetail", "FillDeviceGroup", "ERROR: " + ex.ToString());
			}
		}

    private void SaveNewDeviceType()
		{
			try
			{
        if (this.DoValidate())
        {
          int iDeviceGroupMobileID = 0;
          // A blank item or no selection leaves the group as 0. The type is then saved with group
          // 0, and the duplicate check leaves the group out of its filter.
          if (this.cbDeviceGroup.SelectedIndex > 0)
          {
            iDeviceGroupMobileID = (int)m_htDeviceGroupID[this.cbDeviceGroup.SelectedIndex];
          }

          // The duplicate check shows its own warning, so on a duplicate the dialog stays open.
          if (!this.AlreadyExistDeviceType(this.txtDeviceTypeName.Text, iDeviceGroupMobileID))
          {
            ControlFunct.SetMouseEventHour(this, true);

            m_drDeviceTypeMobile.DeviceGroupMobileID = iDeviceGroupMobileID;
            m_drDeviceTypeMobile.TypeName = this.txtDeviceTypeName.Text;
            
            this.m_daDeviceTypeMobile.Store(m_dsDeviceTypeMobile);
            // The ID is read back from the stored row so it is available once the dialog returns
            // OK.
            m_iNewDeviceTypeMobileID = m_drDeviceTypeMobile.DeviceTypeMobileID;

            this.DialogResult = DialogResult.OK;
            GC.Collect();
            this.Close();
          }
        }
			}
			catch (Exception ex)
			{
				MessageBox.Show("ERROR: " + ex.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
				LOGFILE._LogToFile("frmMasterDataDeviceTypeDetail", "SaveNewDeviceType", "ERROR: " + ex.ToString());
			}
			finally
			{
				// The cursor is reset on every path, including a failed validation or a duplicate,
				// where it was never set.
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		private bool AlreadyExistDeviceType(string strDeviceTypeName, int iDeviceGroupMobileID)
		{
			bool bExistDeviceType = false;

			try
			{
        DeviceTypeMobileDataAdapter daDeviceTypeMobile = new DeviceTypeMobileDataAdapter();
        DeviceTypeMobileDataset dsDeviceTypeMobile = new DeviceTypeMobileDataset();
        DeviceTypeMobileFilter fDeviceTypeMobile = new DeviceTypeMobileFilter();
				fDeviceTypeMobile.TypeName = strDeviceTypeName;
				if (iDeviceGroupMobileID != 0)
				{
					fDeviceTypeMobile.DeviceGroupMobileID = iDeviceGroupMobileID;
				}
        daDeviceTypeMobile.Search(dsDeviceTypeMobile, fDeviceTypeMobile);

				// Any match counts as a duplicate. If the search throws, the error is only logged
				// and false is returned, so the save goes ahead.
				if (dsDeviceTypeMobile.DeviceTypeMobile.Count > 0)
				{
					bExistDeviceType = true;
					MessageBox.Show(VelsaNia.MsgBoxDeviceTypeAlreadyExists.Replace("XXX", strDeviceTypeName), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
			}
			catch (Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataDeviceTypeDetail", "AlreadyExistDeviceType", "ERROR: " + ex.ToString());
			}

			return bExistDeviceType;
		}

		private void btnCreate_Click(object sender, EventArgs e)
		{
			this.SaveNewDeviceType();
		}
	}
}
