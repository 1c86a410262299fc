/*
 * Runs frmMain's start, screen turn and close on a new database. Each test prepares the database
 * through ProgramFolder, drives the form by calling its non-public handlers or clicking its
 * controls, and reads its private controls by reflection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Controls.Common;
using ScreenOrientation = Microsoft.WindowsCE.Forms.ScreenOrientation;
using SystemSettings = Microsoft.WindowsCE.Forms.SystemSettings;
using VelsaNia20WCE50;
using Xunit;

namespace AssetDeskMobile.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void StartOnNewDataBaseShowsTheMenuWithTheEmployeeList()
        {
            ProgramFolder.StartWithNewDataBase();
            // The database is closed and its file removed, so the start handler has to create the
            // file again. The assertion below checks that it did.
            DRARIRA.VelsaNia.Business.ADDataBase._CloseDB();
            ProgramFolder.DeleteFiles("VelsaNia20DB.sdf");

            frmMain oMain = new frmMain();
            try
            {
                // Calls the start timer's handler directly, as the timer would on its tick.
                ProgramFolder.Call(oMain, "timerStart_Tick", null, EventArgs.Empty);

                Assert.True(System.IO.File.Exists(ProgramFolder.File("VelsaNia20DB.sdf")));
                DRARIRAComboBox cbEmployee = ProgramFolder.Field<DRARIRAComboBox>(oMain, "cbEmployee");
                Assert.True(cbEmployee.Items.Count > 0);
                // The first employee entry is STANDARD, and it is selected.
                Assert.Equal("STANDARD", cbEmployee.Items[0]);
                Assert.Equal(0, cbEmployee.SelectedIndex);
                Assert.True(ProgramFolder.Field<DRARIRAButton>(oMain, "btnFirstCollection").Enabled);
            }
            finally
            {
                oMain.Dispose();
                DRARIRA.VelsaNia.Business.ADDataBase._CloseDB();
            }
        }

        [Fact]
        public void MenuIconTurnsTheScreenAndBack()
        {
            ProgramFolder.StartWithNewDataBase();
            using (frmMain oMain = new frmMain())
            {
                PictureBox picBoxIcon = ProgramFolder.Field<PictureBox>(oMain, "picBoxIcon");
                Assert.Equal(ScreenOrientation.Angle0, SystemSettings.ScreenOrientation);
                // OnClick is protected, so Call finds it through the non-public flag. It raises
                // the icon's Click event as a tap would, and each tap swaps the screen between 0
                // and 90 degrees.
                ProgramFolder.Call(picBoxIcon, "OnClick", EventArgs.Empty);
                Assert.Equal(ScreenOrientation.Angle90, SystemSettings.ScreenOrientation);
                ProgramFolder.Call(picBoxIcon, "OnClick", EventArgs.Empty);
                Assert.Equal(ScreenOrientation.Angle0, SystemSettings.ScreenOrientation);
            }
            ADDataBase._CloseDB();
        }

        [Fact]
        public void CloseEndsTheMenuAndTheDataBaseConnection()
        {
            ProgramFolder.StartWithNewDataBase();
            frmMain oMain = new frmMain();
            // Load shows the demo dialog (answered by the watch), then the start opens the database.
            oMain.Show();
            // Load raises exactly one dialog. The list is cleared so that ProgramTest.Dispose does
            // not report it.
            Assert.Single(Dialogs.Texts);
            Dialogs.Texts.Clear();
            ProgramFolder.Call(oMain, "timerStart_Tick", null, EventArgs.Empty);
            Assert.Equal(ConnectionState.Open, ADDataBase.DBConnection.State);

            // Closing through this button must both dispose the form and close the connection.
            ProgramFolder.Field<DRARIRAButton>(oMain, "btnCloseBottom").PerformClick();

            Assert.True(oMain.IsDisposed);
            Assert.Equal(ConnectionState.Closed, ADDataBase.DBConnection.State);
        }
    }
}
