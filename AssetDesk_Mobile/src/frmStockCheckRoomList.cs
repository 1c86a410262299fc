/*
 * Lists the rooms of a stock check and lets the user start, review or close the count for each
 * room. DoSearch loads the room table once into m_dsRoomList. The search button, the typing timer
 * and the Return key then filter that cached table, and FillRoomList rebuilds the list with each
 * item tagged by its row. A room's status lives in three places that must change together: the
 * item's image index, its status column text and the cached row's StatusID. StartStockCheck reads
 * the status back from the image index, so a change made in only one place leaves them out of
 * step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.Text;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Business.DatasetView;
using DRARIRA.VelsaNia.Controls.Common.Forms;
using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Controls.Common;

namespace AssetDesk_Mobile
{
	/// <summary>
	/// The base form supplies pnlFill, pnlBottom and btnBackWidth, which this class uses but does
	/// not declare.
	/// </summary>
	public class frmStockCheckRoomList : ADFormDesign
	{
		#region members

		private System.ComponentModel.IContainer components;

		#region private members

		private DRARIRAButton btnConclusion;
		private DRARIRAButton btnUnexpected;
		private DRARIRAButton btnCounted;
		private DRARIRAButton btnMissing;
		private DRARIRAButton btnStart;
		private ListView lvCollection;
		private ColumnHeader chIcon;
		private ColumnHeader chBuilding;
		private ColumnHeader chRoom;
		private ColumnHeader chStatus;
		private DRARIRATextBox txtRoom;
		private Panel pnlFillBottom;
		private ColumnHeader chLocation;
		private ColumnHeader chFloor;
		/// <summary>
		/// Its three images must stay in the order of the numeric TypeOfRoomStatus values, because
		/// item image indexes are set straight from those values.
		/// </summary>
		private ImageList SmallImageLst;
		private Panel pnlFillTop;
		private Panel pnlRoomSearchLeft;
		private DRARIRALabel lblRoomSearch;
		private Panel pnlSearchRight;
		private DRARIRAButton btnSearch;
		private Panel pnlRoomSearchFill;
		/// <summary>
		/// Runs at a 1000 ms interval. txtRoom_KeyUp enables it, and each tick disables it first,
		/// so one pause in typing gives one search.
		/// </summary>
		private Timer timerSearch;

		private DeviceMobileDataset.DeviceMobileRow m_drDeviceMobile = null;

		#endregion private members

		private DeviceMobileDataAdapter m_daDeviceMobile = new DeviceMobileDataAdapter();
		private DeviceMobileDataset m_dsDeviceMobile = new DeviceMobileDataset();

		/// <summary>
		/// Cache filled by DoSearch. Every later filter reads from it, and its rows are the Tags of
		/// the list items. Setting StatusID through a Tag therefore changes the cached row, and the
		/// new status survives the next filter.
		/// </summary>
		private RoomListDataSet m_dsRoomList = new RoomListDataSet();

		#endregion members
        
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here. The base class is called whether or
			// not disposing is true.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockCheckRoomList));
            this.btnConclusion = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.btnUnexpected = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.btnCounted = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.btnMissing = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.btnStart = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.lvCollection = new System.Windows.Forms.ListView();
            this.chIcon = new System.Windows.Forms.ColumnHeader();
            this.chRoom = new System.Windows.Forms.ColumnHeader();
            this.chLocation = new System.Windows.Forms.ColumnHeader();
            this.chBuilding = new System.Windows.Forms.ColumnHeader();
            this.chFloor = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.SmallImageLst = new System.Windows.Forms.ImageList();
            this.txtRoom = new DRARIRA.VelsaNia.Controls.Common.DRARIRATextBox();
            this.pnlFillBottom = new System.Windows.Forms.Panel();
            this.pnlFillTop = new System.Windows.Forms.Panel();
            this.pnlRoomSearchFill = new System.Windows.Forms.Panel();
            this.pnlSearchRight = new System.Windows.Forms.Panel();
            this.btnSearch = new DRARIRA.VelsaNia.Controls.Common.DRARIRAButton();
            this.pnlRoomSearchLeft = new System.Windows.Forms.Panel();
            this.lblRoomSearch = new DRARIRA.VelsaNia.Controls.Common.DRARIRALabel();
            this.timerSearch = new System.Windows.Forms.Timer();
            this.pnlFill.SuspendLayout();
            this.pnlFillBottom.SuspendLayout();
            this.pnlFillTop.SuspendLayout();
            this.pnlSearchRight.SuspendLayout();
            this.pnlRoomSearchLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.lvCollection);
            this.pnlFill.Controls.Add(this.pnlFillTop);
            this.pnlFill.Controls.Add(this.pnlFillBottom);
            resources.ApplyResources(this.pnlFill, "pnlFill");
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            // 
            // btnConclusion
            // 
            resources.ApplyResources(this.btnConclusion, "btnConclusion");
            this.btnConclusion.BackColor = System.Drawing.Color.Silver;
            this.btnConclusion.DisableByBaseForm = true;
            this.btnConclusion.EnableByBaseForm = true;
            this.btnConclusion.Name = "btnConclusion";
            this.btnConclusion.Click += new System.EventHandler(this.btnConclusion_Click);
            // 
            // btnUnexpected
            // 
            resources.ApplyResources(this.btnUnexpected, "btnUnexpected");
            this.btnUnexpected.BackColor = System.Drawing.Color.Silver;
            this.btnUnexpected.DisableByBaseForm = true;
            this.btnUnexpected.EnableByBaseForm = true;
            this.btnUnexpected.Name = "btnUnexpected";
            this.btnUnexpected.Click += new System.EventHandler(this.btnUnexpected_Click);
            // 
            // btnCounted
            // 
            this.btnCounted.BackColor = System.Drawing.Color.Silver;
            this.btnCounted.DisableByBaseForm = true;
            this.btnCounted.EnableByBaseForm = true;
            resources.ApplyResources(this.btnCounted, "btnCounted");
            this.btnCounted.Name = "btnCounted";
            this.btnCounted.Click += new System.EventHandler(this.btnCounted_Click);
            // 
            // btnMissing
            // 
            this.btnMissing.BackColor = System.Drawing.Color.Silver;
            this.btnMissing.DisableByBaseForm = true;
            this.btnMissing.EnableByBaseForm = true;
            resources.ApplyResources(this.btnMissing, "btnMissing");
            this.btnMissing.Name = "btnMissing";
            this.btnMissing.Click += new System.EventHandler(this.btnMissing_Click);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.Silver;
            this.btnStart.DisableByBaseForm = true;
            this.btnStart.EnableByBaseForm = true;
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lvCollection
            // 
            this.lvCollection.Columns.Add(this.chIcon);
            this.lvCollection.Columns.Add(this.chRoom);
            this.lvCollection.Columns.Add(this.chLocation);
            this.lvCollection.Columns.Add(this.chBuilding);
            this.lvCollection.Columns.Add(this.chFloor);
            this.lvCollection.Columns.Add(this.chStatus);
            resources.ApplyResources(this.lvCollection, "lvCollection");
            this.lvCollection.FullRowSelect = true;
            this.lvCollection.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCollection.Name = "lvCollection";
            this.lvCollection.SmallImageList = this.SmallImageLst;
            this.lvCollection.View = System.Windows.Forms.View.Details;
            // 
            // chIcon
            // 
            resources.ApplyResources(this.chIcon, "chIcon");
            // 
            // chRoom
            // 
            resources.ApplyResources(this.chRoom, "chRoom");
            // 
            // chLocation
            // 
            resources.ApplyResources(this.chLocation, "chLocation");
            // 
            // chBuilding
            // 
            resources.ApplyResources(this.chBuilding, "chBuilding");
            // 
            // chFloor
            // 
            resources.ApplyResources(this.chFloor, "chFloor");
            // 
            // chStatus
            // 
            resources.ApplyResources(this.chStatus, "chStatus");
            // 
            // SmallImageLst
            // 
            this.SmallImageLst.Images.Clear();
            this.SmallImageLst.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.SmallImageLst.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.SmallImageLst.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            // 
            // txtRoom
            // 
            this.txtRoom.BindingRow = null;
            this.txtRoom.DataMember = null;
            this.txtRoom.DisableByBaseForm = true;
            resources.ApplyResources(this.txtRoom, "txtRoom");
            this.txtRoom.EditAllowed = true;
            this.txtRoom.EditReadOnly = false;
            this.txtRoom.EnableByBaseForm = true;
            this.txtRoom.Name = "txtRoom";
            this.txtRoom.RelevantForChanges = true;
            this.txtRoom.ValidationAllowNull = false;
            this.txtRoom.ValidationDescription = null;
            this.txtRoom.ValidationDisabled = false;
            this.txtRoom.ValidationLabel = null;
            this.txtRoom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRoom_KeyUp);
            // 
            // pnlFillBottom
            // 
            this.pnlFillBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlFillBottom.Controls.Add(this.btnConclusion);
            this.pnlFillBottom.Controls.Add(this.btnStart);
            this.pnlFillBottom.Controls.Add(this.btnMissing);
            this.pnlFillBottom.Controls.Add(this.btnUnexpected);
            this.pnlFillBottom.Controls.Add(this.btnCounted);
            resources.ApplyResources(this.pnlFillBottom, "pnlFillBottom");
            this.pnlFillBottom.Name = "pnlFillBottom";
            // 
            // pnlFillTop
            // 
            this.pnlFillTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlFillTop.Controls.Add(this.txtRoom);
            this.pnlFillTop.Controls.Add(this.pnlRoomSearchFill);
            this.pnlFillTop.Controls.Add(this.pnlSearchRight);
            this.pnlFillTop.Controls.Add(this.pnlRoomSearchLeft);
            resources.ApplyResources(this.pnlFillTop, "pnlFillTop");
            this.pnlFillTop.Name = "pnlFillTop";
            // 
            // pnlRoomSearchFill
            // 
            this.pnlRoomSearchFill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.pnlRoomSearchFill, "pnlRoomSearchFill");
            this.pnlRoomSearchFill.Name = "pnlRoomSearchFill";
            // 
            // pnlSearchRight
            // 
            this.pnlSearchRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlSearchRight.Controls.Add(this.btnSearch);
            resources.ApplyResources(this.pnlSearchRight, "pnlSearchRight");
            this.pnlSearchRight.Name = "pnlSearchRight";
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.BackColor = System.Drawing.Color.Silver;
            this.btnSearch.DisableByBaseForm = true;
            this.btnSearch.EnableByBaseForm = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlRoomSearchLeft
            // 
            this.pnlRoomSearchLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlRoomSearchLeft.Controls.Add(this.lblRoomSearch);
            resources.ApplyResources(this.pnlRoomSearchLeft, "pnlRoomSearchLeft");
            this.pnlRoomSearchLeft.Name = "pnlRoomSearchLeft";
            // 
            // lblRoomSearch
            // 
            this.lblRoomSearch.BindingRow = null;
            this.lblRoomSearch.DataMember = null;
            this.lblRoomSearch.DisableByBaseForm = false;
            this.lblRoomSearch.EnableByBaseForm = false;
            resources.ApplyResources(this.lblRoomSearch, "lblRoomSearch");
            this.lblRoomSearch.Name = "lblRoomSearch";
            this.lblRoomSearch.RequiredField = false;
            // 
            // timerSearch
            // 
            this.timerSearch.Interval = 1000;
            this.timerSearch.Tick += new System.EventHandler(this.timerSearch_Tick);
            // 
            // frmStockCheckRoomList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmStockCheckRoomList";
            this.pnlFill.ResumeLayout(false);
            this.pnlFillBottom.ResumeLayout(false);
            this.pnlFillTop.ResumeLayout(false);
            this.pnlSearchRight.ResumeLayout(false);
            this.pnlRoomSearchLeft.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitializeComponent must run first, because the lines after it read btnUnexpected and
		/// pnlFill.
		/// </summary>
		public frmStockCheckRoomList()
		{
			InitializeComponent();
			
			ControlFunct.SetKeyBoardEvents(pnlFill);
			// Because this form don't have a save button, we need setting this
			btnBackWidth = btnUnexpected.Width;

			// The search box is empty at this point, so every room is loaded and shown.
			DoSearch();
			txtRoom.Focus();
		}

		/// <summary>
		/// Builds a value for a DataTable LIKE filter. The wildcard and bracket characters are
		/// wrapped in brackets so they match literally, and quotes are doubled. Example: A*1'
		/// becomes A[*]1''.
		/// </summary>
		private static string EscapeLikeValue(string value)
		{
			StringBuilder sbValue = new StringBuilder();
			foreach(char c in value)
			{
				// '*' and '%' are the DataTable LIKE wildcards. Brackets are escaped too, because
				// a lone '[' would otherwise start a bracket group in the filter.
				if(c == '[' || c == ']' || c == '*' || c == '%')
					sbValue.Append('[').Append(c).Append(']');
				else if(c == '\'')
					sbValue.Append("''");
				else
					sbValue.Append(c);
			}
			return sbValue.ToString();
		}

		/// <summary>
		/// SetMouseEventHour(this, true) is paired with a false call in finally, so it is undone
		/// even when the search throws. Errors are only logged, and the list then keeps whatever it
		/// showed before.
		/// </summary>
		private void DoSearch()
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);
				BasicSelectDataAdapter BasicSelectAdapter = new BasicSelectDataAdapter();
				REPORT_Filter rfFilter = new REPORT_Filter();
				rfFilter.RoomName = txtRoom.Text;
				// Reloads the RoomList table from the store. The later prefix filters work only on
				// this cached copy.
				BasicSelectAdapter.Search(m_dsRoomList, rfFilter, "RoomList");
				
				// Select with no filter returns every row of the cached table, so the list shows
				// exactly what the store returned.
				FillRoomList(m_dsRoomList.RoomList.Select());
			}
			catch(Exception exp)
			{
				LOGFILE._LogToFile("frmStockCheckRoomList", "DoSearch", "ERROR: " + exp.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		/// <summary>
		/// Clears the list and adds one item per row: room, short name, building, floor and then
		/// status, in the column order set in InitializeComponent. If a step throws, the error is
		/// logged and the list keeps the items added so far.
		/// </summary>
		private void FillRoomList( DataRow[] drRows )
		{
			try
			{
				lvCollection.Items.Clear();

				foreach(DataRow rTemp in drRows)
				{
					RoomListDataSet.RoomListRow dr = (RoomListDataSet.RoomListRow)rTemp;
					// The item has no text of its own. Column 0 (chIcon) therefore shows only the
					// status image.
					ListViewItem tmpitem = new ListViewItem();
					tmpitem.Tag = dr;
					tmpitem.SubItems.Add(dr.RoomName);
					tmpitem.SubItems.Add(dr.ShortName);
					tmpitem.SubItems.Add(dr.BuildingName);
					tmpitem.SubItems.Add(dr.FloorName);
					int iState = 0;

					if(!dr.IsStatusIDNull())
						iState = dr.StatusID;
					
					// The status value doubles as the image index. The image list holds three
					// images, and a null status counts as 0.
					tmpitem.ImageIndex = iState;
					// A status outside the three known values adds no status text, so that row has
					// no column at index 5.
					switch((TypeOfRoomStatus)iState)
					{
						case TypeOfRoomStatus.Open:
							tmpitem.SubItems.Add(VelsaNia.RoomStatusOpen);
							break;
						case TypeOfRoomStatus.Running:
							tmpitem.SubItems.Add(VelsaNia.RoomStatusRunning);
							break;
						case TypeOfRoomStatus.Ready:
							tmpitem.SubItems.Add(VelsaNia.RoomStatusReady);
							break;
					}
					lvCollection.Items.Add(tmpitem);

				}
			}
			catch(Exception exp)
			{
				LOGFILE._LogToFile("frmStockCheckRoomList", "FillRoomLst", "ERROR: " + exp.ToString());
			}
		}
		/// <summary>
		/// This handler and the Counted and Unexpected handlers differ only in the
		/// TypeOfStockcontrol value passed to the device list. Each opens it as a modal dialog for
		/// the room's RoomMobileID.
		/// </summary>
		private void btnMissing_Click(object sender, EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);
				// Only a focused item that carries a row can open the device list. Tapping empty
				// space does nothing.
				if(lvCollection.FocusedItem != null && lvCollection.FocusedItem.Tag != null)
				{
					RoomListDataSet.RoomListRow drRoomList = (RoomListDataSet.RoomListRow)lvCollection.FocusedItem.Tag;
					if(drRoomList != null)
					{
						frmStockCheckDeviceList frmDeviceList = new frmStockCheckDeviceList(drRoomList.RoomMobileID, TypeOfStockcontrol.Missing);
						
						frmDeviceList.ShowDialog();
					}
				}
			}
			catch(Exception exp)
			{
				LOGFILE._LogToFile("frmStockCheckRoomList", "btnMissing_Click", "ERROR: " + exp.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		private void btnCounted_Click(object sender, EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);

				if(lvCollection.FocusedItem != null && lvCollection.FocusedItem.Tag != null)
				{
					RoomListDataSet.RoomListRow drRoomList = (RoomListDataSet.RoomListRow)lvCollection.FocusedItem.Tag;
					if(drRoomList != null)
					{
						frmStockCheckDeviceList frmDeviceList = new frmStockCheckDeviceList(drRoomList.RoomMobileID, TypeOfStockcontrol.Counted);
						
						frmDeviceList.ShowDialog();
					}
				}
			}
			catch(Exception exp)
			{
				LOGFILE._LogToFile("frmStockCheckRoomList", "btnCounted_Click", "ERROR: " + exp.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		private void btnUnexpected_Click(object sender, EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);
				if(lvCollection.FocusedItem != null && lvCollection.FocusedItem.Tag != null)
				{
					RoomListDataSet.RoomListRow drRoomList = (RoomListDataSet.RoomListRow)lvCollection.FocusedItem.Tag;
					if(drRoomList != null)
					{
						frmStockCheckDeviceList frmDeviceList = new frmStockCheckDeviceList(drRoomList.RoomMobileID, TypeOfStockcontrol.Unexpected);
						
						frmDeviceList.ShowDialog();
					}
				}
			}
			catch(Exception exp)
			{
				LOGFILE._LogToFile("frmStockCheckRoomList", "btnUnexpected_Click", "ERROR: " + exp.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		/// <summary>
		/// Passes the focused row to StartStockCheck. That method also needs a selected item, and
		/// it takes its list item from the selection, not from the focus.
		/// </summary>
		private void btnStart_Click(object sender, EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);
				if(lvCollection.FocusedItem != null && lvCollection.FocusedItem.Tag != null)
				{
					RoomListDataSet.RoomListRow drRoomList = (RoomListDataSet.RoomListRow)lvCollection.FocusedItem.Tag;
					StartStockCheck(drRoomList);
				}
			}
			catch(Exception exp)
			{
				LOGFILE._LogToFile("frmStockCheckRoomList", "btnStart_Click", "ERROR: " + exp.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
				// Returns focus to the search box with its text selected, so the next entry
				// replaces it.
				txtRoom.Focus();
				txtRoom.SelectAll();
			}
		}

		/// <summary>
		/// A Ready room first asks for confirmation. On No, nothing changes. On Yes, the item and
		/// row are reset to Open before the detail dialog opens. After the dialog closes, the close
		/// type decides the new status, and a background thread passes it on through MobileStatus.
		/// </summary>
		private void StartStockCheck(RoomListDataSet.RoomListRow drRoomList)
		{
			try
			{
				if(drRoomList != null)
				{
					int iRoomMobileID = drRoomList.RoomMobileID;
					// This needs a selected list item. With none, the index throws, and the
					// exception is caught and logged below.
					ListViewItem lvItem = lvCollection.Items[lvCollection.SelectedIndices[0]];
					int iImageIndex = lvItem.ImageIndex;
					bool bStart = true;
					// Wenn die Inventur bereits abgeschlossen wurde, muss der Anwender
					// bestätigen, dass die Inventur neu gestartet werden soll.
					if(iImageIndex == (int)(TypeOfRoomStatus.Ready))
					{
						if(MessageBox.Show(VelsaNia.MsgBoxInventoryRestart, Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
						{
							DRARIRA.VelsaNia.Business.DeviceMobileFilter filter = new DRARIRA.VelsaNia.Business.DeviceMobileFilter();
							filter.RoomMobileID = iRoomMobileID;

							lvItem.ImageIndex = (int)(TypeOfRoomStatus.Open);
							// Index 5 is the status column. Index 0 is the icon column, followed
							// by room, short name, building and floor.
							lvItem.SubItems[5].Text = VelsaNia.RoomStatusOpen;
							drRoomList.StatusID = (int)(TypeOfRoomStatus.Open);
						}
						else
						{
							bStart = false;
						}
					}
					if(bStart)
					{
						frmStockCheckDetail frmDetails = new frmStockCheckDetail(drRoomList);
						frmDetails.ShowDialog();
						// Lets pending window messages run after the detail dialog closes, before
						// the row status is changed.
						System.Windows.Forms.Application.DoEvents();
						// The room id and the close type are copied into this object before the
						// thread exists. The thread then reads only its own copy, not the form or
						// the list.
						MobileStatus oMobileStatus = new MobileStatus();
						oMobileStatus.m_iRoomMobileID = iRoomMobileID;
						oMobileStatus.m_oTypeOfFormDetailsClose = frmDetails.m_oFormClose;
												
						// The thread is created here but started only after the list and row show
						// the new status. SetMobileStatus then runs off the UI thread, using the
						// room id and the close type.
						System.Threading.Thread oThrdMobileStatus = 
							new System.Threading.Thread(new System.Threading.ThreadStart(oMobileStatus.SetMobileStatus));						

						// Maps how the detail form was closed to a room status. Break and any
						// unknown value both reset the room to Open.
						switch(frmDetails.m_oFormClose)
						{
							case TypeOfFormDetailsClose.Ready:
								lvItem.ImageIndex = (int)(TypeOfRoomStatus.Ready);
								lvItem.SubItems[5].Text = VelsaNia.RoomStatusReady;
								drRoomList.StatusID = (int)(TypeOfRoomStatus.Ready);
								break;

							case TypeOfFormDetailsClose.Progress:
								lvItem.ImageIndex = (int)(TypeOfRoomStatus.Running);
								lvItem.SubItems[5].Text = VelsaNia.RoomStatusRunning;
								drRoomList.StatusID = (int)(TypeOfRoomStatus.Running);
								break;

							case TypeOfFormDetailsClose.Break:
							default:
								lvItem.ImageIndex = (int)(TypeOfRoomStatus.Open);
								lvItem.SubItems[5].Text = VelsaNia.RoomStatusOpen;
								drRoomList.StatusID = (int)(TypeOfRoomStatus.Open);
								break;
						}
						oThrdMobileStatus.Start();
					}
				}
			}
			catch(Exception exp)
			{
				LOGFILE._LogToFile("frmStockCheckRoomList", "StartStockCheck", "ERROR: " + exp.ToString());
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);
				// Filters the loaded rows only, with no database round trip. The match is a prefix
				// match, so empty text lists every room.
				DataRow[] drRows = m_dsRoomList.RoomList.Select("RoomName LIKE '" + EscapeLikeValue(txtRoom.Text) + "%'");
				FillRoomList(drRows);
			}
			catch(Exception exp)
			{
				LOGFILE._LogToFile("frmStockCheckRoomList", "btnSearch_Click", "ERROR: " + exp.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		/// <summary>
		/// Works from the focused item, unlike StartStockCheck, which uses the selection. After the
		/// user confirms, the room's status is written to the store as Ready.
		/// </summary>
		private void btnConclusion_Click(object sender, EventArgs e)
		{
			try
			{
				ControlFunct.SetMouseEventHour(this, true);
				if(lvCollection.FocusedItem != null && lvCollection.FocusedItem.Tag != null)
				{
					RoomListDataSet.RoomListRow drRoomList = (RoomListDataSet.RoomListRow)lvCollection.FocusedItem.Tag;
					if(drRoomList != null)
					{
						ListViewItem lvItem	 = lvCollection.FocusedItem;
						int iRoomID = drRoomList.RoomMobileID;
						// Index 1 is the room name column. The name replaces the XXX placeholder
						// in the confirmation text.
						string sRoomName = lvItem.SubItems[1].Text;

						if(MessageBox.Show(VelsaNia.MsgBoxInvFinished.Replace("XXX", sRoomName), VelsaNia.CaptionClose, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
						{
							RoomMobileDataAdapter daRoomMobile = new RoomMobileDataAdapter();
							RoomMobileDataset dsRoomMobile = new RoomMobileDataset();
							RoomMobileFilter filter = new RoomMobileFilter();
							RoomMobileDataset.RoomMobileRow drRoomMobile = null;
							filter.RoomMobileID = iRoomID;
							// The RoomMobile row is fetched fresh by id, not taken from the cached
							// room list. Only the first returned row is changed and stored.
							daRoomMobile.Search(dsRoomMobile, filter);

							// If no RoomMobile row exists for this id, nothing is stored and the
							// list keeps its old status.
							if(dsRoomMobile.RoomMobile.Count > 0)
							{
								drRoomMobile = dsRoomMobile.RoomMobile[0];
								drRoomMobile.StatusID = (int)(TypeOfRoomStatus.Ready);
								// The list and the cached row are updated only after Store
								// returns. If Store throws, the screen keeps showing the previous
								// status.
								daRoomMobile.Store(dsRoomMobile);
								
								lvItem.ImageIndex = (int)(TypeOfRoomStatus.Ready);
								lvItem.SubItems[5].Text = VelsaNia.RoomStatusReady;
								drRoomList.StatusID = (int)(TypeOfRoomStatus.Ready);
							}
						}
					}
				}
			}
			catch(Exception exp)
			{
				LOGFILE._LogToFile("frmStockCheckRoomList", "btnConclusion_Click", "ERROR: " + exp.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
			}
		}

		/// <summary>
		/// Example: with rooms A1 and A10, typing A1 and pressing Return finds exactly one exact
		/// match and starts its count at once. Typing A and pressing Return finds no exact match,
		/// so the timer runs and, after one second, the prefix search lists A1 and A10.
		/// </summary>
		private void txtRoom_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				// Every key press stops the timer and starts it again. The prefix search therefore
				// runs only once no key has come for the 1000 ms interval.
				timerSearch.Enabled = false;
				DataRow[] drRows = null;
				if((Keys)e.KeyCode == Keys.Return)
				{
					// Return tries an exact name match. It starts the count directly only when
					// exactly one room matches; otherwise it falls back to the delayed prefix
					// search.
					drRows = m_dsRoomList.RoomList.Select("RoomName = '" + txtRoom.Text.Replace("'", "''") + "'");
					if(drRows.Length == 1)
					{
						try
						{
							MobileFunct.ShowKeyboard(false);
							ControlFunct.SetMouseEventHour(this, true);
							FillRoomList(drRows);
							// Handles pending messages so the list refilled with the single row is
							// processed before that row is selected and the modal detail dialog
							// opens.
							System.Windows.Forms.Application.DoEvents();
							if(lvCollection.Items.Count > 0)
							{
								// The list was refilled from drRows alone, so item 0 holds this
								// same row.
								RoomListDataSet.RoomListRow drRoomList = (RoomListDataSet.RoomListRow)drRows[0];
								lvCollection.Items[0].Selected = true;
								// StartStockCheck reads SelectedIndices[0], so it runs only once
								// the single row has actually become selected.
								if(lvCollection.SelectedIndices.Count > 0)
								{
									StartStockCheck(drRoomList);
								}
							}
						}
						catch(Exception exp)
						{
							LOGFILE._LogToFile("frmStockCheckRoomList", "txtRoom_KeyUp DirectStockCheck", "ERROR: " + exp.ToString());
						}
						finally
						{
							ControlFunct.SetMouseEventHour(this, false);
							txtRoom.Focus();
							txtRoom.SelectAll();
						}
					}
					else
					{
						if(!timerSearch.Enabled)
							timerSearch.Enabled = true;
					}
				}
				else
				{
					if(!timerSearch.Enabled)
						timerSearch.Enabled = true;
				}
			}
			catch(Exception exp)
			{
				LOGFILE._LogToFile("frmStockCheckRoomList", "txtRoom_KeyUp", "ERROR: " + exp.ToString());
			}
		}

		/// <summary>
		/// Disabling the timer first makes each pause in typing trigger one search, even if the
		/// filter below throws.
		/// </summary>
		private void timerSearch_Tick(object sender, EventArgs e)
		{
			try
			{
				timerSearch.Enabled = false;
				ControlFunct.SetMouseEventHour(this, true);
				// Same prefix filter as the search button, run once typing has paused for the
				// timer interval.
				DataRow[] drRows = m_dsRoomList.RoomList.Select("RoomName LIKE '" + EscapeLikeValue(txtRoom.Text) + "%'");
				FillRoomList(drRows);
			}
			catch(Exception exp)
			{
				LOGFILE._LogToFile("frmStockCheckRoomList", "timerSearch_Tick", "ERROR: " + exp.ToString());
			}
			finally
			{
				ControlFunct.SetMouseEventHour(this, false);
				// Focus returns without SelectAll, so the typed text stays as entered and typing
				// can go on.
				txtRoom.Focus();
			}
		}
	}
}
