/*
 * Dialog that creates one building record, optionally preset to a location. Both constructors run
 * InitializeComponent and then OnNeu, which adds one new row to the form's own dataset and fills
 * in the location lookup. The Create button runs SaveNewBuilding: it validates, rejects a
 * duplicate name, copies the fields into the row, stores the dataset through the adapter and
 * closes with DialogResult.OK, leaving the new ID in m_iNewBuildingMobileID. The lookup's search
 * and new buttons open location dialogs and copy the chosen name and ID back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;

using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Controls.Common;

namespace AssetDesk_Mobile
{
	public class frmMASTERDATA_Building_Detail : DRARIRA.VelsaNia.Controls.Common.Forms.ADFormDesign
	{
		/// <summary>
		/// Set only after a successful store; otherwise it keeps the default 0.
		/// </summary>
		public int m_iNewBuildingMobileID;
		/// <summary>
		/// The single row created in OnNeu and saved by SaveNewBuilding.
		/// </summary>
		public BuildingMobileDataset.BuildingMobileRow m_drBuildingMobile;

		private System.ComponentModel.IContainer components;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRAButton btnCreate;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblLocation;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtBuildingName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblBuildingName;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALabel lblDescription;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox txtDescription;
		private DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox txtLocation;
		
		BuildingMobileDataAdapter	m_daBuildingMobile = new BuildingMobileDataAdapter();
		BuildingMobileDataset	m_dsBuildingMobile = new BuildingMobileDataset();
		
				
		public frmMASTERDATA_Building_Detail()
		{
			InitializeComponent();	
			// 0 means no location is preset.
			OnNeu(0);
		}

		public frmMASTERDATA_Building_Detail(int	iLocationMobileID)
		{ 
			InitializeComponent();	
			
			OnNeu(iLocationMobileID);
		}
		
		/// <summary>
		/// Uses the controls, so it has to run after InitializeComponent. Name and description
		/// start as empty strings rather than null.
		/// </summary>
		void OnNeu(int iLocationMobileID)
		{
			try 
			{
				ControlFunct.SetKeyBoardEvents(pnlFill);
				
				this.txtBuildingName.ValidationLabel  = this.lblBuildingName;
				this.txtBuildingName.Focus();
					
				m_drBuildingMobile = m_dsBuildingMobile.BuildingMobile.NewBuildingMobileRow();
				m_drBuildingMobile.IsNew		 = true;
				m_drBuildingMobile.BuildingName  = "";
				m_drBuildingMobile.Description  = "";
				m_dsBuildingMobile.BuildingMobile.AddBuildingMobileRow(m_drBuildingMobile);
					
				//Set Defaultvalue
				if (iLocationMobileID != 0)
				{
					// The lookup gets both the ID and a display name fetched for that ID.
					this.txtLocation.Value_ID = iLocationMobileID;
					this.txtLocation.Value_Text = MasterDataFunct.GetLocationNameByLocationMobileID(iLocationMobileID);
				}
			 
			}
			catch (Exception ex)
			{
				// Errors are only logged, and the form still opens.
				LOGFILE._LogToFile("frmMasterDataBuildingDetail", "frmMasterDataBuildingDetail",
					"ERROR: " + ex.ToString());									
			}
		}
		
		void SaveNewBuilding()
		{  
			try
			{
				// When validation fails or the name already exists, nothing is saved and the form
				// stays open.
				if (DoValidate())
				{		
					if (!AlreadyExistBuilding(this.txtBuildingName.Text, (int)this.txtLocation.Value_ID))
					{
						ControlFunct.SetMouseEventHour(this,true);
				
						m_drBuildingMobile.LocationMobileID	= (int)this.txtLocation.Value_ID;
						m_drBuildingMobile.BuildingName		= this.txtBuildingName.Text;
						m_drBuildingMobile.Description		= this.txtDescription.Text;

						m_daBuildingMobile.Store(m_dsBuildingMobile);
						// The ID is read from the row after Store, so any value Store wrote into
						// the row is picked up.
						m_iNewBuildingMobileID = m_drBuildingMobile.BuildingMobileID;
						this.DialogResult = DialogResult.OK;

					
						GC.Collect();
						this.Close();
					}
				}
			} 
			catch (Exception ex)
			{
				MessageBox.Show("ERROR: " + ex.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

				LOGFILE._LogToFile("frmMasterDataBuildingDetail", "SaveNewBuilding",
					"ERROR: " + ex.ToString());									
			}
			finally
			{
				// Resets the wait cursor whether or not anything was saved.
				ControlFunct.SetMouseEventHour(this,false);
			}
		}	

		/// <summary>
		/// Searches into a separate dataset so the form's own new row is untouched. With location 0
		/// no location filter is set, so the name is checked across all locations. Shows the
		/// warning itself, and returns false if the search throws.
		/// </summary>
		bool AlreadyExistBuilding(string strBuildingName, int iLocationMobileID)
		{
			bool bReturnValue = false;
			try 
			{
				BuildingMobileDataset dsBuildingMobile = new BuildingMobileDataset();
				BuildingMobileFilter filter			  = new BuildingMobileFilter();

				filter.BuildingName = strBuildingName;	
				if (iLocationMobileID != 0)
				{
					filter.LocationMobileID = iLocationMobileID;
				}			
				m_daBuildingMobile.Search(dsBuildingMobile, filter);

				if (dsBuildingMobile.BuildingMobile.Count > 0)
				{
					bReturnValue = true;

					MessageBox.Show(VelsaNia.MsgBoxBuildingAlreadyExists.Replace("XXX", strBuildingName), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
			} 
			catch (Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataBuildingDetail", "AlreadyExistBuilding",
					"ERROR: " + ex.ToString());									
			}
			return bReturnValue;
		}

		private void txtLocation_Search(object sender, System.EventArgs e)
		{    
			try 
			{
				ControlFunct.SetMouseEventHour(this,true);
				frmMASTERDATA_SELECTLocation frmSearch = new frmMASTERDATA_SELECTLocation(false);
				if (frmSearch.ShowDialog() == DialogResult.OK)
				{
					// With OK but no row returned, the lookup keeps its previous value.
					if (frmSearch.m_drLocationMobile != null)
					{
						this.txtLocation.Value_Text = frmSearch.m_drLocationMobile.ShortName;
						this.txtLocation.Value_ID = frmSearch.m_drLocationMobile.LocationMobileID;
					}
				}
			} 
			catch (Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataBuildingDetail", "txtLocation_Search",
					"ERROR: " + ex.ToString());									
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this,false);
			}
		} 

		private void txtLocation_New(object sender, System.EventArgs e)
		{
			try 
			{
				ControlFunct.SetMouseEventHour(this,true);
				frmMASTERDATA_Location_Detail frmDetail = new frmMASTERDATA_Location_Detail();
				if (frmDetail.ShowDialog() == DialogResult.OK)
				{
					// A location created here is put straight into the lookup.
					if (frmDetail.m_drLocationMobile != null)
					{
						this.txtLocation.Value_Text = frmDetail.m_drLocationMobile.ShortName;
						this.txtLocation.Value_ID = frmDetail.m_drLocationMobile.LocationMobileID;
					}
				}
			} 
			catch (Exception ex)
			{
				LOGFILE._LogToFile("frmMasterDataBuildingDetail", "txtLocation_New",
					"ERROR: " + ex.ToString());									
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this,false);
			}
		}

		private void btnCreate_Click(object sender, System.EventArgs e)
		{
			SaveNewBuilding();
		}

		#region Code generated by the Windows Form Designer 

		#pragma warning disable 1591

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Positions, sizes and texts come from the form's resources through ApplyResources.
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMASTERDATA_Building_Detail));
			this.lblDescription = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.txtDescription = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.txtBuildingName = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
			this.lblBuildingName = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.lblLocation = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
			this.btnCreate = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
			this.txtLocation = new DRARIRA.VelsaNia.Controls.Common.DRARIRALookupTextBox();
			this.pnlFill.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlFill
			// 
			this.pnlFill.Controls.Add(this.txtLocation);
			this.pnlFill.Controls.Add(this.txtDescription);
			this.pnlFill.Controls.Add(this.txtBuildingName);
			this.pnlFill.Controls.Add(this.lblLocation);
			this.pnlFill.Controls.Add(this.lblBuildingName);
			this.pnlFill.Controls.Add(this.lblDescription);
			resources.ApplyResources(this.pnlFill, "pnlFill");
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.btnCreate);
			resources.ApplyResources(this.pnlBottom, "pnlBottom");
			this.pnlBottom.Controls.SetChildIndex(this.btnCreate, 0);
			// 
			// lblDescription
			// 
            this.lblDescription.BindingRow = null;
            this.lblDescription.DataMember = null;
			this.lblDescription.DisableByBaseForm = false;
			this.lblDescription.EnableByBaseForm = false;
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.RequiredField = false;
			// 
			// txtDescription
			// 
			this.txtDescription.BindingRow = "";
			this.txtDescription.DataMember = "";
			this.txtDescription.DisableByBaseForm = true;
			this.txtDescription.EditAllowed = true;
			this.txtDescription.EditReadOnly = false;
			this.txtDescription.EnableByBaseForm = true;
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.RelevantForChanges = true;
			this.txtDescription.ValidationAllowNull = true;
			this.txtDescription.ValidationDescription = null;
			this.txtDescription.ValidationDisabled = false;
			this.txtDescription.ValidationLabel = null;
			// 
			// txtBuildingName
			// 
			this.txtBuildingName.BindingRow = "";
			this.txtBuildingName.DataMember = "";
			this.txtBuildingName.DisableByBaseForm = true;
			this.txtBuildingName.EditAllowed = true;
			this.txtBuildingName.EditReadOnly = false;
			this.txtBuildingName.EnableByBaseForm = true;
			resources.ApplyResources(this.txtBuildingName, "txtBuildingName");
			this.txtBuildingName.Name = "txtBuildingName";
			this.txtBuildingName.RelevantForChanges = true;
			this.txtBuildingName.ValidationAllowNull = false;
			this.txtBuildingName.ValidationDescription = null;
			this.txtBuildingName.ValidationDisabled = false;
			this.txtBuildingName.ValidationLabel = null;
			// 
			// lblBuildingName
			// 
            this.lblBuildingName.BindingRow = null;
            this.lblBuildingName.DataMember = null;
			this.lblBuildingName.DisableByBaseForm = false;
			this.lblBuildingName.EnableByBaseForm = false;
			resources.ApplyResources(this.lblBuildingName, "lblBuildingName");
			this.lblBuildingName.Name = "lblBuildingName";
			this.lblBuildingName.RequiredField = false;
			// 
			// lblLocation
			// 
            this.lblLocation.BindingRow = null;
            this.lblLocation.DataMember = null;
			this.lblLocation.DisableByBaseForm = false;
			this.lblLocation.EnableByBaseForm = false;
			resources.ApplyResources(this.lblLocation, "lblLocation");
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.RequiredField = false;
			// 
			// btnCreate
			// 
			this.btnCreate.BackColor = System.Drawing.Color.Silver;
			this.btnCreate.DisableByBaseForm = true;
			this.btnCreate.EnableByBaseForm = true;
			resources.ApplyResources(this.btnCreate, "btnCreate");
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// txtLocation
			// 
			this.txtLocation.AllowNew = true;
			this.txtLocation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtLocation.BindingRow = null;
			this.txtLocation.ButtonsAllowed = true;
            this.txtLocation.DataMember = null;
			this.txtLocation.DisableByBaseForm = true;
			this.txtLocation.EditAllowed = false;
			this.txtLocation.EnableByBaseForm = true;
			resources.ApplyResources(this.txtLocation, "txtLocation");
            this.txtLocation.FormatText = null;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.RelevantForChanges = true;
			this.txtLocation.ShowClear = true;
			this.txtLocation.ShowNew = true;
			this.txtLocation.ShowSearch = true;
			this.txtLocation.ValidationAllowNull = true;
			this.txtLocation.ValidationDescription = null;
			this.txtLocation.ValidationDisabled = true;
			this.txtLocation.ValidationLabel = null;
			this.txtLocation.Value_ID = 0;
			this.txtLocation.Value_Text = "";
            this.txtLocation.Value_TextObj = null;
			this.txtLocation.New += new System.EventHandler(this.txtLocation_New);
			this.txtLocation.Search += new System.EventHandler(this.txtLocation_Search);
			// 
			// frmMASTERDATA_Building_Detail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this, "$this");
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmMASTERDATA_Building_Detail";
			this.pnlFill.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#pragma warning restore 1591
		
		#endregion
	}
}
