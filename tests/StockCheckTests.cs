/*
 * Drives the stock check forms on a database imported from an Import.xml of two rooms and three
 * devices. Scans are typed into the detail form and sent with Return, btnNext_Click moves on, and
 * the results are read back from the device lists and the DeviceMobile and RoomMobile rows. The
 * second test sets each close status of a room through MobileStatus, then checks the stored
 * StatusID and counted flags.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using AssetDesk_Mobile;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.DatasetView;
using DRARIRA.VelsaNia.Controls.Common;
using Xunit;

namespace AssetDeskMobile.Tests
{
    public class StockCheckTests : ProgramTest
    {
        /// <summary>
        /// The program's start on a new database with an Import.xml of two rooms in stock-check
        /// mode: R1 holds INV-1 and INV-2, R2 holds INV-3.
        /// </summary>
        private static void StartWithTwoRooms()
        {
            // CountAllDevices 3 matches the three DEVICE elements. The IDs link each device to its
            // type, room, floor, building and location.
            ProgramFolder.StartWithImportFile("Import.xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<XML Version=\"2.0\" CountAllDevices=\"3\" Signature=\"1\" EmployeeID=\"0\" ADManagerBuildNo=\"0\">\n" +
                "<LOCATIONS><LOCATION LocationID=\"101\" ShortName=\"Berlin\" /></LOCATIONS>\n" +
                "<BUILDINGS><BUILDING BuildingID=\"201\" LocationID=\"101\" BuildingName=\"Main\" /></BUILDINGS>\n" +
                "<FLOORS><FLOOR FloorID=\"301\" LocationID=\"101\" BuildingID=\"201\" FloorName=\"Ground\" /></FLOORS>\n" +
                "<ROOMS><ROOM RoomID=\"401\" LocationID=\"101\" BuildingID=\"201\" FloorID=\"301\" RoomTypeID=\"1\" RoomName=\"R1\" />\n" +
                "<ROOM RoomID=\"402\" LocationID=\"101\" BuildingID=\"201\" FloorID=\"301\" RoomTypeID=\"1\" RoomName=\"R2\" /></ROOMS>\n" +
                "<DEVICETYPES><DEVICETYPE DeviceTypeID=\"701\" DeviceGroupID=\"1\" TypeName=\"PC\" /></DEVICETYPES>\n" +
                "<DEVICES>\n" +
                Device("801", "401", "INV-1") + Device("802", "401", "INV-2") + Device("803", "402", "INV-3") +
                "</DEVICES></XML>");
            // The import must leave the program in stock-check mode.
            Assert.True(Settings.IsStockCheck);
        }

        private static string Device(string strDeviceID, string strRoomID, string strInventoryNo)
        {
            // Host name and serial number are the inventory number with H or S in front, so INV-1
            // gives HINV-1 and SINV-1.
            return "<DEVICE DeviceID=\"" + strDeviceID + "\" DeviceTypeID=\"701\" LocationID=\"101\" BuildingID=\"201\" FloorID=\"301\" RoomID=\"" +
                strRoomID + "\" HostName=\"H" + strInventoryNo + "\" DomainName=\"\" SerialNo=\"S" + strInventoryNo + "\" InventoryNo=\"" + strInventoryNo + "\" Notice=\"\" />\n";
        }


        private static void Scan(frmStockCheckDetail oDetail, string strInventoryNo)
        {
            ProgramFolder.Field<DRARIRATextBox>(oDetail, "txtInventoryNo").Text = strInventoryNo;
            // Return on KeyUp is what hands the typed number to the form.
            ProgramFolder.Call(oDetail, "txtInventoryNo_KeyUp", null, new KeyEventArgs(Keys.Return));
        }

        private static string DeviceList(int iRoomMobileID, TypeOfStockcontrol oModus)
        {
            using (frmStockCheckDeviceList oList = new frmStockCheckDeviceList(iRoomMobileID, oModus))
            {
                string strList = "";
                // Reads the second column of each list item and joins them with spaces. An empty
                // list gives an empty string.
                foreach (ListViewItem oItem in ProgramFolder.Field<ListView>(oList, "lvCollection").Items)
                {
                    strList = strList + oItem.SubItems[1].Text + " ";
                }
                return strList.Trim();
            }
        }

        [Fact]
        public void CountingADeviceAndMovingOneInFillsTheRoomsDeviceLists()
        {
            StartWithTwoRooms();
            try
            {
                using (frmStockCheckRoomList oRoomList = new frmStockCheckRoomList())
                {
                    ListView lvRooms = ProgramFolder.Field<ListView>(oRoomList, "lvCollection");
                    Assert.Equal(2, lvRooms.Items.Count);
                    // The sixth column shows the room status, which is Open for a room not yet
                    // checked.
                    Assert.Equal("Open", lvRooms.Items[0].SubItems[5].Text);
                    RoomListDataSet.RoomListRow drRoom = (RoomListDataSet.RoomListRow)lvRooms.Items[0].Tag;
                    Assert.Equal("R1", drRoom.RoomName);

                    using (frmStockCheckDetail oDetail = new frmStockCheckDetail(drRoom))
                    {
                        Scan(oDetail, "INV-1");
                        ProgramFolder.Call(oDetail, "btnNext_Click", null, EventArgs.Empty);
                        // INV-3 is stored in R2, so the form shows R2 as the room it came from.
                        Scan(oDetail, "INV-3");
                        Assert.Equal("R2", ProgramFolder.Field<DRARIRALookupTextBox>(oDetail, "txtRoomBefore").Value_Text);
                        ProgramFolder.Call(oDetail, "btnNext_Click", null, EventArgs.Empty);
                    }

                    // Scanning INV-3 in R1 must have marked it as moved.
                    Assert.Equal("True", ProgramFolder.Scalar("SELECT IsMoved FROM DeviceMobile WHERE InventoryNo = 'INV-3'"));
                    Assert.Equal("INV-2", DeviceList(drRoom.RoomMobileID, TypeOfStockcontrol.Missing));
                    // The moved-in device is listed with the counted ones in its new room, not as
                    // unexpected. INV-2, never scanned, is the only missing one.
                    Assert.Equal("INV-1 INV-3", DeviceList(drRoom.RoomMobileID, TypeOfStockcontrol.Counted));
                    Assert.Equal("", DeviceList(drRoom.RoomMobileID, TypeOfStockcontrol.Unexpected));
                }
            }
            finally
            {
                ADDataBase._CloseDB();
            }
        }

        [Fact]
        public void SetMobileStatusSetsReadyAndProgressAndBreakResetsTheCountedFlags()
        {
            StartWithTwoRooms();
            try
            {
                // Marks all three devices as counted, so the Break case shows which rows it
                // resets.
                ProgramFolder.Scalar("UPDATE DeviceMobile SET IsCounted = 1");
                int iRoom1 = Convert.ToInt32(ProgramFolder.Scalar("SELECT RoomMobileID FROM RoomMobile WHERE RoomName = 'R1'"));
                MobileStatus oMobileStatus = new MobileStatus();
                oMobileStatus.m_iRoomMobileID = iRoom1;

                // Ready stores status 2 for R1, and Progress then stores status 1.
                oMobileStatus.m_oTypeOfFormDetailsClose = TypeOfFormDetailsClose.Ready;
                oMobileStatus.SetMobileStatus();
                Assert.Equal(2L, Convert.ToInt64(ProgramFolder.Scalar("SELECT StatusID FROM RoomMobile WHERE RoomName = 'R1'")));

                oMobileStatus.m_oTypeOfFormDetailsClose = TypeOfFormDetailsClose.Progress;
                oMobileStatus.SetMobileStatus();
                Assert.Equal(1L, Convert.ToInt64(ProgramFolder.Scalar("SELECT StatusID FROM RoomMobile WHERE RoomName = 'R1'")));

                oMobileStatus.m_oTypeOfFormDetailsClose = TypeOfFormDetailsClose.Break;
                // Break sets the status back and clears the counted flag of R1's devices only.
                // INV-1 and INV-2 drop out, while INV-3 in R2 stays counted, leaving a count of 1.
                oMobileStatus.SetMobileStatus();
                // Status 0 is stored as NULL, which the room list shows as Open.
                Assert.Equal(0L, Convert.ToInt64(ProgramFolder.Scalar("SELECT COALESCE(StatusID, 0) FROM RoomMobile WHERE RoomName = 'R1'")));
                Assert.Equal(0L, Convert.ToInt64(ProgramFolder.Scalar("SELECT COUNT(*) FROM DeviceMobile WHERE IsCounted = 1 AND RoomMobileID = " + iRoom1)));
                Assert.Equal(1L, Convert.ToInt64(ProgramFolder.Scalar("SELECT COUNT(*) FROM DeviceMobile WHERE IsCounted = 1")));
            }
            finally
            {
                ADDataBase._CloseDB();
            }
        }
    }
}
