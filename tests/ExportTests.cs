/*
 * Checks the XML export end to end: FillDataBase builds a first-collection database through the
 * mobile insert command classes, each test runs VelsaNiaExport.XMLExport into the program folder,
 * and the written files are read back with XmlDocument and queried by XPath. The first test uses
 * build number 0 and expects a single Export.xml in the given folder. The second uses build number
 * 1 with 500 extra devices and expects a master file plus numbered device files in data. Settings
 * values are static, so each test resets the ones it changed and closes the database in its
 * finally block.
 */
using System;
using System.IO;
using System.Xml;
using AssetDesk_Mobile;
using DRARIRA.VelsaNia.Business;
using Xunit;

namespace AssetDeskMobile.Tests
{
    public class ExportTests : ProgramTest
    {
        /// <summary>
        /// A database as the first collection leaves it: one location, employee and device type
        /// from the import, new master data below them (location 2, building 1, floor 1, room 3,
        /// department 1, employee 3, device type 2) and a new device in the new room; plus an Inv-Temp
        /// room (2), the STANDARD system employee (1) and the ActiveMobile row.
        /// </summary>
        private static void FillDataBase()
        {
            // The header of Export.xml is taken from this row: the first test expects EmployeeID
            // 501 and an empty Signature attribute for signature 0.
            ActiveMobileInsertCommandClass oActive = new ActiveMobileInsertCommandClass();
            oActive.iSignature = 0;
            oActive.iEmployeeID = 501;
            Assert.True(oActive.ExecuteInsertCommand());

            // The mobile IDs used below assume the new database numbers rows 1, 2, ... in insert
            // order, so Berlin is location 1 and Potsdam location 2. Berlin keeps its imported
            // LocationID 101; Potsdam has none and is exported with an empty LocationID.
            LocationMobileInsertCommandClass oLocation = new LocationMobileInsertCommandClass();
            oLocation.iLocationID = 101;
            oLocation.strShortName = "Berlin";
            oLocation.bIsNew = false;
            Assert.True(oLocation.ExecuteInsertCommand(false));
            oLocation = new LocationMobileInsertCommandClass();
            oLocation.strShortName = "Potsdam";
            oLocation.bIsNew = true;
            Assert.True(oLocation.ExecuteInsertCommand(false));

            BuildingMobileInsertCommandClass oBuilding = new BuildingMobileInsertCommandClass();
            oBuilding.iLocationMobileID = 2;
            oBuilding.strBuildingName = "Depot";
            oBuilding.strDescription = "new";
            oBuilding.bIsNew = true;
            Assert.True(oBuilding.ExecuteInsertCommand(false));

            FloorMobileInsertCommandClass oFloor = new FloorMobileInsertCommandClass();
            oFloor.iLocationMobileID = 2;
            oFloor.iBuildingMobileID = 1;
            oFloor.strFloorName = "EG";
            oFloor.strDescription = "";
            oFloor.bIsNew = true;
            Assert.True(oFloor.ExecuteInsertCommand(false));

            // Inserted in this order, the rooms get mobile IDs 1, 2 and 3, so R002 is room 3,
            // which the new employee and device point at. The export is expected to hold only two
            // of these three rooms.
            string[] aRooms = new string[] { "R001", "Inv-Temp", "R002" };
            foreach (string strRoom in aRooms)
            {
                RoomMobileInsertCommandClass oRoom = new RoomMobileInsertCommandClass();
                oRoom.iLocationMobileID = 2;
                oRoom.iBuildingMobileID = 1;
                oRoom.iFloorMobileID = 1;
                // Room type 2 reappears in the export as the RoomTypeID of R002.
                oRoom.iRoomTypeMobileID = 2;
                oRoom.strRoomName = strRoom;
                oRoom.strDescription = "";
                oRoom.bIsNew = true;
                Assert.True(oRoom.ExecuteInsertCommand(false));
            }

            DepartmentMobileInsertCommandClass oDepartment = new DepartmentMobileInsertCommandClass();
            oDepartment.strDepartmentName = "Lager";
            oDepartment.strDescription = "";
            oDepartment.bIsNew = true;
            Assert.True(oDepartment.ExecuteInsertCommand(false));

            // Employee mobile IDs follow the same order: STANDARD is 1, Meier (imported as 501) is
            // 2 and Nina is 3. The device below names employee 3.
            EmployeeMobileInsertCommandClass oEmployee = new EmployeeMobileInsertCommandClass();
            oEmployee.strName = "STANDARD";
            oEmployee.bIsNew = true;
            oEmployee.bIsSystemEntry = true;
            Assert.True(oEmployee.ExecuteInsertCommand(false));
            oEmployee = new EmployeeMobileInsertCommandClass();
            oEmployee.iEmployeeID = 501;
            oEmployee.iLocationMobileID = 1;
            oEmployee.strName = "Meier";
            oEmployee.strPrename = "Anna";
            oEmployee.bIsNew = false;
            Assert.True(oEmployee.ExecuteInsertCommand(false));
            oEmployee = new EmployeeMobileInsertCommandClass();
            oEmployee.iLocationMobileID = 2;
            oEmployee.iRoomMobileID = 3;
            oEmployee.iDepartmentMobileID = 1;
            oEmployee.strName = "Neu";
            oEmployee.strPrename = "Nina";
            oEmployee.bIsNew = true;
            Assert.True(oEmployee.ExecuteInsertCommand(false));

            // PC, imported as 701, becomes type 1, and the new Schrank becomes type 2 in group 10,
            // which the export shows as DeviceGroupID.
            DeviceTypeMobileInsertCommandClass oType = new DeviceTypeMobileInsertCommandClass();
            oType.iDeviceTypeID = 701;
            oType.iDeviceGroupMobileID = 1;
            oType.strTypeName = "PC";
            oType.bIsNew = false;
            Assert.True(oType.ExecuteInsertCommand(false));
            oType = new DeviceTypeMobileInsertCommandClass();
            oType.iDeviceGroupMobileID = 10;
            oType.strTypeName = "Schrank";
            oType.bIsNew = true;
            Assert.True(oType.ExecuteInsertCommand(false));

            DeviceMobileInsertCommandClass oDevice = new DeviceMobileInsertCommandClass();
            oDevice.iDeviceTypeMobileID = 2;
            oDevice.iLocationMobileID = 2;
            oDevice.iBuildingMobileID = 1;
            oDevice.iFloorMobileID = 1;
            oDevice.iRoomMobileID = 3;
            oDevice.iDepartmentMobileID = 1;
            oDevice.iEmployeeMobileID = 3;
            oDevice.strHostname = "";
            oDevice.strSerialNo = "SN-NEW";
            oDevice.strInventoryNo = "INV-9";
            // The embedded double quotes check that the notice passes through the XML attribute
            // unchanged.
            oDevice.strNotice = "new \"one\"";
            oDevice.bIsNew = true;
            Assert.True(oDevice.ExecuteInsertCommand(false));
        }

        [Fact]
        public void ExportWritesTheNewMasterDataAndDevicesIntoExportXml()
        {
            ProgramFolder.StartWithNewDataBase();
            try
            {
                FillDataBase();
                // Build number 0 keeps the whole export in the single file named in the call.
                Settings.ADManagerBuildNo = 0;
                // Mobile ID 2 is Meier's row in this fixture. The value is static and is set back
                // to 0 in finally.
                Settings.InvEmployeeMobileID = 2;
                // An existing rearranged-devices file holding only a root element; the test checks
                // that it still exists after the export.
                File.WriteAllText(ProgramFolder.File("ExportRearrangedDevices.xml"), "<XML />");

                VelsaNiaExport oExport = new VelsaNiaExport();
                // Folder and file name are passed separately, so the folder carries its own
                // trailing backslash.
                Assert.True(oExport.XMLExport(ProgramFolder.AppPath + "\\", "Export.xml"));
                Assert.True(File.Exists(ProgramFolder.File("ExportRearrangedDevices.xml")));

                XmlDocument oDoc = new XmlDocument();
                oDoc.Load(ProgramFolder.File("Export.xml"));
                XmlElement oRoot = oDoc.DocumentElement;
                // CountAllNodes is compared against a fixed figure for this fixture. The second
                // test expects 500 more for its 500 extra devices.
                Assert.Equal("13", oRoot.GetAttribute("CountAllNodes"));
                Assert.Equal("", oRoot.GetAttribute("Signature"));
                Assert.Equal("501", oRoot.GetAttribute("EmployeeID"));

                Assert.Equal("101", Node(oDoc, "LOCATIONS/LOCATION[@ShortName='Berlin' and @IsNew='0']").GetAttribute("LocationID"));
                Assert.Equal("", Node(oDoc, "LOCATIONS/LOCATION[@ShortName='Potsdam' and @IsNew='1']").GetAttribute("LocationID"));
                Assert.Equal("2", Node(oDoc, "BUILDINGS/BUILDING[@BuildingName='Depot' and @Description='new' and @IsNew='1']").GetAttribute("LocationMobileID"));
                Assert.Equal("1", Node(oDoc, "FLOORS/FLOOR[@FloorName='EG' and @IsNew='1']").GetAttribute("BuildingMobileID"));
                Assert.Equal("2", Node(oDoc, "ROOMS/ROOM[@RoomMobileID='3' and @RoomName='R002' and @IsNew='1']").GetAttribute("RoomTypeID"));
                // Three rooms were inserted, but only two are exported.
                Assert.Equal(2, oDoc.SelectNodes("/XML/ROOMS/ROOM").Count);
                Assert.Equal("1", Node(oDoc, "DEPARTMENTS/DEPARTMENT[@DepartmentName='Lager']").GetAttribute("IsNew"));
                Assert.Equal("1", Node(oDoc, "EMPLOYEES/EMPLOYEE[@Name='Neu' and @Prename='Nina' and @RoomMobileID='3' and @IsNew='1']").GetAttribute("DepartmentMobileID"));
                // Three employees were inserted, but only two are exported.
                Assert.Equal(2, oDoc.SelectNodes("/XML/EMPLOYEES/EMPLOYEE").Count);
                Assert.Equal("10", Node(oDoc, "DEVICETYPES/DEVICETYPE[@TypeName='Schrank' and @IsNew='1']").GetAttribute("DeviceGroupID"));
                XmlElement oDevice = Node(oDoc, "DEVICES/DEVICE[@InventoryNo='INV-9']");
                Assert.Equal("3", oDevice.GetAttribute("EmployeeMobileID"));
                Assert.Equal("2", oDevice.GetAttribute("DeviceTypeMobileID"));
                Assert.Equal("SN-NEW", oDevice.GetAttribute("SerialNo"));
                Assert.Equal("new \"one\"", oDevice.GetAttribute("Notice"));
                Assert.Equal("1", oDevice.GetAttribute("IsNew"));
                // IsCounted was never set on the inserted device, so it is exported as 0.
                Assert.Equal("0", oDevice.GetAttribute("IsCounted"));
            }
            finally
            {
                Settings.InvEmployeeMobileID = 0;
                ADDataBase._CloseDB();
            }
        }

        [Fact]
        public void ExportWithABuildNumberSplitsIntoNumberedFilesInData()
        {
            ProgramFolder.StartWithNewDataBase();
            try
            {
                FillDataBase();
                // Adds devices with DeviceIDs 1000 to 1499 after the one from FillDataBase, giving
                // 501 devices in all.
                for (int i = 0; i < 500; i++)
                {
                    DeviceMobileInsertCommandClass oDevice = new DeviceMobileInsertCommandClass();
                    oDevice.iDeviceTypeMobileID = 1;
                    oDevice.iDeviceID = 1000 + i;
                    oDevice.strInventoryNo = "INV-" + i;
                    Assert.True(oDevice.ExecuteInsertCommand(false));
                }
                // A stale numbered file in data; the split export is expected to remove it, which
                // is checked after the export.
                Directory.CreateDirectory(ProgramFolder.File("data"));
                File.WriteAllText(ProgramFolder.File(Path.Combine("data", "Export_0007.xml")), "");
                // A nonzero build number switches the export to numbered files.
                Settings.ADManagerBuildNo = 1;

                VelsaNiaExport oExport = new VelsaNiaExport();
                Assert.True(oExport.XMLExport(ProgramFolder.AppPath + "\\data\\", "Export.xml"));

                Assert.False(File.Exists(ProgramFolder.File(Path.Combine("data", "Export_0007.xml"))));
                XmlDocument oMaster = Load("Export_0000.xml");
                // 513 is the first test's 13 plus the 500 added devices. So the master file's
                // total counts the devices of every part, although the master file holds none
                // itself.
                Assert.Equal("513", oMaster.DocumentElement.GetAttribute("CountAllNodes"));
                Assert.Equal(2, oMaster.SelectNodes("/XML/DEVICETYPES/DEVICETYPE").Count);
                Assert.Equal(0, oMaster.SelectNodes("//DEVICE").Count);
                XmlDocument oPart = Load("Export_0001.xml");
                Assert.Equal("", oPart.DocumentElement.GetAttribute("CountAllNodes"));
                // Part 1 holds 500 devices: the FillDataBase device and DeviceIDs 1000 to 1498.
                // Part 2 therefore starts with 1499.
                Assert.Equal(500, oPart.SelectNodes("/XML/DEVICES/DEVICE").Count);
                Assert.Equal("1499", Node(Load("Export_0002.xml"), "DEVICES/DEVICE").GetAttribute("DeviceID"));
                // The 501 devices fill exactly two parts, so no third file is written.
                Assert.False(File.Exists(ProgramFolder.File(Path.Combine("data", "Export_0003.xml"))));
            }
            finally
            {
                // The build number is static; it is set back to 0 so later exports write a single
                // file.
                Settings.ADManagerBuildNo = 0;
                ADDataBase._CloseDB();
            }
        }

        /// <summary>
        /// Prefixes the root element and asserts a match, so a missing node fails at this lookup
        /// with an assertion instead of a NullReferenceException in the caller.
        /// </summary>
        private static XmlElement Node(XmlDocument oDoc, string strPath)
        {
            XmlElement oNode = (XmlElement)oDoc.SelectSingleNode("/XML/" + strPath);
            Assert.NotNull(oNode);
            return oNode;
        }

        /// <summary>
        /// Reads a numbered export file from the data subfolder that the second test exports into.
        /// </summary>
        private static XmlDocument Load(string strName)
        {
            XmlDocument oDoc = new XmlDocument();
            oDoc.Load(ProgramFolder.File(Path.Combine("data", strName)));
            return oDoc;
        }
    }
}
