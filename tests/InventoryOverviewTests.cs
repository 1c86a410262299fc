/*
 * Tests the inventory database search and the export of relocated devices, against data imported
 * from an InvDBImport.xml that the program's start reads. SearchDevice is called through
 * reflection, and the found row is read from the form's private field. The relocation test saves
 * new lookup values through frmInventoryDBDetail, then calls XMLExportRearrangedDevices and
 * expects exactly the moved device in the file.
 */
using System;
using System.IO;
using System.Xml;
using AssetDesk_Mobile;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Controls.Common;
using Xunit;

namespace AssetDeskMobile.Tests
{
    public class InventoryOverviewTests : ProgramTest
    {
        /// <summary>
        /// Device 901 sits in Zurich (location 11, building 21, floor 31, room 41) with employee
        /// 51. Device 902 is in Basel (12/22/32/43) with EmployeeID 0. Each device has a chassis
        /// serial that differs from its plain serial, which the serial search test relies on.
        /// </summary>
        private const string InvDBImportXml =
            "<XML Version=\"2.0\" CountAllDevices=\"2\" CurrencyCode=\"CHF\" ADManagerBuildNo=\"0\">" +
            "<LOCATIONS><LOCATION LocationID=\"11\" ShortName=\"Zurich\" /><LOCATION LocationID=\"12\" ShortName=\"Basel\" /></LOCATIONS>" +
            "<BUILDINGS><BUILDING BuildingID=\"21\" LocationID=\"11\" BuildingName=\"Tower A\" /><BUILDING BuildingID=\"22\" LocationID=\"12\" BuildingName=\"Depot B\" /></BUILDINGS>" +
            "<FLOORS><FLOOR FloorID=\"31\" LocationID=\"11\" BuildingID=\"21\" FloorName=\"Level 3\" /><FLOOR FloorID=\"32\" LocationID=\"12\" BuildingID=\"22\" FloorName=\"Basement\" /></FLOORS>" +
            "<ROOMS><ROOM RoomID=\"41\" LocationID=\"11\" BuildingID=\"21\" FloorID=\"31\" RoomName=\"A301\" /><ROOM RoomID=\"43\" LocationID=\"12\" BuildingID=\"22\" FloorID=\"32\" RoomName=\"B-U01\" /></ROOMS>" +
            "<DEPARTMENTS><DEPARTMENT DepartmentID=\"61\" DepartmentName=\"Finance\" /></DEPARTMENTS>" +
            "<EMPLOYEES><EMPLOYEE EmployeeID=\"51\" LocationID=\"11\" BuildingID=\"21\" FloorID=\"31\" RoomID=\"41\" DepartmentID=\"61\" Name=\"Keller\" PreName=\"Lena\" /></EMPLOYEES>" +
            "<DEVICES>" +
            "<DEVICE DeviceID=\"901\" LocationID=\"11\" BuildingID=\"21\" FloorID=\"31\" RoomID=\"41\" DepartmentID=\"61\" EmployeeID=\"51\" HostName=\"NB-ZH-17\" DomainName=\"ACME\" SerialNo=\"5CG123ABC\" SerialNoChassis=\"CHS-5CG123\" InventoryNo=\"ZH-4711\" PurchasePrice=\"1649.50\" />" +
            "<DEVICE DeviceID=\"902\" LocationID=\"12\" BuildingID=\"22\" FloorID=\"32\" RoomID=\"43\" DepartmentID=\"61\" EmployeeID=\"0\" HostName=\"PC-BS-02\" DomainName=\"ACME\" SerialNo=\"MXL90211\" SerialNoChassis=\"CZC-7788\" InventoryNo=\"BS-0815\" PurchasePrice=\"799\" />" +
            "</DEVICES></XML>";

        /// <summary>
        /// A new database filled from InvDBImport.xml by the program's start, as frmMain does it.
        /// </summary>
        private static void StartWithInventoryData()
        {
            ProgramFolder.StartWithImportFile("InvDBImport.xml", InvDBImportXml);
            // The start is expected to delete the import file once it has been read.
            Assert.False(File.Exists(ProgramFolder.File("InvDBImport.xml")));
        }

        private static DeviceDataMobileDataset.DeviceDataMobileRow Search(frmInventoryDBSearch oSearch, TypeOfInvSearch oType, string strText)
        {
            // A failed search fails the assertion here, so callers get the row that the search
            // stored in the form.
            Assert.True((bool)ProgramFolder.Call(oSearch, "SearchDevice", oType, strText));
            return ProgramFolder.Field<DeviceDataMobileDataset.DeviceDataMobileRow>(oSearch, "m_drDeviceDataMobile");
        }

        [Fact]
        public void SearchFindsTheDeviceByInventoryNumberHostNameAndChassisSerial()
        {
            StartWithInventoryData();
            frmInventoryDBSearch oSearch = new frmInventoryDBSearch();
            try
            {
                Assert.Equal("NB-ZH-17", Search(oSearch, TypeOfInvSearch.InventoryNo, "ZH-4711").Hostname);
                Assert.Equal(902, Search(oSearch, TypeOfInvSearch.HostName, "PC-BS-02").DeviceID);
                // No plain serial number matches, so the chassis serial is searched.
                Assert.Equal("PC-BS-02", Search(oSearch, TypeOfInvSearch.SerialNo, "CZC-7788").Hostname);
            }
            finally
            {
                oSearch.Dispose();
                ADDataBase._CloseDB();
            }
        }

        [Fact]
        public void RelocatedDeviceIsExportedWithItsNewPlace()
        {
            StartWithInventoryData();
            frmInventoryDBSearch oSearch = new frmInventoryDBSearch();
            // The detail form edits the row found by host name, which is device 901.
            frmInventoryDBDetail oDetail = new frmInventoryDBDetail(Search(oSearch, TypeOfInvSearch.HostName, "NB-ZH-17"));
            try
            {
                // The device's current place is loaded first; the values set below replace it
                // before saving.
                ProgramFolder.Call(oDetail, "LoadLocalisation");
                // As a room pick and an employee clear leave the lookups.
                ProgramFolder.Field<DRARIRALookupTextBox>(oDetail, "txtLocation").Value_ID = 12;
                ProgramFolder.Field<DRARIRALookupTextBox>(oDetail, "txtBuilding").Value_ID = 22;
                ProgramFolder.Field<DRARIRALookupTextBox>(oDetail, "txtFloor").Value_ID = 32;
                ProgramFolder.Field<DRARIRALookupTextBox>(oDetail, "txtRoom").Value_ID = 43;
                // Clearing the employee makes the export write an empty EmployeeID.
                ProgramFolder.Field<DRARIRALookupTextBox>(oDetail, "txtEmployee").DoClear();
                ProgramFolder.Call(oDetail, "SaveLocalisation");

                // Device 902 was not moved, so the file is expected to hold only 901.
                new VelsaNiaExport().XMLExportRearrangedDevices(ProgramFolder.File("ExportRearrangedDevices.xml"));

                XmlDocument oXml = new XmlDocument();
                oXml.Load(ProgramFolder.File("ExportRearrangedDevices.xml"));
                XmlNodeList aDevices = oXml.SelectNodes("/XML/DEVICES/DEVICE");
                Assert.Equal(1, aDevices.Count);
                Assert.Equal("901", aDevices[0].Attributes["DeviceID"].Value);
                Assert.Equal("12", aDevices[0].Attributes["LocationID"].Value);
                Assert.Equal("43", aDevices[0].Attributes["RoomID"].Value);
                // The department was not changed and keeps its imported ID 61.
                Assert.Equal("61", aDevices[0].Attributes["DepartmentID"].Value);
                Assert.Equal("", aDevices[0].Attributes["EmployeeID"].Value);
            }
            finally
            {
                oDetail.Dispose();
                oSearch.Dispose();
                ADDataBase._CloseDB();
            }
        }
    }
}
