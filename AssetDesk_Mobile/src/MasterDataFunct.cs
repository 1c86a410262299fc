/*
 * Fills combo boxes from the mobile master data tables, opens selection, search-by-text and detail
 * dialogs, and writes the chosen record's ID and name into lookup text boxes. Place data forms a
 * chain of location, building, floor and room: building rows carry their location, floor rows
 * carry location and building, and room rows carry all three. After a parent changes, the private
 * Correct methods move each dependent box to a record under the new parent or set it to ID 0 with
 * empty text. The name lookups by ID supply display text for rows that hold only IDs. The class
 * has no fields, and exceptions are logged rather than thrown, except in MASTERDATA_New, which has
 * no try block.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Business.DatasetView;
using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Controls.Common;

namespace AssetDesk_Mobile
{
    /// <summary>
    /// Funktionen zu den Stammdatentabellen
    /// </summary>
    public class MasterDataFunct
    {
        #region Funktionen Floor, Location, Building, Department, Employee

        /// <summary>
        /// Füllen der Combox cbNewRoomFloor
        /// </summary>
        public static void FillcbFloor(DRARIRAComboBox cbFloor)
        {
            // Each Fillcb method follows the same steps: clear the list, load rows through its
            // adapter with a filter on which no criteria are set, add a blank row in memory, sort
            // with DataTable.Select and bind the sorted array. The blank row is added to the
            // dataset only and is never stored, because no Store call follows. The error log for
            // this method is written under the name FillcbNewRoomFloor, so that is the name to
            // look for in the log file.
            try
            {
                //FloorMobile
                cbFloor.Items.Clear();

                // Adapter, dataset and filter are local, so every call loads the floors again.
                // Once the method returns, the bound row array is the only thing the list still
                // refers to.
                FloorMobileDataAdapter m_FloorAdapter = new FloorMobileDataAdapter();
                FloorMobileDataset m_FloorDs = new FloorMobileDataset();
                FloorMobileFilter m_FloorFilter = new FloorMobileFilter();
                FloorMobileDataset.FloorMobileRow m_drFirstRow = null;

                // Search fills m_FloorDs.FloorMobile. The blank row is added only after the
                // search, so it never mixes with the loaded data and cannot be overwritten by it.
                m_FloorAdapter.Search(m_FloorDs, m_FloorFilter);
                // An empty row with ID 0 is added so the list offers a "none" entry. 0 is the
                // value the callers treat as empty.
                m_drFirstRow = m_FloorDs.FloorMobile.NewFloorMobileRow();
                // FloorName gets the empty string rather than staying unset, so the row has a
                // value that can be sorted and an empty text to show in the list.
                m_drFirstRow.FloorName = "";
                m_drFirstRow.FloorMobileID = 0;
                // The row must be in the table before the Select below runs, since Select only
                // returns rows the table already holds. Example: loaded names 'B' and 'A' plus the
                // blank row sort as '', 'A', 'B', so the blank entry ends up at index 0.
                m_FloorDs.FloorMobile.AddFloorMobileRow(m_drFirstRow);

                // The empty name sorts ahead of all other names, so the blank entry is listed
                // first.
                DataRow[] m_drFloorArr = m_FloorDs.FloorMobile.Select("", "FloorName ASC");
                // The list is bound to the sorted row array. Items were cleared first, because
                // bound lists and manual items are not mixed.
                cbFloor.DataSource = m_drFloorArr;
            }
            catch (Exception f_Exc)
            {
                // Errors are only logged. The list stays cleared, and the caller gets no sign of
                // the failure.
                LOGFILE._LogToFile("MasterDataFunct", "FillcbNewRoomFloor", "ERROR: " + f_Exc.ToString());
            }
        }

        /// <summary>
        /// Fills the location list with the same steps as FillcbFloor, sorted by ShortName.
        /// ShortName is also the column that GetLocationNameByLocationMobileID returns and that the
        /// text search matches, so the list shows the same names the boxes show.
        /// </summary>
        public static void FillcbLocation(DRARIRAComboBox cbLocation)
        {
            try
            {
                cbLocation.Items.Clear();

                LocationMobileDataAdapter m_LocationAdapter = new LocationMobileDataAdapter();
                LocationMobileDataset m_LocationDs = new LocationMobileDataset();
                LocationMobileFilter m_LocationFilter = new LocationMobileFilter();
                LocationMobileDataset.LocationMobileRow m_drFirstRow = null;

                m_LocationAdapter.Search(m_LocationDs, m_LocationFilter);

                // Same blank first entry with ID 0 as for floors.
                m_drFirstRow = m_LocationDs.LocationMobile.NewLocationMobileRow();
                m_drFirstRow.ShortName = "";
                m_drFirstRow.LocationMobileID = 0;
                m_LocationDs.LocationMobile.AddLocationMobileRow(m_drFirstRow);

                // An empty filter expression makes Select return every row of the table, here the
                // loaded locations plus the blank one. The second argument only sets their order.
                DataRow[] m_drLocationArr = m_LocationDs.LocationMobile.Select("", "ShortName ASC");
                cbLocation.DataSource = m_drLocationArr;
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "FillcbLocation", "ERROR: " + f_Exc.ToString());
            }
        }

        /// <summary>
        /// No LocationMobileID is set on this filter, unlike in CorrectBulding. The list is
        /// therefore not tied to any chosen location and shows buildings of different locations
        /// side by side, sorted only by name.
        /// </summary>
        public static void FillcbBuilding(DRARIRAComboBox cbBuilding)
        {
            try
            {
                cbBuilding.Items.Clear();

                BuildingMobileDataAdapter m_BuildingAdapter = new BuildingMobileDataAdapter();
                BuildingMobileDataset m_BuildingDs = new BuildingMobileDataset();
                BuildingMobileFilter m_BuildingFilter = new BuildingMobileFilter();
                BuildingMobileDataset.BuildingMobileRow m_drFirstRow = null;

                m_BuildingAdapter.Search(m_BuildingDs, m_BuildingFilter);
                // Same blank first entry with ID 0 as for floors.
                m_drFirstRow = m_BuildingDs.BuildingMobile.NewBuildingMobileRow();
                m_drFirstRow.BuildingName = "";
                m_drFirstRow.BuildingMobileID = 0;
                m_BuildingDs.BuildingMobile.AddBuildingMobileRow(m_drFirstRow);

                DataRow[] m_drBuildingArr = m_BuildingDs.BuildingMobile.Select("", "BuildingName ASC");
                cbBuilding.DataSource = m_drBuildingArr;
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "FillcbBuilding", "ERROR: " + f_Exc.ToString());
            }
        }

        /// <summary>
        /// Fills the department list with the same steps as FillcbFloor, with DepartmentName as the
        /// sort key and a blank row with DepartmentMobileID 0 at the top.
        /// </summary>
        public static void FillcbDepartment(DRARIRAComboBox cbDepartment)
        {
            try
            {
                cbDepartment.Items.Clear();

                DepartmentMobileDataAdapter m_Adapter = new DepartmentMobileDataAdapter();
                DepartmentMobileDataset m_Ds = new DepartmentMobileDataset();
                DepartmentMobileFilter m_Filter = new DepartmentMobileFilter();
                DepartmentMobileDataset.DepartmentMobileRow m_drFirstRow = null;

                m_Adapter.Search(m_Ds, m_Filter);
                // Same blank first entry with ID 0 as for floors.
                m_drFirstRow = m_Ds.DepartmentMobile.NewDepartmentMobileRow();
                m_drFirstRow.DepartmentName = "";
                m_drFirstRow.DepartmentMobileID = 0;
                m_Ds.DepartmentMobile.AddDepartmentMobileRow(m_drFirstRow);

                // The blank row sorts first, so index 0 is the entry that lets a caller go back to
                // ID 0 after a department was chosen.
                DataRow[] m_drArr = m_Ds.DepartmentMobile.Select("", "DepartmentName ASC");
                cbDepartment.DataSource = m_drArr;
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "FillcbDepartment", "ERROR: " + f_Exc.ToString());
            }
        }

        /// <summary>
        /// Lililiennliste füllen gemäß Tabelle DeviceTypeMobile
        /// </summary>
        /// <param name="cbDeviceType">cbDeviceType</param>
        public static void FillcbDeviceType(DRARIRAComboBox cbDeviceType)
        {
            // No blank row is added here. Index 0 of the bound list is therefore the first type by
            // TypeName, and an empty table leaves the list with no items at all.
            try
            {
                cbDeviceType.Items.Clear();

                DeviceTypeMobileDataAdapter m_DeviceTypeAdapter = new DeviceTypeMobileDataAdapter();
                DeviceTypeMobileDataset m_DeviceTypeDs = new DeviceTypeMobileDataset();
                DeviceTypeMobileFilter m_DeviceTypeFilter = new DeviceTypeMobileFilter();

                // Unlike the other lists, no blank row is added, so the user must pick a device
                // type.
                m_DeviceTypeAdapter.Search(m_DeviceTypeDs, m_DeviceTypeFilter);

                // Sorted by TypeName ascending. The rows are bound as they come from the table,
                // without the in-memory row that the other bound lists add.
                DataRow[] m_drDeviceTypeArr = m_DeviceTypeDs.DeviceTypeMobile.Select("", "TypeName ASC");
                cbDeviceType.DataSource = m_drDeviceTypeArr;
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "FillcbDeviceType", "ERROR: " + f_Exc.ToString());
            }
        }

        /// <summary>
        /// Füllen der Combobox DomainsMobile
        /// </summary>
        /// <param name="cbDomain"></param>
        public static void FillcbDomain(DRARIRAComboBox cbDomain)
        {
            // Unlike the bound lists, this list is filled item by item with DomainName strings.
            // The caller gets names only and no IDs, so the selected text is itself the domain
            // value.
            try
            {
                cbDomain.Items.Clear();
                // The domain list holds plain strings rather than bound rows. The empty string at
                // index 0 is the "no domain" entry and is preselected.
                cbDomain.Items.Add("");
                cbDomain.SelectedIndex = 0;

                DomainsMobileDataAdapter m_DomainsAdapter = new DomainsMobileDataAdapter();
                DomainsMobileDataset m_DomainsDs = new DomainsMobileDataset();
                DomainsMobileFilter m_DomainsFilter = new DomainsMobileFilter();
                m_DomainsAdapter.Search(m_DomainsDs, m_DomainsFilter);

                DataRow[] m_drDomainsArr = m_DomainsDs.DomainsMobile.Select("", "DomainName ASC");
                // The rows are walked in DomainName order, and each name is appended after the
                // blank entry. If an exception is raised part way, the catch keeps the blank entry
                // and every name added so far, because nothing is cleared again.
                foreach (DataRow dr in m_drDomainsArr)
                {
                    DomainsMobileDataset.DomainsMobileRow m_drDomains = (DomainsMobileDataset.DomainsMobileRow)dr;
                    cbDomain.Items.Add(m_drDomains.DomainName);
                }
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "FillcbDomain", "ERROR: " + f_Exc.ToString());
            }
        }

        /// <summary>
        /// Füllen der Combobox RoomMobile
        /// </summary>
        /// <param name="cbRoom"></param>
        public static void FillcbRoom(DRARIRAComboBox cbRoom)
        {
            // Fills the room list with the same steps as FillcbFloor. The blank row also needs a
            // room type ID, which the code below sets.
            try
            {
                cbRoom.Items.Clear();

                RoomMobileDataAdapter m_RoomAdapter = new RoomMobileDataAdapter();
                RoomMobileDataset m_RoomDs = new RoomMobileDataset();
                RoomMobileFilter m_RoomFilter = new RoomMobileFilter();
                RoomMobileDataset.RoomMobileRow m_drFirstRow = null;

                m_RoomAdapter.Search(m_RoomDs, m_RoomFilter);
                m_drFirstRow = m_RoomDs.RoomMobile.NewRoomMobileRow();
                m_drFirstRow.RoomName = "";
                m_drFirstRow.RoomMobileID = 0;
                // The room type is also set to 0, so the blank row is complete before it is added
                // to the table.
                m_drFirstRow.RoomTypeMobileID = 0;
                m_RoomDs.RoomMobile.AddRoomMobileRow(m_drFirstRow);

                // Rooms of every floor and building are listed together, sorted only by RoomName.
                // Two rooms with the same name in different places therefore appear next to each
                // other and can only be told apart by the ID bound with them.
                DataRow[] m_drRoomArr = m_RoomDs.RoomMobile.Select("", "RoomName ASC");
                cbRoom.DataSource = m_drRoomArr;
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "FillcbRoom", "ERROR: " + f_Exc.ToString());
            }
        }

        /// <summary>
        /// fuellen der Combobox cbEmployee
        /// </summary>
        /// <param name="cbEmployee"></param>
        public static void FillcbEmployee(DRARIRAComboBox cbEmployee)
        {
            // The employee list comes from a generic select whose result table,
            // EmployeeMobileFullName, holds a name column that is already joined. The
            // REPORT_Filter is passed with no property set.
            try
            {
                cbEmployee.Items.Clear();

                REPORT_Filter m_ReportFiter = new REPORT_Filter();
                BasicSelectDataAdapter m_BaseAdapter = new BasicSelectDataAdapter();
                EmployeeMobileFullNameDataSet m_EmployeeMobileFullNameDs = new EmployeeMobileFullNameDataSet();
                EmployeeMobileFullNameDataSet.EmployeeMobileFullNameRow m_drEmployeeMobileFullName = null;

                // Employee names come from a generic select run by a name, rather than from an
                // employee adapter.
                m_BaseAdapter.Search(m_EmployeeMobileFullNameDs, m_ReportFiter, "EmployeeMobileFullName");

                m_drEmployeeMobileFullName = m_EmployeeMobileFullNameDs.EmployeeMobileFullName.NewEmployeeMobileFullNameRow();
                // Blank entry with ID 0, sorted first like the other lists.
                m_drEmployeeMobileFullName.EmployeeMobileFullName = "";
                m_drEmployeeMobileFullName.EmployeeMobileID = 0;
                m_EmployeeMobileFullNameDs.EmployeeMobileFullName.AddEmployeeMobileFullNameRow(m_drEmployeeMobileFullName);

                // Sorting by the joined full name puts the blank row first. Example: loaded names
                // 'B, X' and 'A, Y' plus the blank row are listed as '', 'A, Y', 'B, X'.
                DataRow[] mdr_EmployeeMobileFullNameArr = m_EmployeeMobileFullNameDs.EmployeeMobileFullName.Select("", "EmployeeMobileFullName ASC");
                cbEmployee.DataSource = mdr_EmployeeMobileFullNameArr;
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "FillcbEmployee", "ERROR: " + f_Exc.ToString());
            }
        }

        /// <summary>
        /// Füllen der Combobox RoomType
        /// </summary>
        /// <param name="cbRoomType"></param>
        public static void FillcbRoomType(DRARIRAComboBox cbRoomType)
        {
            // Room types are added as plain TypeName strings with no IDs. GetRoomTypeID turns a
            // name back into an ID, but only for the two names it knows. This method sets no
            // SelectedIndex.
            try
            {
                cbRoomType.Items.Clear();

                RoomTypeMobileDataAdapter m_RoomTypeAdapter = new RoomTypeMobileDataAdapter();
                RoomTypeMobileDataset m_RoomTypeDs = new RoomTypeMobileDataset();
                RoomTypeMobileFilter m_RoomTypeFilter = new RoomTypeMobileFilter();
                m_RoomTypeAdapter.Search(m_RoomTypeDs, m_RoomTypeFilter);

                // Room types are listed by name in descending order, and no blank entry is added.
                DataRow[] m_drRoomTypeArr = m_RoomTypeDs.RoomTypeMobile.Select("", "TypeName DESC");
                // Example: a table holding 'Lager' and 'Operativ' is listed in descending order,
                // so 'Operativ' gets index 0 and 'Lager' gets index 1.
                foreach (DataRow dr in m_drRoomTypeArr)
                {
                    RoomTypeMobileDataset.RoomTypeMobileRow m_drRoomType = (RoomTypeMobileDataset.RoomTypeMobileRow)dr;
                    cbRoomType.Items.Add(m_drRoomType.TypeName);
                }
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "FillcbRoomType", "ERROR: " + f_Exc.ToString());
            }
        }

        /// <summary>
        /// fuellen der Combobox cbEmployee
        /// </summary>
        /// <param name="cbEmployee"></param>
        /// <param name="m_htEmployeeMobileID"></param>
        /// <param name="iEmployeeID"></param>
        public static void FillcbEmployeeMain(DRARIRAComboBox cbEmployee, ref Hashtable m_htEmployeeMobileID, int iEmployeeID)
        {
            // Builds a list whose item indexes match the hashtable keys. Each Items.Add is
            // followed by a Hashtable.Add with key Items.Count - 1 and the row's EmployeeMobileID
            // as value, so a caller turns SelectedIndex into an employee ID through the hashtable.
            // The caller owns the hashtable and passes it by ref, and this method empties it
            // first.
            try
            {
                string m_strEmployeeName = "";
                cbEmployee.Items.Clear();
                // The list and the hashtable are cleared together so that keys stay unique.
                // Hashtable.Add throws on a duplicate key, and the keys start again at 0, so an
                // uncleared table would fail on the first Add.
                m_htEmployeeMobileID.Clear();
                EmployeeMobileDataAdapter m_EmployeeAdapter = new EmployeeMobileDataAdapter();
                EmployeeMobileDataset m_EmployeeDs = new EmployeeMobileDataset();
                EmployeeMobileDataset.EmployeeMobileRow m_drEmployeeMobile = null;
                EmployeeMobileFilter m_EmployeeFilter = new EmployeeMobileFilter();
                // Index 0 is always the STANDARD system entry. It is created and stored on first
                // use, so it exists before any other employee is listed.
                m_EmployeeFilter.Name = "STANDARD";
                m_EmployeeFilter.IsSystemEntry = true;
                m_EmployeeAdapter.Search(m_EmployeeDs, m_EmployeeFilter);
                // A count of 0 means no STANDARD system entry exists yet. If the search returns
                // more than one, only the first row, index 0, is shown.
                if (m_EmployeeDs.EmployeeMobile.Count == 0)
                {
                    m_drEmployeeMobile = m_EmployeeDs.EmployeeMobile.NewEmployeeMobileRow();
                    m_drEmployeeMobile.Name = "STANDARD";
                    m_drEmployeeMobile.IsNew = true;
                    m_drEmployeeMobile.IsSystemEntry = true;
                    m_EmployeeDs.EmployeeMobile.AddEmployeeMobileRow(m_drEmployeeMobile);
                    // The new row is stored at once. Its EmployeeMobileID is read two lines
                    // further down for the hashtable.
                    m_EmployeeAdapter.Store(m_EmployeeDs);
                }
                else
                    m_drEmployeeMobile = m_EmployeeDs.EmployeeMobile[0];

                // The STANDARD row is shown by Name only, without the prename join used for the
                // rows below.
                cbEmployee.Items.Add(m_drEmployeeMobile.Name);
                // The key is the list index just used, so the hashtable and the list stay in step.
                m_htEmployeeMobileID.Add(cbEmployee.Items.Count - 1, m_drEmployeeMobile.EmployeeMobileID);
                // STANDARD is preselected. It stays selected unless a later row matches the
                // requested employee ID.
                cbEmployee.SelectedIndex = 0;

                // The same dataset is searched again without being cleared, so the system row may
                // also be listed among the results below.
                m_EmployeeFilter.Reset();
                // The same filter object is used again: Reset is called and IsSystemEntry is set
                // to false before the second search runs.
                m_EmployeeFilter.IsSystemEntry = false;
                // An employee ID of 0 means no restriction. A non-zero ID limits the list to that
                // employee.
                if (iEmployeeID != 0)
                {
                    m_EmployeeFilter.EmployeeID = iEmployeeID;
                }
                m_EmployeeAdapter.Search(m_EmployeeDs, m_EmployeeFilter);

                // Sorted by Name, and then by PreName in descending order.
                DataRow[] m_drEmployeeArr = m_EmployeeDs.EmployeeMobile.Select("", "Name, PreName DESC");
                // Example with iEmployeeID 7: STANDARD gets index 0 and key 0. A row with Name N
                // and Prename P becomes item 'N, P' at index 1 with key 1, which maps to its
                // EmployeeMobileID. If that row's EmployeeID is 7, the selection moves from 0 to
                // 1.
                foreach (DataRow dr in m_drEmployeeArr)
                {
                    m_drEmployeeMobile = (EmployeeMobileDataset.EmployeeMobileRow)dr;

                    // The name starts as the bare Name, so a row with a null or empty prename is
                    // shown without a trailing comma.
                    m_strEmployeeName = m_drEmployeeMobile.Name;
                    // The comma and prename are added only when a prename exists and is not empty.
                    if (!m_drEmployeeMobile.IsPrenameNull() && m_drEmployeeMobile.Prename != "")
                    {
                        m_strEmployeeName += ", " + m_drEmployeeMobile.Prename;
                    }

                    cbEmployee.Items.Add(m_strEmployeeName);
                    m_htEmployeeMobileID.Add(cbEmployee.Items.Count - 1, m_drEmployeeMobile.EmployeeMobileID);
                    // If several rows match, the last one stays selected.
                    if (m_drEmployeeMobile.EmployeeID == iEmployeeID)
                    {
                        // The match reads EmployeeID, while the hashtable stores EmployeeMobileID.
                        // These are two different columns of the row, and iEmployeeID is compared
                        // with EmployeeID, the same column the filter uses.
                        cbEmployee.SelectedIndex = cbEmployee.Items.Count - 1;
                    }
                }
            }
            catch (Exception f_Exc)
            {
                // On an exception the list and the hashtable keep the entries added so far, and
                // the selection stays wherever it was last set.
                LOGFILE._LogToFile("MasterDataFunct", "FillcbEmployeeMain", "ERROR: " + f_Exc.ToString());
            }
        }

        #endregion

        #region Device löschen

        /// <summary>
        /// Löschen eines Device
        /// </summary>
        /// <param name="iDeviceMobileID">DeviceMobileID</param>
        /// <returns>true / false</returns>
        public static bool DeleteDevice(int iDeviceMobileID)
        {
            // Deletes exactly one device. The row is first loaded by DeviceMobileID, and only a
            // single hit is deleted. Zero hits, as for an unknown ID, and more than one hit both
            // leave the data unchanged and return false.
            bool m_bOK = false;

            try
            {
                DeviceMobileDataAdapter m_DeviceMobileAdapter = new DeviceMobileDataAdapter();
                DeviceMobileDataset m_DeviceMobileDs = new DeviceMobileDataset();

                DeviceMobileFilter m_DeviceMobileFilter = new DeviceMobileFilter();
                // Only the ID criterion is set, so the search is expected to return at most the
                // one device with that ID.
                m_DeviceMobileFilter.DeviceMobileID = iDeviceMobileID;

                m_DeviceMobileAdapter.Search(m_DeviceMobileDs, m_DeviceMobileFilter);
                if (m_DeviceMobileDs.DeviceMobile.Count == 1)
                {
                    DeviceMobileDataset.DeviceMobileRow m_drDevice = m_DeviceMobileDs.DeviceMobile[0];
                    // The row is only marked as deleted. The database changes when Store runs.
                    m_drDevice.Delete();
                    // Store writes the deletion, and m_bOK becomes true only after Store returns
                    // without an exception.
                    m_DeviceMobileAdapter.Store(m_DeviceMobileDs);

                    m_bOK = true;
                }
            }
            catch (Exception f_Exc)
            {
                // A failure is logged and reported as false. A failure inside Store also returns
                // false.
                LOGFILE._LogToFile("MasterDataFunct", "DeleteDevice", "ERROR: " + f_Exc.ToString());
            }

            // The result is true only when one row was found, marked as deleted and stored.
            return m_bOK;
        }

        #endregion

        #region GetRoomTypeID

        /// <summary>
        /// Maps a room type name to its ID. Unknown names, and null, fall back to 1.
        /// </summary>
        public static int GetRoomTypeID(string strTypeName)
        {
            // The start value 1 is also the default result. Trace: 'Lager' returns 2 and
            // 'Operativ' returns 1. 'lager' in lower case returns 1, because a C# string switch
            // compares case-sensitively and so falls through to the default.
            int m_iRet = 1;

            switch (strTypeName)
            {
                case "Operativ":
                    m_iRet = 1;
                    break;
                case "Lager":
                    m_iRet = 2;
                    break;
                default:
                    break;
            }

            return m_iRet;
        }

        #endregion

        #region GetDeviceGroupID

        /// <summary>
        /// Maps a device group name to its ID. Two spellings map to the same ID for groups 1 to 3.
        /// Unknown names fall back to 1.
        /// </summary>
        public static int GetDeviceGroupID(string strDeviceGroupName)
        {
            // Starts at 1, so any name not listed, including an empty or null one, returns 1.
            int m_iRet = 1;

            // Example: 'SNMP' and 'SNMP Devices' both return 2, 'Managed Devices' returns 4 and
            // 'Mobiliar' returns 10. The comparison is exact and case-sensitive, so 'snmp' returns
            // 1. IDs 5 to 9 are never returned by this switch.
            switch (strDeviceGroupName)
            {
                case "scanbar":
                case "PC und Server":
                    m_iRet = 1;
                    break;
                case "SNMP":
                case "SNMP Devices":
                    m_iRet = 2;
                    break;
                case "Passiv":
                case "Unmanaged Devices":
                    m_iRet = 3;
                    break;
                case "Managed Devices":
                    m_iRet = 4;
                    break;
                case "Mobiliar":
                    m_iRet = 10;
                    break;
                default:
                    break;
            }
            return m_iRet;
        }

        #endregion

        #region Suche

        /// <summary>
        /// Stammdatenauswahl pro Parameter wegen verschiedener DatenArt
        /// </summary>
        public static bool MASTERDATA_Search(bool bIsInventoryDB, TypeOfMasterDataSearch MasterDataSearchType, ref DRARIRALookupTextBox txtDepartment)
        {
            // Department overload. Location, building, floor, room and employee are passed as null
            // locals, and the room ID as 0. Only a branch that writes the department box can
            // therefore reach a control of the caller.
            DRARIRALookupTextBox txtLocation = null;
            DRARIRALookupTextBox txtBuilding = null;
            DRARIRALookupTextBox txtFloor = null;
            DRARIRALookupTextBox txtRoom = null;
            DRARIRALookupTextBox txtEmployee = null;
            // Each public overload passes null for the boxes it does not have. The shared method
            // skips every null box that it guards.
            return MASTERDATA_Search(bIsInventoryDB, MasterDataSearchType, 0, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom, ref txtDepartment, ref txtEmployee);
        }

        /// <summary>
        /// Place overload for the four place boxes. Department and employee are passed as null
        /// locals and the room ID as 0.
        /// </summary>
        public static bool MASTERDATA_Search(bool bIsInventoryDB, TypeOfMasterDataSearch MasterDataSearchType, ref DRARIRALookupTextBox txtLocation, ref DRARIRALookupTextBox txtBuilding, ref DRARIRALookupTextBox txtFloor, ref DRARIRALookupTextBox txtRoom)
        {
            DRARIRALookupTextBox txtDepartment = null;
            DRARIRALookupTextBox txtEmployee = null;
            return MASTERDATA_Search(bIsInventoryDB, MasterDataSearchType, 0, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom, ref txtDepartment, ref txtEmployee);
        }

        /// <summary>
        /// This overload is the only public way to pass a room ID to the employee dialog. The
        /// others pass 0, which means no room restriction.
        /// </summary>
        public static bool MASTERDATA_Search(bool bIsInventoryDB, TypeOfMasterDataSearch MasterDataSearchType, int iRoomMobileID, ref DRARIRALookupTextBox txtDepartment, ref DRARIRALookupTextBox txtEmployee)
        {
            DRARIRALookupTextBox txtLocation = null;
            DRARIRALookupTextBox txtBuilding = null;
            DRARIRALookupTextBox txtFloor = null;
            DRARIRALookupTextBox txtRoom = null;
            return MASTERDATA_Search(bIsInventoryDB, MasterDataSearchType, iRoomMobileID, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom, ref txtDepartment, ref txtEmployee);
        }

        /// <summary>
        /// Full overload for all six boxes. The room ID is passed as 0, so the employee dialog
        /// opens without a room restriction.
        /// </summary>
        public static bool MASTERDATA_Search(bool bIsInventoryDB, TypeOfMasterDataSearch MasterDataSearchType, ref DRARIRALookupTextBox txtLocation, ref DRARIRALookupTextBox txtBuilding, ref DRARIRALookupTextBox txtFloor, ref DRARIRALookupTextBox txtRoom, ref DRARIRALookupTextBox txtDepartment, ref DRARIRALookupTextBox txtEmployee)
        {
            return MASTERDATA_Search(bIsInventoryDB, MasterDataSearchType, 0, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom, ref txtDepartment, ref txtEmployee);
        }

        /// <summary>
        /// Returns true only when the dialog was closed with OK. A cancel, an unknown search type
        /// or a logged exception returns false.
        /// </summary>
        private static bool MASTERDATA_Search(bool bIsInventoryDB, TypeOfMasterDataSearch MasterDataSearchType, int iRoomMobileID, ref DRARIRALookupTextBox txtLocation, ref DRARIRALookupTextBox txtBuilding, ref DRARIRALookupTextBox txtFloor, ref DRARIRALookupTextBox txtRoom, ref DRARIRALookupTextBox txtDepartment, ref DRARIRALookupTextBox txtEmployee)
        {
            // m_bOK is set to true as soon as a dialog returns OK, before any box is written. An
            // exception raised while the boxes are being filled is logged, and true is still
            // returned.
            bool m_bOK = false;

            try
            {
                switch (MasterDataSearchType)
                {
                    #region Location

                    case TypeOfMasterDataSearch.SEARCHType_Location:
                        // Each case creates its own modal dialog and passes bIsInventoryDB. That
                        // flag decides whether the dialog works on the mobile or the inventory
                        // tables. The chosen row is read from a field of the dialog after
                        // ShowDialog returns.
                        frmMASTERDATA_SELECTLocation m_LocationDlg = new frmMASTERDATA_SELECTLocation(bIsInventoryDB);
                        // If the dialog is canceled, no box is touched and the method returns
                        // false.
                        if (m_LocationDlg.ShowDialog() == DialogResult.OK)
                        {
                            m_bOK = true;
                            // The dialog fills a different row type per database: a mobile row for
                            // the local tables and an inventory row otherwise. Only the matching
                            // one is read here.
                            if (!bIsInventoryDB)
                            {
                                if (!m_LocationDlg.m_drLocationMobile.IsLocationMobileIDNull())
                                {
                                    txtLocation.Value_ID = m_LocationDlg.m_drLocationMobile.LocationMobileID;
                                    txtLocation.Value_Text = m_LocationDlg.m_drLocationMobile.ShortName;
                                }
                                else
                                    txtLocation.DoClear();
                            }
                            else
                            {
                                if (!m_LocationDlg.m_drLocation.IsLocationIDNull())
                                {
                                    txtLocation.Value_ID = m_LocationDlg.m_drLocation.LocationID;
                                    txtLocation.Value_Text = m_LocationDlg.m_drLocation.LocationName;
                                }
                                else
                                    txtLocation.DoClear();
                            }

                            // After a new location is chosen, each lower level that already holds
                            // a value is replaced by the first matching record under the new
                            // parent, or cleared if there is none.
                            if (txtBuilding != null && (int)txtBuilding.Value_ID != 0)
                            {
                                // Example: the building box holds a building of the old location,
                                // and location 9 is then chosen. CorrectBulding loads the
                                // buildings of location 9 and puts the first one into the box, or
                                // ID 0 and empty text if location 9 has none.
                                CorrectBulding(bIsInventoryDB, ref txtBuilding, txtLocation.Value_IDObj);
                            }
                            if (txtFloor != null && (int)txtFloor.Value_ID != 0)
                            {
                                // The floor is matched against the building value as it stands
                                // after CorrectBulding. Reordering these calls would test the
                                // floor against the old building.
                                CorrectFloor(bIsInventoryDB, ref txtFloor, txtLocation.Value_IDObj, txtBuilding.Value_IDObj);
                            }
                            if (txtRoom != null && (int)txtRoom.Value_ID != 0)
                            {
                                // The room is checked against all three parents as they stand
                                // after the building and floor corrections, which is why it runs
                                // last.
                                CorrectRoom(bIsInventoryDB, ref txtRoom, txtLocation.Value_IDObj, txtBuilding.Value_IDObj, txtFloor.Value_IDObj);
                            }
                        }
                        break;

                    #endregion

                    #region Building

                    // The building row from the dialog carries the location name and ID. Both
                    // parent and child boxes are set from it, so they cannot disagree.
                    case TypeOfMasterDataSearch.SEARCHType_Building:
                        // The building dialog gives one row, m_drMasterDataBuilding, for both
                        // databases. Unlike the location branch, no bIsInventoryDB switch is
                        // needed to read it.
                        frmMASTERDATA_SELECTBuilding m_BuildingDlg = new frmMASTERDATA_SELECTBuilding(bIsInventoryDB);
                        if (m_BuildingDlg.ShowDialog() == DialogResult.OK)
                        {
                            m_bOK = true;

                            // A box is written only when the caller passed one, so a null box is
                            // skipped. A null ID in the row clears the box instead of leaving its
                            // old value.
                            if (txtLocation != null)
                            {
                                if (!m_BuildingDlg.m_drMasterDataBuilding.IsLocationIDNull())
                                {
                                    txtLocation.Value_ID = m_BuildingDlg.m_drMasterDataBuilding.LocationID;
                                    txtLocation.Value_Text = m_BuildingDlg.m_drMasterDataBuilding.LocationName;
                                }
                                else
                                    txtLocation.DoClear();
                            }
                            if (txtBuilding != null)
                            {
                                if (!m_BuildingDlg.m_drMasterDataBuilding.IsBuildingIDNull())
                                {
                                    txtBuilding.Value_ID = m_BuildingDlg.m_drMasterDataBuilding.BuildingID;
                                    txtBuilding.Value_Text = m_BuildingDlg.m_drMasterDataBuilding.BuildingName;
                                }
                                else
                                    txtBuilding.DoClear();
                            }

                            // Floor and room are corrected only when they hold a value. Building
                            // and location already come consistent from the selected row.
                            if (txtFloor != null && (int)txtFloor.Value_ID != 0)
                            {
                                CorrectFloor(bIsInventoryDB, ref txtFloor, txtLocation.Value_IDObj, txtBuilding.Value_IDObj);
                            }
                            if (txtRoom != null && (int)txtRoom.Value_ID != 0)
                            {
                                CorrectRoom(bIsInventoryDB, ref txtRoom, txtLocation.Value_IDObj, txtBuilding.Value_IDObj, txtFloor.Value_IDObj);
                            }
                        }
                        break;

                    #endregion

                    #region Floor

                    case TypeOfMasterDataSearch.SEARCHType_Floor:
                        // The floor row carries location, building and floor together, so only the
                        // room still needs to be checked afterwards.
                        frmMASTERDATA_SELECTFloor m_FloorDlg = new frmMASTERDATA_SELECTFloor(bIsInventoryDB);
                        if (m_FloorDlg.ShowDialog() == DialogResult.OK)
                        {
                            m_bOK = true;

                            if (txtLocation != null)
                            {
                                if (!m_FloorDlg.m_drMasterDataFloor.IsLocationIDNull())
                                {
                                    txtLocation.Value_ID = m_FloorDlg.m_drMasterDataFloor.LocationID;
                                    txtLocation.Value_Text = m_FloorDlg.m_drMasterDataFloor.LocationName;
                                }
                                else
                                    txtLocation.DoClear();
                            }
                            if (txtBuilding != null)
                            {
                                if (!m_FloorDlg.m_drMasterDataFloor.IsBuildingIDNull())
                                {
                                    txtBuilding.Value_ID = m_FloorDlg.m_drMasterDataFloor.BuildingID;
                                    txtBuilding.Value_Text = m_FloorDlg.m_drMasterDataFloor.BuildingName;
                                }
                                else
                                    txtBuilding.DoClear();
                            }
                            if (txtFloor != null)
                            {
                                if (!m_FloorDlg.m_drMasterDataFloor.IsFloorIDNull())
                                {
                                    txtFloor.Value_ID = m_FloorDlg.m_drMasterDataFloor.FloorID;
                                    txtFloor.Value_Text = m_FloorDlg.m_drMasterDataFloor.FloorName;
                                }
                                else
                                    txtFloor.DoClear();
                            }

                            // The room is corrected only if it held a value, and it is checked
                            // against the three parents just written from the floor row.
                            if (txtRoom != null && (int)txtRoom.Value_ID != 0)
                            {
                                CorrectRoom(bIsInventoryDB, ref txtRoom, txtLocation.Value_IDObj, txtBuilding.Value_IDObj, txtFloor.Value_IDObj);
                            }
                        }
                        break;

                    #endregion

                    #region Room

                    // A room row carries its whole chain of location, building and floor, so no
                    // Correct call is needed in this case.
                    case TypeOfMasterDataSearch.SEARCHType_Room:
                        frmMASTERDATA_SELECTRoom m_RoomDlg = new frmMASTERDATA_SELECTRoom(bIsInventoryDB);
                        if (m_RoomDlg.ShowDialog() == DialogResult.OK)
                        {
                            m_bOK = true;

                            // The four boxes are written from the top of the chain down. Since no
                            // Correct call reads them here, the order of these blocks does not
                            // matter.
                            if (txtLocation != null)
                            {
                                if (!m_RoomDlg.m_drMasterDataRoom.IsLocationIDNull())
                                {
                                    txtLocation.Value_ID = m_RoomDlg.m_drMasterDataRoom.LocationID;
                                    txtLocation.Value_Text = m_RoomDlg.m_drMasterDataRoom.LocationName;
                                }
                                else
                                    txtLocation.DoClear();
                            }
                            if (txtBuilding != null)
                            {
                                if (!m_RoomDlg.m_drMasterDataRoom.IsBuildingIDNull())
                                {
                                    txtBuilding.Value_ID = m_RoomDlg.m_drMasterDataRoom.BuildingID;
                                    txtBuilding.Value_Text = m_RoomDlg.m_drMasterDataRoom.BuildingName;
                                }
                                else
                                    txtBuilding.DoClear();
                            }
                            if (txtFloor != null)
                            {
                                if (!m_RoomDlg.m_drMasterDataRoom.IsFloorIDNull())
                                {
                                    txtFloor.Value_ID = m_RoomDlg.m_drMasterDataRoom.FloorID;
                                    txtFloor.Value_Text = m_RoomDlg.m_drMasterDataRoom.FloorName;
                                }
                                else
                                    txtFloor.DoClear();
                            }
                            if (txtRoom != null)
                            {
                                if (!m_RoomDlg.m_drMasterDataRoom.IsRoomIDNull())
                                {
                                    txtRoom.Value_ID = m_RoomDlg.m_drMasterDataRoom.RoomID;
                                    txtRoom.Value_Text = m_RoomDlg.m_drMasterDataRoom.RoomName;
                                }
                                else
                                    txtRoom.DoClear();
                            }
                        }
                        break;

                    #endregion

                    #region Departement

                    // Like the location branch, the department dialog keeps separate rows for
                    // mobile and inventory data, and only the one matching bIsInventoryDB is read.
                    // Place and employee boxes are not touched in this case.
                    case TypeOfMasterDataSearch.SEARCHType_Department:
                        frmMASTERDATA_SELECTDepartment m_DepartmentDlg = new frmMASTERDATA_SELECTDepartment(bIsInventoryDB);
                        if (m_DepartmentDlg.ShowDialog() == DialogResult.OK)
                        {
                            m_bOK = true;
                            if (txtDepartment != null)
                            {
                                if (!bIsInventoryDB)
                                {
                                    if (!m_DepartmentDlg.m_drDepartmentMobile.IsDepartmentMobileIDNull())
                                    {
                                        txtDepartment.Value_ID = m_DepartmentDlg.m_drDepartmentMobile.DepartmentMobileID;
                                        txtDepartment.Value_Text = m_DepartmentDlg.m_drDepartmentMobile.DepartmentName;
                                    }
                                    else
                                        txtDepartment.DoClear();
                                }
                                else
                                {
                                    if (!m_DepartmentDlg.m_drDepartment.IsDepartmentIDNull())
                                    {
                                        txtDepartment.Value_ID = m_DepartmentDlg.m_drDepartment.DepartmentID;
                                        txtDepartment.Value_Text = m_DepartmentDlg.m_drDepartment.DepartmentName;
                                    }
                                    else
                                        txtDepartment.DoClear();
                                }
                            }
                        }
                        break;

                    #endregion

                    #region Employee

                    // When a room ID is given, the dialog is opened with it so that only employees
                    // of that room are offered.
                    case TypeOfMasterDataSearch.SEARCHType_Employee:
                        // Without a room ID the one-argument constructor is used. The text search,
                        // in contrast, always uses the constructor that takes a room ID, even when
                        // it is 0.
                        frmMASTERDATA_SELECTEmployee m_EmployeeDlg = null;
                        if (iRoomMobileID != 0)
                        {
                            m_EmployeeDlg = new frmMASTERDATA_SELECTEmployee(bIsInventoryDB, iRoomMobileID);
                        }
                        else
                        {
                            m_EmployeeDlg = new frmMASTERDATA_SELECTEmployee(bIsInventoryDB);
                        }
                        if (m_EmployeeDlg.ShowDialog() == DialogResult.OK)
                        {
                            m_bOK = true;
                            if (txtEmployee != null)
                            {
                                // The employee row carries the IDs and names of department,
                                // location, building, floor and room. All boxes can therefore be
                                // refilled from this one row without further lookups.
                                if (!m_EmployeeDlg.m_drMasterDataEmployee.IsEmployeeIDNull())
                                {
                                    txtEmployee.Value_ID = m_EmployeeDlg.m_drMasterDataEmployee.EmployeeID;
                                    txtEmployee.Value_Text = m_EmployeeDlg.m_drMasterDataEmployee.EmployeeName;
                                }
                                else
                                    txtEmployee.DoClear();
                            }
                            // The place fields are cleared before being refilled from the employee
                            // row, so levels the employee lacks end up empty rather than stale.
                            if (txtLocation != null)
                            {
                                txtLocation.DoClear();
                            }
                            if (txtBuilding != null)
                            {
                                txtBuilding.DoClear();
                            }
                            if (txtFloor != null)
                            {
                                txtFloor.DoClear();
                            }
                            if (txtRoom != null)
                            {
                                txtRoom.DoClear();
                            }
                            // The department is cleared and then set only when the employee row
                            // has one.
                            if (txtDepartment != null)
                            {
                                txtDepartment.DoClear();
                                if (!m_EmployeeDlg.m_drMasterDataEmployee.IsDepartmentIDNull())
                                {
                                    txtDepartment.Value_ID = m_EmployeeDlg.m_drMasterDataEmployee.DepartmentID;
                                    txtDepartment.Value_Text = m_EmployeeDlg.m_drMasterDataEmployee.DepartmentName;
                                }
                            }
                            // Each place level is written only when the row has its ID and its box
                            // exists. Example: a row with a room ID but no floor ID refills the
                            // room box and leaves the floor box cleared.
                            if (!m_EmployeeDlg.m_drMasterDataEmployee.IsLocationIDNull() && txtLocation != null)
                            {
                                txtLocation.Text = m_EmployeeDlg.m_drMasterDataEmployee.LocationName;
                                txtLocation.Value_ID = m_EmployeeDlg.m_drMasterDataEmployee.LocationID;
                            }
                            if (!m_EmployeeDlg.m_drMasterDataEmployee.IsBuildingIDNull() && txtBuilding != null)
                            {
                                txtBuilding.Text = m_EmployeeDlg.m_drMasterDataEmployee.BuildingName;
                                txtBuilding.Value_ID = m_EmployeeDlg.m_drMasterDataEmployee.BuildingID;
                            }
                            if (!m_EmployeeDlg.m_drMasterDataEmployee.IsFloorIDNull() && txtFloor != null)
                            {
                                txtFloor.Text = m_EmployeeDlg.m_drMasterDataEmployee.FloorName;
                                txtFloor.Value_ID = m_EmployeeDlg.m_drMasterDataEmployee.FloorID;
                            }
                            if (!m_EmployeeDlg.m_drMasterDataEmployee.IsRoomIDNull() && txtRoom != null)
                            {
                                txtRoom.Text = m_EmployeeDlg.m_drMasterDataEmployee.RoomName;
                                txtRoom.Value_ID = m_EmployeeDlg.m_drMasterDataEmployee.RoomID;
                            }
                        }
                        break;

                    #endregion

                    default:
                        break;
                }
            }
            catch (Exception f_Exc)
            {
                // An exception after the dialog returned OK is logged, and false is returned even
                // though some boxes may already have changed.
                LOGFILE._LogToFile("MasterDataFunct", "MASTERDATA_Search", "ERROR: " + f_Exc.ToString());
            }

            return m_bOK;
        }

        #endregion

        #region Neu

        /// <summary>
        /// Neuen Stammdatenobject erstellen
        /// ggf. diese Parameter mitgeben
        /// </summary>
        public static void MASTERDATA_New(TypeOfMasterDataSearch MasterDataSearchType, ref DRARIRALookupTextBox txtDepartment)
        {
            // Department overload for creating records. The other five boxes are null locals, and
            // the department case is the one that writes only the department box.
            DRARIRALookupTextBox txtLocation = null;
            DRARIRALookupTextBox txtBuilding = null;
            DRARIRALookupTextBox txtFloor = null;
            DRARIRALookupTextBox txtRoom = null;
            DRARIRALookupTextBox txtEmployee = null;
            MASTERDATA_New(MasterDataSearchType, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom, ref txtDepartment, ref txtEmployee);
        }

        public static void MASTERDATA_New(TypeOfMasterDataSearch MasterDataSearchType, ref DRARIRALookupTextBox txtLocation, ref DRARIRALookupTextBox txtBuilding, ref DRARIRALookupTextBox txtFloor, ref DRARIRALookupTextBox txtRoom, ref DRARIRALookupTextBox txtDepartment, ref DRARIRALookupTextBox txtEmployee)
        {
            // No try block surrounds this method, so an exception from a dialog, a cast or a name
            // lookup reaches the caller.
            int m_iLocationMobileID = 0;
            int m_iBuildingMobileID = 0;
            int m_iFloorMobileID = 0;
            int m_iRoomMobileID = 0;
            int m_iDepartmentMobileID = 0;
            // The current IDs are read before any dialog opens. They become the preset parents for
            // the new record, and a missing box counts as 0.
            if (txtLocation != null)
            {
                // Example: a location box with ID 5 and a building box with ID 0 give
                // m_iLocationMobileID 5 and m_iBuildingMobileID 0. The building dialog is then
                // opened with 5, and the floor dialog with 5 and 0.
                m_iLocationMobileID = (int)txtLocation.Value_ID;
            }
            if (txtBuilding != null)
            {
                m_iBuildingMobileID = (int)txtBuilding.Value_ID;
            }
            if (txtFloor != null)
            {
                m_iFloorMobileID = (int)txtFloor.Value_ID;
            }
            if (txtRoom != null)
            {
                m_iRoomMobileID = (int)txtRoom.Value_ID;
            }
            if (txtDepartment != null)
            {
                m_iDepartmentMobileID = (int)txtDepartment.Value_ID;
            }

            switch (MasterDataSearchType)
            {
                case TypeOfMasterDataSearch.SEARCHType_Location:
                    // The location detail dialog gets no preset IDs, since a location has no
                    // parent in this chain. The new row is read from m_drLocationMobile after OK.
                    frmMASTERDATA_Location_Detail m_LocationDlg = new frmMASTERDATA_Location_Detail();
                    if (m_LocationDlg.ShowDialog() == DialogResult.OK)
                    {
                        // A null row after OK means nothing was created, so the boxes keep their
                        // values.
                        if (m_LocationDlg.m_drLocationMobile != null)
                        {
                            // A new location, building, floor or room clears the employee box.
                            txtEmployee.DoClear();
                            txtLocation.Value_Text = m_LocationDlg.m_drLocationMobile.ShortName;
                            txtLocation.Value_ID = m_LocationDlg.m_drLocationMobile.LocationMobileID;

                            if (txtBuilding != null)
                            {
                                // A new location has no children yet, so the dependent boxes are
                                // re-aligned to whatever exists under it, or emptied.
                                CorrectBulding(false, ref txtBuilding, txtLocation.Value_IDObj);
                            }
                            if (txtFloor != null)
                            {
                                // Unlike the search branches, these Correct calls run whether or
                                // not the dependent box held a value. An empty building, floor or
                                // room box can therefore be filled with the first record found
                                // under the new location.
                                CorrectFloor(false, ref txtFloor, txtLocation.Value_IDObj, txtBuilding.Value_IDObj);
                            }
                            if (txtRoom != null)
                            {
                                CorrectRoom(false, ref txtRoom, txtLocation.Value_IDObj, txtBuilding.Value_IDObj, txtFloor.Value_IDObj);
                            }
                        }
                    }
                    break;
                case TypeOfMasterDataSearch.SEARCHType_Building:
                    // The new building is preset with the current location. Afterwards the
                    // location box is taken from the stored row, because the user may have changed
                    // it in the dialog.
                    frmMASTERDATA_Building_Detail m_BuildingDlg = new frmMASTERDATA_Building_Detail(m_iLocationMobileID);
                    if (m_BuildingDlg.ShowDialog() == DialogResult.OK)
                    {
                        if (m_BuildingDlg.m_drBuildingMobile != null)
                        {
                            txtEmployee.DoClear();
                            txtBuilding.Value_Text = m_BuildingDlg.m_drBuildingMobile.BuildingName;
                            txtBuilding.Value_ID = m_BuildingDlg.m_drBuildingMobile.BuildingMobileID;

                            // The stored building's LocationMobileID decides the location box, so
                            // the box shows where the building was really saved. A null location
                            // ID clears the box.
                            if (!m_BuildingDlg.m_drBuildingMobile.IsLocationMobileIDNull())
                            {
                                txtLocation.Value_ID = m_BuildingDlg.m_drBuildingMobile.LocationMobileID;
                                // The row holds only the location ID, so the display name is
                                // fetched separately. An unknown ID yields an empty string.
                                txtLocation.Value_Text = GetLocationNameByLocationMobileID(m_BuildingDlg.m_drBuildingMobile.LocationMobileID);
                            }
                            else
                                txtLocation.DoClear();

                            // Floor and room are checked against the new building's ID. A floor
                            // box that held a floor of another building is replaced by a floor
                            // under the new one, or emptied.
                            if (txtFloor != null)
                            {
                                CorrectFloor(false, ref txtFloor, txtLocation.Value_IDObj, txtBuilding.Value_IDObj);
                            }
                            if (txtRoom != null)
                            {
                                CorrectRoom(false, ref txtRoom, txtLocation.Value_IDObj, txtBuilding.Value_IDObj, txtFloor.Value_IDObj);
                            }
                        }
                    }
                    break;
                case TypeOfMasterDataSearch.SEARCHType_Floor:
                    // Location and building are preset, and both are read back from the stored
                    // floor.
                    frmMASTERDATA_Floor_Detail m_FloorDlg = new frmMASTERDATA_Floor_Detail(m_iLocationMobileID, m_iBuildingMobileID);
                    if (m_FloorDlg.ShowDialog() == DialogResult.OK)
                    {
                        if (m_FloorDlg.m_drFloorMobile != null)
                        {
                            txtEmployee.DoClear();
                            txtFloor.Value_Text = m_FloorDlg.m_drFloorMobile.FloorName;
                            txtFloor.Value_ID = m_FloorDlg.m_drFloorMobile.FloorMobileID;
                            if (!m_FloorDlg.m_drFloorMobile.IsLocationMobileIDNull())
                            {
                                txtLocation.Value_ID = m_FloorDlg.m_drFloorMobile.LocationMobileID;
                                // The name comes from a separate search through
                                // GetLocationNameByLocationMobileID. If that lookup finds nothing,
                                // the box keeps the new ID but shows empty text.
                                txtLocation.Value_Text = GetLocationNameByLocationMobileID(m_FloorDlg.m_drFloorMobile.LocationMobileID);
                            }
                            else
                                txtLocation.DoClear();

                            if (!m_FloorDlg.m_drFloorMobile.IsBuildingMobileIDNull())
                            {
                                txtBuilding.Value_ID = m_FloorDlg.m_drFloorMobile.BuildingMobileID;
                                // Same separate lookup for the building name: an unknown ID leaves
                                // the ID set and the text empty.
                                txtBuilding.Value_Text = GetBuildingNameByBuildingMobileID(m_FloorDlg.m_drFloorMobile.BuildingMobileID);
                            }
                            else
                                txtBuilding.DoClear();
                        }

                        // The room is realigned even when no floor row came back. In that case the
                        // boxes still hold their earlier values.
                        if (txtRoom != null)
                        {
                            CorrectRoom(false, ref txtRoom, txtLocation.Value_IDObj, txtBuilding.Value_IDObj, txtFloor.Value_IDObj);
                        }
                    }
                    break;
                case TypeOfMasterDataSearch.SEARCHType_Room:

                    // All three current parent IDs are preset in the new room dialog.
                    frmMASTERDATA_Room_Detail m_RoomDlg = new frmMASTERDATA_Room_Detail(m_iLocationMobileID, m_iBuildingMobileID, m_iFloorMobileID);
                    // No Correct call follows here. The new room's own parent IDs are written into
                    // the location, building and floor boxes, so the chain in the boxes matches
                    // the stored room.
                    if (m_RoomDlg.ShowDialog() == DialogResult.OK)
                    {
                        if (m_RoomDlg.m_drRoomMobile != null)
                        {
                            txtEmployee.DoClear();
                            txtRoom.Value_Text = m_RoomDlg.m_drRoomMobile.RoomName;
                            txtRoom.Value_ID = m_RoomDlg.m_drRoomMobile.RoomMobileID;
                            if (!m_RoomDlg.m_drRoomMobile.IsLocationMobileIDNull())
                            {
                                txtLocation.Value_ID = m_RoomDlg.m_drRoomMobile.LocationMobileID;
                                txtLocation.Value_Text = GetLocationNameByLocationMobileID(m_RoomDlg.m_drRoomMobile.LocationMobileID);
                            }
                            else
                                txtLocation.DoClear();

                            if (!m_RoomDlg.m_drRoomMobile.IsBuildingMobileIDNull())
                            {
                                txtBuilding.Value_ID = m_RoomDlg.m_drRoomMobile.BuildingMobileID;
                                txtBuilding.Value_Text = GetBuildingNameByBuildingMobileID(m_RoomDlg.m_drRoomMobile.BuildingMobileID);
                            }
                            else
                                txtBuilding.DoClear();

                            if (!m_RoomDlg.m_drRoomMobile.IsFloorMobileIDNull())
                            {
                                txtFloor.Value_ID = m_RoomDlg.m_drRoomMobile.FloorMobileID;
                                txtFloor.Value_Text = GetFloorNameByFloorMobileID(m_RoomDlg.m_drRoomMobile.FloorMobileID);
                            }
                            else
                                txtFloor.DoClear();
                        }
                    }
                    break;
                case TypeOfMasterDataSearch.SEARCHType_Department:
                    // Creating a department touches only the department box. Unlike the place
                    // cases above, the employee box is kept.
                    frmMASTERDATA_Department_Detail m_DepartmentDlg = new frmMASTERDATA_Department_Detail();
                    if (m_DepartmentDlg.ShowDialog() == DialogResult.OK)
                    {
                        if (m_DepartmentDlg.m_drDepartmentMobile != null)
                        {
                            txtDepartment.Value_Text = m_DepartmentDlg.m_drDepartmentMobile.DepartmentName;
                            txtDepartment.Value_ID = m_DepartmentDlg.m_drDepartmentMobile.DepartmentMobileID;
                        }
                    }
                    break;
                case TypeOfMasterDataSearch.SEARCHType_Employee:
                    // The new employee is preset with the current room and department IDs.
                    frmMASTERDATA_Employee_Detail m_EmployeeDlg = new frmMASTERDATA_Employee_Detail(m_iRoomMobileID, m_iDepartmentMobileID);
                    // m_drEmployeeMobile is a mobile employee row that holds IDs only. Department
                    // and place names are therefore fetched with the name helpers instead of being
                    // read from the row, as the search branches do.
                    if (m_EmployeeDlg.ShowDialog() == DialogResult.OK)
                    {
                        if (m_EmployeeDlg.m_drEmployeeMobile != null)
                        {
                            string m_strEmployeeName = "";
                            m_strEmployeeName = m_EmployeeDlg.m_drEmployeeMobile.Name;
                            // Name and prename are joined as "Name, Prename". An empty prename
                            // still adds the comma.
                            if (!m_EmployeeDlg.m_drEmployeeMobile.IsPrenameNull())
                            {
                                // Example: Name N with Prename P gives 'N, P', and a null prename
                                // gives just 'N'.
                                m_strEmployeeName += ", " + m_EmployeeDlg.m_drEmployeeMobile.Prename;
                            }

                            txtEmployee.Value_Text = m_strEmployeeName;
                            txtEmployee.Value_ID = m_EmployeeDlg.m_drEmployeeMobile.EmployeeMobileID;
                            // All place and department boxes are cleared before being refilled
                            // from the stored employee, so nothing from before is kept.
                            txtLocation.DoClear();
                            txtBuilding.DoClear();
                            txtFloor.DoClear();
                            txtRoom.DoClear();
                            txtDepartment.DoClear();

                            if (!m_EmployeeDlg.m_drEmployeeMobile.IsDepartmentMobileIDNull())
                            {
                                txtDepartment.Value_ID = m_EmployeeDlg.m_drEmployeeMobile.DepartmentMobileID;
                                txtDepartment.Value_Text = GetDepartmentNameByDepartmentMobileID(m_EmployeeDlg.m_drEmployeeMobile.DepartmentMobileID);
                            }
                            else
                                txtDepartment.DoClear();

                            if (!m_EmployeeDlg.m_drEmployeeMobile.IsRoomMobileIDNull())
                            {
                                // The place chain is derived from the employee's room. Location,
                                // building and floor come from the room row, not from the
                                // employee.
                                RoomMobileDataset.RoomMobileRow m_drRooomMobile = GetRoomDataRowByRoomMobileID(m_EmployeeDlg.m_drEmployeeMobile.RoomMobileID);
                                // Deriving the place chain takes one search for the room row and
                                // one name lookup per parent that is present. Together with the
                                // department name, up to five searches run for one new employee.
                                txtRoom.Value_ID = m_drRooomMobile.RoomMobileID;
                                txtRoom.Value_Text = m_drRooomMobile.RoomName;
                                if (!m_drRooomMobile.IsLocationMobileIDNull())
                                {
                                    txtLocation.Value_ID = m_drRooomMobile.LocationMobileID;
                                    txtLocation.Value_Text = GetLocationNameByLocationMobileID(m_drRooomMobile.LocationMobileID);
                                }
                                else
                                    txtLocation.DoClear();

                                if (!m_drRooomMobile.IsBuildingMobileIDNull())
                                {
                                    txtBuilding.Value_ID = m_drRooomMobile.BuildingMobileID;
                                    txtBuilding.Value_Text = GetBuildingNameByBuildingMobileID(m_drRooomMobile.BuildingMobileID);
                                }
                                else
                                    txtBuilding.DoClear();

                                if (!m_drRooomMobile.IsFloorMobileIDNull())
                                {
                                    txtFloor.Value_ID = m_drRooomMobile.FloorMobileID;
                                    txtFloor.Value_Text = GetFloorNameByFloorMobileID(m_drRooomMobile.FloorMobileID);
                                }
                                else
                                    txtFloor.DoClear();
                            }
                            else
                                txtRoom.DoClear();
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        #endregion

        #region GetXXXNameByXXXID

        /// <summary>
        /// Returns an empty string when the ID is not found or the lookup fails. Callers show this
        /// value directly as box text.
        /// </summary>
        public static string GetLocationNameByLocationMobileID(int iLocationMobileID)
        {
            // Each lookup builds its own adapter, dataset and ID filter, runs one search and keeps
            // nothing. Calling it twice with the same ID searches twice.
            string m_strLocationName = "";
            try
            {
                LocationMobileDataAdapter m_Adapter = new LocationMobileDataAdapter();
                LocationMobileDataset m_Ds = new LocationMobileDataset();
                LocationMobileFilter m_Filter = new LocationMobileFilter();
                m_Filter.LocationMobileID = iLocationMobileID;

                m_Adapter.Search(m_Ds, m_Filter);

                // Only the first hit is used. The filter is by ID, so more than one hit is not
                // expected.
                if (m_Ds.LocationMobile.Count > 0)
                {
                    m_strLocationName = m_Ds.LocationMobile[0].ShortName;
                }
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "GetLocationNameByLocationMobileID", "ERROR: " + f_Exc.ToString());
            }

            return m_strLocationName;
        }

        /// <summary>
        /// Same lookup for buildings: an ID filter, one search, then the first row's BuildingName,
        /// or the empty string when there is no row or the search throws.
        /// </summary>
        public static string GetBuildingNameByBuildingMobileID(int iBuildingMobileID)
        {
            string m_strBuildingName = "";
            try
            {
                BuildingMobileDataAdapter m_Adapter = new BuildingMobileDataAdapter();
                BuildingMobileDataset m_Ds = new BuildingMobileDataset();
                BuildingMobileFilter m_Filter = new BuildingMobileFilter();
                m_Filter.BuildingMobileID = iBuildingMobileID;

                m_Adapter.Search(m_Ds, m_Filter);

                if (m_Ds.BuildingMobile.Count > 0)
                {
                    m_strBuildingName = m_Ds.BuildingMobile[0].BuildingName;
                }
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "GetBuildingNameByBuildingMobileID", "ERROR: " + f_Exc.ToString());
            }

            return m_strBuildingName;
        }

        /// <summary>
        /// Same lookup for floors: the first hit's FloorName, or the empty string when nothing is
        /// found or an error is logged.
        /// </summary>
        public static string GetFloorNameByFloorMobileID(int iFloorMobileID)
        {
            string m_strFloorName = "";
            try
            {
                FloorMobileDataAdapter m_Adapter = new FloorMobileDataAdapter();
                FloorMobileDataset m_Ds = new FloorMobileDataset();
                FloorMobileFilter m_Filter = new FloorMobileFilter();
                m_Filter.FloorMobileID = iFloorMobileID;

                m_Adapter.Search(m_Ds, m_Filter);

                if (m_Ds.FloorMobile.Count > 0)
                {
                    m_strFloorName = m_Ds.FloorMobile[0].FloorName;
                }
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "GetFloorNameByFloorMobileID", "ERROR: " + f_Exc.ToString());
            }

            return m_strFloorName;
        }

        /// <summary>
        /// Same lookup for rooms, returning RoomName. A caller that also needs the parent IDs uses
        /// GetRoomDataRowByRoomMobileID instead.
        /// </summary>
        public static string GetRoomNameByRoomMobileID(int iRoomMobileID)
        {
            string m_strRoomName = "";
            try
            {
                RoomMobileDataAdapter m_Adapter = new RoomMobileDataAdapter();
                RoomMobileDataset m_Ds = new RoomMobileDataset();
                RoomMobileFilter m_Filter = new RoomMobileFilter();
                m_Filter.RoomMobileID = iRoomMobileID;

                m_Adapter.Search(m_Ds, m_Filter);

                if (m_Ds.RoomMobile.Count > 0)
                {
                    m_strRoomName = m_Ds.RoomMobile[0].RoomName;
                }
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "GetRoomNameByRoomMobileID", "ERROR: " + f_Exc.ToString());
            }

            return m_strRoomName;
        }

        /// <summary>
        /// Returns null when the room is not found or an error is logged. A caller that reads the
        /// row directly needs a room that exists.
        /// </summary>
        public static RoomMobileDataset.RoomMobileRow GetRoomDataRowByRoomMobileID(int iRoomMobileID)
        {
            // Returns the typed row itself, so the caller can read the room's location, building
            // and floor IDs from the same search.
            RoomMobileDataset.RoomMobileRow m_drRoomMobile = null;
            try
            {
                RoomMobileDataAdapter m_Adapter = new RoomMobileDataAdapter();
                RoomMobileDataset m_Ds = new RoomMobileDataset();
                RoomMobileFilter m_Filter = new RoomMobileFilter();
                m_Filter.RoomMobileID = iRoomMobileID;

                m_Adapter.Search(m_Ds, m_Filter);

                if (m_Ds.RoomMobile.Count > 0)
                {
                    m_drRoomMobile = m_Ds.RoomMobile[0];
                }
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "GetRoomDataRowByRoomMobileID", "ERROR: " + f_Exc.ToString());
            }

            return m_drRoomMobile;
        }

        /// <summary>
        /// Same lookup for departments, returning DepartmentName or the empty string.
        /// </summary>
        public static string GetDepartmentNameByDepartmentMobileID(int iDepartmentMobileID)
        {
            string m_strDepartmentName = "";
            try
            {
                DepartmentMobileDataAdapter m_Adapter = new DepartmentMobileDataAdapter();
                DepartmentMobileDataset m_Ds = new DepartmentMobileDataset();
                DepartmentMobileFilter m_Filter = new DepartmentMobileFilter();
                m_Filter.DepartmentMobileID = iDepartmentMobileID;

                m_Adapter.Search(m_Ds, m_Filter);

                if (m_Ds.DepartmentMobile.Count > 0)
                {
                    m_strDepartmentName = m_Ds.DepartmentMobile[0].DepartmentName;
                }
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "GetDepartmentNameByDepartmentMobileID", "ERROR: " + f_Exc.ToString());
            }

            return m_strDepartmentName;
        }

        #endregion

        #region Correct-Funktionen

        /// <summary>
        /// Replaces the room box with the first room under the given location, building and floor.
        /// If none exists, the box is set to ID 0 with empty text. A null parent ID means "none at
        /// this level".
        /// </summary>
        private static void CorrectRoom(bool bIsInventoryDB, ref DRARIRALookupTextBox txtRoom, object oLocationID, object oBuildingID, object oFloorID)
        {
            // The search is narrowed twice. The adapter filters by the parent IDs it receives, and
            // DataTable.Select then narrows the loaded rows in memory for each null parent. The
            // first row that remains is used, and its order is the order in which the adapter
            // returned the rows.
            try
            {
                string m_strFilter = "";
                if (!bIsInventoryDB)
                {
                    RoomMobileDataAdapter m_RoomAdapter = new RoomMobileDataAdapter();
                    RoomMobileDataset m_RoomDs = new RoomMobileDataset();
                    RoomMobileDataset.RoomMobileRow m_drRoomMobile = null;

                    RoomMobileFilter m_RoomFilter = new RoomMobileFilter();
                    // With all three parents null there is no search, and the room box is emptied.
                    if (oLocationID != null || oBuildingID != null || oFloorID != null)
                    {
                        m_RoomFilter.LocationMobileID = oLocationID;
                        m_RoomFilter.BuildingMobileID = oBuildingID;
                        m_RoomFilter.FloorMobileID = oFloorID;

                        m_RoomAdapter.Search(m_RoomDs, m_RoomFilter);
                        if (m_RoomDs.RoomMobile.Count > 0)
                        {
                            // The search filter is assumed to ignore null criteria. So for every
                            // null parent, the loaded rows are narrowed to rooms that really have
                            // no value at that level. For example, with a location but no
                            // building, only rooms whose BuildingMobileID IS NULL are taken.
                            if (oBuildingID == null)
                                m_strFilter = "BuildingMobileID IS NULL";
                            // Example: location null, building null and floor 8 build the filter
                            // 'BuildingMobileID IS NULL AND LocationMobileID IS NULL'. With all
                            // three parents set, the string stays empty and row 0 of the search is
                            // taken directly.
                            if (oLocationID == null)
                            {
                                if (m_strFilter != "")
                                    m_strFilter += " AND ";
                                m_strFilter += "LocationMobileID IS NULL";
                            }
                            if (oFloorID == null)
                            {
                                if (m_strFilter != "")
                                    m_strFilter += " AND ";
                                m_strFilter += "FloorMobileID IS NULL";
                            }
                            // An empty array from Select leaves m_drRoomMobile null, so the box is
                            // emptied even though the search itself returned rows.
                            if (m_strFilter != "")
                            {
                                DataRow[] m_drArr = m_RoomDs.RoomMobile.Select(m_strFilter);
                                if (m_drArr.Length > 0)
                                    m_drRoomMobile = (RoomMobileDataset.RoomMobileRow)m_drArr[0];
                            }
                            else
                                m_drRoomMobile = m_RoomDs.RoomMobile[0];
                        }
                    }
                    // No match clears the box. Value_ID is set to 0, which the callers read as
                    // empty.
                    if (m_drRoomMobile == null)
                    {
                        txtRoom.Value_ID = 0;
                        txtRoom.Value_Text = "";
                    }
                    else
                    {
                        txtRoom.Value_ID = m_drRoomMobile.RoomMobileID;
                        txtRoom.Value_Text = m_drRoomMobile.RoomName;
                    }
                }
                else
                {
                    // The inventory branch repeats the same steps on the Room tables, using the
                    // columns LocationID, BuildingID and FloorID, and writes RoomID into the box.
                    RoomDataAdapter m_RoomAdapter = new RoomDataAdapter();
                    RoomDataset m_RoomDs = new RoomDataset();
                    RoomDataset.RoomRow m_drRoom = null;

                    RoomFilter m_RoomFilter = new RoomFilter();
                    if (oLocationID != null || oBuildingID != null || oFloorID != null)
                    {
                        m_RoomFilter.LocationID = oLocationID;
                        m_RoomFilter.BuildingID = oBuildingID;
                        m_RoomFilter.FloorID = oFloorID;

                        m_RoomAdapter.Search(m_RoomDs, m_RoomFilter);
                        if (m_RoomDs.Room.Count > 0)
                        {
                            if (oBuildingID == null)
                                m_strFilter = "BuildingID IS NULL";
                            if (oLocationID == null)
                            {
                                if (m_strFilter != "")
                                    m_strFilter += " AND ";
                                m_strFilter += "LocationID IS NULL";
                            }
                            if (oFloorID == null)
                            {
                                if (m_strFilter != "")
                                    m_strFilter += " AND ";
                                m_strFilter += "FloorID IS NULL";
                            }
                            if (m_strFilter != "")
                            {
                                DataRow[] m_drArr = m_RoomDs.Room.Select(m_strFilter);
                                if (m_drArr.Length > 0)
                                    m_drRoom = (RoomDataset.RoomRow)m_drArr[0];
                            }
                            else
                                m_drRoom = m_RoomDs.Room[0];
                        }
                    }
                    if (m_drRoom == null)
                    {
                        txtRoom.Value_ID = 0;
                        txtRoom.Value_Text = "";
                    }
                    else
                    {
                        txtRoom.Value_ID = m_drRoom.RoomID;
                        txtRoom.Value_Text = m_drRoom.RoomName;
                    }
                }
            }
            catch (Exception f_Exc)
            {
                // On an exception before the box is written, it keeps whatever it held before.
                LOGFILE._LogToFile("MasterDataFunct", "CorrectRoom", "ERROR: " + f_Exc.ToString());
            }
        }

        /// <summary>
        /// Same rule as CorrectRoom, for floors under a location and building. A floor is kept only
        /// under the exact null pattern of its parents.
        /// </summary>
        private static void CorrectFloor(bool bIsInventoryDB, ref DRARIRALookupTextBox txtFloor, object oLocationID, object oBuildingID)
        {
            // Example: location 3 with building null searches the floors of location 3 and then
            // keeps only rows where BuildingMobileID is null. If every floor of location 3 has a
            // building, the array is empty and the box gets 0 and ''.
            try
            {
                string m_strFilter = "";
                if (!bIsInventoryDB)
                {
                    FloorMobileDataAdapter m_FloorAdapter = new FloorMobileDataAdapter();
                    FloorMobileDataset m_FloorDs = new FloorMobileDataset();
                    FloorMobileDataset.FloorMobileRow m_drFloorMobile = null;

                    FloorMobileFilter m_FloorFilter = new FloorMobileFilter();
                    // With both parents null there is no search, and the floor box is set to ID 0
                    // with empty text.
                    if (oLocationID != null || oBuildingID != null)
                    {
                        m_FloorFilter.LocationMobileID = oLocationID;
                        m_FloorFilter.BuildingMobileID = oBuildingID;

                        m_FloorAdapter.Search(m_FloorDs, m_FloorFilter);
                        if (m_FloorDs.FloorMobile.Count > 0)
                        {
                            // A missing building restricts the result to floors that have no
                            // building.
                            if (oBuildingID == null)
                                m_strFilter = "BuildingMobileID IS NULL";
                            if (oLocationID == null)
                            {
                                if (m_strFilter != "")
                                    m_strFilter += " AND ";
                                m_strFilter += "LocationMobileID IS NULL";
                            }
                            if (m_strFilter != "")
                            {
                                DataRow[] m_drArr = m_FloorDs.FloorMobile.Select(m_strFilter);
                                if (m_drArr.Length > 0)
                                    m_drFloorMobile = (FloorMobileDataset.FloorMobileRow)m_drArr[0];
                            }
                            else
                                m_drFloorMobile = m_FloorDs.FloorMobile[0];
                        }
                    }
                    if (m_drFloorMobile == null)
                    {
                        txtFloor.Value_ID = 0;
                        txtFloor.Value_Text = "";
                    }
                    else
                    {
                        txtFloor.Value_ID = m_drFloorMobile.FloorMobileID;
                        txtFloor.Value_Text = m_drFloorMobile.FloorName;
                    }
                }
                else
                {
                    // The inventory branch has the same logic with the Floor tables and the
                    // columns LocationID and BuildingID.
                    FloorDataAdapter m_FloorAdapter = new FloorDataAdapter();
                    FloorDataset m_FloorDs = new FloorDataset();
                    FloorDataset.FloorRow m_drFloor = null;

                    FloorFilter m_FloorFilter = new FloorFilter();
                    if (oLocationID != null || oBuildingID != null)
                    {
                        m_FloorFilter.LocationID = oLocationID;
                        m_FloorFilter.BuildingID = oBuildingID;

                        m_FloorAdapter.Search(m_FloorDs, m_FloorFilter);
                        if (m_FloorDs.Floor.Count > 0)
                        {
                            if (oBuildingID == null)
                                m_strFilter = "BuildingID IS NULL";
                            if (oLocationID == null)
                            {
                                if (m_strFilter != "")
                                    m_strFilter += " AND ";
                                m_strFilter += "LocationID IS NULL";
                            }
                            if (m_strFilter != "")
                            {
                                DataRow[] m_drArr = m_FloorDs.Floor.Select(m_strFilter);
                                if (m_drArr.Length > 0)
                                    m_drFloor = (FloorDataset.FloorRow)m_drArr[0];
                            }
                            else
                                m_drFloor = m_FloorDs.Floor[0];
                        }
                    }
                    if (m_drFloor == null)
                    {
                        txtFloor.Value_ID = 0;
                        txtFloor.Value_Text = "";
                    }
                    else
                    {
                        txtFloor.Value_ID = m_drFloor.FloorID;
                        txtFloor.Value_Text = m_drFloor.FloorName;
                    }
                }
            }
            catch (Exception f_Exc)
            {
                // Errors are only logged, and the box keeps its earlier value if the exception
                // came before it was written.
                LOGFILE._LogToFile("MasterDataFunct", "CorrectFloor", "ERROR: " + f_Exc.ToString());
            }

        }

        /// <summary>
        /// Picks the first building of the given location, or clears the box when there is no
        /// location or no building under it.
        /// </summary>
        private static void CorrectBulding(bool bIsInventoryDB, ref DRARIRALookupTextBox txtBuilding, object oLocationID)
        {
            // Buildings have only one parent level. The location filter alone decides the result,
            // and the first row the search returns is used.
            try
            {
                string m_strFilter = "";
                if (!bIsInventoryDB)
                {
                    BuildingMobileDataAdapter m_BuildingAdapter = new BuildingMobileDataAdapter();
                    BuildingMobileDataset m_BuildingDs = new BuildingMobileDataset();
                    BuildingMobileDataset.BuildingMobileRow m_drBuildingMobile = null;

                    BuildingMobileFilter m_BuildingFilter = new BuildingMobileFilter();
                    if (oLocationID != null)
                    {
                        m_BuildingFilter.LocationMobileID = oLocationID;
                        m_BuildingAdapter.Search(m_BuildingDs, m_BuildingFilter);
                        if (m_BuildingDs.BuildingMobile.Count > 0)
                        {
                            // Inside this block the location is never null, so the filter stays
                            // empty and the first search hit is used.
                            if (oLocationID == null)
                                m_strFilter += "LocationMobileID IS NULL";
                            if (m_strFilter != "")
                            {
                                DataRow[] m_drArr = m_BuildingDs.BuildingMobile.Select(m_strFilter);
                                if (m_drArr.Length > 0)
                                    m_drBuildingMobile = (BuildingMobileDataset.BuildingMobileRow)m_drArr[0];
                            }
                            else
                                m_drBuildingMobile = m_BuildingDs.BuildingMobile[0];
                        }
                    }
                    if (m_drBuildingMobile == null)
                    {
                        txtBuilding.Value_ID = 0;
                        txtBuilding.Value_Text = "";
                    }
                    else
                    {
                        txtBuilding.Value_ID = m_drBuildingMobile.BuildingMobileID;
                        txtBuilding.Value_Text = m_drBuildingMobile.BuildingName;
                    }
                }
                else
                {
                    BuildingDataAdapter m_BuildingAdapter = new BuildingDataAdapter();
                    BuildingDataset m_BuildingDs = new BuildingDataset();
                    BuildingDataset.BuildingRow m_drBuilding = null;

                    BuildingFilter m_BuildingFilter = new BuildingFilter();
                    // The inventory branch has the same rule, with LocationID and BuildingID in
                    // place of the mobile columns.
                    if (oLocationID != null)
                    {
                        m_BuildingFilter.LocationID = oLocationID;
                        m_BuildingAdapter.Search(m_BuildingDs, m_BuildingFilter);
                        if (m_BuildingDs.Building.Count > 0)
                        {
                            if (oLocationID == null)
                                m_strFilter += "LocationID IS NULL";
                            if (m_strFilter != "")
                            {
                                DataRow[] m_drArr = m_BuildingDs.Building.Select(m_strFilter);
                                if (m_drArr.Length > 0)
                                    m_drBuilding = (BuildingDataset.BuildingRow)m_drArr[0];
                            }
                            else
                                m_drBuilding = m_BuildingDs.Building[0];
                        }
                    }
                    if (m_drBuilding == null)
                    {
                        txtBuilding.Value_ID = 0;
                        txtBuilding.Value_Text = "";
                    }
                    else
                    {
                        txtBuilding.Value_ID = m_drBuilding.BuildingID;
                        txtBuilding.Value_Text = m_drBuilding.BuildingName;
                    }
                }
            }
            catch (Exception f_Exc)
            {
                // The log entry names the method CorrectBuilding, so that spelling is the one to
                // search for in the log.
                LOGFILE._LogToFile("MasterDataFunct", "CorrectBuilding", "ERROR: " + f_Exc.ToString());
            }
        }

        #endregion
        
        #region SearchByText

        /// <summary>
        /// Suche DeviceType
        /// </summary>
        /// <param name="ParentForm">ParentForm</param>
        /// <param name="txtSearchBox">txtSearchBox</param>
        public static void SearchDeviceType(Form ParentForm, DRARIRALookupTextBox txtSearchBox, ref int iDeviceGroupMobileID)
        {
            // The type is resolved in this order: a single hit from the named SQL select, then an
            // exact TypeName match among several hits, then the selection dialog opened with the
            // typed text, and last the retry loop below.
            try
            {
                // SetMouseEventHour is switched on here and switched off again in finally, so it
                // is undone on every exit path, including a logged exception.
                ControlFunct.SetMouseEventHour(ParentForm, true);

                MasterDataDataSet.MasterDataRow m_dr = null;

                BasicSelectDataAdapter m_BaseAdapter = new BasicSelectDataAdapter();
                MasterDataDataSet m_Ds = new MasterDataDataSet();
                REPORT_Filter m_Filter = new REPORT_Filter();
                m_Filter.TypeName = txtSearchBox.Text;
                // The typed text goes into MasterData_SELECTDeviceType.sql as TypeName. How
                // loosely it matches is decided by that SQL, not by this method.
                m_BaseAdapter.Search(m_Ds, m_Filter, "MasterData_SELECTDeviceType.sql");
                // A single hit from the SQL search is taken at once. Otherwise the code looks for
                // an exact TypeName match among the hits, and only then opens the selection
                // dialog.
                if (m_Ds.MasterData.Count == 1)
                {
                    m_dr = m_Ds.MasterData[0];
                }
                else
                {
                    // Single quotes are doubled so the entered text stays one string literal
                    // inside the DataTable filter expression. For example, O'Neil becomes
                    // 'O''Neil'.
                    DataRow[] m_drArr = m_Ds.MasterData.Select("TypeName = '" + txtSearchBox.Text.Replace("'", "''") + "'");
                    // Example: the text 'X' returns the hits 'X' and 'X2'. The exact Select finds
                    // one row, 'X', and it is taken without a dialog.
                    if (m_drArr.Length == 1)
                    {
                        m_dr = (MasterDataDataSet.MasterDataRow)m_drArr[0];
                    }
                    else
                    {
                        frmMASTERDATA_SELECTDeviceType m_DeviceTypeDlg = new frmMASTERDATA_SELECTDeviceType(txtSearchBox.Text);
                        if (m_DeviceTypeDlg.ShowDialog() == DialogResult.OK)
                        {
                            if (m_DeviceTypeDlg.m_drDeviceTypeMobile != null)
                            {
                                m_dr = m_DeviceTypeDlg.m_drDeviceTypeMobile;
                            }
                        }
                    }
                }
                // Example: the box held ID 12, the text matches two types and neither matches
                // exactly, and the dialog is canceled. m_dr stays null, the loop below does not
                // run because the ID is 12, and the box and iDeviceGroupMobileID keep their
                // earlier values.
                if (m_dr != null)
                {
                    txtSearchBox.Value_Text = m_dr.TypeName;
                    txtSearchBox.Value_ID = m_dr.DeviceTypeMobileID;
                    // The device group ID is returned through the ref parameter, so the caller
                    // learns the group together with the type in one lookup.
                    iDeviceGroupMobileID = m_dr.DeviceGroupMobileID;
                }
                else
                {
                    // Focus goes back to the box when nothing was resolved by the search or the
                    // first dialog. The retry loop below then opens the dialog again.
                    txtSearchBox.Focus();
                }

                // This loop repeats until the search box holds a non-zero ID. The dialog closes
                // with OK only once a type is picked, so a cancel ends the loop and the method
                // returns with the box still at ID 0.
                while ((int)txtSearchBox.Value_ID == 0)
                {
                    // Example: the box is at ID 0 and the first dialog was canceled. This loop
                    // opens the dialog a second time, so the user is asked twice before the method
                    // gives up.
                    frmMASTERDATA_SELECTDeviceType m_DeviceTypeRetryDlg = new frmMASTERDATA_SELECTDeviceType(txtSearchBox.Text);
                    if (m_DeviceTypeRetryDlg.ShowDialog() == DialogResult.OK && m_DeviceTypeRetryDlg.m_drDeviceTypeMobile != null)
                    {
                        m_dr = m_DeviceTypeRetryDlg.m_drDeviceTypeMobile;
                        txtSearchBox.Value_Text = m_dr.TypeName;
                        txtSearchBox.Value_ID = m_dr.DeviceTypeMobileID;
                        iDeviceGroupMobileID = m_dr.DeviceGroupMobileID;
                    }
                    else
                        break;
                }
            }
            catch (Exception f_Exc)
            {
                LOGFILE._LogToFile("MasterDataFunct", "SearchDeviceType", "ERROR: " + f_Exc.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(ParentForm, false);
            }
        }

        /// <summary>
        /// Overload with a room ID for the department and employee boxes. The four place boxes are
        /// null, so an employee search here updates only the employee and department boxes.
        /// </summary>
        public static void MASTERDATA_SearchByText(Form ParentForm, TypeOfMasterDataSearch MasterDataSearchType, ref DRARIRALookupTextBox txtDepartment, ref DRARIRALookupTextBox txtEmployee, int iRoomMobileID)
        {
            DRARIRALookupTextBox txtLocation = null;
            DRARIRALookupTextBox txtBuilding = null;
            DRARIRALookupTextBox txtFloor = null;
            DRARIRALookupTextBox txtRoom = null;
            MASTERDATA_SearchByText(ParentForm, MasterDataSearchType, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom, ref txtDepartment, ref txtEmployee, iRoomMobileID);
        }

        /// <summary>
        /// Suche MasterDataTable by Text
        /// </summary>
        /// <param name="ParentForm">ParentForm</param>
        /// <param name="MasterDataSearchType">MasterDataSearchType</param>
        /// <param name="txtLocation">txtLocation</param>
        /// <param name="txtBuilding">txtBuilding</param>	
        /// <param name="txtFloor">txtFloor</param>
        /// <param name="txtRoom">txtRoom</param>
        /// <param name="txtDepartment">txtDepartment</param>
        public static void MASTERDATA_SearchByText(Form ParentForm, TypeOfMasterDataSearch MasterDataSearchType, ref DRARIRALookupTextBox txtLocation, ref DRARIRALookupTextBox txtBuilding, ref DRARIRALookupTextBox txtFloor, ref DRARIRALookupTextBox txtRoom, ref DRARIRALookupTextBox txtDepartment, ref DRARIRALookupTextBox txtEmployee)
        {
            // Full overload. A room ID of 0 makes the employee search use the SQL file without a
            // room restriction.
            MASTERDATA_SearchByText(ParentForm, MasterDataSearchType, ref txtLocation, ref txtBuilding, ref txtFloor, ref txtRoom, ref txtDepartment, ref txtEmployee, 0);
        }

        private static void MASTERDATA_SearchByText(Form ParentForm, TypeOfMasterDataSearch MasterDataSearchType, ref DRARIRALookupTextBox txtLocation, ref DRARIRALookupTextBox txtBuilding, ref DRARIRALookupTextBox txtFloor, ref DRARIRALookupTextBox txtRoom, ref DRARIRALookupTextBox txtDepartment, ref DRARIRALookupTextBox txtEmployee, int iRoomMobileID)
        {
            try
            {
                ControlFunct.SetMouseEventHour(ParentForm, true);

                string m_strSearchText = "";
                // The text search always runs against the mobile tables. That is why every dialog
                // and every Correct call below receives false.
                bool bIsInventoryDB = false;

                // The adapter, dataset and filter are used only by the cases that run a named SQL
                // file. Each call runs exactly one case, so they always start empty.
                BasicSelectDataAdapter m_BaseAdapter = new BasicSelectDataAdapter();
                MasterDataDataSet m_Ds = new MasterDataDataSet();
                REPORT_Filter m_Filter = new REPORT_Filter();
                // Location and department use their own adapters with a loose name filter.
                // Building, floor, room and employee use the named SQL files and read a
                // MasterDataDataSet row that carries the parent IDs and names.
                switch (MasterDataSearchType)
                {
                    #region Location

                    case TypeOfMasterDataSearch.SEARCHType_Location:
                        LocationMobileDataset.LocationMobileRow m_LocationMobile = null;

                        LocationMobileDataAdapter m_LocationAdapter = new LocationMobileDataAdapter();
                        LocationMobileDataset m_LocationDs = new LocationMobileDataset();
                        LocationMobileFilter m_LocationFilter = new LocationMobileFilter();
                        // With an empty box no name filter is set, so every location is loaded and
                        // the single-hit rule applies to the whole table.
                        if (txtLocation.Text != "")
                        {
                            m_LocationFilter.ShortName = txtLocation.Text;
                            // The name is matched inexactly, so partial input can still narrow the
                            // result down to one row.
                            m_LocationFilter.UseExactSearch = false;
                        }
                        m_LocationAdapter.Search(m_LocationDs, m_LocationFilter);
                        // Any single hit is accepted even if its ShortName differs from the typed
                        // text. Example: if the loose search returns only a location whose name
                        // merely contains the text, that location is taken without a dialog.
                        if (m_LocationDs.LocationMobile.Count == 1)
                        {
                            m_LocationMobile = m_LocationDs.LocationMobile[0];
                        }
                        else
                        {
                            // When several locations match loosely, an exact ShortName match is
                            // preferred before the user is asked to choose.
                            DataRow[] m_drArr = m_LocationDs.LocationMobile.Select("ShortName = '" + txtLocation.Text.Replace("'", "''") + "'");
                            if (m_drArr.Length == 1)
                            {
                                m_LocationMobile = (LocationMobileDataset.LocationMobileRow)m_drArr[0];
                            }
                            else
                            {
                                #region nach Text suchen
                                // The search text is passed to the dialog only when more than one
                                // row matched. With zero hits the dialog opens with an empty
                                // filter, so the whole list is offered instead of an empty one.
                                if (m_LocationDs.LocationMobile.Count > 1)
                                    m_strSearchText = txtLocation.Text;
                                #endregion
                                // With two or more hits the dialog opens with the typed text as
                                // its filter. With no hits, m_strSearchText is still empty when
                                // the dialog opens.
                                frmMASTERDATA_SELECTLocation m_LocationDlg = new frmMASTERDATA_SELECTLocation(bIsInventoryDB, m_strSearchText);
                                if (m_LocationDlg.ShowDialog() == DialogResult.OK)
                                {
                                    m_LocationMobile = m_LocationDlg.m_drLocationMobile;
                                }
                            }
                        }
                        // A canceled dialog leaves m_LocationMobile null. The else branch then
                        // clears the location box, so a cancel here empties the field instead of
                        // keeping the old value.
                        if (m_LocationMobile != null)
                        {
                            if (!m_LocationMobile.IsLocationMobileIDNull())
                            {
                                txtLocation.Value_ID = m_LocationMobile.LocationMobileID;
                                txtLocation.Value_Text = m_LocationMobile.ShortName;
                            }
                            else
                                txtLocation.DoClear();
                        }
                        else
                            txtLocation.DoClear();

                        // Dependent fields are re-aligned only when they already hold a value. An
                        // ID of 0 means empty, and an empty field is left as it is.
                        if (txtBuilding != null && (int)txtBuilding.Value_ID != 0)
                        {
                            CorrectBulding(bIsInventoryDB, ref txtBuilding, txtLocation.Value_IDObj);
                        }
                        if (txtFloor != null && (int)txtFloor.Value_ID != 0)
                        {
                            // The building value read here is the one CorrectBulding may just have
                            // replaced. Building must therefore be corrected before floor, and
                            // floor before room.
                            CorrectFloor(bIsInventoryDB, ref txtFloor, txtLocation.Value_IDObj, txtBuilding.Value_IDObj);
                        }
                        if (txtRoom != null && (int)txtRoom.Value_ID != 0)
                        {
                            CorrectRoom(bIsInventoryDB, ref txtRoom, txtLocation.Value_IDObj, txtBuilding.Value_IDObj, txtFloor.Value_IDObj);
                        }
                        break;

                    #endregion

                    #region Building

                    case TypeOfMasterDataSearch.SEARCHType_Building:
                        MasterDataDataSet.MasterDataRow m_drMasterDataBuilding = null;

                        // The building name goes to MasterData_SELECTBuildingMobile.sql without
                        // the empty-text check used for locations, so an empty box is passed on as
                        // an empty BuildingName.
                        m_Filter.BuildingName = txtBuilding.Text;
                        m_BaseAdapter.Search(m_Ds, m_Filter, "MasterData_SELECTBuildingMobile.sql");
                        if (m_Ds.MasterData.Count == 1)
                        {
                            m_drMasterDataBuilding = m_Ds.MasterData[0];
                        }
                        else
                        {
                            DataRow[] m_drArr = m_Ds.MasterData.Select("BuildingName = '" + txtBuilding.Text.Replace("'", "''") + "'");
                            if (m_drArr.Length == 1)
                            {
                                m_drMasterDataBuilding = (MasterDataDataSet.MasterDataRow)m_drArr[0];
                            }
                            else
                            {
                                #region nach Text suchen
                                if (m_Ds.MasterData.Count > 1)
                                    m_strSearchText = txtBuilding.Text;
                                #endregion
                                frmMASTERDATA_SELECTBuilding m_BuildingDlg = new frmMASTERDATA_SELECTBuilding(bIsInventoryDB, m_strSearchText);
                                if (m_BuildingDlg.ShowDialog() == DialogResult.OK)
                                {
                                    m_drMasterDataBuilding = m_BuildingDlg.m_drMasterDataBuilding;
                                }
                            }
                        }
                        // If no building is resolved, only the building box is cleared, and
                        // location, floor and room keep their values.
                        if (m_drMasterDataBuilding != null)
                        {
                            if (txtLocation != null)
                            {
                                if (!m_drMasterDataBuilding.IsLocationIDNull())
                                {
                                    txtLocation.Value_ID = m_drMasterDataBuilding.LocationID;
                                    txtLocation.Value_Text = m_drMasterDataBuilding.LocationName;
                                }
                                else
                                    txtLocation.DoClear();
                            }
                            if (txtBuilding != null)
                            {
                                if (!m_drMasterDataBuilding.IsBuildingIDNull())
                                {
                                    txtBuilding.Value_ID = m_drMasterDataBuilding.BuildingID;
                                    txtBuilding.Value_Text = m_drMasterDataBuilding.BuildingName;
                                }
                                else
                                    txtBuilding.DoClear();
                            }

                            if (txtFloor != null && (int)txtFloor.Value_ID != 0)
                            {
                                CorrectFloor(bIsInventoryDB, ref txtFloor, txtLocation.Value_IDObj, txtBuilding.Value_IDObj);
                            }
                            if (txtRoom != null && (int)txtRoom.Value_ID != 0)
                            {
                                CorrectRoom(bIsInventoryDB, ref txtRoom, txtLocation.Value_IDObj, txtBuilding.Value_IDObj, txtFloor.Value_IDObj);
                            }
                        }
                        else
                            txtBuilding.DoClear();
                        break;

                    #endregion

                    #region Floor

                    case TypeOfMasterDataSearch.SEARCHType_Floor:
                        MasterDataDataSet.MasterDataRow m_drMasterDataFloor = null;

                        m_Filter.FloorName = txtFloor.Text;
                        m_BaseAdapter.Search(m_Ds, m_Filter, "MasterData_SELECTFloorMobile.sql");
                        if (m_Ds.MasterData.Count == 1)
                        {
                            m_drMasterDataFloor = m_Ds.MasterData[0];
                        }
                        else
                        {
                            DataRow[] m_drArr = m_Ds.MasterData.Select("FloorName = '" + txtFloor.Text.Replace("'", "''") + "'");
                            if (m_drArr.Length == 1)
                            {
                                m_drMasterDataFloor = (MasterDataDataSet.MasterDataRow)m_drArr[0];
                            }
                            else
                            {
                                #region nach Text suchen
                                if (m_Ds.MasterData.Count > 1)
                                    m_strSearchText = txtFloor.Text;

                                #endregion
                                frmMASTERDATA_SELECTFloor m_FloorDlg = new frmMASTERDATA_SELECTFloor(bIsInventoryDB, m_strSearchText);
                                if (m_FloorDlg.ShowDialog() == DialogResult.OK)
                                {
                                    m_drMasterDataFloor = m_FloorDlg.m_drMasterDataFloor;
                                }
                            }
                        }
                        // This case has no else branch. A canceled or empty floor search writes
                        // nothing, and all boxes keep their earlier values.
                        if (m_drMasterDataFloor != null)
                        {
                            if (txtLocation != null)
                            {
                                if (!m_drMasterDataFloor.IsLocationIDNull())
                                {
                                    txtLocation.Value_ID = m_drMasterDataFloor.LocationID;
                                    txtLocation.Value_Text = m_drMasterDataFloor.LocationName;
                                }
                                else
                                    txtLocation.DoClear();

                            }
                            if (txtBuilding != null)
                            {
                                if (!m_drMasterDataFloor.IsBuildingIDNull())
                                {
                                    txtBuilding.Value_ID = m_drMasterDataFloor.BuildingID;
                                    txtBuilding.Value_Text = m_drMasterDataFloor.BuildingName;
                                }
                                else
                                    txtBuilding.DoClear();

                            }
                            if (txtFloor != null)
                            {
                                if (!m_drMasterDataFloor.IsFloorIDNull())
                                {
                                    txtFloor.Value_ID = m_drMasterDataFloor.FloorID;
                                    txtFloor.Value_Text = m_drMasterDataFloor.FloorName;
                                }
                                else
                                    txtFloor.DoClear();
                            }

                            // Only the room is checked afterwards, against the three parents just
                            // taken from the floor row.
                            if (txtRoom != null && (int)txtRoom.Value_ID != 0)
                            {
                                CorrectRoom(bIsInventoryDB, ref txtRoom, txtLocation.Value_IDObj, txtBuilding.Value_IDObj, txtFloor.Value_IDObj);
                            }
                        }
                        break;

                    #endregion

                    #region Room

                    case TypeOfMasterDataSearch.SEARCHType_Room:
                        MasterDataDataSet.MasterDataRow m_drMasterDataRoom = null;

                        m_Filter.RoomName = txtRoom.Text;
                        m_BaseAdapter.Search(m_Ds, m_Filter, "MasterData_SELECTRoomMobile.sql");
                        if (m_Ds.MasterData.Count == 1)
                        {
                            m_drMasterDataRoom = m_Ds.MasterData[0];
                        }
                        else
                        {
                            DataRow[] m_drArr = m_Ds.MasterData.Select("RoomName = '" + txtRoom.Text.Replace("'", "''") + "'");
                            if (m_drArr.Length == 1)
                            {
                                m_drMasterDataRoom = (MasterDataDataSet.MasterDataRow)m_drArr[0];
                            }
                            else
                            {
                                #region nach Text suchen
                                if (m_Ds.MasterData.Count > 1)
                                    m_strSearchText = txtRoom.Text;
                                #endregion
                                frmMASTERDATA_SELECTRoom m_RoomDlg = new frmMASTERDATA_SELECTRoom(bIsInventoryDB, m_strSearchText);
                                if (m_RoomDlg.ShowDialog() == DialogResult.OK)
                                {
                                    m_drMasterDataRoom = m_RoomDlg.m_drMasterDataRoom;
                                }
                            }
                        }
                        // As in the floor case, a room search that resolves nothing leaves every
                        // box as it was.
                        if (m_drMasterDataRoom != null)
                        {
                            if (txtLocation != null)
                            {
                                if (!m_drMasterDataRoom.IsLocationIDNull())
                                {
                                    txtLocation.Value_ID = m_drMasterDataRoom.LocationID;
                                    txtLocation.Value_Text = m_drMasterDataRoom.LocationName;
                                }
                                else
                                    txtLocation.DoClear();
                            }
                            if (txtBuilding != null)
                            {
                                if (!m_drMasterDataRoom.IsBuildingIDNull())
                                {
                                    txtBuilding.Value_ID = m_drMasterDataRoom.BuildingID;
                                    txtBuilding.Value_Text = m_drMasterDataRoom.BuildingName;
                                }
                                else
                                    txtBuilding.DoClear();
                            }
                            if (txtFloor != null)
                            {
                                if (!m_drMasterDataRoom.IsFloorIDNull())
                                {
                                    txtFloor.Value_ID = m_drMasterDataRoom.FloorID;
                                    txtFloor.Value_Text = m_drMasterDataRoom.FloorName;
                                }
                                else
                                    txtFloor.DoClear();
                            }
                            if (txtRoom != null)
                            {
                                if (!m_drMasterDataRoom.IsRoomIDNull())
                                {
                                    txtRoom.Value_ID = m_drMasterDataRoom.RoomID;
                                    txtRoom.Value_Text = m_drMasterDataRoom.RoomName;
                                }
                                else
                                    txtRoom.DoClear();
                            }
                        }
                        break;

                    #endregion

                    #region Departement

                    case TypeOfMasterDataSearch.SEARCHType_Department:
                        DepartmentMobileDataset.DepartmentMobileRow m_drDepartmentMobile = null;

                        DepartmentMobileDataAdapter m_DepartmentAdapter = new DepartmentMobileDataAdapter();
                        DepartmentMobileDataset m_DepartmentDs = new DepartmentMobileDataset();
                        DepartmentMobileFilter m_DepartmentFilter = new DepartmentMobileFilter();
                        // The same empty-text rule applies as for locations: no filter means all
                        // departments are candidates.
                        if (txtDepartment.Text != "")
                        {
                            m_DepartmentFilter.DepartmentName = txtDepartment.Text;
                            m_DepartmentFilter.UseExactSearch = false;
                        }
                        // The same single-hit, exact-name and dialog steps as for locations
                        // follow, on the DepartmentName column.
                        m_DepartmentAdapter.Search(m_DepartmentDs, m_DepartmentFilter);
                        if (m_DepartmentDs.DepartmentMobile.Count == 1)
                        {
                            m_drDepartmentMobile = m_DepartmentDs.DepartmentMobile[0];
                        }
                        else
                        {
                            DataRow[] m_drArr = m_DepartmentDs.DepartmentMobile.Select("DepartmentName = '" + txtDepartment.Text.Replace("'", "''") + "'");
                            if (m_drArr.Length == 1)
                            {
                                m_drDepartmentMobile = (DepartmentMobileDataset.DepartmentMobileRow)m_drArr[0];
                            }
                            else
                            {
                                #region nach Text suchen
                                if (m_DepartmentDs.DepartmentMobile.Count > 1)
                                    m_strSearchText = txtDepartment.Text;
                                #endregion
                                frmMASTERDATA_SELECTDepartment m_DepartmentDlg = new frmMASTERDATA_SELECTDepartment(bIsInventoryDB, m_strSearchText);
                                if (m_DepartmentDlg.ShowDialog() == DialogResult.OK)
                                {
                                    m_drDepartmentMobile = m_DepartmentDlg.m_drDepartmentMobile;
                                }
                            }
                        }
                        if (m_drDepartmentMobile != null)
                        {
                            // The box is cleared first, so a selected row without an ID leaves it
                            // empty instead of holding the old value.
                            txtDepartment.DoClear();
                            if (!m_drDepartmentMobile.IsDepartmentMobileIDNull())
                            {
                                txtDepartment.Value_ID = m_drDepartmentMobile.DepartmentMobileID;
                                txtDepartment.Value_Text = m_drDepartmentMobile.DepartmentName;
                            }
                        }
                        else
                            txtDepartment.DoClear();

                        break;

                    #endregion

                    #region Employee

                    case TypeOfMasterDataSearch.SEARCHType_Employee:
                        MasterDataDataSet.MasterDataRow m_drMasterDataEmployee = null;

                        m_Filter.EmployeeName = txtEmployee.Text;
                        // A non-zero room ID restricts the candidate employees to that room by
                        // using a different SQL file. A room ID of 0 searches all employees.
                        if (iRoomMobileID != 0)
                        {
                            // The room ID is set on the filter only in this branch. Without a
                            // room, the general SQL file runs with just the employee name.
                            m_Filter.RoomMobileID = iRoomMobileID;
                            m_BaseAdapter.Search(m_Ds, m_Filter, "MasterData_SELECTEmployeeMobileByRoomMobile.sql");
                        }
                        else
                        {
                            m_BaseAdapter.Search(m_Ds, m_Filter, "MasterData_SELECTEmployeeMobile.sql");
                        }

                        if (m_Ds.MasterData.Count == 1)
                        {
                            m_drMasterDataEmployee = m_Ds.MasterData[0];
                        }
                        else
                        {
                            DataRow[] m_drArr = m_Ds.MasterData.Select("EmployeeName = '" + txtEmployee.Text.Replace("'", "''") + "'");
                            if (m_drArr.Length == 1)
                            {
                                m_drMasterDataEmployee = (MasterDataDataSet.MasterDataRow)m_drArr[0];
                            }
                            else
                            {
                                #region nach Text suchen
                                if (m_Ds.MasterData.Count > 1)
                                    m_strSearchText = txtEmployee.Text;
                                #endregion
                                // The dialog always gets iRoomMobileID, 0 included, and with more
                                // than one hit it also gets the typed name.
                                frmMASTERDATA_SELECTEmployee m_EmployeeDlg = new frmMASTERDATA_SELECTEmployee(bIsInventoryDB, iRoomMobileID, m_strSearchText);
                                if (m_EmployeeDlg.ShowDialog() == DialogResult.OK)
                                {
                                    m_drMasterDataEmployee = m_EmployeeDlg.m_drMasterDataEmployee;
                                }
                            }
                        }
                        // If no employee is resolved, nothing is cleared. The clearing below runs
                        // only once a row has been chosen.
                        if (m_drMasterDataEmployee != null)
                        {
                            if (txtEmployee != null)
                            {
                                if (!m_drMasterDataEmployee.IsEmployeeIDNull())
                                {
                                    txtEmployee.Value_ID = m_drMasterDataEmployee.EmployeeID;
                                    txtEmployee.Value_Text = m_drMasterDataEmployee.EmployeeName;
                                }
                                else
                                    txtEmployee.DoClear();
                            }

                            // Selecting an employee clears all place fields first. A value from an
                            // earlier selection must not survive when the new employee has no
                            // value for that level.
                            if (txtLocation != null)
                            {
                                txtLocation.DoClear();
                            }
                            if (txtBuilding != null)
                            {
                                txtBuilding.DoClear();
                            }
                            if (txtFloor != null)
                            {
                                txtFloor.DoClear();
                            }
                            if (txtRoom != null)
                            {
                                txtRoom.DoClear();
                            }
                            if (txtDepartment != null)
                            {
                                txtDepartment.DoClear();
                                if (!m_drMasterDataEmployee.IsDepartmentIDNull())
                                {
                                    txtDepartment.Value_ID = m_drMasterDataEmployee.DepartmentID;
                                    txtDepartment.Value_Text = m_drMasterDataEmployee.DepartmentName;
                                }
                            }

                            // Only the levels the employee row provides are filled in again, and
                            // each one only if its box exists.
                            if (!m_drMasterDataEmployee.IsLocationIDNull() && txtLocation != null)
                            {
                                // Here Text is set rather than Value_Text, unlike the other
                                // branches.
                                txtLocation.Text = m_drMasterDataEmployee.LocationName;
                                txtLocation.Value_ID = m_drMasterDataEmployee.LocationID;
                            }
                            if (!m_drMasterDataEmployee.IsBuildingIDNull() && txtBuilding != null)
                            {
                                txtBuilding.Text = m_drMasterDataEmployee.BuildingName;
                                txtBuilding.Value_ID = m_drMasterDataEmployee.BuildingID;
                            }
                            if (!m_drMasterDataEmployee.IsFloorIDNull() && txtFloor != null)
                            {
                                txtFloor.Text = m_drMasterDataEmployee.FloorName;
                                txtFloor.Value_ID = m_drMasterDataEmployee.FloorID;
                            }
                            if (!m_drMasterDataEmployee.IsRoomIDNull() && txtRoom != null)
                            {
                                txtRoom.Text = m_drMasterDataEmployee.RoomName;
                                txtRoom.Value_ID = m_drMasterDataEmployee.RoomID;
                            }
                        }
                        break;

                    #endregion

                    default:
                        break;
                }
            }
            catch (Exception f_Exc)
            {
                // The error is logged under MASTERDATA_SearchByText, whichever case was running,
                // so the log does not say which search type failed.
                LOGFILE._LogToFile("MasterDataFunct", "MASTERDATA_SearchByText", "ERROR: " + f_Exc.ToString());
            }
            finally
            {
                // This runs in finally, so the wait cursor is reset and focus goes back to the
                // searched field even after a logged exception.
                ControlFunct.SetMouseEventHour(ParentForm, false);

                // Pending UI messages are processed first, so that the Focus call below is not
                // overridden by events still queued from the closed dialog.
                Application.DoEvents();

                // Only the box that matches the search type gets focus. An employee search sets no
                // focus here.
                switch (MasterDataSearchType)
                {
                    // Focus goes back to the location box that was just searched, after DoEvents
                    // has run.
                    case TypeOfMasterDataSearch.SEARCHType_Location:
                        txtLocation.Focus();
                        break;

                    case TypeOfMasterDataSearch.SEARCHType_Building:
                        txtBuilding.Focus();
                        break;

                    case TypeOfMasterDataSearch.SEARCHType_Floor:
                        txtFloor.Focus();
                        break;

                    case TypeOfMasterDataSearch.SEARCHType_Room:
                        txtRoom.Focus();
                        break;

                    case TypeOfMasterDataSearch.SEARCHType_Department:
                        txtDepartment.Focus();
                        break;

                    default:
                        break;
                }
            }
        }
        #endregion
    }
}
