/*
 * Runs the mobile app's main menu. The constructor checks the license, Load swaps the menu for a
 * wait screen, and a one-shot timer then opens the database, imports any pending XML files and
 * reads the mode settings before the menu comes back. The menu and the wait screen are the same
 * controls, switched by visibility; the same hide and show blocks recur in Load, the timer and the
 * export handler. Choosing an employee stores its mobile ID in Settings and enables the work
 * button for the current mode. Import, export and database code report progress through callbacks
 * that update pbWait and the status labels, each followed by Application.DoEvents so the screen
 * repaints between steps.
 */
namespace VelsaNia20WCE50
{
    using AssetDesk_Mobile;
    using DRARIRA.VelsaNia.Business;
    using DRARIRA.VelsaNia.Business.Dataset;
    using DRARIRA.VelsaNia.Business.DatasetView;
    using DRARIRA.VelsaNia.Common;
    using DRARIRA.VelsaNia.Controls.Common;
    using DRARIRA.VelsaNia.Controls.Common.Forms;
    using DRARIRA.VelsaNia.Update;
    using Microsoft.Win32;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Settings.IsStockCheck, set in timerStart_Tick, decides whether the stock-check button or the
    /// first-collection button becomes usable.
    /// </summary>
    public class frmMain : ADForm
    {
        private DRARIRAButton btnCloseBottom;
        private DRARIRAButton btnExportData;
        private DRARIRAButton btnFirstCollection;
        private DRARIRAButton btnInfo;
        private DRARIRAButton btnInventoryOverview;
        private DRARIRAButton btnStockCheck;
        private DRARIRAComboBox cbEmployee;
        private IContainer components = null;
        /// <summary>
        /// Maps a combo index, as an int key, to that employee's mobile ID.
        /// MasterDataFunct.FillcbEmployeeMain fills it and cbEmployee_SelectedIndexChanged reads
        /// it.
        /// </summary>
        private Hashtable m_htEmployeeMobileID = new Hashtable();
        /// <summary>
        /// Total item count announced by an import through OnSetMaxDeviceValue. While it is 0,
        /// OnSetCurrentDeviceValue shows no estimate, and it is reset to 0 once the imports are
        /// done.
        /// </summary>
        private int m_iMaxDeviceValue;
        /// <summary>
        /// Start of the current import count; elapsed time since then divided by items done gives
        /// the per-item rate for the estimate.
        /// </summary>
        private DateTime m_dtStartDate = new DateTime();
        private PictureBox picBoxIcon;
        private ProgressBar pbWait;
        private Panel pnlBottom;
        private Panel pnlChooseEmployee;
        private Panel pnlChooseEmployeeTop;
        private Panel pnlExportData;
        private Panel pnlFill;
        private Panel pnlFillButtons;
        private Panel pnlFillButtonsFill;
        private Panel pnlFillButtonsFillTop;
        private Panel pnlFillButtonsLeft;
        private Panel pnlFillButtonsRight;
        private Panel pnlFillButtonsStockCheck;
        private Panel pnlFirstCollection;
        private Panel pnlTop;
        private Timer timerStart;
        private DRARIRALabel lblCaption;
        private DRARIRALabel lblChooseApplication;
        private DRARIRALabel lblChooseEmployee;
        private DRARIRALabel lblExecuteInfo;
        private DRARIRALabel lblExecuteInfoSub;
        private DRARIRALabel lblLicense;
        private DRARIRALabel lblPleaseWait;

        public frmMain()
        {
            // Runs before InitializeComponent, so neither step touches a control; both log their
            // errors and let construction go on.
            this.DeleteVelsaNia10();
            this.SetVelsaNiaPathRegistry();
            // The wait cursor stays until SetMouseReady runs at the end of timerStart_Tick.
            Cursor.Current = Cursors.WaitCursor;
            this.InitializeComponent();
            this.lblLicense.Text = "";
            // Any program type other than Licensed gets a DEMO suffix. lblCaption copies the form
            // text because the form is built with FormBorderStyle.None.
            if (ADLicense.CheckLicenseAndDemo())
            {
                if (ADLicense.Programtype == TypeOfProgram.Licensed)
                {
                    this.Text = Settings.VelsaNiaCaption;
                    this.lblLicense.Text = VelsaNia.LicensedFor + ADLicense.Company;
                }
                else
                {
                    this.Text = Settings.VelsaNiaCaption + " DEMO";
                    this.lblLicense.Text = "DEMO " + VelsaNia.License;
                }
                this.lblCaption.Text = this.Text;
            }
            else
            {
                base.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Exports the collected data to Export.xml. In stock-check mode the user is first asked
        /// about unfinished rooms. bMenuVisible is true while the normal menu is shown;
        /// bExportAsked records that the export question was already asked.
        /// </summary>
        private void btnExportData_Click(object sender, EventArgs e)
        {
            DialogResult dlgResultUnfinishedRooms = DialogResult.None;
            DialogResult dlgResultExport = DialogResult.None;
            bool bMenuVisible = true;
            bool bExportAsked = false;
            try
            {
                decimal decScaleFactor;
                SizeF sizeDpiCheck;
                VelsaNiaExport oVelsaNiaExport;
                bool bExported;
                SizeF sizeDpi;
                if (Settings.IsStockCheck)
                {
                    RoomMobileDataAdapter daRoomMobile = new RoomMobileDataAdapter();
                    RoomMobileDataset dsRoomMobile = new RoomMobileDataset();
                    RoomMobileFilter fRoomMobile = new RoomMobileFilter();
                    BasicSelectDataAdapter daBasicSelect = new BasicSelectDataAdapter();
                    UnfinishedInventoryRoomDataSet dsUnfinishedInventoryRoom = new UnfinishedInventoryRoomDataSet();
                    REPORT_Filter fReport = new REPORT_Filter();
                    daBasicSelect.Search(dsUnfinishedInventoryRoom, fReport, "UnfinishedInventoryRoom.sql");
                    if (dsUnfinishedInventoryRoom.UnfinishedInventoryRoom.Count > 0)
                    {
                        // Yes exports with the rooms left as they are, No first marks every
                        // unfinished room Ready, and Cancel ends the handler with nothing changed.
                        dlgResultUnfinishedRooms = MessageBox.Show(VelsaNia.MsgBoxUnfinishedInventoryRoom, Settings.VelsaNiaCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (dlgResultUnfinishedRooms == DialogResult.Cancel)
                        {
                            return;
                        }
                        dlgResultExport = MessageBox.Show(VelsaNia.MsgBoxExportData, Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        bExportAsked = true;
                        // Declining the export here returns before the menu is hidden, so
                        // nothing is changed or written.
                        if (dlgResultExport != DialogResult.Yes)
                        {
                            return;
                        }
                        // The factor is 1 at 96 dpi and Height/100 otherwise. At 192 dpi it is
                        // 1.92, so the 32-unit label height becomes Round(61.44) = 61.
                        decScaleFactor = 1M;
                        base.AutoScaleMode = AutoScaleMode.Dpi;
                        sizeDpiCheck = base.AutoScaleDimensions;
                        if (sizeDpiCheck.Height != 96f)
                        {
                            sizeDpi = base.AutoScaleDimensions;
                            decScaleFactor = Convert.ToDecimal(sizeDpi.Height / 100f);
                        }
                        // The license label is 32 scaled units tall while the wait screen is up
                        // and goes back to 16 when the menu returns.
                        this.lblLicense.Height = Convert.ToInt32(Math.Round(32M * decScaleFactor));
                        this.lblChooseApplication.Visible = false;
                        this.lblChooseEmployee.Visible = false;
                        this.cbEmployee.Visible = false;
                        this.btnInfo.Visible = false;
                        this.btnCloseBottom.Visible = false;
                        this.btnExportData.Visible = false;
                        this.btnFirstCollection.Visible = false;
                        this.btnStockCheck.Visible = false;
                        this.btnInventoryOverview.Visible = false;
                        this.pnlFillButtonsFillTop.Visible = true;
                        this.lblExecuteInfo.Text = VelsaNia.EventFinishRoom;
                        this.lblExecuteInfo.Visible = true;
                        this.lblPleaseWait.Visible = true;
                        this.SetMouseWait();
                        // From here the menu is hidden, so the block at the end must bring it back
                        // whatever happens to the export.
                        bMenuVisible = false;
                        // Cancel has already returned, so only a No answer reaches the update
                        // loop.
                        if (dlgResultUnfinishedRooms != DialogResult.Yes)
                        {
                            // Each unfinished room is looked up by its RoomMobileID, every
                            // matching row is set to Ready and the rows are stored, one Search and
                            // Store round per room. Reset runs first so the filter is reused for
                            // each new ID.
                            foreach (UnfinishedInventoryRoomDataSet.UnfinishedInventoryRoomRow drUnfinishedInventoryRoom in dsUnfinishedInventoryRoom.UnfinishedInventoryRoom)
                            {
                                fRoomMobile.Reset();
                                fRoomMobile.RoomMobileID = drUnfinishedInventoryRoom.RoomMobileID;
                                daRoomMobile.Search(dsRoomMobile, fRoomMobile);
                                foreach (RoomMobileDataset.RoomMobileRow drRoomMobile in dsRoomMobile.RoomMobile)
                                {
                                    drRoomMobile.StatusID = (int)TypeOfRoomStatus.Ready;
                                }
                                daRoomMobile.Store(dsRoomMobile);
                            }
                        }
                    }
                }
                // Reached without any question asked when not in stock-check mode or when no room
                // is unfinished.
                if (!bExportAsked)
                {
                    dlgResultExport = MessageBox.Show(VelsaNia.MsgBoxExportData, Settings.VelsaNiaCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                if (dlgResultExport == DialogResult.Yes)
                {
                    this.lblExecuteInfo.Text = VelsaNia.EventExportData;
                    // Lets the new label text paint before the export starts.
                    Application.DoEvents();
                    try
                    {
                        // The menu is hidden here only if the stock-check branch has not hidden it
                        // already.
                        if (bMenuVisible)
                        {
                            decScaleFactor = 1M;
                            base.AutoScaleMode = AutoScaleMode.Dpi;
                            sizeDpiCheck = base.AutoScaleDimensions;
                            if (sizeDpiCheck.Height != 96f)
                            {
                                sizeDpi = base.AutoScaleDimensions;
                                decScaleFactor = Convert.ToDecimal(sizeDpi.Height / 100f);
                            }
                            this.lblLicense.Height = Convert.ToInt32(Math.Round(32M * decScaleFactor));
                            this.lblChooseApplication.Visible = false;
                            this.lblChooseEmployee.Visible = false;
                            this.cbEmployee.Visible = false;
                            this.btnInfo.Visible = false;
                            this.btnCloseBottom.Visible = false;
                            this.btnExportData.Visible = false;
                            this.btnFirstCollection.Visible = false;
                            this.btnStockCheck.Visible = false;
                            this.btnInventoryOverview.Visible = false;
                            this.pnlFillButtonsFillTop.Visible = true;
                            this.lblExecuteInfo.Text = VelsaNia.EventExportData;
                            this.lblExecuteInfo.Visible = true;
                            this.lblPleaseWait.Visible = true;
                            this.SetMouseWait();
                            bMenuVisible = false;
                        }
                        // The exporter reports progress through OnProgressBar, which drives
                        // pbWait.
                        oVelsaNiaExport = new VelsaNiaExport();
                        oVelsaNiaExport.OnProgressBarRefresh += new PROGRESSBAR_RefreshEventHandler(this.OnProgressBar);
                        bExported = false;
                        // ADManagerBuildNo comes from the DBVersionMobile row read at startup. At
                        // 0, Export.xml is written to the application folder; at any other value
                        // it goes to the data subfolder, the two places timerStart_Tick searches
                        // for import files.
                        if (Settings.ADManagerBuildNo == 0)
                        {
                            bExported = oVelsaNiaExport.XMLExport(STRFunct._AppPath() + @"\", "Export.xml");
                        }
                        else
                        {
                            bExported = oVelsaNiaExport.XMLExport(STRFunct._AppPath() + @"\data\", "Export.xml");
                        }
                        // A false result shows no message, and an exception is only logged. In
                        // both cases the menu is still restored below.
                        if (bExported)
                        {
                            MessageBox.Show(VelsaNia.MsgBoxExportDataSuccessful, Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                    catch (Exception exception)
                    {
                        LOGFILE._LogToFile("frmMain", "Export data", "ERROR: " + exception.ToString());
                    }
                }
                // Restores the menu whenever it was hidden. The early returns all happen before it
                // is hidden, so they need no restore.
                if (!bMenuVisible)
                {
                    this.pnlFillButtonsFillTop.Visible = false;
                    decScaleFactor = 1M;
                    base.AutoScaleMode = AutoScaleMode.Dpi;
                    sizeDpiCheck = base.AutoScaleDimensions;
                    if (sizeDpiCheck.Height != 96f)
                    {
                        sizeDpi = base.AutoScaleDimensions;
                        decScaleFactor = Convert.ToDecimal(sizeDpi.Height / 100f);
                    }
                    this.lblLicense.Height = Convert.ToInt32(Math.Round(16M * decScaleFactor));
                    this.lblExecuteInfo.Visible = false;
                    this.lblExecuteInfoSub.Visible = false;
                    this.lblPleaseWait.Visible = false;
                    this.lblChooseApplication.Visible = true;
                    this.lblChooseEmployee.Visible = true;
                    this.cbEmployee.Visible = true;
                    this.btnInfo.Visible = true;
                    this.btnCloseBottom.Visible = true;
                    this.btnExportData.Visible = true;
                    this.btnFirstCollection.Visible = true;
                    this.btnStockCheck.Visible = true;
                    this.btnInventoryOverview.Visible = true;
                    // Re-enables the menu buttons and puts the cursor back to default.
                    this.SetMouseReady();
                    bMenuVisible = true;
                }
            }
            catch (Exception exception2)
            {
                LOGFILE._LogToFile("frmMain", "btnExportData_Click", "ERROR: " + exception2.ToString());
            }
        }

        /// <summary>
        /// Opens the first-collection list modally, with screen rotation wired to
        /// MobileFunct.RotateScreen. The finally block re-enables the menu even if the dialog
        /// throws.
        /// </summary>
        private void btnFirstCollection_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetMouseWait();
                frmFirstCollectionList list = new frmFirstCollectionList();
                list.OnRotateScreen += new FORM_RotateScreenEventHandler(MobileFunct.RotateScreen);
                list.ShowDialog();
            }
            catch (Exception exception)
            {
                LOGFILE._LogToFile("frmMain", "btnFirstCollection_Click", "ERROR: " + exception.ToString());
            }
            finally
            {
                this.SetMouseReady();
            }
        }

        /// <summary>
        /// Same pattern as the other menu dialogs: wait state, modal dialog with the rotate
        /// handler, errors logged, menu re-enabled in finally.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetMouseWait();
                frmInfo info = new frmInfo();
                info.OnRotateScreen += new FORM_RotateScreenEventHandler(MobileFunct.RotateScreen);
                info.ShowDialog();
            }
            catch (Exception exception)
            {
                LOGFILE._LogToFile("frmMain", "btnInfo_Click", "ERROR: " + exception.ToString());
            }
            finally
            {
                this.SetMouseReady();
            }
        }

        /// <summary>
        /// Opens the inventory search modally, using the same wait, log and restore pattern as the
        /// other menu buttons.
        /// </summary>
        private void btnInventoryOverview_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetMouseWait();
                frmInventoryDBSearch search = new frmInventoryDBSearch();
                search.OnRotateScreen += new FORM_RotateScreenEventHandler(MobileFunct.RotateScreen);
                search.ShowDialog();
            }
            catch (Exception exception)
            {
                LOGFILE._LogToFile("frmMain", "btnInventoryOverview_Click", "ERROR: " + exception.ToString());
            }
            finally
            {
                this.SetMouseReady();
            }
        }

        /// <summary>
        /// Unlike the other menu dialogs, no rotate-screen handler is attached to this one.
        /// </summary>
        private void btnStockCheck_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetMouseWait();
                frmStockCheckRoomList list = new frmStockCheckRoomList();
                list.ShowDialog();
            }
            catch (Exception exception)
            {
                LOGFILE._LogToFile("frmMain", "btnStockCheck_Click", "ERROR: " + exception.ToString());
            }
            finally
            {
                this.SetMouseReady();
            }
        }

        /// <summary>
        /// Stores the mobile ID mapped to the selected index in Settings.InvEmployeeMobileID. A
        /// non-zero ID enables the current mode's work button and export. An ID of 0 disables both
        /// work buttons and leaves export as it was. An index missing from the table changes
        /// nothing.
        /// </summary>
        private void cbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.cbEmployee.SelectedIndex > -1) && this.m_htEmployeeMobileID.ContainsKey(this.cbEmployee.SelectedIndex))
                {
                    // The stored value is unboxed as int; any other type throws, and the exception
                    // is logged below.
                    Settings.InvEmployeeMobileID = (int) this.m_htEmployeeMobileID[this.cbEmployee.SelectedIndex];
                    if (Settings.InvEmployeeMobileID != 0)
                    {
                        if (Settings.IsStockCheck)
                        {
                            this.btnStockCheck.Enabled = true;
                        }
                        else
                        {
                            this.btnFirstCollection.Enabled = true;
                        }
                        this.btnExportData.Enabled = true;
                    }
                    else
                    {
                        this.btnStockCheck.Enabled = false;
                        this.btnFirstCollection.Enabled = false;
                    }
                }
            }
            catch (Exception exception)
            {
                LOGFILE._LogToFile("frmMain", "cbEmployee_SelectedIndexChanged", "ERROR: " + exception.ToString());
            }
        }

        /// <summary>
        /// Deletes VelsaNia.exe and VelsaNiaDB.sdf from the application folder if present. Errors
        /// are only logged, so startup continues.
        /// </summary>
        private void DeleteVelsaNia10()
        {
            try
            {
                string path = STRFunct._AppPath() + @"\VelsaNia.exe";
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
                path = STRFunct._AppPath() + @"\VelsaNiaDB.sdf";
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
            }
            catch (Exception exception)
            {
                LOGFILE._LogToFile("frmMain", "DeleteVelsaNia10", "ERROR: " + exception.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Closes the database opened in timerStart_Tick when the form closes.
        /// </summary>
        private void frmMain_Closed(object sender, EventArgs e)
        {
            ADDataBase._CloseDB();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the wait screen in place of the menu, runs the demo dialog for copies that are not
        /// licensed, and then enables timerStart, so the slow startup work runs on a later timer
        /// tick rather than inside Load.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            decimal decScaleFactor = 1M;
            base.AutoScaleMode = AutoScaleMode.Dpi;
            SizeF autoScaleDimensions = base.AutoScaleDimensions;
            if (autoScaleDimensions.Height != 96f)
            {
                autoScaleDimensions = base.AutoScaleDimensions;
                decScaleFactor = Convert.ToDecimal(autoScaleDimensions.Height / 100f);
            }
            this.lblLicense.Height = Convert.ToInt32(Math.Round(32M * decScaleFactor));
            this.lblChooseApplication.Visible = false;
            this.lblChooseEmployee.Visible = false;
            this.cbEmployee.Visible = false;
            this.btnInfo.Visible = false;
            this.btnCloseBottom.Visible = false;
            this.btnExportData.Visible = false;
            this.btnFirstCollection.Visible = false;
            this.btnStockCheck.Visible = false;
            this.btnInventoryOverview.Visible = false;
            this.lblExecuteInfo.Text = VelsaNia.OpenApplication;
            this.lblExecuteInfo.Visible = true;
            this.lblPleaseWait.Visible = true;
            // Paints the wait text before the modal demo dialog opens.
            Application.DoEvents();
            if (ADLicense.Programtype != TypeOfProgram.Licensed)
            {
                frmDemo demo = new frmDemo();
                demo.ShowDialog();
                // frmDemo may change Programtype; an expired demo closes the form, and any other
                // demo state gets the wait cursor back after the dialog.
                if (ADLicense.Programtype == TypeOfProgram.DemoExpired)
                {
                    base.Close();
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                }
            }
            this.timerStart.Enabled = true;
        }

        /// <summary>
        /// Builds the control tree. pnlTop holds the icon and caption, pnlBottom the Info and Close
        /// buttons, and pnlFill the status labels, license label and button area. Inside that area,
        /// pnlFillButtonsFill stacks export, first collection, stock check, the employee picker,
        /// inventory overview and the progress panel. Layout and text come from resources;
        /// timerStart gets a 10 ms interval, and pbWait starts with Maximum 0.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmMain));
            this.lblLicense = new DRARIRALabel();
            this.lblCaption = new DRARIRALabel();
            this.btnInfo = new DRARIRAButton();
            this.lblChooseApplication = new DRARIRALabel();
            this.btnCloseBottom = new DRARIRAButton();
            this.pnlBottom = new Panel();
            this.pnlTop = new Panel();
            this.picBoxIcon = new PictureBox();
            this.pnlFill = new Panel();
            this.pnlFillButtons = new Panel();
            this.pnlFillButtonsFill = new Panel();
            this.lblExecuteInfoSub = new DRARIRALabel();
            this.btnExportData = new DRARIRAButton();
            this.pnlExportData = new Panel();
            this.btnFirstCollection = new DRARIRAButton();
            this.pnlFirstCollection = new Panel();
            this.btnStockCheck = new DRARIRAButton();
            this.pnlFillButtonsStockCheck = new Panel();
            this.pnlChooseEmployee = new Panel();
            this.lblChooseEmployee = new DRARIRALabel();
            this.pnlChooseEmployeeTop = new Panel();
            this.cbEmployee = new DRARIRAComboBox();
            this.btnInventoryOverview = new DRARIRAButton();
            this.lblPleaseWait = new DRARIRALabel();
            this.pnlFillButtonsFillTop = new Panel();
            this.pbWait = new ProgressBar();
            this.pnlFillButtonsRight = new Panel();
            this.pnlFillButtonsLeft = new Panel();
            this.lblExecuteInfo = new DRARIRALabel();
            this.timerStart = new Timer();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.pnlFillButtons.SuspendLayout();
            this.pnlFillButtonsFill.SuspendLayout();
            this.pnlChooseEmployee.SuspendLayout();
            this.pnlFillButtonsFillTop.SuspendLayout();
            base.SuspendLayout();
            this.lblLicense.BindingRow = null;
            this.lblLicense.DataMember = null;
            this.lblLicense.DisableByBaseForm = false;
            manager.ApplyResources(this.lblLicense, "lblLicense");
            this.lblLicense.EnableByBaseForm = false;
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.RequiredField = false;
            this.lblCaption.BindingRow = null;
            this.lblCaption.DataMember = null;
            this.lblCaption.DisableByBaseForm = false;
            manager.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.EnableByBaseForm = false;
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.RequiredField = false;
            this.btnInfo.BackColor = Color.Silver;
            this.btnInfo.DisableByBaseForm = true;
            this.btnInfo.EnableByBaseForm = true;
            manager.ApplyResources(this.btnInfo, "btnInfo");
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Click += new EventHandler(this.btnInfo_Click);
            this.lblChooseApplication.BindingRow = null;
            this.lblChooseApplication.DataMember = null;
            this.lblChooseApplication.DisableByBaseForm = false;
            manager.ApplyResources(this.lblChooseApplication, "lblChooseApplication");
            this.lblChooseApplication.EnableByBaseForm = false;
            this.lblChooseApplication.Name = "lblChooseApplication";
            this.lblChooseApplication.RequiredField = false;
            manager.ApplyResources(this.btnCloseBottom, "btnCloseBottom");
            this.btnCloseBottom.BackColor = Color.Silver;
            this.btnCloseBottom.DisableByBaseForm = true;
            this.btnCloseBottom.EnableByBaseForm = true;
            this.btnCloseBottom.Name = "btnCloseBottom";
            this.btnCloseBottom.Click += new EventHandler(this.btnClose_Click);
            this.pnlBottom.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.pnlBottom.Controls.Add(this.btnInfo);
            this.pnlBottom.Controls.Add(this.btnCloseBottom);
            manager.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            this.pnlTop.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.pnlTop.Controls.Add(this.picBoxIcon);
            this.pnlTop.Controls.Add(this.lblCaption);
            manager.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            this.picBoxIcon.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            manager.ApplyResources(this.picBoxIcon, "picBoxIcon");
            this.picBoxIcon.Name = "picBoxIcon";
            this.picBoxIcon.Click += new EventHandler(this.picBoxIcon_Click);
            manager.ApplyResources(this.pnlFill, "pnlFill");
            this.pnlFill.BackColor = Color.WhiteSmoke;
            this.pnlFill.Controls.Add(this.pnlFillButtons);
            this.pnlFill.Controls.Add(this.lblExecuteInfo);
            this.pnlFill.Controls.Add(this.lblChooseApplication);
            this.pnlFill.Controls.Add(this.lblLicense);
            this.pnlFill.Name = "pnlFill";
            this.pnlFillButtons.BackColor = Color.WhiteSmoke;
            this.pnlFillButtons.Controls.Add(this.pnlFillButtonsFill);
            this.pnlFillButtons.Controls.Add(this.pnlFillButtonsRight);
            this.pnlFillButtons.Controls.Add(this.pnlFillButtonsLeft);
            manager.ApplyResources(this.pnlFillButtons, "pnlFillButtons");
            this.pnlFillButtons.Name = "pnlFillButtons";
            this.pnlFillButtonsFill.BackColor = Color.WhiteSmoke;
            this.pnlFillButtonsFill.Controls.Add(this.lblExecuteInfoSub);
            this.pnlFillButtonsFill.Controls.Add(this.btnExportData);
            this.pnlFillButtonsFill.Controls.Add(this.pnlExportData);
            this.pnlFillButtonsFill.Controls.Add(this.btnFirstCollection);
            this.pnlFillButtonsFill.Controls.Add(this.pnlFirstCollection);
            this.pnlFillButtonsFill.Controls.Add(this.btnStockCheck);
            this.pnlFillButtonsFill.Controls.Add(this.pnlFillButtonsStockCheck);
            this.pnlFillButtonsFill.Controls.Add(this.pnlChooseEmployee);
            this.pnlFillButtonsFill.Controls.Add(this.btnInventoryOverview);
            this.pnlFillButtonsFill.Controls.Add(this.lblPleaseWait);
            this.pnlFillButtonsFill.Controls.Add(this.pnlFillButtonsFillTop);
            manager.ApplyResources(this.pnlFillButtonsFill, "pnlFillButtonsFill");
            this.pnlFillButtonsFill.Name = "pnlFillButtonsFill";
            this.lblExecuteInfoSub.BindingRow = null;
            this.lblExecuteInfoSub.DataMember = null;
            this.lblExecuteInfoSub.DisableByBaseForm = false;
            manager.ApplyResources(this.lblExecuteInfoSub, "lblExecuteInfoSub");
            this.lblExecuteInfoSub.EnableByBaseForm = false;
            this.lblExecuteInfoSub.Name = "lblExecuteInfoSub";
            this.lblExecuteInfoSub.RequiredField = false;
            this.btnExportData.BackColor = Color.Silver;
            this.btnExportData.DisableByBaseForm = true;
            manager.ApplyResources(this.btnExportData, "btnExportData");
            this.btnExportData.EnableByBaseForm = true;
            this.btnExportData.Name = "btnExportData";
            this.btnExportData.Click += new EventHandler(this.btnExportData_Click);
            this.pnlExportData.BackColor = Color.WhiteSmoke;
            manager.ApplyResources(this.pnlExportData, "pnlExportData");
            this.pnlExportData.Name = "pnlExportData";
            this.btnFirstCollection.BackColor = Color.Silver;
            this.btnFirstCollection.DisableByBaseForm = true;
            manager.ApplyResources(this.btnFirstCollection, "btnFirstCollection");
            this.btnFirstCollection.EnableByBaseForm = true;
            this.btnFirstCollection.Name = "btnFirstCollection";
            this.btnFirstCollection.Click += new EventHandler(this.btnFirstCollection_Click);
            this.pnlFirstCollection.BackColor = Color.WhiteSmoke;
            manager.ApplyResources(this.pnlFirstCollection, "pnlFirstCollection");
            this.pnlFirstCollection.Name = "pnlFirstCollection";
            this.btnStockCheck.BackColor = Color.Silver;
            this.btnStockCheck.DisableByBaseForm = true;
            manager.ApplyResources(this.btnStockCheck, "btnStockCheck");
            this.btnStockCheck.EnableByBaseForm = true;
            this.btnStockCheck.Name = "btnStockCheck";
            this.btnStockCheck.Click += new EventHandler(this.btnStockCheck_Click);
            this.pnlFillButtonsStockCheck.BackColor = Color.WhiteSmoke;
            manager.ApplyResources(this.pnlFillButtonsStockCheck, "pnlFillButtonsStockCheck");
            this.pnlFillButtonsStockCheck.Name = "pnlFillButtonsStockCheck";
            this.pnlChooseEmployee.BackColor = Color.WhiteSmoke;
            this.pnlChooseEmployee.Controls.Add(this.lblChooseEmployee);
            this.pnlChooseEmployee.Controls.Add(this.pnlChooseEmployeeTop);
            this.pnlChooseEmployee.Controls.Add(this.cbEmployee);
            manager.ApplyResources(this.pnlChooseEmployee, "pnlChooseEmployee");
            this.pnlChooseEmployee.Name = "pnlChooseEmployee";
            this.lblChooseEmployee.BindingRow = null;
            this.lblChooseEmployee.DataMember = null;
            this.lblChooseEmployee.DisableByBaseForm = false;
            manager.ApplyResources(this.lblChooseEmployee, "lblChooseEmployee");
            this.lblChooseEmployee.EnableByBaseForm = false;
            this.lblChooseEmployee.Name = "lblChooseEmployee";
            this.lblChooseEmployee.RequiredField = false;
            this.pnlChooseEmployeeTop.BackColor = Color.WhiteSmoke;
            manager.ApplyResources(this.pnlChooseEmployeeTop, "pnlChooseEmployeeTop");
            this.pnlChooseEmployeeTop.Name = "pnlChooseEmployeeTop";
            this.cbEmployee.BackColor = Color.White;
            this.cbEmployee.BindingRow = null;
            this.cbEmployee.BindToProperty = DRARIRAComboBox.PropertyNameEnum.None;
            this.cbEmployee.DataMember = null;
            this.cbEmployee.DisableByBaseForm = true;
            manager.ApplyResources(this.cbEmployee, "cbEmployee");
            this.cbEmployee.EditAllowed = true;
            this.cbEmployee.EnableByBaseForm = true;
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RelevantForChanges = true;
            this.cbEmployee.ValidationDescription = null;
            this.cbEmployee.ValidationDisabled = false;
            this.cbEmployee.ValidationLabel = null;
            this.cbEmployee.ValidationMustSelected = false;
            this.cbEmployee.SelectedIndexChanged += new EventHandler(this.cbEmployee_SelectedIndexChanged);
            this.btnInventoryOverview.BackColor = Color.Silver;
            this.btnInventoryOverview.DisableByBaseForm = true;
            manager.ApplyResources(this.btnInventoryOverview, "btnInventoryOverview");
            this.btnInventoryOverview.EnableByBaseForm = true;
            this.btnInventoryOverview.Name = "btnInventoryOverview";
            this.btnInventoryOverview.Click += new EventHandler(this.btnInventoryOverview_Click);
            this.lblPleaseWait.BindingRow = null;
            this.lblPleaseWait.DataMember = null;
            this.lblPleaseWait.DisableByBaseForm = false;
            manager.ApplyResources(this.lblPleaseWait, "lblPleaseWait");
            this.lblPleaseWait.EnableByBaseForm = false;
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.RequiredField = false;
            this.pnlFillButtonsFillTop.BackColor = Color.WhiteSmoke;
            this.pnlFillButtonsFillTop.Controls.Add(this.pbWait);
            manager.ApplyResources(this.pnlFillButtonsFillTop, "pnlFillButtonsFillTop");
            this.pnlFillButtonsFillTop.Name = "pnlFillButtonsFillTop";
            manager.ApplyResources(this.pbWait, "pbWait");
            this.pbWait.Maximum = 0;
            this.pbWait.Name = "pbWait";
            this.pnlFillButtonsRight.BackColor = Color.WhiteSmoke;
            manager.ApplyResources(this.pnlFillButtonsRight, "pnlFillButtonsRight");
            this.pnlFillButtonsRight.Name = "pnlFillButtonsRight";
            this.pnlFillButtonsLeft.BackColor = Color.WhiteSmoke;
            manager.ApplyResources(this.pnlFillButtonsLeft, "pnlFillButtonsLeft");
            this.pnlFillButtonsLeft.Name = "pnlFillButtonsLeft";
            this.lblExecuteInfo.BindingRow = null;
            this.lblExecuteInfo.DataMember = null;
            this.lblExecuteInfo.DisableByBaseForm = false;
            manager.ApplyResources(this.lblExecuteInfo, "lblExecuteInfo");
            this.lblExecuteInfo.EnableByBaseForm = false;
            this.lblExecuteInfo.Name = "lblExecuteInfo";
            this.lblExecuteInfo.RequiredField = false;
            this.timerStart.Interval = 10;
            this.timerStart.Tick += new EventHandler(this.timerStart_Tick);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            manager.ApplyResources(this, "$this");
            base.Controls.Add(this.pnlFill);
            base.Controls.Add(this.pnlTop);
            base.Controls.Add(this.pnlBottom);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "frmMain";
            this.Load += new EventHandler(this.frmMain_Load);
            this.Closed += new EventHandler(this.frmMain_Closed);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlFill.ResumeLayout(false);
            this.pnlFillButtons.ResumeLayout(false);
            this.pnlFillButtonsFill.ResumeLayout(false);
            this.pnlChooseEmployee.ResumeLayout(false);
            this.pnlFillButtonsFillTop.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Handler for ADDataBase.OnLabelRefreshDB, subscribed in timerStart_Tick. DoEvents lets
        /// the new text paint before the database code continues.
        /// </summary>
        private void OnLabelRefreshDB()
        {
            this.lblExecuteInfo.Text = VelsaNia.EventExecuteDBUpdate;
            Application.DoEvents();
        }

        /// <summary>
        /// Handler for ADDataBase.OnLabelResizeColumnDB; like OnLabelRefreshDB, it repaints right
        /// away.
        /// </summary>
        private void OnLabelResizeColumnDB()
        {
            this.lblExecuteInfo.Text = VelsaNia.EventResizeColumnDBUpdate;
            Application.DoEvents();
        }

        /// <summary>
        /// Progress callback for opening the database, both imports and the export. A call with
        /// iValue 0 starts a run and sets Maximum; later calls only move Value. The bar appears
        /// while Value is below the maximum and hides once Value equals Maximum. For example, (0,
        /// 200) sets Maximum to 200 and shows the bar, and (200, 200) hides it. A Value outside the
        /// bar's range throws, and the exception is logged.
        /// </summary>
        private void OnProgressBar(int iValue, int iMaxValue)
        {
            try
            {
                if (iValue == 0)
                {
                    this.pbWait.Maximum = iMaxValue;
                }
                this.pbWait.Value = iValue;
                if ((iValue < iMaxValue) && !this.pbWait.Visible)
                {
                    this.pbWait.Visible = true;
                    Application.DoEvents();
                }
                if ((this.pbWait.Value == this.pbWait.Maximum) && this.pbWait.Visible)
                {
                    this.pbWait.Visible = false;
                    Application.DoEvents();
                }
            }
            catch (Exception exception)
            {
                LOGFILE._LogToFile("frmMain", "OnProgressBar", "ERROR: " + exception.ToString());
            }
        }

        /// <summary>
        /// Import callback that replaces the main status text and repaints it at once.
        /// </summary>
        private void OnProgressLabel(string strText)
        {
            this.lblExecuteInfo.Text = strText;
            Application.DoEvents();
        }

        /// <summary>
        /// Shows an estimate of the remaining import time under the main status text. No estimate
        /// appears before item 5 or while no maximum is set.
        /// </summary>
        private void OnSetCurrentDeviceValue(int iCurrentValue)
        {
            if ((iCurrentValue >= 5) && (this.m_iMaxDeviceValue > 0))
            {
                bool bRefreshLabel = false;
                // Up to item 50 every call refreshes. Above 50, only even counts refresh, except
                // within the last 50 items, where every call does. With a maximum of 400, item 51
                // is skipped, 52 refreshes, 349 is skipped and 351 refreshes.
                if (iCurrentValue > 50)
                {
                    if (STRFunct._Mod(iCurrentValue, 2) == 0)
                    {
                        bRefreshLabel = true;
                    }
                }
                else
                {
                    bRefreshLabel = true;
                }
                if (!bRefreshLabel && ((this.m_iMaxDeviceValue - iCurrentValue) <= 50))
                {
                    bRefreshLabel = true;
                }
                if (bRefreshLabel)
                {
                    // Remaining time is elapsed/done × left. After 20 s at item 100 of 400, that
                    // is 200 ms × 300 = 60 s: iSeconds becomes 70, iMinutes 1, and 70 - 60 = 10,
                    // which divides to 1, giving "< 1 minute 10 seconds". At 150 s, 160 - 120 = 40
                    // gives "< 2 minutes 40 seconds"; at 170 s, the digit 6 carries and gives "< 3
                    // minutes".
                    TimeSpan tsElapsed = DateTime.Now - this.m_dtStartDate;
                    double dblRemainingMs = (tsElapsed.TotalMilliseconds / iCurrentValue) * (this.m_iMaxDeviceValue - iCurrentValue);
                    double dblRemainingSeconds = dblRemainingMs / 1000.0;
                    int iSeconds = (int) (dblRemainingMs / 1000.0);
                    // The added 10 only moves the tens digit up. Minutes come from the unadjusted
                    // seconds, so they are not affected.
                    iSeconds += 10;
                    int iMinutes = (int) (dblRemainingSeconds / 60.0);
                    iSeconds -= iMinutes * 60;
                    this.lblExecuteInfoSub.Text = VelsaNia.EventEstimatedRemainingDuration;
                    // After this division iSeconds holds tens of seconds, from 1 to 6. A value of 6
                    // comes from rounding 51 to 59 s up and is carried into a whole minute instead
                    // of printed as 60 s.
                    iSeconds /= 10;
                    if (iMinutes >= 1)
                    {
                        if (iSeconds == 6)
                        {
                            iMinutes++;
                        }
                        if (iMinutes > 1)
                        {
                            this.lblExecuteInfoSub.Text = this.lblExecuteInfoSub.Text + " < " + iMinutes.ToString() + " " + VelsaNia.Minutes;
                        }
                        else if (iMinutes == 1)
                        {
                            this.lblExecuteInfoSub.Text = this.lblExecuteInfoSub.Text + " < " + iMinutes.ToString() + " " + VelsaNia.Minute;
                        }
                        if ((iSeconds >= 1) && (iSeconds < 6))
                        {
                            this.lblExecuteInfoSub.Text = this.lblExecuteInfoSub.Text + " " + (iSeconds * 10).ToString() + " " + VelsaNia.Seconds;
                        }
                    }
                    else if (iSeconds >= 1)
                    {
                        // Under a minute only the seconds are shown. For example, 55 s rounds to
                        // 65, then to 6, giving "< 60 s". Under 1 s, iSeconds is 1, which shows
                        // "< 10 s".
                        this.lblExecuteInfoSub.Text = this.lblExecuteInfoSub.Text + " < " + (iSeconds * 10).ToString() + " " + VelsaNia.Seconds;
                    }
                    if (!this.lblExecuteInfoSub.Visible)
                    {
                        this.lblExecuteInfoSub.Visible = true;
                    }
                    Application.DoEvents();
                }
            }
            // Hides the estimate when the final item is reported, whether or not that call
            // refreshed the text.
            if ((iCurrentValue == this.m_iMaxDeviceValue) && this.lblExecuteInfoSub.Visible)
            {
                this.lblExecuteInfoSub.Visible = false;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Called by the import when a count begins; it restarts the clock that
        /// OnSetCurrentDeviceValue measures against.
        /// </summary>
        private void OnSetMaxDeviceValue(int iMaxValue)
        {
            this.m_dtStartDate = DateTime.Now;
            this.m_iMaxDeviceValue = iMaxValue;
        }

        /// <summary>
        /// Tapping the header icon rotates the screen.
        /// </summary>
        private void picBoxIcon_Click(object sender, EventArgs e)
        {
            MobileFunct.RotateScreen();
        }

        /// <summary>
        /// Records the install path and assembly version under HKLM\Software\VelsaNia. A failure is
        /// logged and ignored.
        /// </summary>
        private void SetVelsaNiaPathRegistry()
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\VelsaNia");
                key.SetValue("VelsaNiaPath", STRFunct._AppPath());
                key.SetValue("VelsaNiaVersion", Assembly.GetCallingAssembly().GetName().Version.ToString());
            }
            catch (Exception exception)
            {
                LOGFILE._LogToFile("frmMain", "SetVelsaNiaPathRegistry", "ERROR: " + exception.ToString());
            }
        }

        /// <summary>
        /// Restores the default cursor and re-enables the menu. The current mode's work button
        /// comes back whenever any employee row is selected, judged only by SelectedIndex; export,
        /// close, info and overview are always enabled.
        /// </summary>
        private void SetMouseReady()
        {
            Cursor.Current = Cursors.Default;
            this.cbEmployee.Enabled = true;
            if (this.cbEmployee.SelectedIndex > -1)
            {
                if (Settings.IsStockCheck)
                {
                    this.btnStockCheck.Enabled = true;
                }
                else
                {
                    this.btnFirstCollection.Enabled = true;
                }
            }
            this.btnExportData.Enabled = true;
            this.btnCloseBottom.Enabled = true;
            this.btnInfo.Enabled = true;
            this.btnInventoryOverview.Enabled = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Every menu action calls this first and SetMouseReady in its finally block.
        /// </summary>
        private void SetMouseWait()
        {
            ControlFunct.SetMouseEventHour(this, true);
        }

        /// <summary>
        /// One-shot startup. It reads and writes the config, opens the database and closes the form
        /// if that fails, imports pending files, and reads the mode and lookup values. Its finally
        /// block then shows the menu and fills the employee list, unless the form is closing.
        /// </summary>
        private void timerStart_Tick(object sender, EventArgs e)
        {
            bool bClosing = false;
            // Disabled first because the DoEvents calls below pump messages, and a live 10 ms
            // timer could otherwise start this handler again in the middle of the work.
            this.timerStart.Enabled = false;
            int iEmployeeID = 0;
            string strErrorMsg = "";
            try
            {
                this.SetMouseWait();
                this.lblExecuteInfo.Text = VelsaNia.EventOpenDB;
                Application.DoEvents();
                // These static events are subscribed once, since this handler runs only once.
                ADDataBase.OnLabelRefreshDB += new LABEL_EventRefreshDBEventHandler(this.OnLabelRefreshDB);
                ADDataBase.OnLabelResizeColumnDB += new LABEL_EventResizeColumnEventHandler(this.OnLabelResizeColumnDB);
                ADDataBase.OnProgressBarRefresh += new PROGRESSBAR_RefreshEventHandler(this.OnProgressBar);
                Settings.readconfig();
                Settings.writeconfig();
                // The keyboard setting is known only now, so the menu's controls are hooked here.
                ControlFunct.SetKeyBoardEvents(this.pnlFill);
                if (!ADDataBase._OpenDB(Settings.DataBase.FileName, ref strErrorMsg))
                {
                    MessageBox.Show(VelsaNia.MsgBoxDBConnectError + " " + strErrorMsg, Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    // The return still runs the finally block; this flag keeps it from rebuilding
                    // the menu on a closing form.
                    bClosing = true;
                    base.Close();
                    return;
                }
                // Import*.xml files in the data subfolder come first. Only when there are none is
                // a single Import.xml in the application folder used. Sorting by name sets the
                // import order, so Import1.xml runs before Import2.xml.
                string[] files = null;
                if (Directory.Exists(STRFunct._AppPath() + @"\data"))
                {
                    files = Directory.GetFiles(STRFunct._AppPath() + @"\data", "Import*.xml");
                }
                if ((files == null) || (files.Length == 0))
                {
                    files = Directory.GetFiles(STRFunct._AppPath(), "Import.xml");
                }
                if ((files != null) && (files.Length > 0))
                {
                    Array.Sort<string>(files);
                    this.lblExecuteInfo.Text = "";
                    this.lblExecuteInfoSub.Text = "";
                    Application.DoEvents();
                    VelsaNiaImport oVelsaNiaImport = new VelsaNiaImport();
                    oVelsaNiaImport.OnSetMaxDeviceValue += new FRMMAIN_SetValueEventHandler(this.OnSetMaxDeviceValue);
                    oVelsaNiaImport.OnSetCurrentDeviceValue += new FRMMAIN_SetValueEventHandler(this.OnSetCurrentDeviceValue);
                    oVelsaNiaImport.OnProgressBarRefresh += new PROGRESSBAR_RefreshEventHandler(this.OnProgressBar);
                    oVelsaNiaImport.OnProgressLabelRefresh += new PROGRESSLABEL_RefreshEventHandler(this.OnProgressLabel);
                    // The second import below passes true where this one passes false.
                    oVelsaNiaImport.XMLImport(files, false);
                    this.lblExecuteInfo.Text = "";
                    this.lblExecuteInfoSub.Text = "";
                    Application.DoEvents();
                    // Hides the bar in case the import ended without reporting its maximum.
                    this.pbWait.Visible = false;
                }
                // The same two-place lookup for InvDBImport files; it runs after the Import files
                // are done.
                files = null;
                if (Directory.Exists(STRFunct._AppPath() + @"\data"))
                {
                    files = Directory.GetFiles(STRFunct._AppPath() + @"\data", "InvDBImport*.xml");
                }
                if ((files == null) || (files.Length == 0))
                {
                    files = Directory.GetFiles(STRFunct._AppPath(), "InvDBImport.xml");
                }
                if ((files != null) && (files.Length > 0))
                {
                    Array.Sort<string>(files);
                    this.lblExecuteInfo.Text = "";
                    this.lblExecuteInfoSub.Text = "";
                    Application.DoEvents();
                    VelsaNiaImport oInvDBImport = new VelsaNiaImport();
                    oInvDBImport.OnSetMaxDeviceValue += new FRMMAIN_SetValueEventHandler(this.OnSetMaxDeviceValue);
                    oInvDBImport.OnSetCurrentDeviceValue += new FRMMAIN_SetValueEventHandler(this.OnSetCurrentDeviceValue);
                    oInvDBImport.OnProgressBarRefresh += new PROGRESSBAR_RefreshEventHandler(this.OnProgressBar);
                    oInvDBImport.OnProgressLabelRefresh += new PROGRESSLABEL_RefreshEventHandler(this.OnProgressLabel);
                    oInvDBImport.XMLImport(files, true);
                    this.lblExecuteInfo.Text = "";
                    this.lblExecuteInfoSub.Text = "";
                    Application.DoEvents();
                    this.pbWait.Visible = false;
                }
                // Reset so that any later device-count callback shows no estimate.
                this.m_iMaxDeviceValue = 0;
                // Stock-check mode is on only when the first ActiveMobile row has a non-zero
                // Signature. With no row, the mode stays first collection and employee ID 0 is
                // passed to FillcbEmployeeMain.
                Settings.IsStockCheck = false;
                ActiveMobileDataAdapter daActiveMobile = new ActiveMobileDataAdapter();
                ActiveMobileDataset dsActiveMobile = new ActiveMobileDataset();
                ActiveMobileFilter fActiveMobile = new ActiveMobileFilter();
                daActiveMobile.Search(dsActiveMobile, fActiveMobile);
                if (dsActiveMobile.ActiveMobile.Count > 0)
                {
                    ActiveMobileDataset.ActiveMobileRow drActiveMobile = dsActiveMobile.ActiveMobile[0];
                    if (drActiveMobile.Signature != 0)
                    {
                        Settings.IsStockCheck = true;
                    }
                    iEmployeeID = drActiveMobile.EmployeeID;
                }
                DeviceTypeMobileDataAdapter daDeviceTypeMobile = new DeviceTypeMobileDataAdapter();
                DeviceTypeMobileDataset dsDeviceTypeMobile = new DeviceTypeMobileDataset();
                DeviceTypeMobileFilter fDeviceTypeMobile = new DeviceTypeMobileFilter();
                // Stores the ID of the device type named "PC"; when no such row exists, the
                // Settings value is left unchanged.
                fDeviceTypeMobile.TypeName = "PC";
                daDeviceTypeMobile.Search(dsDeviceTypeMobile, fDeviceTypeMobile);
                if (dsDeviceTypeMobile.DeviceTypeMobile.Count > 0)
                {
                    Settings.DeviceTypeMobileIDPC = dsDeviceTypeMobile.DeviceTypeMobile[0].DeviceTypeMobileID;
                }
                DBVersionMobileDataAdapter daDBVersionMobile = new DBVersionMobileDataAdapter();
                DBVersionMobileDataset dsDBVersionMobile = new DBVersionMobileDataset();
                DBVersionMobileFilter fDBVersionMobile = new DBVersionMobileFilter();
                daDBVersionMobile.Search(dsDBVersionMobile, fDBVersionMobile);
                // An empty currency code keeps the current Settings value, and a null build number
                // keeps the current ADManagerBuildNo, which later chooses the export folder.
                if (dsDBVersionMobile.DBVersionMobile.Count > 0)
                {
                    DBVersionMobileDataset.DBVersionMobileRow drDBVersionMobile = dsDBVersionMobile.DBVersionMobile[0];
                    if (drDBVersionMobile.CurrencyCode != "")
                    {
                        Settings.CurrencyCode = drDBVersionMobile.CurrencyCode;
                    }
                    if (!drDBVersionMobile.IsADManagerBuildNoNull())
                    {
                        Settings.ADManagerBuildNo = drDBVersionMobile.ADManagerBuildNo;
                    }
                }
            }
            catch (Exception exception)
            {
                LOGFILE._LogToFile("frmMain", "timerStart_Tick", "ERROR: " + exception.ToString());
            }
            finally
            {
                // Runs after success and after any logged exception, but not when the database
                // failed to open.
                if (!bClosing)
                {
                    decimal decScaleFactor = 1M;
                    base.AutoScaleMode = AutoScaleMode.Dpi;
                    SizeF autoScaleDimensions = base.AutoScaleDimensions;
                    if (autoScaleDimensions.Height != 96f)
                    {
                        autoScaleDimensions = base.AutoScaleDimensions;
                        decScaleFactor = Convert.ToDecimal(autoScaleDimensions.Height / 100f);
                    }
                    this.lblLicense.Height = Convert.ToInt32(Math.Round(16M * decScaleFactor));
                    this.lblExecuteInfo.Visible = false;
                    this.lblExecuteInfoSub.Visible = false;
                    this.lblPleaseWait.Visible = false;
                    this.pnlFillButtonsFillTop.Visible = false;
                    this.lblChooseApplication.Visible = true;
                    this.lblChooseEmployee.Visible = true;
                    this.cbEmployee.Visible = true;
                    this.btnInfo.Visible = true;
                    this.btnCloseBottom.Visible = true;
                    this.btnExportData.Visible = true;
                    this.btnFirstCollection.Visible = true;
                    this.btnStockCheck.Visible = true;
                    this.btnInventoryOverview.Visible = true;
                    // Fills the combo and the index-to-ID table together; the field is passed by
                    // ref so the helper can replace the table.
                    MasterDataFunct.FillcbEmployeeMain(this.cbEmployee, ref this.m_htEmployeeMobileID, iEmployeeID);
                    this.SetMouseReady();
                }
            }
        }
    }
}
