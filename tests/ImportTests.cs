/*
 * Two xUnit tests feed hand-written XML files to VelsaNiaImport.XMLImport on a fresh database and
 * read the resulting rows back through ProgramFolder.Scalar. The first test checks that server IDs
 * from one file are turned into mobile IDs that a later file in the same call can refer to. The
 * second checks that device, hardware, software and commercial data are written, including for a
 * device listed twice. Both tests also check that the imported files are deleted afterwards.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using AssetDesk_Mobile;
using DRARIRA.VelsaNia.Business;
using Xunit;

namespace AssetDeskMobile.Tests
{
    public class ImportTests : ProgramTest
    {
        /// <summary>
        /// XML declaration put in front of every test file so each one is a complete document.
        /// </summary>
        private const string HEAD = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

        [Fact]
        public void ImportMapsServerIDsToMobileIDsAcrossFilesAndDeletesTheFiles()
        {
            // A new database is used so the mobile IDs counted in the assertions start from empty
            // tables.
            ProgramFolder.StartWithNewDataBase();
            // StartWithNewDataBase deletes the data folder, so it has to be created again before
            // the files are written.
            Directory.CreateDirectory(ProgramFolder.File("data"));
            string strFile0 = ProgramFolder.File(Path.Combine("data", "Import_0000.xml"));
            string strFile1 = ProgramFolder.File(Path.Combine("data", "Import_0001.xml"));
            // Location 102 comes first, so server and mobile IDs differ.
            File.WriteAllText(strFile0, HEAD + "<XML Version=\"2.0\" CountAllDevices=\"1\" Signature=\"1\" EmployeeID=\"501\" ADManagerBuildNo=\"7\">"
                + "<LOCATIONS><LOCATION LocationID=\"102\" ShortName=\"Hamburg\" /><LOCATION LocationID=\"101\" ShortName=\"Berlin\" /></LOCATIONS>"
                + "<ROOMS><ROOM RoomID=\"402\" LocationID=\"102\" RoomTypeID=\"2\" RoomName=\"L101\" /><ROOM RoomID=\"401\" LocationID=\"101\" RoomTypeID=\"1\" RoomName=\"R001\" /></ROOMS>"
                + "<DEVICETYPES><DEVICETYPE DeviceTypeID=\"702\" DeviceGroupID=\"2\" TypeName=\"Printer\" /><DEVICETYPE DeviceTypeID=\"701\" DeviceGroupID=\"1\" TypeName=\"PC\" /></DEVICETYPES>"
                + "</XML>");
            // The second file holds only employees and devices, and it refers to locations, rooms
            // and types that exist only in the first file.
            File.WriteAllText(strFile1, HEAD + "<XML Version=\"2.0\">"
                + "<EMPLOYEES><EMPLOYEE EmployeeID=\"501\" LocationID=\"101\" RoomID=\"401\" Name=\"Meier\" PreName=\"Anna\" /></EMPLOYEES>"
                + "<DEVICES><DEVICE DeviceID=\"801\" DeviceTypeID=\"701\" LocationID=\"101\" RoomID=\"401\" EmployeeID=\"501\" HostName=\"PC-0001\" InventoryNo=\"INV-0001\" /></DEVICES>"
                + "</XML>");

            // Both files go in one call, in this order, so the ID mapping built from the first
            // file can be used for the second.
            NewImport().XMLImport(new string[] { strFile0, strFile1 }, false);

            Assert.Equal("2", ProgramFolder.Scalar("SELECT COUNT(*) FROM RoomMobile"));
            // Location 101 is read second, so it gets mobile ID 2, while 102 gets 1.
            Assert.Equal("2", ProgramFolder.Scalar("SELECT LocationMobileID FROM LocationMobile WHERE LocationID = 101"));
            // Room 401 also comes second, so its mobile ID is 2, and it points at location 101's
            // mobile ID.
            Assert.Equal("2", ProgramFolder.Scalar("SELECT RoomMobileID FROM RoomMobile WHERE RoomID = 401 AND LocationMobileID = 2"));
            // The employee from the second file gets RoomMobileID 2, which shows that its server
            // RoomID 401 was mapped through the first file's rooms.
            Assert.Equal("2", ProgramFolder.Scalar("SELECT RoomMobileID FROM EmployeeMobile WHERE EmployeeID = 501"));
            // Each mobile foreign key of device 801 is joined back to its table, and that table's
            // server ID must match what the XML named.
            Assert.Equal("401|101|701|501|PC-0001", ProgramFolder.Scalar("SELECT r.RoomID || '|' || l.LocationID || '|' || t.DeviceTypeID || '|' || e.EmployeeID || '|' || d.Hostname"
                + " FROM DeviceMobile d JOIN RoomMobile r ON r.RoomMobileID = d.RoomMobileID JOIN LocationMobile l ON l.LocationMobileID = d.LocationMobileID"
                + " JOIN DeviceTypeMobile t ON t.DeviceTypeMobileID = d.DeviceTypeMobileID JOIN EmployeeMobile e ON e.EmployeeMobileID = d.EmployeeMobileID"
                + " WHERE d.DeviceID = 801"));
            // Signature and EmployeeID come from the root attributes of the first file.
            Assert.Equal("1|501", ProgramFolder.Scalar("SELECT Signature || '|' || EmployeeID FROM ActiveMobile"));
            Assert.Equal("7", ProgramFolder.Scalar("SELECT ADManagerBuildNo FROM DBVersionMobile"));
            // The import removes every file it has read.
            Assert.False(File.Exists(strFile0));
            Assert.False(File.Exists(strFile1));
        }

        [Fact]
        public void InventoryImportWritesDevicesWithCommercialHardwareAndSoftwareParts()
        {
            ProgramFolder.StartWithNewDataBase();
            string strFile = ProgramFolder.File("InvDBImport.xml");
            File.WriteAllText(strFile, HEAD + "<XML Version=\"2.0\" CountAllDevices=\"2\" CurrencyCode=\"CHF\">"
                + "<EMPLOYEES><EMPLOYEE EmployeeID=\"501\" Name=\"Meier\" PreName=\"Anna\" /></EMPLOYEES>"
                + "<DEVICES>"
                + "<DEVICE DeviceID=\"801\" EmployeeID=\"501\" DeviceType=\"PC\" HostName=\"PC-0001\" InventoryNo=\"INV-0001\" PurchasePrice=\"899\" PurchaseDate=\"2021-03-01\">"
                + "<HWSYSTEMINFOS><HWSYSTEMINFO SystemManufacturer=\"Dell Inc.\" UUID=\"U1\" /></HWSYSTEMINFOS>"
                + "<HWDATA CPUName=\"i5\" BaseBoardProduct=\"0MN1TX\" RAM=\"8192\" />"
                + "<SWPRODUCTS><SWPRODUCT SWProductCatalogID=\"9001\" CategoryNo=\"3\" ProdName=\"Windows\" />"
                + "<SWPRODUCT SWProductCatalogID=\"9002\" CategoryNo=\"1\" ProdName=\"Office\" />"
                + "<SWPRODUCT SWProductCatalogID=\"9004\" CategoryNo=\"2\" ProdName=\"Driver\" /></SWPRODUCTS>"
                + "</DEVICE>"
                + "<DEVICE DeviceID=\"802\" HostName=\"PC-0002\" InventoryNo=\"INV-0002\">"
                + "<SWPRODUCTS><SWPRODUCT SWProductCatalogID=\"9002\" CategoryNo=\"1\" ProdName=\"Office\" ProductKey=\"K2\" /></SWPRODUCTS>"
                + "</DEVICE>"
                + "</DEVICES></XML>");

            // A second file lists device 801 again.
            string strFile2 = ProgramFolder.File("InvDBImport2.xml");
            File.WriteAllText(strFile2, HEAD + "<XML Version=\"2.0\"><DEVICES>"
                + "<DEVICE DeviceID=\"801\" EmployeeID=\"501\" DeviceType=\"PC\" HostName=\"PC-0001\" InventoryNo=\"INV-0001\" PurchasePrice=\"899\" PurchaseDate=\"2021-03-01\" />"
                + "</DEVICES></XML>");

            // This call passes true where the first test passes false, and it takes the inventory
            // files.
            NewImport().XMLImport(new string[] { strFile, strFile2 }, true);

            // EmployeeName is built as "Name, PreName".
            Assert.Equal("Meier, Anna", ProgramFolder.Scalar("SELECT EmployeeName FROM Employee WHERE EmployeeID = 501"));
            // Only the first ten characters of PurchaseDate are compared, so any time part that is
            // stored does not affect the check.
            Assert.Equal("PC-0001|501|INV-0001|899|2021-03-01", ProgramFolder.Scalar("SELECT d.Hostname || '|' || d.EmployeeID || '|' || c.InventoryNo || '|' || c.PurchasePrice || '|' || substr(c.PurchaseDate, 1, 10)"
                + " FROM DeviceDataMobile d JOIN CommercialDevDataMobile c ON c.DeviceDataMobileID = d.DeviceDataMobileID WHERE d.DeviceID = 801"));
            Assert.Equal("Dell Inc.|0MN1TX|8192", ProgramFolder.Scalar("SELECT s.SystemManufacturer || '|' || h.BaseboardProduct || '|' || h.RAM FROM DeviceDataMobile d"
                + " JOIN HWSystemInfoMobile s ON s.DeviceDataMobileID = d.DeviceDataMobileID JOIN HWDeviceDataMobile h ON h.DeviceDataMobileID = d.DeviceDataMobileID WHERE d.DeviceID = 801"));
            // CategoryNo 2 is left out; device 802 shares the catalog row of 9002.
            Assert.Equal("2", ProgramFolder.Scalar("SELECT COUNT(*) FROM SWProductCatalogMobile"));
            Assert.Equal("Office|K2", ProgramFolder.Scalar("SELECT p.ProdName || '|' || s.ProductKey FROM DeviceDataMobile d JOIN SWProductMobile s ON s.DeviceDataMobileID = d.DeviceDataMobileID"
                + " JOIN SWProductCatalogMobile p ON p.SWProductCatalogMobileID = s.SWProductCatalogMobileID WHERE d.DeviceID = 802"));
            // Device 801 keeps Windows and Office (the CategoryNo 2 driver is dropped), and 802
            // adds Office, which makes three rows.
            Assert.Equal("3", ProgramFolder.Scalar("SELECT COUNT(*) FROM SWProductMobile"));
            // CurrencyCode is taken from the root of the first inventory file.
            Assert.Equal("CHF", ProgramFolder.Scalar("SELECT CurrencyCode FROM DBVersionMobile"));
            // Each device row, the repeated one too, has its own commercial row.
            Assert.Equal("3", ProgramFolder.Scalar("SELECT COUNT(*) FROM DeviceDataMobile d WHERE (SELECT COUNT(*) FROM CommercialDevDataMobile c WHERE c.DeviceDataMobileID = d.DeviceDataMobileID) = 1"));
            Assert.False(File.Exists(strFile));
        }

        /// <summary>
        /// The import object with the handlers frmMain attaches.
        /// </summary>
        private static VelsaNiaImport NewImport()
        {
            VelsaNiaImport oImport = new VelsaNiaImport();
            // The progress events get handlers that do nothing, since the test has no form to show
            // progress on.
            oImport.OnSetMaxDeviceValue += delegate(int iValue) { };
            oImport.OnSetCurrentDeviceValue += delegate(int iValue) { };
            oImport.OnProgressBarRefresh += delegate(int iValue, int iMaxValue) { };
            oImport.OnProgressLabelRefresh += delegate(string strText) { };
            return oImport;
        }

    }
}
