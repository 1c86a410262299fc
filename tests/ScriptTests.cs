/*
 * Checks the SQL scripts on a new database. StoreRoomsAndDevices fills the database through the
 * data adapters. The tests then run each listed select script with the filter keys its callers
 * pass, compare the room and device lists with the stored rows, and run the two delete scripts
 * over one row in every table. Each test opens its own database through
 * ProgramFolder.StartWithNewDataBase and closes it in a finally block. The IDs the setup reads
 * back are kept in two fields for the filters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Business.DatasetView;
using DRARIRA.VelsaNia.Update;
using Xunit;

namespace AssetDeskMobile.Tests
{
    /// <summary>
    /// The named scripts of 002 (through BasicSelectDataAdapter) and the delete scripts of 005,
    /// on a new database holding one room with its location, building and floor, and devices.
    /// </summary>
    public class ScriptTests : ProgramTest
    {
        /// <summary>
        /// Key of room R001, read from its row after RoomMobileDataAdapter.Store. The devices are
        /// stored in this room, and the DeviceList and employee-by-room filters select by it.
        /// </summary>
        private int m_iRoomMobileID;
        /// <summary>
        /// Key of the DeviceDataMobile row with hostname PC-MISSING, found by that hostname after
        /// the insert. The MasterDataDeviceDataMobile and SWProduct filters pass it.
        /// </summary>
        private int m_iDeviceDataMobileID;

        /// <summary>
        /// Room "R001" in Berlin / Main Building / Ground Floor, room "S100" without them, and in
        /// R001 device PC-MISSING, PC-COUNTED (counted) and PC-NEW (new), all of type "PC".
        /// </summary>
        private void StoreRoomsAndDevices()
        {
            // Each call starts on a newly created database, so no rows from an earlier test
            // remain.
            ProgramFolder.StartWithNewDataBase();
            LocationMobileDataset dsLocation = new LocationMobileDataset();
            LocationMobileDataset.LocationMobileRow drLocation = dsLocation.LocationMobile.NewLocationMobileRow();
            drLocation.ShortName = "Berlin";
            dsLocation.LocationMobile.AddLocationMobileRow(drLocation);
            Assert.True(new LocationMobileDataAdapter().Store(dsLocation));

            BuildingMobileDataset dsBuilding = new BuildingMobileDataset();
            BuildingMobileDataset.BuildingMobileRow drBuilding = dsBuilding.BuildingMobile.NewBuildingMobileRow();
            drBuilding.BuildingName = "Main Building";
            // The location's key is read from its row after Store, so each Store must run before
            // the next row links to the one above it.
            drBuilding.LocationMobileID = drLocation.LocationMobileID;
            dsBuilding.BuildingMobile.AddBuildingMobileRow(drBuilding);
            Assert.True(new BuildingMobileDataAdapter().Store(dsBuilding));

            FloorMobileDataset dsFloor = new FloorMobileDataset();
            FloorMobileDataset.FloorMobileRow drFloor = dsFloor.FloorMobile.NewFloorMobileRow();
            drFloor.FloorName = "Ground Floor";
            drFloor.LocationMobileID = drLocation.LocationMobileID;
            drFloor.BuildingMobileID = drBuilding.BuildingMobileID;
            dsFloor.FloorMobile.AddFloorMobileRow(drFloor);
            Assert.True(new FloorMobileDataAdapter().Store(dsFloor));

            RoomMobileDataset dsRoom = new RoomMobileDataset();
            RoomMobileDataset.RoomMobileRow drRoom = dsRoom.RoomMobile.NewRoomMobileRow();
            drRoom.RoomName = "R001";
            drRoom.RoomTypeMobileID = 1;
            drRoom.LocationMobileID = drLocation.LocationMobileID;
            drRoom.BuildingMobileID = drBuilding.BuildingMobileID;
            drRoom.FloorMobileID = drFloor.FloorMobileID;
            drRoom.StatusID = 1;
            dsRoom.RoomMobile.AddRoomMobileRow(drRoom);
            // S100 gets no location, building or floor, and room type 2. A RoomName filter of R0
            // leaves it out, while an empty filter returns both rooms.
            RoomMobileDataset.RoomMobileRow drOtherRoom = dsRoom.RoomMobile.NewRoomMobileRow();
            drOtherRoom.RoomName = "S100";
            drOtherRoom.RoomTypeMobileID = 2;
            dsRoom.RoomMobile.AddRoomMobileRow(drOtherRoom);
            Assert.True(new RoomMobileDataAdapter().Store(dsRoom));
            m_iRoomMobileID = drRoom.RoomMobileID;

            DeviceTypeMobileDataset dsType = new DeviceTypeMobileDataset();
            DeviceTypeMobileDataset.DeviceTypeMobileRow drType = dsType.DeviceTypeMobile.NewDeviceTypeMobileRow();
            drType.TypeName = "PC";
            drType.DeviceGroupMobileID = 1;
            dsType.DeviceTypeMobile.AddDeviceTypeMobileRow(drType);
            Assert.True(new DeviceTypeMobileDataAdapter().Store(dsType));

            DeviceMobileDataset dsDevice = new DeviceMobileDataset();
            string[] aHostnames = new string[] { "PC-MISSING", "PC-COUNTED", "PC-NEW" };
            // The index picks the flags. i = 0 gives PC-MISSING with neither flag, i = 1 gives
            // PC-COUNTED with IsCounted, and i = 2 gives PC-NEW with IsNew, so there is one device
            // for each DeviceList mode.
            for (int i = 0; i < aHostnames.Length; i++)
            {
                DeviceMobileDataset.DeviceMobileRow drDevice = dsDevice.DeviceMobile.NewDeviceMobileRow();
                drDevice.Hostname = aHostnames[i];
                drDevice.DeviceTypeMobileID = drType.DeviceTypeMobileID;
                drDevice.RoomMobileID = m_iRoomMobileID;
                drDevice.IsCounted = (i == 1);
                drDevice.IsNew = (i == 2);
                dsDevice.DeviceMobile.AddDeviceMobileRow(drDevice);
            }
            Assert.True(new DeviceMobileDataAdapter().Store(dsDevice));

            // DeviceDataMobile gets a row by plain SQL that holds only the hostname. Its key is
            // then found by searching for that hostname.
            Assert.True(ADDataBase._CmdExecuteNonQuery("INSERT INTO DeviceDataMobile (Hostname) VALUES ('PC-MISSING')"));
            m_iDeviceDataMobileID = Convert.ToInt32(ADDataBase._GetFieldValueForFieldNameAndValue("DeviceDataMobileID", "DeviceDataMobile", "Hostname", "PC-MISSING", false));
        }

        /// <summary>
        /// Builds a REPORT_Filter from key, value pairs, adding each pair to m_oTable as a
        /// two-element array. With no arguments the filter is empty. The arguments must come in
        /// pairs, since i + 1 is read for every even i.
        /// </summary>
        private static REPORT_Filter Filter(params object[] aKeysAndValues)
        {
            REPORT_Filter oFilter = new REPORT_Filter();
            for (int i = 0; i < aKeysAndValues.Length; i += 2)
            {
                oFilter.m_oTable.Add(new object[] { aKeysAndValues[i], aKeysAndValues[i + 1] });
            }
            return oFilter;
        }

        [Fact]
        public void EveryNamedScriptRunsWithTheFilterItsCallersPass()
        {
            StoreRoomsAndDevices();
            try
            {
                // Triples of script name, the typed dataset its result is read into, and the
                // filter its callers pass. The loop below walks them three at a time.
                object[] aRuns = new object[]
                {
                    "DeviceList", new DeviceListDataSet(), Filter("RoomMobileID", m_iRoomMobileID, "IsCounted", false, "IsNew", false),
                    "EXPORT_SelectBuildingMobile", new EXPORT_BuildingMobileDataSet(), Filter(),
                    "EXPORT_SelectCountBuildingMobile", new COUNTDataSet(), Filter(),
                    "EXPORT_SelectCountDepartmentMobile", new COUNTDataSet(), Filter(),
                    "EXPORT_SelectCountDeviceMobile", new COUNTDataSet(), Filter(),
                    "EXPORT_SelectCountDeviceTypeMobile", new COUNTDataSet(), Filter(),
                    "EXPORT_SelectCountEmployeeMobile", new COUNTDataSet(), Filter(),
                    "EXPORT_SelectCountFloorMobile", new COUNTDataSet(), Filter(),
                    "EXPORT_SelectCountLocationMobile", new COUNTDataSet(), Filter(),
                    "EXPORT_SelectCountRoomMobile", new COUNTDataSet(), Filter(),
                    "EXPORT_SelectDeviceMobile", new EXPORT_DeviceMobileDataSet(), Filter(),
                    "EXPORT_SelectDeviceTypeMobile", new EXPORT_DeviceTypeMobileDataSet(), Filter(),
                    "EXPORT_SelectEmployeeMobile", new EXPORT_EmployeeMobileDataSet(), Filter(),
                    "EXPORT_SelectFloorMobile", new EXPORT_FloorMobileDataSet(), Filter(),
                    "EXPORT_SelectRoomMobile", new EXPORT_RoomMobileDataSet(), Filter(),
                    "EmployeeMobileFullName", new EmployeeMobileFullNameDataSet(), Filter(),
                    "FirstCollection", new FirstCollectionDataSet(), Filter(),
                    "MAX_SWProductCatalogMobileID", new MAX_IDDataSet(), Filter(),
                    "MasterDataDeviceDataMobile", new MasterDataDataSet(), Filter("DeviceDataMobileID", m_iDeviceDataMobileID),
                    "MasterData_SELECTBuilding", new MasterDataDataSet(), Filter("BuildingName", "Main"),
                    "MasterData_SELECTBuildingMobile", new MasterDataDataSet(), Filter("BuildingName", "Main"),
                    "MasterData_SELECTDeviceType", new MasterDataDataSet(), Filter("TypeName", "PC"),
                    "MasterData_SELECTEmployee", new MasterDataDataSet(), Filter("EmployeeName", ""),
                    "MasterData_SELECTEmployeeMobile", new MasterDataDataSet(), Filter("EmployeeName", ""),
                    "MasterData_SELECTEmployeeMobileByRoomMobile", new MasterDataDataSet(), Filter("EmployeeName", "", "RoomMobileID", m_iRoomMobileID),
                    "MasterData_SELECTFloor", new MasterDataDataSet(), Filter("FloorName", "Ground"),
                    "MasterData_SELECTFloorMobile", new MasterDataDataSet(), Filter("FloorName", "Ground"),
                    "MasterData_SELECTRoom", new MasterDataDataSet(), Filter("RoomName", "R0"),
                    "MasterData_SELECTRoomMobile", new MasterDataDataSet(), Filter("RoomName", "R0"),
                    "RoomList", new RoomListDataSet(), Filter("RoomName", "R0"),
                    "SWProduct", new SWProductDataSet(), Filter("DeviceDataMobileID", m_iDeviceDataMobileID, "CategoryNo", 1),
                    "UnfinishedInventoryRoom", new UnfinishedInventoryRoomDataSet(), Filter(),
                };
                List<string> lstRun = new List<string>();
                for (int i = 0; i < aRuns.Length; i += 3)
                {
                    string strScript = (string)aRuns[i];
                    // The script must be found as a resource by its file name before the adapter
                    // runs it by name.
                    Assert.NotEqual("", ResXSkriptFunct.GetResXSkriptFile(strScript + ".sql"));
                    new BasicSelectDataAdapter().Search((DataSet)aRuns[i + 1], (REPORT_Filter)aRuns[i + 2], strScript);
                    // Records the manifest resource name as the assembly spells it, so the check
                    // below can match it. For example, DeviceList becomes
                    // DRARIRA.VelsaNia.Business.src.Scripts.DeviceList.sql.
                    lstRun.Add("DRARIRA.VelsaNia.Business.src.Scripts." + strScript + ".sql");
                }
                // no script is left out
                foreach (string strResource in typeof(ResXSkriptFunct).Assembly.GetManifestResourceNames())
                {
                    // Every .sql resource of the assembly that holds ResXSkriptFunct must be in
                    // the run list, so a script added without an entry in aRuns fails the test.
                    if (strResource.EndsWith(".sql"))
                    {
                        Assert.Contains(strResource, lstRun);
                    }
                }
            }
            finally
            {
                // Closed in finally so the connection is released even when an assertion fails.
                ADDataBase._CloseDB();
            }
        }

        [Fact]
        public void RoomListAndDeviceListReturnTheStoredRoomsAndDevices()
        {
            StoreRoomsAndDevices();
            try
            {
                RoomListDataSet dsRooms = new RoomListDataSet();
                // Search returns the row count, and the empty RoomName filter gives both rooms,
                // R001 and S100.
                Assert.Equal(2, new BasicSelectDataAdapter().Search(dsRooms, Filter("RoomName", ""), "RoomList"));
                // The same dataset is searched again with R0, which matches R001 but not S100. The
                // next assertion expects the dataset to hold only that one row afterwards.
                new BasicSelectDataAdapter().Search(dsRooms, Filter("RoomName", "R0"), "RoomList");
                Assert.Equal(1, dsRooms.RoomList.Rows.Count);
                RoomListDataSet.RoomListRow drRoom = (RoomListDataSet.RoomListRow)dsRooms.RoomList.Rows[0];
                Assert.Equal(m_iRoomMobileID, drRoom.RoomMobileID);
                // The location, building and floor names come from the rows StoreRoomsAndDevices
                // stored, and StatusID 1 comes from the room row.
                Assert.Equal("R001|Berlin|Main Building|Ground Floor|1", drRoom.RoomName + "|" + drRoom.ShortName + "|" + drRoom.BuildingName + "|" + drRoom.FloorName + "|" + drRoom.StatusID);

                // missing, counted, unexpected: as frmStockCheckDeviceList sets the flags
                object[] aModes = new object[] { false, false, "PC-MISSING", true, false, "PC-COUNTED", false, true, "PC-NEW" };
                // Each triple is IsCounted, IsNew and the one hostname expected. false/false gives
                // PC-MISSING, true/false gives PC-COUNTED, and false/true gives PC-NEW.
                for (int i = 0; i < aModes.Length; i += 3)
                {
                    DeviceListDataSet dsDevices = new DeviceListDataSet();
                    new BasicSelectDataAdapter().Search(dsDevices, Filter("RoomMobileID", m_iRoomMobileID, "IsCounted", aModes[i], "IsNew", aModes[i + 1]), "DeviceList");
                    Assert.Equal(1, dsDevices.DeviceList.Rows.Count);
                    DeviceListDataSet.DeviceListRow drDevice = (DeviceListDataSet.DeviceListRow)dsDevices.DeviceList.Rows[0];
                    // Hostname and type name are joined, so the row must carry both the device and
                    // its type PC.
                    Assert.Equal((string)aModes[i + 2] + " PC", drDevice.Hostname + " " + drDevice.TypeName);
                }
            }
            finally
            {
                ADDataBase._CloseDB();
            }
        }

        /// <summary>
        /// A table's key column: its name + "ID", but for HWDeviceDataMobile.
        /// </summary>
        private static string Key(string strTable)
        {
            // The same column serves as the one the insert fills and the one the row is looked up
            // by.
            return strTable == "HWDeviceDataMobile" ? "HWChassisMobileID" : strTable + "ID";
        }

        [Fact]
        public void DeleteScriptsEmptyTheirTablesAndNoOthers()
        {
            // Only the new database is needed, since the test writes its own rows.
            ProgramFolder.StartWithNewDataBase();
            try
            {
                List<string> lstTables = new List<string>();
                SqlCeCommand oCmd = ADDataBase.DBConnection.CreateCommand();
                // Lists the database's tables by name, leaving out those whose name starts with
                // sqlite.
                oCmd.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'";
                IDataReader oReader = oCmd.ExecuteReader();
                while (oReader.Read())
                {
                    lstTables.Add(oReader.GetString(0));
                }
                oReader.Close();
                // Each of the 25 tables gets a row and is checked against the lists below.
                Assert.Equal(25, lstTables.Count);
                string[] aScripts = new string[] { "DeleteDataInventoryDBTrue.sql", "DeleteDataInventoryDBFalse.sql" };
                // For each script, the tables it must empty, each enclosed in pipes so that |Room|
                // does not match inside |RoomMobile|. Tables in neither list must keep their rows
                // through both scripts.
                string[] aEmptied = new string[]
                {
                    "|SWProductMobile|SWProductCatalogMobile|HWDeviceDataMobile|HWSystemInfoMobile|CommercialDevDataMobile|DeviceDataMobile|Employee|Room|Floor|Building|Location|Department|",
                    "|DeviceMobile|EmployeeMobile|RoomMobile|FloorMobile|BuildingMobile|LocationMobile|DepartmentMobile|DeviceTypeMobile|DomainsMobile|ActiveMobile|"
                };
                // Runs the scripts through the update code, built on the open database's
                // connection string. Its connection is closed once both scripts have run.
                ModDBUpdateCommon oDBUpdateCommon = new ModDBUpdateCommon(ADDataBase.DBConnection.ConnectionString);
                for (int i = 0; i < aScripts.Length; i++)
                {
                    // a row in every table, then the script
                    string strID = (9001 + i).ToString();
                    foreach (string strTable in lstTables)
                    {
                        // Only the key column is filled, and the assert message names the table
                        // whose insert failed.
                        Assert.True(ADDataBase._CmdExecuteNonQuery("INSERT INTO " + strTable + " (" + Key(strTable) + ") VALUES (" + strID + ")"), strTable);
                    }
                    Assert.True(oDBUpdateCommon.ExecuteResXSkriptFile(aScripts[i]));
                    foreach (string strTable in lstTables)
                    {
                        // Looks up the row by its key; null means the script removed it.
                        object oFound = ADDataBase._GetFieldValueForFieldNameAndValue(Key(strTable), strTable, Key(strTable), strID, true);
                        // A table must be emptied exactly when it is listed for this script. With
                        // DeleteDataInventoryDBTrue.sql, Room row 9001 must be gone while
                        // RoomMobile row 9001 stays.
                        Assert.True(aEmptied[i].Contains("|" + strTable + "|") == (oFound == null), aScripts[i] + ": " + strTable);
                    }
                }
                oDBUpdateCommon.CloseConnection();
            }
            finally
            {
                ADDataBase._CloseDB();
            }
        }
    }
}
