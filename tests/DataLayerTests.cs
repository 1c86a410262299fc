/*
 * Each test starts from ProgramFolder.StartWithNewDataBase, which leaves the program's static
 * connection open on a fresh file, then drives the data layer through that shared connection. The
 * finally blocks close it, so no test hands an open connection to the next one.
 */
using System;
using AssetDesk_Mobile;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Update;
using Xunit;

namespace AssetDeskMobile.Tests
{
    /// <summary>
    /// The data layer of 002 on a new database: _OpenDB, a typed adapter, a literal-SQL insert
    /// class.
    /// </summary>
    public class DataLayerTests : ProgramTest
    {
        [Fact]
        public void OpenCreatesTheSchemaAtVersion111AndASecondOpenLeavesIt()
        {
            ProgramFolder.StartWithNewDataBase();
            try
            {
                // The version check is made through the static connection's own string, so it
                // reads the same file the program just built.
                string strConnection = ADDataBase.DBConnection.ConnectionString;
                Assert.Equal(111, new ModDBUpdateCommon(strConnection).GetCurrentDbVersion());
                Assert.True(ADDataBase._CmdExecuteNonQuery("INSERT INTO DomainsMobile (DomainName) VALUES ('CORP')"));
                // Closing and then reopening the same file through _OpenDB checks that an existing
                // database at version 111 is opened as it is. The CORP row inserted before the
                // close must still be there with ID 1.
                ADDataBase._CloseDB();

                string strErrorMsg = "";
                Assert.True(ADDataBase._OpenDB(Settings.DataBase.FileName, ref strErrorMsg), strErrorMsg);
                DBVersionMobileDataset oVersion = new DBVersionMobileDataset();
                // Search returns the number of rows it found, so 1 means exactly one version row.
                Assert.Equal(1, new DBVersionMobileDataAdapter().Search(oVersion, new DBVersionMobileFilter()));
                Assert.Equal(111, Convert.ToInt32(oVersion.DBVersionMobile[0]["DBVersion"]));
                Assert.Equal("CORP", ADDataBase._GetFieldValueForFieldNameAndValue("DomainName", "DomainsMobile", "DomainsMobileID", "1", true));
            }
            finally
            {
                ADDataBase._CloseDB();
            }
        }

        [Fact]
        public void StoreGivesTheNewRowItsIdAndSearchFindsItExactlyAndPartly()
        {
            ProgramFolder.StartWithNewDataBase();
            try
            {
                // a row already in the table, so the new row's ID differs from its first one
                Assert.True(ADDataBase._CmdExecuteNonQuery("INSERT INTO BuildingMobile (BuildingName) VALUES ('Old Hall')"));
                BuildingMobileDataAdapter oAdapter = new BuildingMobileDataAdapter();
                BuildingMobileDataset oDataset = new BuildingMobileDataset();
                BuildingMobileDataset.BuildingMobileRow drBuilding = oDataset.BuildingMobile.NewBuildingMobileRow();
                drBuilding.BuildingName = "North Wing";
                drBuilding.IsNew = true;
                oDataset.BuildingMobile.AddBuildingMobileRow(drBuilding);
                Assert.True(oAdapter.Store(oDataset));
                // The ID is 2 because the "Old Hall" row took 1. Store writes the generated key
                // back into the dataset row.
                Assert.Equal(2, drBuilding.BuildingMobileID);

                BuildingMobileFilter oFilter = new BuildingMobileFilter();
                oFilter.BuildingName = "North Wing";
                Assert.Equal(1, oAdapter.Search(oDataset, oFilter));
                Assert.Equal(2, oDataset.BuildingMobile[0].BuildingMobileID);
                // After Reset the search is exact, so the fragment "orth" finds nothing. It finds
                // the row only once UseExactSearch is turned off.
                oFilter.Reset();
                oFilter.BuildingName = "orth";
                Assert.Equal(0, oAdapter.Search(oDataset, oFilter));
                oFilter.UseExactSearch = false;
                Assert.Equal(1, oAdapter.Search(oDataset, oFilter));
                Assert.Equal("North Wing", oDataset.BuildingMobile[0].BuildingName);

                BuildingInsertCommandClass oInsert = new BuildingInsertCommandClass();
                oInsert.iBuildingID = 201;
                // The apostrophe must survive the insert class's SQL text. Both lookups below then
                // find the row, by ID and by name.
                oInsert.strBuildingName = "O'Neil House";
                oInsert.iLocationID = 101;
                Assert.True(oInsert.ExecuteInsertCommand());
                Assert.Equal("O'Neil House", ADDataBase._GetFieldValueForFieldNameAndValue("BuildingName", "Building", "BuildingID", "201", true));
                Assert.Equal(201, Convert.ToInt32(ADDataBase._GetFieldValueForFieldNameAndValue("BuildingID", "Building", "BuildingName", "O'Neil House", false)));

                // A row deleted from the dataset deletes that row alone.
                Assert.True(ADDataBase._CmdExecuteNonQuery("INSERT INTO DomainsMobile (DomainName) VALUES ('CORP')"));
                Assert.True(ADDataBase._CmdExecuteNonQuery("INSERT INTO DomainsMobile (DomainName) VALUES ('LAB')"));
                DomainsMobileDataAdapter oDomains = new DomainsMobileDataAdapter();
                DomainsMobileDataset dsDomains = new DomainsMobileDataset();
                // A null filter returns every row, here both domains.
                Assert.Equal(2, oDomains.Search(dsDomains, null));
                // The first row found is CORP, so deleting it and storing must leave LAB as the
                // only name.
                dsDomains.DomainsMobile.Rows[0].Delete();
                Assert.True(oDomains.Store(dsDomains));
                Assert.Equal("LAB", ProgramFolder.Scalar("SELECT group_concat(DomainName) FROM DomainsMobile"));
            }
            finally
            {
                ADDataBase._CloseDB();
            }
        }
    }
}
