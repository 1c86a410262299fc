/*
 * Tests the create forms for locations, departments, buildings, floors, rooms, employees and
 * device types, and the department lookup of frmFirstCollectionDetail. The forms' private save
 * methods are called through reflection after their text boxes are filled, and the results are
 * read back with SQL. StartWithMasterData fixes the mobile IDs, so names can be placed inside or
 * outside the scope each form checks for duplicates. Refusals are counted through the dialog texts
 * that Dialogs collects.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using AssetDesk_Mobile;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Controls.Common;
using Xunit;

namespace AssetDeskMobile.Tests
{
    public class MasterDataTests : ProgramTest
    {
        [Fact]
        public void NewDepartmentIsFoundByTheLookupsTextSearch()
        {
            StartWithMasterData();
            frmMASTERDATA_Department_Detail oNew = new frmMASTERDATA_Department_Detail();
            ProgramFolder.Field<DRARIRATextBox>(oNew, "txtDepartmentName").Text = "Finance";
            // On success the form sets DialogResult to OK and exposes the new row's mobile ID in
            // m_iNewDepartmentMobileID.
            ProgramFolder.Call(oNew, "SaveNewDepartment");
            Assert.Equal(DialogResult.OK, oNew.DialogResult);
            // A department created on the device is stored with IsNew 1.
            Assert.Equal("Finance|1", ProgramFolder.Scalar("SELECT DepartmentName || '|' || IsNew FROM DepartmentMobile WHERE DepartmentMobileID = " + oNew.m_iNewDepartmentMobileID));

            frmFirstCollectionDetail oDetail = new frmFirstCollectionDetail();
            DRARIRALookupTextBox txtDepartment = ProgramFolder.Field<DRARIRALookupTextBox>(oDetail, "txtDepartment");
            // One partial match is taken at once, with its mobile ID.
            txtDepartment.Text = "Fin";
            // Return in the lookup runs the text search; "Fin" matches only Finance.
            ProgramFolder.Call(oDetail, "txtDepartment_KeyUp", txtDepartment, new KeyEventArgs(Keys.Return));
            Assert.Equal(oNew.m_iNewDepartmentMobileID, (int)txtDepartment.Value_ID);
            Assert.Equal("Finance", txtDepartment.Value_Text);
            // Two partial matches ("Log", "Logistics"): the exact name is taken.
            txtDepartment.Text = "Log";
            ProgramFolder.Call(oDetail, "txtDepartment_KeyUp", txtDepartment, new KeyEventArgs(Keys.Return));
            // Mobile ID 3 is "Log", the exact match, not Logistics (2).
            Assert.Equal(3, (int)txtDepartment.Value_ID);
            // An apostrophe in the typed text is searched as it is.
            ProgramFolder.Execute("INSERT INTO DepartmentMobile (DepartmentMobileID, DepartmentID, DepartmentName, IsNew) VALUES (9, 609, 'Children''s Ward', 0)");
            txtDepartment.Text = "Children's";
            ProgramFolder.Call(oDetail, "txtDepartment_KeyUp", txtDepartment, new KeyEventArgs(Keys.Return));
            Assert.Equal(9, (int)txtDepartment.Value_ID);
            oDetail.Dispose();
            oNew.Dispose();
        }

        /// <summary>
        /// A name that exists where a create form checks is refused with its message; the same
        /// name outside that scope is stored.
        /// </summary>
        [Fact]
        public void CreateFormsRefuseANameThatExistsInTheirScope()
        {
            StartWithMasterData();

            frmMASTERDATA_Location_Detail oLocation = new frmMASTERDATA_Location_Detail();
            // Lower-case "berlin" is refused against Berlin, so the location check does not depend
            // on case.
            ProgramFolder.Field<DRARIRATextBox>(oLocation, "txtLocationName").Text = "berlin";
            ProgramFolder.Call(oLocation, "SaveNewLocation");
            frmMASTERDATA_Department_Detail oDepartment = new frmMASTERDATA_Department_Detail();
            ProgramFolder.Field<DRARIRATextBox>(oDepartment, "txtDepartmentName").Text = "IT";
            ProgramFolder.Call(oDepartment, "SaveNewDepartment");
            // Argument 2 is Hamburg, where Warehouse already exists.
            frmMASTERDATA_Building_Detail oWarehouse = new frmMASTERDATA_Building_Detail(2);
            ProgramFolder.Field<DRARIRATextBox>(oWarehouse, "txtBuildingName").Text = "Warehouse";
            ProgramFolder.Call(oWarehouse, "SaveNewBuilding");
            // The location, department and building counts are still the fixture's 2, 3 and 2, so
            // none of the three names was stored.
            Assert.Equal("2|3|2", ProgramFolder.Scalar("SELECT (SELECT COUNT(*) FROM LocationMobile) || '|' || (SELECT COUNT(*) FROM DepartmentMobile) || '|' || (SELECT COUNT(*) FROM BuildingMobile)"));
            // One dialog text is expected for each refusal.
            Assert.Equal(3, Dialogs.Texts.Count);
            Dialogs.Texts.Clear();

            // Building: the name exists in another location only.
            frmMASTERDATA_Building_Detail oBuilding = new frmMASTERDATA_Building_Detail(1);
            ProgramFolder.Field<DRARIRATextBox>(oBuilding, "txtBuildingName").Text = "Warehouse";
            ProgramFolder.Call(oBuilding, "SaveNewBuilding");
            Assert.Equal("1", ProgramFolder.Scalar("SELECT COUNT(*) FROM BuildingMobile WHERE BuildingName = 'Warehouse' AND LocationMobileID = 1"));

            // Floor: the name exists in another location and building only.
            frmMASTERDATA_Floor_Detail oFloor = new frmMASTERDATA_Floor_Detail(2, 2);
            ProgramFolder.Field<DRARIRATextBox>(oFloor, "txtFloorName").Text = "Ground Floor";
            ProgramFolder.Call(oFloor, "SaveNewFloor");
            Assert.Equal("1", ProgramFolder.Scalar("SELECT COUNT(*) FROM FloorMobile WHERE FloorName = 'Ground Floor' AND BuildingMobileID = 2"));

            // Room: the name exists on another floor only; the room type comes from its name.
            frmMASTERDATA_Room_Detail oRoom = new frmMASTERDATA_Room_Detail(2, 2, 2);
            ProgramFolder.Field<DRARIRATextBox>(oRoom, "txtRoomName").Text = "R001";
            // The room type is chosen by the combo text; "Lager" is expected to give
            // RoomTypeMobileID 2.
            ProgramFolder.Field<DRARIRAComboBox>(oRoom, "cbRoomType").Text = "Lager";
            ProgramFolder.Call(oRoom, "SaveNewRoom");
            Assert.Equal("2", ProgramFolder.Scalar("SELECT RoomTypeMobileID FROM RoomMobile WHERE RoomName = 'R001' AND FloorMobileID = 2"));

            // Employee: the surname exists with another first name only.
            frmMASTERDATA_Employee_Detail oEmployee = new frmMASTERDATA_Employee_Detail(1, 1);
            ProgramFolder.Field<DRARIRATextBox>(oEmployee, "txtEmployeeName").Text = "Meier";
            ProgramFolder.Field<DRARIRATextBox>(oEmployee, "txtPrename").Text = "Bert";
            ProgramFolder.Call(oEmployee, "SaveNewEmployee");
            Assert.Equal("1|1|1", ProgramFolder.Scalar("SELECT RoomMobileID || '|' || DepartmentMobileID || '|' || IsNew FROM EmployeeMobile WHERE Prename = 'Bert'"));

            // Device type: the name exists in another device group only.
            frmMASTERDATA_DeviceType_Detail oType = new frmMASTERDATA_DeviceType_Detail();
            DRARIRAComboBox cbDeviceGroup = ProgramFolder.Field<DRARIRAComboBox>(oType, "cbDeviceGroup");
            ProgramFolder.Field<DRARIRATextBox>(oType, "txtDeviceTypeName").Text = "PC";
            // The group is picked by the index of its name in the combo items; the stored row is
            // expected in group 10.
            cbDeviceGroup.SelectedIndex = cbDeviceGroup.Items.IndexOf("Mobiliar");
            ProgramFolder.Call(oType, "SaveNewDeviceType");
            // PC now exists twice, in group 1 and in group 10; the IsNew filter picks the new one.
            Assert.Equal("10", ProgramFolder.Scalar("SELECT DeviceGroupMobileID FROM DeviceTypeMobile WHERE TypeName = 'PC' AND IsNew = 1"));
        }

        /// <summary>
        /// Berlin / Main Building / Ground Floor / R001 (1) and Hamburg / Warehouse / First Floor /
        /// L101 (2), departments IT (1), Logistics (2), Log (3), employee Meier, Anna in R001, type
        /// PC in group 1.
        /// </summary>
        private static void StartWithMasterData()
        {
            // Explicit mobile IDs keep the IDs the tests name fixed, regardless of how the tables
            // number new rows.
            ProgramFolder.StartWithNewDataBase();
            ProgramFolder.Execute("INSERT INTO LocationMobile (LocationMobileID, ShortName, IsNew) VALUES (1, 'Berlin', 0)");
            ProgramFolder.Execute("INSERT INTO LocationMobile (LocationMobileID, ShortName, IsNew) VALUES (2, 'Hamburg', 0)");
            ProgramFolder.Execute("INSERT INTO BuildingMobile (BuildingMobileID, LocationMobileID, BuildingName, IsNew) VALUES (1, 1, 'Main Building', 0)");
            ProgramFolder.Execute("INSERT INTO BuildingMobile (BuildingMobileID, LocationMobileID, BuildingName, IsNew) VALUES (2, 2, 'Warehouse', 0)");
            ProgramFolder.Execute("INSERT INTO FloorMobile (FloorMobileID, LocationMobileID, BuildingMobileID, FloorName, IsNew) VALUES (1, 1, 1, 'Ground Floor', 0)");
            ProgramFolder.Execute("INSERT INTO FloorMobile (FloorMobileID, LocationMobileID, BuildingMobileID, FloorName, IsNew) VALUES (2, 2, 2, 'First Floor', 0)");
            ProgramFolder.Execute("INSERT INTO RoomMobile (RoomMobileID, LocationMobileID, BuildingMobileID, FloorMobileID, RoomTypeMobileID, RoomName, IsNew) VALUES (1, 1, 1, 1, 1, 'R001', 0)");
            ProgramFolder.Execute("INSERT INTO RoomMobile (RoomMobileID, LocationMobileID, BuildingMobileID, FloorMobileID, RoomTypeMobileID, RoomName, IsNew) VALUES (2, 2, 2, 2, 2, 'L101', 0)");
            ProgramFolder.Execute("INSERT INTO DepartmentMobile (DepartmentMobileID, DepartmentID, DepartmentName, IsNew) VALUES (1, 601, 'IT', 0)");
            ProgramFolder.Execute("INSERT INTO DepartmentMobile (DepartmentMobileID, DepartmentID, DepartmentName, IsNew) VALUES (2, 602, 'Logistics', 0)");
            ProgramFolder.Execute("INSERT INTO DepartmentMobile (DepartmentMobileID, DepartmentID, DepartmentName, IsNew) VALUES (3, 603, 'Log', 0)");
            ProgramFolder.Execute("INSERT INTO EmployeeMobile (EmployeeMobileID, RoomMobileID, DepartmentMobileID, Name, Prename, IsNew, IsSystemEntry) VALUES (1, 1, 1, 'Meier', 'Anna', 0, 0)");
            ProgramFolder.Execute("INSERT INTO DeviceTypeMobile (DeviceTypeMobileID, DeviceGroupMobileID, TypeName, IsNew) VALUES (1, 1, 'PC', 0)");
            // A static setting that names type 1 as the PC type, as frmMain would set it.
            Settings.DeviceTypeMobileIDPC = 1;
        }


    }
}
