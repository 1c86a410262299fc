using System;
using DRARIRA.VelsaNia.Controls.Common;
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
            DRARIRA.VelsaNia.Business.ADDataBase._CloseDB();
            ProgramFolder.DeleteFiles("VelsaNia20DB.sdf");

            frmMain oMain = new frmMain();
            try
            {
                ProgramFolder.Call(oMain, "timerStart_Tick", null, EventArgs.Empty);

                Assert.True(System.IO.File.Exists(ProgramFolder.File("VelsaNia20DB.sdf")));
                DRARIRAComboBox cbEmployee = ProgramFolder.Field<DRARIRAComboBox>(oMain, "cbEmployee");
                Assert.True(cbEmployee.Items.Count > 0);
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
    }
}
