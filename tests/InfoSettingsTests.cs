/*
 * Checks the info form's labels against the license state. Also checks that the config file
 * written by Settings.writeconfig restores the database file name and keyboard setting on
 * readconfig, and that frmMain's start timer then applies the setting to its employee combo. The
 * second test rewrites the config file and puts the original values back in finally.
 */
using System;
using AssetDesk_Mobile;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Controls.Common;
using VelsaNia20WCE50;
using Xunit;

namespace AssetDeskMobile.Tests
{
    public class InfoSettingsTests : ProgramTest
    {
        [Fact]
        public void InfoShowsTheVersionsAndTheDemoDaysLeft()
        {
            // The days label below is computed from ADLicense.DemoDays after this check has run.
            Assert.True(ADLicense.CheckLicenseAndDemo());
            frmInfo oInfo = new frmInfo();
            try
            {
                Assert.Equal(typeof(frmInfo).Assembly.GetName().Version.ToString() + " DBVersion 111", ProgramFolder.Field<DRARIRALabel>(oInfo, "lblVersionValue").Text);
                Assert.Equal("DEMO VERSION", ProgramFolder.Field<DRARIRALabel>(oInfo, "lblNameValue").Text);
                Assert.Equal("", ProgramFolder.Field<DRARIRALabel>(oInfo, "lblCompanyValue").Text);
                // Days left are 20 minus DemoDays, so 3 demo days used shows "17 days".
                Assert.Equal((20 - ADLicense.DemoDays).ToString() + " days", ProgramFolder.Field<DRARIRALabel>(oInfo, "lblExpirationDateValue").Text);
            }
            finally
            {
                oInfo.Dispose();
            }
        }

        [Fact]
        public void ConfigReadBackKeepsTheDataBaseFileAndTheKeyboardSettingHooksTheMenu()
        {
            ProgramFolder.StartWithNewDataBase();
            // The database is closed before the config file is written and read back.
            ADDataBase._CloseDB();
            string strFileName = Settings.DataBase.FileName;
            Settings.General.ShowKeyBoardOnTextBoxClick = "1";
            Settings.writeconfig();
            // Clearing the values in memory makes the assertions below depend only on what
            // readconfig loads from the file.
            Settings.DataBase.FileName = "";
            Settings.General.ShowKeyBoardOnTextBoxClick = "0";
            frmMain oMain = null;
            try
            {
                Settings.readconfig();
                Assert.Equal(strFileName, Settings.DataBase.FileName);
                Assert.Equal("1", Settings.General.ShowKeyBoardOnTextBoxClick);

                // the setting is known only once the start has read the file; then it hooks the
                // menu's combo to the keyboard
                Settings.General.ShowKeyBoardOnTextBoxClick = "0";
                oMain = new frmMain();
                ProgramFolder.Call(oMain, "timerStart_Tick", null, EventArgs.Empty);
                Assert.NotNull(ProgramFolder.Field<DRARIRAComboBox>(oMain, "cbEmployee").OnShowKeyboard);
            }
            finally
            {
                if (oMain != null)
                {
                    oMain.Dispose();
                }
                // Restores the original file name and the keyboard setting to off, then writes the
                // config file again.
                ADDataBase._CloseDB();
                Settings.DataBase.FileName = strFileName;
                Settings.General.ShowKeyBoardOnTextBoxClick = "0";
                Settings.writeconfig();
            }
        }
    }
}
