/*
 * Lists the devices of one room for a stock check, in one of three modes chosen at construction:
 * Missing, Counted or Unexpected. The constructor sets the heading and button visibility for the
 * mode. FillDeviceList then runs the "DeviceList" search with a filter built from the room ID and
 * mode, and shows host name, inventory number, type and serial number. In Missing mode,
 * btnAvailable marks the focused device as counted in storage and removes it from the list.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms; 

using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Business.DatasetView;

namespace AssetDesk_Mobile
{
	public class frmStockCheckDeviceList : DRARIRA.VelsaNia.Controls.Common.Forms.ADFormDesign
	{
	    private System.ComponentModel.IContainer components;
	    private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDescription;
	    private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnAvailable;
	    private System.Windows.Forms.ListView lvCollection;
	    private System.Windows.Forms.ColumnHeader chHostName;
	    private System.Windows.Forms.ColumnHeader chInventoryNo;
	    private System.Windows.Forms.ColumnHeader chDeviceType;
	    private System.Windows.Forms.ColumnHeader chSerialNo;
	    private System.Windows.Forms.Panel pnlFillTop;
	
		#region Felder
		/// <summary>
		/// Set once by the constructor and read again by FillDeviceList to build the filter.
		/// </summary>
		private int m_iRoomMobileID;
		private TypeOfStockcontrol m_oModus;
		private Hashtable m_htDevicesMobileID = new Hashtable();
		#endregion
		protected override void Dispose(bool disposing)
	    {
	        if (disposing) {
	            if (components != null) components.Dispose();
	        }
	        base.Dispose(disposing);
	    }
	    private void InitializeComponent() 
	    {
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockCheckDeviceList));
	        this.lblDescription = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
	        this.btnAvailable = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
	        this.lvCollection = new System.Windows.Forms.ListView();
	        this.chHostName = new System.Windows.Forms.ColumnHeader();
	        this.chInventoryNo = new System.Windows.Forms.ColumnHeader();
	        this.chDeviceType = new System.Windows.Forms.ColumnHeader();
	        this.chSerialNo = new System.Windows.Forms.ColumnHeader();
	        this.pnlFillTop = new System.Windows.Forms.Panel();
	        this.pnlFill.SuspendLayout();
	        this.pnlBottom.SuspendLayout();
	        this.pnlFillTop.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // pnlFill
	        // 
	        resources.ApplyResources(this.pnlFill, "pnlFill");
	        this.pnlFill.Controls.Add(this.lvCollection);
	        this.pnlFill.Controls.Add(this.pnlFillTop);
	        // 
	        // pnlBottom
	        // 
	        resources.ApplyResources(this.pnlBottom, "pnlBottom");
	        this.pnlBottom.Controls.Add(this.btnAvailable);
	        this.pnlBottom.Controls.SetChildIndex(this.btnAvailable, 0);
	        // 
	        // lblDescription
	        // 
	        resources.ApplyResources(this.lblDescription, "lblDescription");
	        this.lblDescription.BindingRow = null;
	        this.lblDescription.DataMember = null;
	        this.lblDescription.DisableByBaseForm = false;
	        this.lblDescription.EnableByBaseForm = false;
	        this.lblDescription.Name = "lblDescription";
	        this.lblDescription.RequiredField = false;
	        // 
	        // btnAvailable
	        // 
	        resources.ApplyResources(this.btnAvailable, "btnAvailable");
	        this.btnAvailable.BackColor = System.Drawing.Color.Silver;
	        this.btnAvailable.DisableByBaseForm = true;
	        this.btnAvailable.EnableByBaseForm = true;
	        this.btnAvailable.Name = "btnAvailable";
	        this.btnAvailable.Click += new System.EventHandler(this.btnAvailable_Click);
	        // 
	        // lvCollection
	        // 
	        resources.ApplyResources(this.lvCollection, "lvCollection");
	        this.lvCollection.Columns.Add(this.chHostName);
	        this.lvCollection.Columns.Add(this.chInventoryNo);
	        this.lvCollection.Columns.Add(this.chDeviceType);
	        this.lvCollection.Columns.Add(this.chSerialNo);
	        this.lvCollection.FullRowSelect = true;
	        this.lvCollection.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
	        this.lvCollection.Name = "lvCollection";
	        this.lvCollection.View = System.Windows.Forms.View.Details;
	        // 
	        // chHostName
	        // 
	        resources.ApplyResources(this.chHostName, "chHostName");
	        // 
	        // chInventoryNo
	        // 
	        resources.ApplyResources(this.chInventoryNo, "chInventoryNo");
	        // 
	        // chDeviceType
	        // 
	        resources.ApplyResources(this.chDeviceType, "chDeviceType");
	        // 
	        // chSerialNo
	        // 
	        resources.ApplyResources(this.chSerialNo, "chSerialNo");
	        // 
	        // pnlFillTop
	        // 
	        resources.ApplyResources(this.pnlFillTop, "pnlFillTop");
	        this.pnlFillTop.BackColor = System.Drawing.Color.FromArgb(((byte)(224)), ((byte)(224)), ((byte)(224)));
	        this.pnlFillTop.Controls.Add(this.lblDescription);
	        this.pnlFillTop.Name = "pnlFillTop";
	        // 
	        // frmStockCheckDeviceList
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
	        resources.ApplyResources(this, "$this");
	        this.BackColor = System.Drawing.Color.WhiteSmoke;
	        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
	        this.Name = "frmStockCheckDeviceList";
	        this.pnlFill.ResumeLayout(false);
	        this.pnlBottom.ResumeLayout(false);
	        this.pnlFillTop.ResumeLayout(false);
	        this.ResumeLayout(false);
	    }
		/// <summary>
		/// InitializeComponent runs outside the try, so only errors in the mode setup and the first
		/// fill are caught and logged.
		/// </summary>
		public frmStockCheckDeviceList(int iRoomMobileID,TypeOfStockcontrol oModus)
			:base()
		{
			InitializeComponent();
			try
			{
				
				m_oModus = oModus;
				m_iRoomMobileID = iRoomMobileID;
				switch (oModus)
				{
					// Only Missing keeps btnAvailable visible. A mode not listed here leaves the
					// heading and button as designed.
					case TypeOfStockcontrol.Missing:
						lblDescription.Text = VelsaNia.DeviceListLableMissing;
						break;
					case TypeOfStockcontrol.Counted:
						lblDescription.Text = VelsaNia.DeviceListLableCounted;
						btnAvailable.Visible = false;
						break;
					case TypeOfStockcontrol.Unexpected:
						lblDescription.Text = VelsaNia.DeviceListLableUnexpected;
						btnAvailable.Visible = false;
						break;
				}

				this.FillDeviceList();
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmStockCheckDeviceList","frmStockCheckDeviceList","ERROR: " + ex.ToString());
			}
		}

		private void FillDeviceList()
		{
			try
			{
				lvCollection.Items.Clear();
				m_htDevicesMobileID.Clear();
				
				BasicSelectDataAdapter oBasicSelectDataAdapter = new BasicSelectDataAdapter();
				DeviceListDataSet oDeviceListDataSet = new DeviceListDataSet();

				REPORT_Filter oDeviceListFilter = new REPORT_Filter();
				// Maps modes to filter flags: Missing is counted false and new false, Counted is
				// counted true and new false, Unexpected is counted false and new true. Any other
				// mode leaves the filter as constructed.
				if (m_oModus == TypeOfStockcontrol.Missing)
				{
					oDeviceListFilter.RoomMobileID = m_iRoomMobileID;
					oDeviceListFilter.IsCounted = false;
					oDeviceListFilter.IsNew = false;
				}
				if (m_oModus == TypeOfStockcontrol.Counted)
				{
					oDeviceListFilter.RoomMobileID = m_iRoomMobileID;
					oDeviceListFilter.IsCounted = true;
					oDeviceListFilter.IsNew = false;
				}
				if (m_oModus == TypeOfStockcontrol.Unexpected)
				{
					oDeviceListFilter.RoomMobileID = m_iRoomMobileID;
					oDeviceListFilter.IsNew = true;
					oDeviceListFilter.IsCounted = false;
				}

				oBasicSelectDataAdapter.Search(oDeviceListDataSet, oDeviceListFilter, "DeviceList");

				foreach (DeviceListDataSet.DeviceListRow dr in oDeviceListDataSet.DeviceList)
				{
					ListViewItem oItem = new ListViewItem();
					
					// Rows without a host name are not shown, and a warning with their device ID
					// and inventory number is logged instead.
					if (!dr.IsHostnameNull())
					{
						oItem.Text = dr.Hostname;
						// btnAvailable_Click uses the device ID in Tag to reload the record.
						oItem.Tag = dr.DeviceMobileID;
						oItem.SubItems.Add(dr.InventoryNo);
						oItem.SubItems.Add(dr.TypeName);
						oItem.SubItems.Add(dr.SerialNo);
						lvCollection.Items.Add(oItem);
					}
					else
					{
						LOGFILE._LogToFile("frmStockCheckDeviceList","FillDeviceList HostName IsNull","WARNING: DeviceMobileID: " + dr.DeviceMobileID.ToString()  + " InventoryNo: " + dr.InventoryNo);
					}
				}
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmStockCheckDeviceList","FillDeviceList","ERROR: " + ex.ToString());
			}
		}

		
		private void btnAvailable_Click(object sender, EventArgs e)
		{
			try
			{

            	// Nothing happens unless a focused list item carries a device ID.
            	if (lvCollection.FocusedItem != null)
            	{
            		if (lvCollection.FocusedItem.Tag != null) 
            		{
	            		ControlFunct.SetMouseEventHour(this, true);

	            		//Update Device 
	            		DeviceMobileDataAdapter oDeviceMobileDataAdapter = new DeviceMobileDataAdapter();
	            		DeviceMobileDataset oDeviceMobileDataset = new DeviceMobileDataset();
	            		DeviceMobileFilter oDeviceMobileFilter = new DeviceMobileFilter();
	            		
	            		oDeviceMobileFilter.DeviceMobileID = lvCollection.FocusedItem.Tag;
	            		oDeviceMobileDataAdapter.Search(oDeviceMobileDataset, oDeviceMobileFilter);
	            		
	            		// Only a single matching record is updated, and zero or several leave both
	            		// storage and the list unchanged.
	            		if (oDeviceMobileDataset.DeviceMobile.Count == 1) 
	            		{
	            			DeviceMobileDataset.DeviceMobileRow drUpdate = oDeviceMobileDataset.DeviceMobile[0];
	            			if (drUpdate != null)
	            			{
		            			// Once IsCounted is stored, a later Missing fill, which filters on
		            			// counted false, no longer returns this device. Removing the item
		            			// here therefore keeps the list in step without a new query.
		            			drUpdate.IsCounted = true;
		            			oDeviceMobileDataAdapter.Store(oDeviceMobileDataset);
		            		
		                		lvCollection.Items.Remove(lvCollection.FocusedItem);
		            		}
	            		}
            		}
            	}
			}
			catch(Exception ex)
			{
				LOGFILE._LogToFile("frmStockCheckDeviceList","btnAvailable_Click","ERROR: " + ex.ToString());
			}
			finally
			{
				// Runs even when nothing was selected, and calls SetMouseEventHour with false.
				ControlFunct.SetMouseEventHour(this, false);
			}
		}
	}
}
