using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using AssetDesk_Mobile;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Controls.Common;
using Xunit;

namespace AssetDeskMobile.Tests
{
    public class FirstCollectionTests : ProgramTest
    {
        [Fact]
        public void NextAndSaveStoreDevicesThatTheFirstCollectionListShows()
        {
            StartWithDeviceTypes();
            frmFirstCollectionDetail oDetail = NewDetail();
            Enter(oDetail, "txtHostName", "pc-new01");
            Enter(oDetail, "txtSerialNo", "SN-1");
            Enter(oDetail, "txtMACAddress", "00:AA:BB:CC:DD:01");
            ProgramFolder.Field<DRARIRALookupTextBox>(oDetail, "txtRoom").Value_ID = 7;
            ProgramFolder.Call(oDetail, "btnNext_Click", null, EventArgs.Empty);
            Enter(oDetail, "txtHostName", "pc-new02");

            Assert.True((bool)ProgramFolder.Call(oDetail, "SaveDevice"));

            // Group 1 (PC) upper-cases the host name; an empty inventory number becomes
            // TEMPORAER; the first device keeps its values, MAC and room after Next.
            Assert.Equal("PC-NEW01|SN-1|00:AA:BB:CC:DD:01|7|PC|TEMPORAER|1", ProgramFolder.Scalar("SELECT d.Hostname || '|' || d.SerialNo || '|' || d.MACAddress || '|' || d.RoomMobileID || '|' || t.TypeName || '|' || d.InventoryNo || '|' || d.IsNew"
                + " FROM DeviceMobile d JOIN DeviceTypeMobile t ON t.DeviceTypeMobileID = d.DeviceTypeMobileID ORDER BY d.DeviceMobileID"));
            frmFirstCollectionList oList = new frmFirstCollectionList();
            ListView lvCollection = ProgramFolder.Field<ListView>(oList, "lvCollection");
            Assert.Equal(2, lvCollection.Items.Count);
            Assert.Equal("PC-NEW01|PC|SN-1", lvCollection.Items[0].Text + "|" + lvCollection.Items[0].SubItems[1].Text + "|" + lvCollection.Items[0].SubItems[2].Text);
            Assert.Equal("PC-NEW02|PC|", lvCollection.Items[1].Text + "|" + lvCollection.Items[1].SubItems[1].Text + "|" + lvCollection.Items[1].SubItems[2].Text);
            oList.Dispose();
            oDetail.Dispose();
        }

        [Fact]
        public void SaveRules()
        {
            StartWithDeviceTypes();
            // An imported device (IsNew 0) with the host name used below.
            ProgramFolder.Execute("INSERT INTO DeviceMobile (DeviceTypeMobileID, Hostname, IsNew) VALUES (1, 'DUP-01', 0)");

            // A group-1 device with a host name that exists is refused.
            frmFirstCollectionDetail oDetail = NewDetail();
            Enter(oDetail, "txtHostName", "dup-01");
            Assert.False((bool)ProgramFolder.Call(oDetail, "SaveDevice"));
            Assert.Contains("\"dup-01\" is already assigned", (string)Dialogs.Texts[0]);
            oDetail.Dispose();

            // Group 3 is exempt from the host name check and keeps the host name as typed.
            oDetail = NewDetail();
            DRARIRALookupTextBox txtObjectType = ProgramFolder.Field<DRARIRALookupTextBox>(oDetail, "txtObjectType");
            txtObjectType.Text = "Switch";
            ProgramFolder.Call(oDetail, "txtObjectType_KeyUp", txtObjectType, new KeyEventArgs(Keys.Return));
            Enter(oDetail, "txtHostName", "dup-01");
            Assert.True((bool)ProgramFolder.Call(oDetail, "SaveDevice"));
            Assert.Equal("dup-01|3", ProgramFolder.Scalar("SELECT Hostname || '|' || DeviceTypeMobileID FROM DeviceMobile WHERE IsNew = 1"));
            oDetail.Dispose();

            // Demo: imported devices do not count, so with 4 new devices a fifth still fits,
            // and a sixth is refused.
            ProgramFolder.Execute("INSERT INTO DeviceMobile (DeviceTypeMobileID, Hostname, IsNew) VALUES (1, 'N2', 1)");
            ProgramFolder.Execute("INSERT INTO DeviceMobile (DeviceTypeMobileID, Hostname, IsNew) VALUES (1, 'N3', 1)");
            ProgramFolder.Execute("INSERT INTO DeviceMobile (DeviceTypeMobileID, Hostname, IsNew) VALUES (1, 'N4', 1)");
            Assert.Equal(5, ADLicense.MaxDevices);
            oDetail = NewDetail();
            Assert.True((bool)ProgramFolder.Call(oDetail, "CheckEnoughLicense"));
            ProgramFolder.Execute("INSERT INTO DeviceMobile (DeviceTypeMobileID, Hostname, IsNew) VALUES (1, 'N5', 1)");
            Assert.False((bool)ProgramFolder.Call(oDetail, "CheckEnoughLicense"));
            Assert.Contains("limited to 5 objects", (string)Dialogs.Texts[1]);
            Assert.Equal(2, Dialogs.Texts.Count);
            Dialogs.Texts.Clear();
            oDetail.Dispose();
        }

        /// <summary>
        /// Back in the device type dialog ends the type search, both after a typed name that
        /// matches no type and from the search button, and leaves the type empty.
        /// </summary>
        [Fact]
        public void BackInTheDeviceTypeDialogEndsTheTypeSearch()
        {
            StartWithDeviceTypes();
            frmFirstCollectionDetail oDetail = NewDetail();
            DRARIRALookupTextBox txtObjectType = ProgramFolder.Field<DRARIRALookupTextBox>(oDetail, "txtObjectType");
            Dialogs.Answer = DialogResult.Cancel;
            // Were Back ignored, the dialog would open for ever: from the fifth one on, the test
            // sets a type itself, so that the search ends and the count below fails.
            Timer oGuard = new Timer();
            oGuard.Interval = 100;
            oGuard.Tick += delegate(object sender, EventArgs e) { if (Dialogs.Texts.Count > 4) txtObjectType.Value_ID = 1; };
            oGuard.Start();

            txtObjectType.DoClear();
            txtObjectType.Text = "Scanner";
            ProgramFolder.Call(oDetail, "txtObjectType_KeyUp", txtObjectType, new KeyEventArgs(Keys.Return));
            // The dialog after the search, then its one retry.
            Assert.Equal(2, Dialogs.Texts.Count);
            Assert.Equal(0, (int)txtObjectType.Value_ID);

            ProgramFolder.Call(oDetail, "txtObjectType_Search", txtObjectType, EventArgs.Empty);
            Assert.Equal(4, Dialogs.Texts.Count);
            Assert.Equal(0, (int)txtObjectType.Value_ID);
            oGuard.Dispose();
            Dialogs.Texts.Clear();
            oDetail.Dispose();
        }

        /// <summary>
        /// A new database with the device types PC (group 1) and Switch (group 3), the PC type
        /// known to Settings as frmMain reads it.
        /// </summary>
        private static void StartWithDeviceTypes()
        {
            ProgramFolder.StartWithNewDataBase();
            ProgramFolder.Execute("INSERT INTO DeviceTypeMobile (DeviceTypeMobileID, DeviceGroupMobileID, TypeName, IsNew) VALUES (1, 1, 'PC', 0)");
            ProgramFolder.Execute("INSERT INTO DeviceTypeMobile (DeviceTypeMobileID, DeviceGroupMobileID, TypeName, IsNew) VALUES (3, 3, 'Switch', 0)");
            Settings.DeviceTypeMobileIDPC = 1;
        }

        /// <summary>
        /// The detail form as opened from the list; shown (not modal) so that its fields are
        /// bound to the device row as on the device.
        /// </summary>
        private static frmFirstCollectionDetail NewDetail()
        {
            frmFirstCollectionDetail oDetail = new frmFirstCollectionDetail();
            oDetail.Show();
            return oDetail;
        }

        /// <summary>
        /// Types a value and leaves the field, which hands the value to the bound row.
        /// </summary>
        private static void Enter(Form oForm, string strField, string strText)
        {
            DRARIRATextBox oBox = ProgramFolder.Field<DRARIRATextBox>(oForm, strField);
            oBox.Text = strText;
            ProgramFolder.Call(oBox, "OnValidating", new System.ComponentModel.CancelEventArgs());
        }


    }
}
