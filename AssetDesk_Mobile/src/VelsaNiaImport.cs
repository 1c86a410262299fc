/*
 * Imports XML export files into the local database, first running a SQL script chosen by the mode
 * and then loading each file's sections in document order. XMLImport drives the run: it loads each
 * file, sizes a progress range, applies root-level settings and passes each top-level section to a
 * per-entity import method. In the non-inventory mode those methods record source-ID-to-mobile-ID
 * pairs in shared hashtables, so later sections such as employees and devices can resolve
 * references to rows imported earlier. The XMLReadAttribute helpers turn missing or malformed
 * attributes into fixed defaults instead of throwing. Files are deleted only after every file has
 * been processed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Collections;

using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;

using LOGFILE = DRARIRA.VelsaNia.Common.LOGFILE;
using DRARIRA.VelsaNia.Update;
using System.Threading;

namespace AssetDesk_Mobile
{
    /// <summary>
    /// Holds per-run counters and ID maps, so one instance serves one import at a time. The maps
    /// are never cleared, so entries from an earlier XMLImport call on the same instance remain in
    /// them.
    /// </summary>
    public class VelsaNiaImport
    {
        /// <summary>
        /// Receives the total device count from the root's CountAllDevices attribute, at most once
        /// per XMLImport call and only when that total is nonzero.
        /// </summary>
        public FRMMAIN_SetValueEventHandler OnSetMaxDeviceValue;
        /// <summary>
        /// Receives the running device number, which grows by one for every device node in every
        /// file of the run, so it climbs toward the value sent through OnSetMaxDeviceValue.
        /// </summary>
        public FRMMAIN_SetValueEventHandler OnSetCurrentDeviceValue;
        /// <summary>
        /// Called with the current and maximum node counts of the file being imported. It is also
        /// handed to the script runner before the script runs. Every call site in this class checks
        /// it for null first.
        /// </summary>
        public PROGRESSBAR_RefreshEventHandler OnProgressBarRefresh;
        /// <summary>
        /// Receives status text before the script runs and before each file. It is invoked without
        /// a null check, so it must be assigned before XMLImport is called.
        /// </summary>
        public PROGRESSLABEL_RefreshEventHandler OnProgressLabelRefresh;

        /// <summary>
        /// Counts device nodes across all files of one run. It is reset only at the start of
        /// XMLImport, unlike the per-file node counters.
        /// </summary>
        private int m_iCurrentDeviceZaehler;
        /// <summary>
        /// Progress position within the current file. Each section item, each section and the end
        /// of the file each add one.
        /// </summary>
        private int m_iCountNodeCurrent;
        /// <summary>
        /// Progress maximum for the current file: 1 plus the number of sections plus the number of
        /// items across all sections, which matches the increments made to m_iCountNodeCurrent.
        /// </summary>
        private int m_iCountNodeMax;
        /// <summary>
        /// Total device count taken from a root attribute. A later file that carries the attribute
        /// overwrites the value from an earlier one; a file without it keeps the earlier value.
        /// </summary>
        private int m_iCountAllDevices;
        /// <summary>
        /// Caches the catalog mobile ID for each source catalog ID, so each catalog entry is
        /// inserted once per instance. Only the inventory-mode software import fills and reads it.
        /// </summary>
        private Hashtable m_htSWProductCatalogMobileIDBySWProductCatalogID = new Hashtable();
        /// <summary>
        /// Maps source location IDs to the IDs assigned by the mobile insert. Only the
        /// non-inventory imports fill and read this map and the ones below, and a lookup that
        /// misses yields 0.
        /// </summary>
        private Hashtable m_htLocationMobileIDByLocationID = new Hashtable();
        private Hashtable m_htBuildingMobileIDByBuildingID = new Hashtable();
        private Hashtable m_htFloorMobileIDByFloorID = new Hashtable();
        private Hashtable m_htRoomMobileIDByRoomID = new Hashtable();
        private Hashtable m_htDepartmentMobileIDByDepartmentID = new Hashtable();
        /// <summary>
        /// Filled by the employee import and read only by the non-inventory device import.
        /// </summary>
        private Hashtable m_htEmployeeMobileIDByEmployeeID = new Hashtable();
        /// <summary>
        /// Filled by the device type import in either mode and read by the non-inventory device
        /// import.
        /// </summary>
        private Hashtable m_htDeviceTypeMobileIDByDeviceTypeID = new Hashtable();
        #region Import

        /// <summary>
        /// Runs the whole import for the given files, with bIsInventoryDB choosing the script, the
        /// target tables and which root attributes apply. Exceptions raised inside a section method
        /// are logged there. Any other exception, such as a missing file, malformed XML or
        /// non-numeric root attribute, ends the run with an error box. In that case no file is
        /// deleted, while the script's effects and the data of files already processed remain.
        /// </summary>
        public void XMLImport(string[] strFileLst, bool bIsInventoryDB)
        {
            try
            {
                // The loader objects are declared once and replaced for each file in the loop
                // below.
                FileStream oFilestream  = null;
                XmlTextReader oXmlreader = null;
                XmlDocument oXmldoc = null;
                XmlNode xmlNode = null;

                m_iCurrentDeviceZaehler = 0;
                m_iCountNodeMax = 0;
                m_iCountNodeCurrent = 0;
                m_iCountAllDevices = 0;

                // One-based number of the file being processed, used in the progress label.
                int iCount = 1;
                // Ensures OnSetMaxDeviceValue fires only once per run, even when several files or
                // several DEVICES sections are present.
                bool bSetSetCurrentDeviceValue = false;
                // An empty list does nothing at all: no script runs and no handler is called.
                if (strFileLst.Length > 0)
                {
                    // Uses the connection string of the shared ADDataBase connection.
                    ModDBUpdateCommon oDBUpdateCommon = new ModDBUpdateCommon(ADDataBase.DBConnection.ConnectionString);
                    // The script runner reports through the same progress handler, which is
                    // assigned before the script executes.
                    oDBUpdateCommon.OnProgressBarRefresh = OnProgressBarRefresh;
                    oDBUpdateCommon.MaxProgressBarValue = 0;

                    // Stays false unless the chosen script reports success.
                    bool bExecuteComplete = false;
                    if (bIsInventoryDB)
                    {
                        OnProgressLabelRefresh(VelsaNia.EventDeleteDataInventoryDB);
                        // The script runs before any file is read. If it reports failure, nothing
                        // is imported and no file is deleted.
                        bExecuteComplete = oDBUpdateCommon.ExecuteResXSkriptFile("DeleteDataInventoryDBTrue.sql");
                    }
                    else
                    {
                        OnProgressLabelRefresh(VelsaNia.EventDeleteData);
                        bExecuteComplete = oDBUpdateCommon.ExecuteResXSkriptFile("DeleteDataInventoryDBFalse.sql");
                    }

                    // All importing and the final deletion depend on the script's success.
                    if (bExecuteComplete)
                    {
                        foreach (string strFile in strFileLst)
                        {
                            // Starts at 1 to reserve the final increment made after all sections
                            // of this file.
                            m_iCountNodeMax = 1;
                            m_iCountNodeCurrent = 0;
                            if (OnProgressBarRefresh != null)
                            {
                                // Resets the bar before the file is parsed, because the real
                                // maximum is known only after loading.
                                OnProgressBarRefresh(0, 0);
                            }

                            if (bIsInventoryDB)
                            {
                                // Fills the label template: XXX becomes the current file number
                                // and YYY the total, so the second of three files gives 2 and 3.
                                OnProgressLabelRefresh(VelsaNia.EventImportDataFromADInventoryDB.Replace("XXX", iCount.ToString()).Replace("YYY", strFileLst.Length.ToString()));
                            }
                            else
                            {
                                OnProgressLabelRefresh(VelsaNia.EventImportDataFromAD.Replace("XXX", iCount.ToString()).Replace("YYY", strFileLst.Length.ToString()));
                            }

                            // FileMode.Open requires the file to exist. Otherwise the exception
                            // reaches the outer catch, after the script has already run.
                            oFilestream = new FileStream(strFile, FileMode.Open);
                            oXmlreader = new XmlTextReader(oFilestream);
                            // With no resolver, neither the reader nor the document fetches
                            // external resources such as DTDs or entities referenced by the file.
                            oXmlreader.XmlResolver = null;
                            oXmldoc = new XmlDocument();
                            oXmldoc.XmlResolver = null;
                            // Load reads the whole file into memory, so the stream can be closed
                            // right after and the file deleted at the end of the run.
                            oXmldoc.Load(oXmlreader);

                            oXmlreader = null;
                            oFilestream.Close();

                            // The root element's attributes carry the run settings, and its
                            // children are the sections.
                            xmlNode = oXmldoc.DocumentElement;
                            // Worked example: a root with 2 sections holding 3 and 5 items gives 1
                            // + 2 + (3 + 5) = 11. Deeper nodes, such as hardware and software
                            // entries under a device, are not counted.
                            m_iCountNodeMax = m_iCountNodeMax + xmlNode.ChildNodes.Count;
                            foreach (XmlNode xmlSubNode in xmlNode.ChildNodes)
                            {
                                m_iCountNodeMax = (m_iCountNodeMax + (xmlSubNode.ChildNodes.Count));
                            }
                            if (OnProgressBarRefresh != null)
                            {
                                // Sets the real maximum, with the position still 0, before any
                                // rows are written.
                                OnProgressBarRefresh(0, m_iCountNodeMax);
                            }

                            // The attribute is checked as text first, so an absent one keeps the
                            // previous value. Convert.ToInt32 here is not guarded, so non-numeric
                            // text ends the run through the outer catch.
                            if (XMLReadAttributeStr(xmlNode, "CountAllDevices") != "")
                            {
                                m_iCountAllDevices = Convert.ToInt32(XMLReadAttributeStr(xmlNode, "CountAllDevices"));
                            }

                            // In the non-inventory mode, a single ActiveMobile row is created only
                            // when the table is empty. An existing row is left unchanged.
                            if (!bIsInventoryDB)
                            {
                                ActiveMobileDataAdapter oActiveMobileDataAdapter = new ActiveMobileDataAdapter();
                                ActiveMobileDataset oActiveMobileDataset = new ActiveMobileDataset();
                                ActiveMobileDataset.ActiveMobileRow oActiveMobileRow = null;
                                ActiveMobileFilter oActiveMobileFilter = new ActiveMobileFilter();

                                // An empty filter searches all ActiveMobile rows.
                                oActiveMobileDataAdapter.Search(oActiveMobileDataset, oActiveMobileFilter);
                                if (oActiveMobileDataset.ActiveMobile.Count == 0)
                                {
                                    oActiveMobileRow = oActiveMobileDataset.ActiveMobile.NewActiveMobileRow();
                                    if (XMLReadAttributeStr(xmlNode, "Signature") != "")
                                    {
                                        // Signature is set only when the attribute is present.
                                        // EmployeeID is set in every case, to 0 when the attribute
                                        // is missing.
                                        oActiveMobileRow.Signature = XMLReadAttributeInt(xmlNode, "Signature");
                                    }
                                    oActiveMobileRow.EmployeeID = XMLReadAttributeInt(xmlNode, "EmployeeID");
                                    oActiveMobileDataset.ActiveMobile.AddActiveMobileRow(oActiveMobileRow);
                                    // Store writes the added row to the database.
                                    oActiveMobileDataAdapter.Store(oActiveMobileDataset);
                                }
                            }

                            // The currency code applies only to the inventory mode. It is stored
                            // in Settings and copied into every DBVersionMobile row.
                            if (bIsInventoryDB && XMLReadAttributeStr(xmlNode, "CurrencyCode") != "")
                            {
                                Settings.CurrencyCode = XMLReadAttributeStr(xmlNode, "CurrencyCode");

                                DBVersionMobileDataAdapter oDBVersionMobileAdapter = new DBVersionMobileDataAdapter();
                                DBVersionMobileDataset oDBVersionMobileDataset = new DBVersionMobileDataset();
                                DBVersionMobileFilter oDBVersionMobileFilter = new DBVersionMobileFilter();

                                // Loads all DBVersionMobile rows so each can be updated and then
                                // stored together.
                                oDBVersionMobileAdapter.Search(oDBVersionMobileDataset, oDBVersionMobileFilter);
                                foreach (DBVersionMobileDataset.DBVersionMobileRow oDBVersionMobileRow in oDBVersionMobileDataset.DBVersionMobile)
                                {
                                    oDBVersionMobileRow.CurrencyCode = Settings.CurrencyCode;
                                }
                                oDBVersionMobileAdapter.Store(oDBVersionMobileDataset);
                            }

                            // The build number is applied in both modes. It is stored in Settings
                            // and written to every DBVersionMobile row, and a non-numeric value
                            // ends the run.
                            if (XMLReadAttributeStr(xmlNode, "ADManagerBuildNo") != "")
                            {
                                Settings.ADManagerBuildNo = Convert.ToInt32(XMLReadAttributeStr(xmlNode, "ADManagerBuildNo"));

                                DBVersionMobileDataAdapter oDBVersionMobileAdapter = new DBVersionMobileDataAdapter();
                                DBVersionMobileDataset oDBVersionMobileDataset = new DBVersionMobileDataset();
                                DBVersionMobileFilter oDBVersionMobileFilter = new DBVersionMobileFilter();

                                oDBVersionMobileAdapter.Search(oDBVersionMobileDataset, oDBVersionMobileFilter);
                                foreach (DBVersionMobileDataset.DBVersionMobileRow oDBVersionMobileRow in oDBVersionMobileDataset.DBVersionMobile)
                                {
                                    oDBVersionMobileRow.ADManagerBuildNo = Settings.ADManagerBuildNo; ;
                                }
                                oDBVersionMobileAdapter.Store(oDBVersionMobileDataset);
                            }

                            // Sections are handled in document order, and the non-inventory
                            // imports resolve references only through IDs recorded by sections
                            // already processed. Locations must therefore come before buildings,
                            // floors, rooms, employees and devices, and departments, employees and
                            // device types before devices. Otherwise those references become 0.
                            foreach (XmlNode xmlSubNode in xmlNode.ChildNodes)
                            {
                                // Names are compared in upper case, so tags match in any letter
                                // case. Unknown tags are skipped but still counted toward
                                // progress.
                                switch(xmlSubNode.Name.ToUpper())
                                {
                                    case "LOCATIONS":
                                        // Each section method catches and logs its own exceptions,
                                        // so a failing section stops neither the file nor the run.
                                        XMLImportLocation(xmlSubNode, bIsInventoryDB);
                                        GC.Collect();
                                        break;
                                    case "BUILDINGS":
                                        XMLImportBuilding(xmlSubNode, bIsInventoryDB);
                                        GC.Collect();
                                        break;
                                    case "FLOORS":
                                        XMLImportFloor(xmlSubNode, bIsInventoryDB);
                                        GC.Collect();
                                        break;
                                    case "ROOMS":
                                        XMLImportRoom(xmlSubNode, bIsInventoryDB);
                                        GC.Collect();
                                        break;
                                    case "DEPARTMENTS":
                                        XMLImportDepartment(xmlSubNode, bIsInventoryDB);
                                        GC.Collect();
                                        break;
                                    case "EMPLOYEES":
                                        XMLImportEmployee(xmlSubNode, bIsInventoryDB);
                                        GC.Collect();
                                        break;
                                    case "DEVICETYPES":
                                        // Device types and domains are imported the same way in
                                        // both modes.
                                        XMLImportDeviceTypeMobile(xmlSubNode);
                                        GC.Collect();
                                        break;
                                    case "DOMAINS":
                                        XMLImportDomainsMobile(xmlSubNode);
                                        GC.Collect();
                                        break;
                                    case "DEVICES":
                                        // Sends the device maximum once, before the first DEVICES
                                        // section, if the total is known and a handler is set. If
                                        // no handler is set, the flag stays false and the check
                                        // repeats for later sections.
                                        if (m_iCountAllDevices != 0 && !bSetSetCurrentDeviceValue)
                                        {
                                            if (OnSetMaxDeviceValue != null)
                                            {
                                                OnSetMaxDeviceValue(m_iCountAllDevices);
                                                bSetSetCurrentDeviceValue = true;
                                            }
                                        }
                                        // The device import runs for every DEVICES section,
                                        // whether or not the maximum was sent.
                                        XMLImportDevice(xmlSubNode, bIsInventoryDB);
                                        GC.Collect();
                                        break;
                                }
                                // Counts the section itself, matching the per-section term of
                                // m_iCountNodeMax.
                                m_iCountNodeCurrent++;
                            }
                            GC.Collect();

                            // Advances the file number used in the next file's label.
                            iCount++;
                            if (OnProgressBarRefresh != null)
                            {
                                // Counts the reserved final step, so a file whose items were all
                                // processed ends with current equal to maximum, 11 of 11 in the
                                // example above. The increment happens only when a handler is set.
                                m_iCountNodeCurrent++;
                                OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                            }
                        }

                        // Deletion comes only after every file has been imported. An exception
                        // during import skips it and leaves all files in place.
                        foreach (string strFile in strFileLst)
                        {
                            File.Delete(strFile);
                        }
                    }
                }
                GC.Collect();
            }
            catch (Exception objUpdateException)
            {
                // The full exception text is shown in an error box with the application caption,
                // and nothing is rethrown to the caller.
                MessageBox.Show(objUpdateException.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Imports the children of a LOCATIONS node, one row per child. A failure on any row is
        /// logged and skips the rest of this section, while the caller continues with the next
        /// section.
        /// </summary>
        private void XMLImportLocation(XmlNode xmlSubNode, Boolean bIsInventoryDB)
        {
            try
            {
                int iCountLocation = 0;
                if (!bIsInventoryDB)
                {
                    // One command object is reused for all rows, and every field it uses is
                    // overwritten on each pass.
                    LocationMobileInsertCommandClass oLocationMobileInsertCommandClass = new LocationMobileInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        // Per-item progress step that, together with the section and file steps,
                        // reaches m_iCountNodeMax.
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oLocationMobileInsertCommandClass.iLocationID = XMLReadAttributeInt(childXmlNode, "LocationID");
                        oLocationMobileInsertCommandClass.strShortName = XMLReadAttributeStr(childXmlNode, "ShortName");
                        oLocationMobileInsertCommandClass.bIsNew = false;

                        // Only a successful insert records the mapping. After a failed insert the
                        // location stays unmapped, so later references to it resolve to 0.
                        if (oLocationMobileInsertCommandClass.ExecuteInsertCommand(true))
                        {
                            // Hashtable.Add throws on a repeated key. A second location with the
                            // same ID, from this run or an earlier run on the same instance,
                            // therefore ends this section through the catch.
                            m_htLocationMobileIDByLocationID.Add(oLocationMobileInsertCommandClass.iLocationID, oLocationMobileInsertCommandClass.iLocationMobileID);
                        }

                        iCountLocation++;
                        // Every tenth row forces a collection and restarts the count.
                        if (iCountLocation >= 10)
                        {
                            GC.Collect();
                            iCountLocation = 0;
                        }
                    }
                }
                else
                {
                    // The inventory mode writes the source IDs directly and records no mapping.
                    LocationInsertCommandClass oLocationInsertCommandClass = new LocationInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oLocationInsertCommandClass.iLocationID = XMLReadAttributeInt(childXmlNode, "LocationID");
                        // The ShortName attribute supplies the location name in this mode.
                        oLocationInsertCommandClass.strLocationName = XMLReadAttributeStr(childXmlNode, "ShortName");
                        oLocationInsertCommandClass.ExecuteInsertCommand();

                        iCountLocation++;
                        if (iCountLocation >= 10)
                        {
                            GC.Collect();
                            iCountLocation = 0;
                        }
                    }
                }
            }
            catch (Exception objUpdateException)
            {
                // The log entry names the failing method and carries the full exception text.
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportLocation", "ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Imports the children of a BUILDINGS node. In the non-inventory mode each building's
        /// location reference is translated through the location map, so locations must already be
        /// imported.
        /// </summary>
        private void XMLImportBuilding(XmlNode xmlSubNode, Boolean bIsInventoryDB)
        {
            try
            {
                int iCountBuilding = 0;
                if (!bIsInventoryDB)
                {
                    BuildingMobileInsertCommandClass oBuildingMobileInsertCommandClass = new BuildingMobileInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oBuildingMobileInsertCommandClass.iBuildingID = XMLReadAttributeInt(childXmlNode, "BuildingID");
                        // A location ID missing from the map yields 0, and so does a missing
                        // LocationID attribute.
                        oBuildingMobileInsertCommandClass.iLocationMobileID = GetMobileIDByID(m_htLocationMobileIDByLocationID, XMLReadAttributeInt(childXmlNode, "LocationID"));
                        oBuildingMobileInsertCommandClass.strBuildingName = XMLReadAttributeStr(childXmlNode, "BuildingName");
                        oBuildingMobileInsertCommandClass.strDescription = XMLReadAttributeStr(childXmlNode, "Description");
                        oBuildingMobileInsertCommandClass.bIsNew = false;
                        if (oBuildingMobileInsertCommandClass.ExecuteInsertCommand(true))
                        {
                            // Records the building's mobile ID for floors, rooms, employees and
                            // devices imported later. A repeated building ID ends the section.
                            m_htBuildingMobileIDByBuildingID.Add(oBuildingMobileInsertCommandClass.iBuildingID, oBuildingMobileInsertCommandClass.iBuildingMobileID);
                        }

                        iCountBuilding++;
                        if (iCountBuilding >= 10)
                        {
                            GC.Collect();
                            iCountBuilding = 0;
                        }
                    }
                }
                else
                {
                    // The inventory branch passes source IDs through and leaves out the
                    // description.
                    BuildingInsertCommandClass oBuildingInsertCommandClass = new BuildingInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oBuildingInsertCommandClass.iBuildingID = XMLReadAttributeInt(childXmlNode, "BuildingID");
                        oBuildingInsertCommandClass.iLocationID = XMLReadAttributeInt(childXmlNode, "LocationID");
                        oBuildingInsertCommandClass.strBuildingName = XMLReadAttributeStr(childXmlNode, "BuildingName");
                        // The insert result is not checked, and no mapping is kept in this mode.
                        oBuildingInsertCommandClass.ExecuteInsertCommand();

                        iCountBuilding++;
                        if (iCountBuilding >= 10)
                        {
                            GC.Collect();
                            iCountBuilding = 0;
                        }
                    }
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportBuilding", "ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Imports the children of a FLOORS node. The non-inventory branch resolves both the
        /// location and the building through the maps filled by earlier sections.
        /// </summary>
        private void XMLImportFloor(XmlNode xmlSubNode, Boolean bIsInventoryDB)
        {
            try
            {
                int iCountFloor = 0;
                if (!bIsInventoryDB)
                {
                    FloorMobileInsertCommandClass oFloorMobileInsertCommandClass = new FloorMobileInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oFloorMobileInsertCommandClass.iFloorID = XMLReadAttributeInt(childXmlNode, "FloorID");
                        oFloorMobileInsertCommandClass.iLocationMobileID = GetMobileIDByID(m_htLocationMobileIDByLocationID, XMLReadAttributeInt(childXmlNode, "LocationID"));
                        // A floor whose building was not imported, or whose insert failed, gets
                        // building mobile ID 0.
                        oFloorMobileInsertCommandClass.iBuildingMobileID = GetMobileIDByID(m_htBuildingMobileIDByBuildingID, XMLReadAttributeInt(childXmlNode, "BuildingID"));
                        oFloorMobileInsertCommandClass.strFloorName = XMLReadAttributeStr(childXmlNode, "FloorName");
                        oFloorMobileInsertCommandClass.strDescription = XMLReadAttributeStr(childXmlNode, "Description");
                        oFloorMobileInsertCommandClass.bIsNew = false;
                        if (oFloorMobileInsertCommandClass.ExecuteInsertCommand(true))
                        {
                            // Floor mobile IDs are later read by the room, employee and device
                            // imports.
                            m_htFloorMobileIDByFloorID.Add(oFloorMobileInsertCommandClass.iFloorID, oFloorMobileInsertCommandClass.iFloorMobileID);
                        }

                        iCountFloor++;
                        if (iCountFloor >= 10)
                        {
                            GC.Collect();
                            iCountFloor = 0;
                        }
                    }
                }
                else
                {
                    // Source location, building and floor IDs are stored unchanged in the
                    // inventory mode.
                    FloorInsertCommandClass oFloorInsertCommandClass = new FloorInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oFloorInsertCommandClass.iFloorID = XMLReadAttributeInt(childXmlNode, "FloorID");
                        oFloorInsertCommandClass.iLocationID = XMLReadAttributeInt(childXmlNode, "LocationID");
                        oFloorInsertCommandClass.iBuildingID = XMLReadAttributeInt(childXmlNode, "BuildingID");
                        oFloorInsertCommandClass.strFloorName = XMLReadAttributeStr(childXmlNode, "FloorName");
                        oFloorInsertCommandClass.ExecuteInsertCommand();

                        iCountFloor++;
                        if (iCountFloor >= 10)
                        {
                            GC.Collect();
                            iCountFloor = 0;
                        }
                    }
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportFloor", "ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Imports the children of a ROOMS node, resolving location, building and floor through the
        /// maps in the non-inventory mode.
        /// </summary>
        private void XMLImportRoom(XmlNode xmlSubNode, Boolean bIsInventoryDB)
        {
            try
            {
                int iCountRoom = 0;
                if (!bIsInventoryDB)
                {
                    RoomMobileInsertCommandClass oRoomMobileInsertCommandClass = new RoomMobileInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oRoomMobileInsertCommandClass.iRoomID = XMLReadAttributeInt(childXmlNode, "RoomID");
                        oRoomMobileInsertCommandClass.iLocationMobileID = GetMobileIDByID(m_htLocationMobileIDByLocationID, XMLReadAttributeInt(childXmlNode, "LocationID"));
                        oRoomMobileInsertCommandClass.iBuildingMobileID = GetMobileIDByID(m_htBuildingMobileIDByBuildingID, XMLReadAttributeInt(childXmlNode, "BuildingID"));
                        oRoomMobileInsertCommandClass.iFloorMobileID = GetMobileIDByID(m_htFloorMobileIDByFloorID, XMLReadAttributeInt(childXmlNode, "FloorID"));
                        // A nonzero RoomTypeID takes precedence, and otherwise RoomTypeMobileID is
                        // used. Either value is stored as it stands, without a map lookup, and a
                        // room with neither attribute gets 0.
                        if (XMLReadAttributeInt(childXmlNode, "RoomTypeID") != 0)
                        {
                            oRoomMobileInsertCommandClass.iRoomTypeMobileID = XMLReadAttributeInt(childXmlNode, "RoomTypeID");
                        }
                        else
                        {
                            oRoomMobileInsertCommandClass.iRoomTypeMobileID = XMLReadAttributeInt(childXmlNode, "RoomTypeMobileID");
                        }
                        oRoomMobileInsertCommandClass.strRoomName = XMLReadAttributeStr(childXmlNode, "RoomName");
                        oRoomMobileInsertCommandClass.strDescription = XMLReadAttributeStr(childXmlNode, "Description");
                        oRoomMobileInsertCommandClass.bIsNew = false;
                        if (oRoomMobileInsertCommandClass.ExecuteInsertCommand(true))
                        {
                            // Room mobile IDs are later read by the employee and device imports.
                            m_htRoomMobileIDByRoomID.Add(oRoomMobileInsertCommandClass.iRoomID, oRoomMobileInsertCommandClass.iRoomMobileID);
                        }

                        iCountRoom++;
                        if (iCountRoom >= 10)
                        {
                            GC.Collect();
                            iCountRoom = 0;
                        }
                    }
                }
                else
                {
                    // The inventory branch takes no room type and no description.
                    RoomInsertCommandClass oRoomInsertCommandClass = new RoomInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oRoomInsertCommandClass.iRoomID = XMLReadAttributeInt(childXmlNode, "RoomID");
                        oRoomInsertCommandClass.iLocationID = XMLReadAttributeInt(childXmlNode, "LocationID");
                        oRoomInsertCommandClass.iBuildingID = XMLReadAttributeInt(childXmlNode, "BuildingID");
                        oRoomInsertCommandClass.iFloorID = XMLReadAttributeInt(childXmlNode, "FloorID");
                        oRoomInsertCommandClass.strRoomName = XMLReadAttributeStr(childXmlNode, "RoomName");
                        oRoomInsertCommandClass.ExecuteInsertCommand();

                        iCountRoom++;
                        if (iCountRoom >= 10)
                        {
                            GC.Collect();
                            iCountRoom = 0;
                        }
                    }
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportRoom", "ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Imports the children of a DEPARTMENTS node. Departments have no references to resolve,
        /// and the non-inventory branch records their mobile IDs for employees and devices.
        /// </summary>
        private void XMLImportDepartment(XmlNode xmlSubNode, Boolean bIsInventoryDB)
        {
            try
            {
                int iCountDepartment = 0;
                if (!bIsInventoryDB)
                {
                    DepartmentMobileInsertCommandClass oDepartmentMobileInsertCommandClass = new DepartmentMobileInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oDepartmentMobileInsertCommandClass.iDepartmentID = XMLReadAttributeInt(childXmlNode, "DepartmentID");
                        oDepartmentMobileInsertCommandClass.strDepartmentName = XMLReadAttributeStr(childXmlNode, "DepartmentName");
                        oDepartmentMobileInsertCommandClass.strDescription = XMLReadAttributeStr(childXmlNode, "Description");
                        oDepartmentMobileInsertCommandClass.bIsNew = false;
                        if (oDepartmentMobileInsertCommandClass.ExecuteInsertCommand(true))
                        {
                            // A repeated department ID makes Add throw and ends this section.
                            m_htDepartmentMobileIDByDepartmentID.Add(oDepartmentMobileInsertCommandClass.iDepartmentID, oDepartmentMobileInsertCommandClass.iDepartmentMobileID);
                        }

                        iCountDepartment++;
                        if (iCountDepartment >= 10)
                        {
                            GC.Collect();
                            iCountDepartment = 0;
                        }
                    }
                }
                else
                {
                    // The inventory branch writes only the ID and name.
                    DepartmentInsertCommandClass oDepartmentInsertCommandClass = new DepartmentInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oDepartmentInsertCommandClass.iDepartmentID = XMLReadAttributeInt(childXmlNode, "DepartmentID");
                        oDepartmentInsertCommandClass.strDepartmentName = XMLReadAttributeStr(childXmlNode, "DepartmentName");
                        oDepartmentInsertCommandClass.ExecuteInsertCommand();

                        iCountDepartment++;
                        if (iCountDepartment >= 10)
                        {
                            GC.Collect();
                            iCountDepartment = 0;
                        }
                    }
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportDepartment", "ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Imports the children of an EMPLOYEES node. The non-inventory branch resolves location,
        /// building, floor, room and department, so all five sections must appear earlier in the
        /// file.
        /// </summary>
        private void XMLImportEmployee(XmlNode xmlSubNode, Boolean bIsInventoryDB)
        {
            try
            {
                int iCountEmployee = 0;
                if (!bIsInventoryDB)
                {
                    EmployeeMobileInsertCommandClass oEmployeeMobileInsertCommandClass = new EmployeeMobileInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oEmployeeMobileInsertCommandClass.iEmployeeID = XMLReadAttributeInt(childXmlNode, "EmployeeID");
                        oEmployeeMobileInsertCommandClass.iLocationMobileID = GetMobileIDByID(m_htLocationMobileIDByLocationID, XMLReadAttributeInt(childXmlNode, "LocationID"));
                        oEmployeeMobileInsertCommandClass.iBuildingMobileID = GetMobileIDByID(m_htBuildingMobileIDByBuildingID, XMLReadAttributeInt(childXmlNode, "BuildingID"));
                        oEmployeeMobileInsertCommandClass.iFloorMobileID = GetMobileIDByID(m_htFloorMobileIDByFloorID, XMLReadAttributeInt(childXmlNode, "FloorID"));
                        oEmployeeMobileInsertCommandClass.iRoomMobileID = GetMobileIDByID(m_htRoomMobileIDByRoomID, XMLReadAttributeInt(childXmlNode, "RoomID"));
                        oEmployeeMobileInsertCommandClass.iDepartmentMobileID = GetMobileIDByID(m_htDepartmentMobileIDByDepartmentID, XMLReadAttributeInt(childXmlNode, "DepartmentID"));
                        oEmployeeMobileInsertCommandClass.strName = XMLReadAttributeStr(childXmlNode, "Name");
                        oEmployeeMobileInsertCommandClass.strPrename = XMLReadAttributeStr(childXmlNode, "PreName");
                        // Imported employees are marked as neither system entries nor new.
                        oEmployeeMobileInsertCommandClass.bIsSystemEntry = false;
                        oEmployeeMobileInsertCommandClass.bIsNew = false;
                        if (oEmployeeMobileInsertCommandClass.ExecuteInsertCommand(true))
                        {
                            // Employee mobile IDs are read by the device import.
                            m_htEmployeeMobileIDByEmployeeID.Add(oEmployeeMobileInsertCommandClass.iEmployeeID, oEmployeeMobileInsertCommandClass.iEmployeeMobileID);
                        }

                        iCountEmployee++;
                        if (iCountEmployee >= 10)
                        {
                            GC.Collect();
                            iCountEmployee = 0;
                        }
                    }
                }
                else
                {
                    EmployeeInsertCommandClass oEmployeeInsertCommandClass = new EmployeeInsertCommandClass();
                    String strEmployeeName;
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        // Builds the display name from Name alone, or from Name and PreName joined
                        // by a comma and a space when PreName is present: Name X with PreName Y
                        // gives "X, Y".
                        strEmployeeName = XMLReadAttributeStr(childXmlNode, "Name");
                        if (XMLReadAttributeStr(childXmlNode, "PreName") != "")
                        {
                            strEmployeeName = strEmployeeName + ", " + XMLReadAttributeStr(childXmlNode, "PreName");
                        }

                        oEmployeeInsertCommandClass.iEmployeeID = XMLReadAttributeInt(childXmlNode, "EmployeeID");
                        oEmployeeInsertCommandClass.iLocationID = XMLReadAttributeInt(childXmlNode, "LocationID");
                        oEmployeeInsertCommandClass.iBuildingID = XMLReadAttributeInt(childXmlNode, "BuildingID");
                        oEmployeeInsertCommandClass.iFloorID = XMLReadAttributeInt(childXmlNode, "FloorID");
                        oEmployeeInsertCommandClass.iRoomID = XMLReadAttributeInt(childXmlNode, "RoomID");
                        oEmployeeInsertCommandClass.iDepartmentID = XMLReadAttributeInt(childXmlNode, "DepartmentID");
                        oEmployeeInsertCommandClass.strEmployeeName = strEmployeeName;
                        // The inventory insert's result is not checked.
                        oEmployeeInsertCommandClass.ExecuteInsertCommand();

                        iCountEmployee++;
                        if (iCountEmployee >= 10)
                        {
                            GC.Collect();
                            iCountEmployee = 0;
                        }
                    }
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportEmployee", "ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Imports the children of a DEVICETYPES node in both modes, always through the mobile
        /// table, and records each type's mobile ID for the device import.
        /// </summary>
        private void XMLImportDeviceTypeMobile(XmlNode xmlSubNode)
        {
            try
            {
                DeviceTypeMobileInsertCommandClass oDeviceTypeMobileInsertCommandClass = new DeviceTypeMobileInsertCommandClass();
                foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                {
                    m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                    if (OnProgressBarRefresh != null)
                    {
                        OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                    }
                    oDeviceTypeMobileInsertCommandClass.iDeviceTypeID = XMLReadAttributeInt(childXmlNode, "DeviceTypeID");
                    // DeviceGroupID is stored as the group mobile ID without translation.
                    oDeviceTypeMobileInsertCommandClass.iDeviceGroupMobileID = XMLReadAttributeInt(childXmlNode, "DeviceGroupID");
                    oDeviceTypeMobileInsertCommandClass.strTypeName = XMLReadAttributeStr(childXmlNode, "TypeName");
                    oDeviceTypeMobileInsertCommandClass.bIsNew = false;

                    if (oDeviceTypeMobileInsertCommandClass.ExecuteInsertCommand(true))
                    {
                        m_htDeviceTypeMobileIDByDeviceTypeID.Add(oDeviceTypeMobileInsertCommandClass.iDeviceTypeID, oDeviceTypeMobileInsertCommandClass.iDeviceTypeMobileID);
                    }

                    // A type named PC in any letter case sets the PC type ID in Settings. The
                    // value is read after the insert whatever its result, and a later PC type
                    // overwrites an earlier one.
                    if (oDeviceTypeMobileInsertCommandClass.strTypeName.ToUpper() == "PC")
                    {
                        Settings.DeviceTypeMobileIDPC = oDeviceTypeMobileInsertCommandClass.iDeviceTypeMobileID;
                    }
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportDeviceTypeMobile", "ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Imports the children of a DOMAINS node, inserting only the domain name. The insert's
        /// result is not checked, and no mapping is kept.
        /// </summary>
        private void XMLImportDomainsMobile(XmlNode xmlSubNode)
        {
            try
            {
                DomainsMobileInsertCommandClass oDomainsMobileInsertCommandClass = new DomainsMobileInsertCommandClass();
                foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                {
                    m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                    if (OnProgressBarRefresh != null)
                    {
                        OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                    }
                    oDomainsMobileInsertCommandClass.strDomainName = XMLReadAttributeStr(childXmlNode, "DomainName");
                    oDomainsMobileInsertCommandClass.ExecuteInsertCommand();
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportDomainsMobile", "ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Imports the children of a DEVICES node. The non-inventory branch writes one device row
        /// per node, with every reference translated through the ID maps. The inventory branch
        /// writes a device data row, then a commercial data row linked to it, then the device's
        /// hardware and software children.
        /// </summary>
        private void XMLImportDevice(XmlNode xmlSubNode, Boolean bIsInventoryDB)
        {
            try
            {
                if (!bIsInventoryDB)
                {
                    DeviceMobileInsertCommandClass oDeviceMobileInsertCommandClass = new DeviceMobileInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        // Both branches advance the run-wide device counter before the per-file
                        // node counter.
                        m_iCurrentDeviceZaehler = m_iCurrentDeviceZaehler + 1;
                        if (OnSetCurrentDeviceValue != null)
                        {
                            OnSetCurrentDeviceValue(m_iCurrentDeviceZaehler);
                        }
                       
                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oDeviceMobileInsertCommandClass.iDeviceID = XMLReadAttributeInt(childXmlNode, "DeviceID");
                        oDeviceMobileInsertCommandClass.iLocationMobileID = GetMobileIDByID(m_htLocationMobileIDByLocationID, XMLReadAttributeInt(childXmlNode, "LocationID"));
                        oDeviceMobileInsertCommandClass.iBuildingMobileID = GetMobileIDByID(m_htBuildingMobileIDByBuildingID, XMLReadAttributeInt(childXmlNode, "BuildingID"));
                        oDeviceMobileInsertCommandClass.iFloorMobileID = GetMobileIDByID(m_htFloorMobileIDByFloorID, XMLReadAttributeInt(childXmlNode, "FloorID"));
                        oDeviceMobileInsertCommandClass.iRoomMobileID = GetMobileIDByID(m_htRoomMobileIDByRoomID, XMLReadAttributeInt(childXmlNode, "RoomID"));
                        oDeviceMobileInsertCommandClass.iDepartmentMobileID = GetMobileIDByID(m_htDepartmentMobileIDByDepartmentID, XMLReadAttributeInt(childXmlNode, "DepartmentID"));
                        oDeviceMobileInsertCommandClass.iEmployeeMobileID = GetMobileIDByID(m_htEmployeeMobileIDByEmployeeID, XMLReadAttributeInt(childXmlNode, "EmployeeID"));
                        // Device types resolve through the map filled by
                        // XMLImportDeviceTypeMobile, so DEVICETYPES must come before DEVICES.
                        oDeviceMobileInsertCommandClass.iDeviceTypeMobileID = GetMobileIDByID(m_htDeviceTypeMobileIDByDeviceTypeID, XMLReadAttributeInt(childXmlNode, "DeviceTypeID"));
                        oDeviceMobileInsertCommandClass.strHostname = XMLReadAttributeStr(childXmlNode, "HostName");
                        oDeviceMobileInsertCommandClass.strDomainName = XMLReadAttributeStr(childXmlNode, "DomainName");
                        oDeviceMobileInsertCommandClass.strSerialNo = XMLReadAttributeStr(childXmlNode, "SerialNo");
                        oDeviceMobileInsertCommandClass.strSerialNoChassis = XMLReadAttributeStr(childXmlNode, "SerialNoChassis");
                        oDeviceMobileInsertCommandClass.strMACAddress = XMLReadAttributeStr(childXmlNode, "MACAddress");
                        oDeviceMobileInsertCommandClass.strModel = XMLReadAttributeStr(childXmlNode, "Model");
                        oDeviceMobileInsertCommandClass.strInventoryNo = XMLReadAttributeStr(childXmlNode, "InventoryNo");
                        oDeviceMobileInsertCommandClass.strNotice = XMLReadAttributeStr(childXmlNode, "Notice");
                        oDeviceMobileInsertCommandClass.bIsNew = false;
                        // Imported devices start with the new, counted and moved flags all
                        // cleared.
                        oDeviceMobileInsertCommandClass.bIsCounted = false;
                        oDeviceMobileInsertCommandClass.bIsMoved = false;
                        // The insert's result is not checked, and no mapping is kept for devices.
                        oDeviceMobileInsertCommandClass.ExecuteInsertCommand(true);
                    }
                }
                else
                {
                    DeviceDataMobileInsertCommandClass oDeviceDataMobileInsertCommandClass = new DeviceDataMobileInsertCommandClass();
                    foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                    {
                        m_iCurrentDeviceZaehler = m_iCurrentDeviceZaehler + 1;
                        if (OnSetCurrentDeviceValue != null)
                        {
                            OnSetCurrentDeviceValue(m_iCurrentDeviceZaehler);
                        }

                        m_iCountNodeCurrent = m_iCountNodeCurrent + 1;
                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }
                        oDeviceDataMobileInsertCommandClass.iDeviceID = XMLReadAttributeInt(childXmlNode, "DeviceID");
                        // The inventory branch stores raw source IDs and the device type as text,
                        // with no map lookups.
                        oDeviceDataMobileInsertCommandClass.iLocationID = XMLReadAttributeInt(childXmlNode, "LocationID");
                        oDeviceDataMobileInsertCommandClass.iBuildingID = XMLReadAttributeInt(childXmlNode, "BuildingID");
                        oDeviceDataMobileInsertCommandClass.iFloorID = XMLReadAttributeInt(childXmlNode, "FloorID");
                        oDeviceDataMobileInsertCommandClass.iRoomID = XMLReadAttributeInt(childXmlNode, "RoomID");
                        oDeviceDataMobileInsertCommandClass.iDepartmentID = XMLReadAttributeInt(childXmlNode, "DepartmentID");
                        oDeviceDataMobileInsertCommandClass.iEmployeeID = XMLReadAttributeInt(childXmlNode, "EmployeeID");
                        oDeviceDataMobileInsertCommandClass.strDeviceType = XMLReadAttributeStr(childXmlNode, "DeviceType");
                        oDeviceDataMobileInsertCommandClass.strHostname = XMLReadAttributeStr(childXmlNode, "HostName");
                        oDeviceDataMobileInsertCommandClass.strDomainName = XMLReadAttributeStr(childXmlNode, "DomainName");
                        oDeviceDataMobileInsertCommandClass.strUserName = XMLReadAttributeStr(childXmlNode, "UserName");
                        oDeviceDataMobileInsertCommandClass.strOS = XMLReadAttributeStr(childXmlNode, "OS");
                        // A missing or non-numeric PhysMem becomes 0.
                        oDeviceDataMobileInsertCommandClass.iPhysMem = XMLReadAttributeInt(childXmlNode, "PhysMem");
                        oDeviceDataMobileInsertCommandClass.strSerialNo = XMLReadAttributeStr(childXmlNode, "SerialNo");
                        oDeviceDataMobileInsertCommandClass.strSerialNoChassis = XMLReadAttributeStr(childXmlNode, "SerialNoChassis");
                        oDeviceDataMobileInsertCommandClass.strDescr = XMLReadAttributeStr(childXmlNode, "Descr");
                        oDeviceDataMobileInsertCommandClass.strModel = XMLReadAttributeStr(childXmlNode, "Model");
                        oDeviceDataMobileInsertCommandClass.strManufacturer = XMLReadAttributeStr(childXmlNode, "Manufacturer");
                        oDeviceDataMobileInsertCommandClass.strPROM = XMLReadAttributeStr(childXmlNode, "PROM");
                        oDeviceDataMobileInsertCommandClass.strIPAddress = XMLReadAttributeStr(childXmlNode, "IPAddress");
                        oDeviceDataMobileInsertCommandClass.strDNS1 = XMLReadAttributeStr(childXmlNode, "DNS1");
                        oDeviceDataMobileInsertCommandClass.strDNS2 = XMLReadAttributeStr(childXmlNode, "DNS2");
                        oDeviceDataMobileInsertCommandClass.strWINS1 = XMLReadAttributeStr(childXmlNode, "WINS1");
                        oDeviceDataMobileInsertCommandClass.strWINS2 = XMLReadAttributeStr(childXmlNode, "WINS2");
                        oDeviceDataMobileInsertCommandClass.strDefGateway = XMLReadAttributeStr(childXmlNode, "DefGateway");
                        oDeviceDataMobileInsertCommandClass.strMonitor = XMLReadAttributeStr(childXmlNode, "Monitor");
                        // A missing or unparsable ScanTime becomes 1 January 1800, the fallback of
                        // XMLReadAttributeDateTime. ImportDate below follows the same rule.
                        oDeviceDataMobileInsertCommandClass.dtScanTime = XMLReadAttributeDateTime(childXmlNode, "ScanTime");
                        oDeviceDataMobileInsertCommandClass.strHeight = XMLReadAttributeStr(childXmlNode, "Height");
                        oDeviceDataMobileInsertCommandClass.strWidth = XMLReadAttributeStr(childXmlNode, "Width");
                        oDeviceDataMobileInsertCommandClass.strDepth = XMLReadAttributeStr(childXmlNode, "Depth");
                        oDeviceDataMobileInsertCommandClass.dtImportDate = XMLReadAttributeDateTime(childXmlNode, "ImportDate");
                        oDeviceDataMobileInsertCommandClass.strGateway = XMLReadAttributeStr(childXmlNode, "Gateway");
                        oDeviceDataMobileInsertCommandClass.strSubnetMask = XMLReadAttributeStr(childXmlNode, "SubnetMask");
                        oDeviceDataMobileInsertCommandClass.strNotice = XMLReadAttributeStr(childXmlNode, "Notice");

                        // Each later step depends on the one before it. The commercial row needs
                        // the new device data ID, and the hardware and software children are
                        // imported only if the commercial row was inserted.
                        if (oDeviceDataMobileInsertCommandClass.ExecuteInsertCommand(true))
                        {
                            // A new commercial command object is created for each device, so no
                            // values carry over from the previous device.
                            CommercialDevDataMobileInsertCommandClass oTmpCommercialDevDataMobileInsertCommandClass = new CommercialDevDataMobileInsertCommandClass();
                            oTmpCommercialDevDataMobileInsertCommandClass.iDeviceDataMobileID = oDeviceDataMobileInsertCommandClass.iDeviceDataMobileID;
                            oTmpCommercialDevDataMobileInsertCommandClass.strInventoryNo = XMLReadAttributeStr(childXmlNode, "InventoryNo");
                            oTmpCommercialDevDataMobileInsertCommandClass.strDescription = XMLReadAttributeStr(childXmlNode, "Description");
                            oTmpCommercialDevDataMobileInsertCommandClass.strVendor = XMLReadAttributeStr(childXmlNode, "Vendor");
                            oTmpCommercialDevDataMobileInsertCommandClass.strFinanceType = XMLReadAttributeStr(childXmlNode, "FinanceType");
                            oTmpCommercialDevDataMobileInsertCommandClass.strCostCenter = XMLReadAttributeStr(childXmlNode, "CostCenter");
                            oTmpCommercialDevDataMobileInsertCommandClass.dtPurchaseDate = XMLReadAttributeDateTime(childXmlNode, "PurchaseDate");
                            // Prices go through XMLReadAttributeDecimal, so a missing or
                            // unparsable value becomes 0.
                            oTmpCommercialDevDataMobileInsertCommandClass.decPurchasePrice = XMLReadAttributeDecimal(childXmlNode, "PurchasePrice");
                            oTmpCommercialDevDataMobileInsertCommandClass.decMonthlyCosts = XMLReadAttributeDecimal(childXmlNode, "MonthlyCosts");
                            oTmpCommercialDevDataMobileInsertCommandClass.dtWarrantyEnd = XMLReadAttributeDateTime(childXmlNode, "WarrantyEnd");
                            oTmpCommercialDevDataMobileInsertCommandClass.strDeliveryNote = XMLReadAttributeStr(childXmlNode, "DeliveryNote");

                            if (oTmpCommercialDevDataMobileInsertCommandClass.ExecuteInsertCommand())
                            {
                                // Children are dispatched by upper-cased name, and other child
                                // nodes are ignored. Each child import catches and logs its own
                                // errors, so one failing part does not stop the others or the next
                                // device.
                                foreach (XmlNode grandChildXmlNode in childXmlNode.ChildNodes)
                                {
                                    switch (grandChildXmlNode.Name.ToUpper())
                                    {
                                        case "HWSYSTEMINFOS":
                                            XMLImportHWSystemInfoMobile(grandChildXmlNode, oDeviceDataMobileInsertCommandClass.iDeviceDataMobileID);
                                            break;
                                        case "HWDATA":
                                            XMLImportHWDataMobile(grandChildXmlNode, oDeviceDataMobileInsertCommandClass.iDeviceDataMobileID);
                                            break;
                                        case "SWPRODUCTS":
                                            XMLImportSWProductMobile(grandChildXmlNode, oDeviceDataMobileInsertCommandClass.iDeviceDataMobileID);
                                            break;
                                    }
                                }
                            }
                        }
                        GC.Collect();
                    }
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportDevice", "ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Inserts one system info row per child of the HWSYSTEMINFOS node, each tied to the given
        /// device data ID. A failure ends the loop and is logged together with that ID.
        /// </summary>
        private void XMLImportHWSystemInfoMobile(XmlNode xmlSubNode, int iDeviceDataMobileID)
        {
            try
            {
                HWSystemInfoMobileInsertCommandClass oHWSystemInfoMobileInsertCommandClass = new HWSystemInfoMobileInsertCommandClass();
                foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                {
                    // Set on every pass because the command object is reused.
                    oHWSystemInfoMobileInsertCommandClass.iDeviceDataMobileID = iDeviceDataMobileID;
                    oHWSystemInfoMobileInsertCommandClass.strSystemManufacturer = XMLReadAttributeStr(childXmlNode, "SystemManufacturer");
                    oHWSystemInfoMobileInsertCommandClass.strProductName = XMLReadAttributeStr(childXmlNode, "ProductName");
                    oHWSystemInfoMobileInsertCommandClass.strVersion = XMLReadAttributeStr(childXmlNode, "Version");
                    oHWSystemInfoMobileInsertCommandClass.strSerialNo = XMLReadAttributeStr(childXmlNode, "SerialNo");
                    oHWSystemInfoMobileInsertCommandClass.strUUID = XMLReadAttributeStr(childXmlNode, "UUID");
                    oHWSystemInfoMobileInsertCommandClass.ExecuteInsertCommand();
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportHWSystemInfoMobile", "DeviceMobileID " + iDeviceDataMobileID.ToString() + " ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Unlike the system info import, this reads its attributes from the HWDATA node itself and
        /// inserts exactly one hardware row for the device.
        /// </summary>
        private void XMLImportHWDataMobile(XmlNode xmlSubNode, int iDeviceDataMobileID)
        {
            try
            {
                HWDeviceDataMobileInsertCommandClass oHWDeviceDataMobileInsertCommandClass = new HWDeviceDataMobileInsertCommandClass();

                oHWDeviceDataMobileInsertCommandClass.iDeviceDataMobileID = iDeviceDataMobileID;
                // Every numeric field falls back to 0 when its attribute is missing or not a whole
                // number.
                oHWDeviceDataMobileInsertCommandClass.iCPUCount = XMLReadAttributeInt(xmlSubNode, "CPUCount");
                oHWDeviceDataMobileInsertCommandClass.strCPUName = XMLReadAttributeStr(xmlSubNode, "CPUName");
                oHWDeviceDataMobileInsertCommandClass.strBaseboardProduct = XMLReadAttributeStr(xmlSubNode, "BaseBoardProduct");
                oHWDeviceDataMobileInsertCommandClass.iRAMSlots = XMLReadAttributeInt(xmlSubNode, "RAMSlots");
                oHWDeviceDataMobileInsertCommandClass.iRAMUsed = XMLReadAttributeInt(xmlSubNode, "RAMUsed");
                oHWDeviceDataMobileInsertCommandClass.iRAM = XMLReadAttributeInt(xmlSubNode, "RAM");
                oHWDeviceDataMobileInsertCommandClass.iHardDiscCount = XMLReadAttributeInt(xmlSubNode, "HardDiscCount");
                oHWDeviceDataMobileInsertCommandClass.iHardDiscCapacity = XMLReadAttributeInt(xmlSubNode, "HardDiscCapacity");
                oHWDeviceDataMobileInsertCommandClass.iHardDiscUsed = XMLReadAttributeInt(xmlSubNode, "HardDiscUsed");
                oHWDeviceDataMobileInsertCommandClass.iCDCount = XMLReadAttributeInt(xmlSubNode, "CDCount");
                oHWDeviceDataMobileInsertCommandClass.strNetworkcardModel = XMLReadAttributeStr(xmlSubNode, "NetworkcardModel");
                oHWDeviceDataMobileInsertCommandClass.strGraphiccardModel = XMLReadAttributeStr(xmlSubNode, "GraphiccardModel");
                oHWDeviceDataMobileInsertCommandClass.strSoundcardModel = XMLReadAttributeStr(xmlSubNode, "SoundcardModel");
                oHWDeviceDataMobileInsertCommandClass.strBiosName = XMLReadAttributeStr(xmlSubNode, "BiosName");
                oHWDeviceDataMobileInsertCommandClass.strSMBIOSVersion = XMLReadAttributeStr(xmlSubNode, "SMBIOSVersion");
                oHWDeviceDataMobileInsertCommandClass.ExecuteInsertCommand();
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportHWDataMobile", "DeviceMobileID " + iDeviceDataMobileID.ToString() + " ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Imports the software entries of a device, keeping only those whose CategoryNo is 1 or 3.
        /// A missing or non-numeric CategoryNo reads as 0, so the entry is skipped.
        /// </summary>
        private void XMLImportSWProductMobile(XmlNode xmlSubNode, int iDeviceDataMobileID)
        {
            try
            {
                SWProductMobileInsertCommandClass oSWProductMobileInsertCommandClass = new SWProductMobileInsertCommandClass();
                int iSWProductCatalogMobileID;
                foreach (XmlNode childXmlNode in xmlSubNode.ChildNodes)
                {
                    if (XMLReadAttributeInt(childXmlNode, "CategoryNo") == 3 || XMLReadAttributeInt(childXmlNode, "CategoryNo") == 1)
                    {
                        iSWProductCatalogMobileID = 0;
                        oSWProductMobileInsertCommandClass.iDeviceDataMobileID = iDeviceDataMobileID;
                        // Finds or creates the catalog entry. A result of 0 means none could be
                        // obtained, and then no product row is written for this entry.
                        iSWProductCatalogMobileID = XMLImportSWProductCatalogMobile(childXmlNode);

                        if (iSWProductCatalogMobileID != 0)
                        {
                            oSWProductMobileInsertCommandClass.iSWProductCatalogMobileID = iSWProductCatalogMobileID;
                            oSWProductMobileInsertCommandClass.strProductKey = XMLReadAttributeStr(childXmlNode, "ProductKey");
                            oSWProductMobileInsertCommandClass.strBuildNo = XMLReadAttributeStr(childXmlNode, "BuildNo");
                            oSWProductMobileInsertCommandClass.strSerialNo = XMLReadAttributeStr(childXmlNode, "SerialNo");
                            oSWProductMobileInsertCommandClass.strInstDir = XMLReadAttributeStr(childXmlNode, "InstDir");
                            // A missing InstDate becomes 1 January 1800.
                            oSWProductMobileInsertCommandClass.dtInstDate = XMLReadAttributeDateTime(childXmlNode, "InstDate");
                            oSWProductMobileInsertCommandClass.strProductID = XMLReadAttributeStr(childXmlNode, "ProductID");
                            oSWProductMobileInsertCommandClass.ExecuteInsertCommand();
                        }
                        GC.Collect();
                    }

                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportSWProductMobile", "DeviceMobileID " + iDeviceDataMobileID.ToString() + " ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Returns the catalog mobile ID for a software entry, inserting a catalog row the first
        /// time its SWProductCatalogID appears and caching the result. Returns 0 when the insert
        /// fails, no ID is read back or an exception is logged. A missing SWProductCatalogID reads
        /// as 0 and is cached under that key, so every later entry without one shares the first
        /// such catalog row.
        /// </summary>
        private int XMLImportSWProductCatalogMobile(XmlNode xmlNode)
        {
            int iSWProductCatalogID = 0;
            int iCountSWProductCatalog = 0;
            try
            {
                int iSWProductCatalogIDforSearch = XMLReadAttributeInt(xmlNode, "SWProductCatalogID");
                // A cache hit returns the stored ID without touching the database.
                if (m_htSWProductCatalogMobileIDBySWProductCatalogID.ContainsKey(iSWProductCatalogIDforSearch))
                {
                    iSWProductCatalogID = (int)m_htSWProductCatalogMobileIDBySWProductCatalogID[iSWProductCatalogIDforSearch];
                }
                else
                {
                    SWProductCatalogMobileInsertCommandClass oSWProductCatalogMobileInsertCommandClass = new SWProductCatalogMobileInsertCommandClass();
                    oSWProductCatalogMobileInsertCommandClass.strProdName = XMLReadAttributeStr(xmlNode, "ProdName");
                    oSWProductCatalogMobileInsertCommandClass.strProdVersion = XMLReadAttributeStr(xmlNode, "ProdVersion");
                    oSWProductCatalogMobileInsertCommandClass.strProdLanguage = XMLReadAttributeStr(xmlNode, "ProdLanguage");
                    oSWProductCatalogMobileInsertCommandClass.strProdVendor = XMLReadAttributeStr(xmlNode, "ProdVendor");
                    oSWProductCatalogMobileInsertCommandClass.iCategoryNo = XMLReadAttributeInt(xmlNode, "CategoryNo");
                    oSWProductCatalogMobileInsertCommandClass.strDescr = XMLReadAttributeStr(xmlNode, "Descr");
                    // A failed insert returns 0 and caches nothing, so the same catalog ID is
                    // tried again for the next device.
                    if (oSWProductCatalogMobileInsertCommandClass.ExecuteInsertCommand())
                    {
                        BasicSelectDataAdapter oAdapter = new BasicSelectDataAdapter();
                        DRARIRA.VelsaNia.Business.DatasetView.MAX_IDDataSet oMAXDataSet = new DRARIRA.VelsaNia.Business.DatasetView.MAX_IDDataSet();
                        REPORT_Filter oREPORT_Filter = new REPORT_Filter();

                        // The new row's ID is read back through the
                        // MAX_SWProductCatalogMobileID.sql query rather than from the insert
                        // command.
                        oAdapter.Search(oMAXDataSet, oREPORT_Filter, "MAX_SWProductCatalogMobileID.sql");

                        if (oMAXDataSet.MAX_ID.Count > 0)
                        {
                            // Only the first result row is used. An empty result leaves the ID at
                            // 0 and caches nothing.
                            iSWProductCatalogID = oMAXDataSet.MAX_ID[0].MAX_ID;
                            m_htSWProductCatalogMobileIDBySWProductCatalogID.Add(iSWProductCatalogIDforSearch, iSWProductCatalogID);
                        }
                    }

                    iCountSWProductCatalog++;
                    if (iCountSWProductCatalog >= 10)
                    {
                        GC.Collect();
                        iCountSWProductCatalog = 0;
                    }
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLImportSWProductCatalogMobile", "ERROR: " + objUpdateException.ToString());
            }
            finally
            {
                GC.Collect();
            }
            // The value is returned after the finally block, so the 0 set at the top reaches the
            // caller when an exception was logged.
            return iSWProductCatalogID;
        }

        /// <summary>
        /// Looks up the mobile ID for a source ID. An absent key yields 0, which the insert
        /// commands receive as the reference.
        /// </summary>
        private int GetMobileIDByID(Hashtable htMobileIDByID, int iSearchID)
        {
            int iResult = 0;
            try
            {
                if (htMobileIDByID.ContainsKey(iSearchID))
                {
                    // The cast matches the int values that the import methods store in every map.
                    iResult = (int)htMobileIDByID[iSearchID];
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImport", "GetMobileIDByID", "ERROR: " + objUpdateException.ToString());
            }
            return iResult;
        }
        #endregion 

        #region XMLReadAttribute

        /// <summary>
        /// Returns the attribute's text, or "" when the attribute is missing or the node has no
        /// attribute collection, as with comment nodes. The null reference raised in those cases is
        /// caught here.
        /// </summary>
        private string XMLReadAttributeStr(XmlNode xmlNode, string strNodeName)
        {
            string strResult;
            try
            {
                strResult = xmlNode.Attributes[strNodeName].Value;
            }
            catch
            {
                strResult = "";
            }

            return strResult;
        }

        /// <summary>
        /// Returns the attribute as an int, or 0 when it is missing, empty, not a number or out of
        /// range: "42" gives 42, and "4.2" gives 0. Convert.ToInt32 parses with the current
        /// culture.
        /// </summary>
        private int XMLReadAttributeInt(XmlNode xmlNode, string strNodeName)
        {
            int iResult = 0;

            try
            {
                if (xmlNode.Attributes[strNodeName].Value != "")
                {
                    iResult = Convert.ToInt32(xmlNode.Attributes[strNodeName].Value);
                }
            }
            catch
            {
            }
            return iResult;
        }

        private DateTime XMLReadAttributeDateTime(XmlNode xmlNode, string strNodeName)
        {
            // Returns 1 January 1800 for a missing, empty or unparsable attribute. Parsing follows
            // the current culture.
            DateTime dtResult = new DateTime(1800, 1, 1);

            try
            {
                if (xmlNode.Attributes[strNodeName].Value != "")
                {
                    dtResult = Convert.ToDateTime(xmlNode.Attributes[strNodeName].Value);
                }
            }
            catch
            {
            }
            return dtResult;
        }

        private decimal XMLReadAttributeDecimal(XmlNode xmlNode, string strNodeName)
        {
            // Returns 0 for a missing, empty or unparsable value. Convert.ToDecimal uses the
            // current culture, so how '.' and ',' in the text are read depends on it.
            decimal dResult = new decimal(0);

            try
            {
                if (xmlNode.Attributes[strNodeName].Value != "")
                {
                    dResult = Convert.ToDecimal(xmlNode.Attributes[strNodeName].Value);
                }
            }
            catch
            {
            }
            return dResult;
        }

        /// <summary>
        /// Writes one attribute with an empty namespace to the writer's current element. The writer
        /// must be inside an open start tag.
        /// </summary>
        private void XMLWriteAddAttribute(XmlTextWriter xmlWriter, string strAttributeName, string strAttributeValue)
        {
            xmlWriter.WriteStartAttribute(strAttributeName, "");
            xmlWriter.WriteString(strAttributeValue);
            xmlWriter.WriteEndAttribute();
        }

        /// <summary>
        /// Encodes true as "1" and false as "0".
        /// </summary>
        private string XMLConvertBoolean(bool bValue)
        {
            string strResult = "0";

            if (bValue)
            {
                strResult = "1";
            }
            return strResult;
        }

        /// <summary>
        /// Returns the ID as text only when it is positive and not flagged as null: (5, false)
        /// gives "5", while (0, false) and (5, true) both give "".
        /// </summary>
        private string XMLValueIsNullOrEmpty(int iID, bool bIsNull)
        {
            string strResult = "";

            try
            {
                if (bIsNull == false && iID > 0)
                {
                    strResult = iID.ToString();
                }
            }
            catch (Exception objUpdateException)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLValueIsNullOrEmpty", "ERROR: " + objUpdateException.ToString());
            }
            return strResult;
        }
        #endregion
    }
}
