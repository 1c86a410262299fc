/*
 * Shows a device-type picker. Each search builds a filter from the text box, runs
 * MasterData_SELECTDeviceType.sql through BasicSelectDataAdapter and lists the returned rows by
 * type name and device group, with each list item tagged with its row. The chosen row ends up in
 * m_drDeviceTypeMobile. Every search first resets it to null, so a caller should read it only
 * after the dialog closes. Enter in the list applies the focused item, while Enter in the text box
 * searches and closes the form by itself when the input singles out one row.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Business.DatasetView; 


namespace AssetDesk_Mobile
{
	public class frmMASTERDATA_SELECTDeviceType : DRARIRA.VelsaNia.Controls.Common.Forms.ADFormSelect
	{
	    private System.ComponentModel.IContainer components;
	    private System.Windows.Forms.ColumnHeader chTypeName;
	    private System.Windows.Forms.ColumnHeader chDeviceGroupName;

		/// <summary>
		/// Null until a row is picked, either by OnApply or by txtSearchText_KeyUp when the search
		/// finds one clear match.
		/// </summary>
		public MasterDataDataSet.MasterDataRow m_drDeviceTypeMobile;

		public frmMASTERDATA_SELECTDeviceType()
			:base()
		{
			InitializeComponent();

			this.lblSearchCaption = VelsaNia.CaptionDeviceType;	
		
			ControlFunct.SetKeyBoardEvents(this.pnlSearch);
            ControlFunct.SetKeyBoardEvents(this.pnlFill);
            this.OnSearch();
            this.txtSearchText.Focus();          
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one puts strDeviceType into the text box
		/// before calling OnSearch, so the first list is already filtered by it.
		/// </summary>
		public frmMASTERDATA_SELECTDeviceType(string strDeviceType)
			:base()
		{
			InitializeComponent();
			
			this.lblSearchCaption = VelsaNia.CaptionDeviceType;
			
			ControlFunct.SetKeyBoardEvents(this.pnlSearch);
    		ControlFunct.SetKeyBoardEvents(this.pnlFill);	
    		this.txtSearchText.Text = strDeviceType;
    		this.txtSearchText.Focus();
            this.OnSearch();
		}

		/// <summary>
		/// Does nothing when no item is focused or the item has no row, and otherwise copies the
		/// focused item's row into m_drDeviceTypeMobile before handing over to the base class.
		/// </summary>
		protected override void OnApply()
		{
			try
			{
    			if (lvSearch.FocusedItem != null)
    			{		
    				if (lvSearch.FocusedItem.Tag != null ) 
    				{
    					ControlFunct.SetMouseEventHour(this, true);

    					m_drDeviceTypeMobile = (MasterDataDataSet.MasterDataRow)lvSearch.FocusedItem.Tag;
    					                       	
					    base.OnApply();
    				}
    			}
			}
			catch{}
		}

		/// <summary>
		/// The list and the previous choice are cleared first, so a failed query leaves an empty
		/// list and no selection. The error is logged, and the finally block calls
		/// SetMouseEventHour with false either way.
		/// </summary>
		protected override void OnSearch()
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);
                
                lvSearch.Items.Clear();
				m_drDeviceTypeMobile = null;
				
				BasicSelectDataAdapter oBasicSelectDataAdapter = new BasicSelectDataAdapter();
				MasterDataDataSet oMasterDataDataSet = new MasterDataDataSet();

				REPORT_Filter oMasterDataDeviceTypeFilter = new REPORT_Filter();
				oMasterDataDeviceTypeFilter.TypeName = txtSearchText.Text;
				
				oBasicSelectDataAdapter.Search(oMasterDataDataSet, oMasterDataDeviceTypeFilter, "MasterData_SELECTDeviceType.sql");

				foreach (MasterDataDataSet.MasterDataRow dr in oMasterDataDataSet.MasterData)
				{
					ListViewItem oItem = new ListViewItem();
					
					oItem.Tag = dr;
					oItem.Text = dr.TypeName;
					oItem.SubItems.Add(dr.DeviceGroupName);
					lvSearch.Items.Add(oItem);
				}
			}
			catch(Exception ex)
			{
                LOGFILE._LogToFile("frmMASTERDATA_SELECTDeviceType","OnSearch","ERROR: " + ex.ToString()); 
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
            
		}
		private void lvSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.OnApply();
			}
		}
		private void txtSearchText_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
			// Only Return starts a search, and for other keys only the finally block runs.
			if (e.KeyCode == Keys.Return)
			{
				ControlFunct.SetMouseEventHour(this, true);

				this.lvSearch.Items.Clear();
				m_drDeviceTypeMobile = null;
				
				BasicSelectDataAdapter oBasicSelectDataAdapter = new BasicSelectDataAdapter();
				MasterDataDataSet oMasterDataDataSet = new MasterDataDataSet();

				REPORT_Filter oMasterDataDeviceTypeFilter = new REPORT_Filter();
				oMasterDataDeviceTypeFilter.TypeName = txtSearchText.Text;
				
				oBasicSelectDataAdapter.Search(oMasterDataDataSet, oMasterDataDeviceTypeFilter, "MasterData_SELECTDeviceType.sql");


				// A single result is taken directly, whatever its name.
				if (oMasterDataDataSet.MasterData.Count == 1)
				{
					m_drDeviceTypeMobile = oMasterDataDataSet.MasterData[0];
				}
				else
				{
					// With several results, an exact type-name match still decides: if "PC"
					// returns "PC" and "PC Laptop", "PC" is picked. Single quotes are doubled so
					// the text stays a valid DataTable.Select literal.
					DataRow[] rows = oMasterDataDataSet.MasterData.Select("TypeName = '"+txtSearchText.Text.Replace("'", "''")+"'");
					if (rows.Length == 1)
					{
						m_drDeviceTypeMobile = (MasterDataDataSet.MasterDataRow) rows[0];
					}
					else
					{
						// Zero or several exact matches leave the choice null and only list the
						// rows, so the form stays open.
						foreach (MasterDataDataSet.MasterDataRow dr in oMasterDataDataSet.MasterData)
						{
							ListViewItem oItem = new ListViewItem();
							
							oItem.Tag = dr;
							oItem.Text = dr.TypeName;
							oItem.SubItems.Add(dr.DeviceGroupName);
							lvSearch.Items.Add(oItem);
						}
					}
				}
				
				// Only an automatic pick closes the form with DialogResult.OK.
				if (m_drDeviceTypeMobile != null)
				{
					this.DialogResult = DialogResult.OK;

					GC.Collect();

					this.Close();
				}
			}
			}
			catch(Exception ex)
			{
                LOGFILE._LogToFile("frmMASTERDATA_SELECTDeviceType","txtSearchText_KeyUp","ERROR: " + ex.ToString());
            }
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}
		protected override void Dispose(bool disposing)
	    {
	        if (disposing) {
	            if (components != null) components.Dispose();
	        }
	        base.Dispose(disposing);
	    }
	    /// <summary>
	    /// Adds the columns and key handlers, and takes text, sizes and placement from the form's
	    /// resources.
	    /// </summary>
	    private void InitializeComponent() 
	    {
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMASTERDATA_SELECTDeviceType));
	        this.chTypeName = new System.Windows.Forms.ColumnHeader();
	        this.chDeviceGroupName = new System.Windows.Forms.ColumnHeader();
	        this.pnlFill.SuspendLayout();
	        this.pnlSearch.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // pnlBottom
	        // 
	        resources.ApplyResources(this.pnlBottom, "pnlBottom");
	        // 
	        // pnlFill
	        // 
	        resources.ApplyResources(this.pnlFill, "pnlFill");
	        // 
	        // lvSearch
	        // 
	        this.lvSearch.Columns.Add(this.chTypeName);
	        this.lvSearch.Columns.Add(this.chDeviceGroupName);
	        resources.ApplyResources(this.lvSearch, "lvSearch");
	        this.lvSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSearch_KeyDown);
	        // 
	        // txtSearchText
	        // 
	        resources.ApplyResources(this.txtSearchText, "txtSearchText");
	        this.txtSearchText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyUp);
	        // 
	        // pnlSearch
	        // 
	        resources.ApplyResources(this.pnlSearch, "pnlSearch");
	        // 
	        // chTypeName
	        // 
	        resources.ApplyResources(this.chTypeName, "chTypeName");
	        // 
	        // chDeviceGroupName
	        // 
	        resources.ApplyResources(this.chDeviceGroupName, "chDeviceGroupName");
	        // 
	        // frmMASTERDATA_SELECTDeviceType
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
	        this.BackColor = System.Drawing.Color.WhiteSmoke;
	        resources.ApplyResources(this, "$this");
	        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
	        this.Name = "frmMASTERDATA_SELECTDeviceType";
	        this.pnlFill.ResumeLayout(false);
	        this.pnlSearch.ResumeLayout(false);
	        this.ResumeLayout(false);

	    }
	}
}
