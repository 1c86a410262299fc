/*
 * Exports locations, buildings, floors, rooms, departments, employees, device types and devices
 * from the data layer into XML whose root element is XML with Version 2.0, and can separately
 * write moved devices to a file of their own. XMLExport first removes earlier output and sums
 * eight count queries into a progress total. It then opens a writer and calls the section writers
 * in a fixed order; each opens a wrapper element, writes one attribute-only child per row, and
 * closes the wrapper. The writer, the file counter and the progress counters are fields shared by
 * these methods, so the sections are driven only through XMLExport. When Settings.ADManagerBuildNo
 * is nonzero, output is split across numbered files: devices get a new file, and the employee and
 * device sections can be cut into further files.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;

using DRARIRA.VelsaNia.Update;
using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Controls.Common;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Business.DatasetView;
using System.Xml;

/*
 * *******************************************
 * Class VelsaNiaExport:
 * Writes the XML-Structure (Version 2.0) for the Mobile-Device
 *
 * *******************************************
 * */
namespace AssetDesk_Mobile
{
    /// <summary>
    /// Holds export state across the private writers: the current writer, the target path, the
    /// split-file counter and the progress counters. Two exports running at once on one instance
    /// would share and overwrite that state.
    /// </summary>
    public class VelsaNiaExport
    {
        #region Eventhandler

        /// <summary>
        /// Receives (current, maximum) progress pairs. Every caller checks it for null first, so
        /// leaving it unset turns reporting off. XMLExport sends (0, total) once before writing,
        /// and the section writers send the running count as they write rows.
        /// </summary>
        public PROGRESSBAR_RefreshEventHandler OnProgressBarRefresh;

        #endregion

        #region Fields

        /// <summary>
        /// Running progress count. XMLExport resets it to 0, and it is shared by all sections, so
        /// the device section continues from the value the master data reached.
        /// </summary>
        int m_iCountNodeCurrent;
        /// <summary>
        /// Progress total: 1 for the active-mobile step plus the results of the eight count
        /// queries. It is also written once as CountAllNodes on the root of the first file.
        /// </summary>
        int m_iCountNodeMax;
        /// <summary>
        /// Suffix counter for split output files. It is only advanced in split mode and XMLExport
        /// does not reset it, so a second export on the same instance continues numbering from the
        /// previous run.
        /// </summary>
        int m_iFileNumber;
        /// <summary>
        /// Directory plus file name set by XMLExport. XMLStartWriting derives every numbered part
        /// name from it.
        /// </summary>
        string m_strExportFileName = "";
        /// <summary>
        /// The one writer used by all section methods. XMLStartWriting replaces it and
        /// XMLFinishWriting closes it, so a section that splits files changes which file the later
        /// sections write into.
        /// </summary>
        System.Xml.XmlTextWriter m_xmlWriter;

        System.Collections.Hashtable m_htSWProductCatalogMobileIDBySWProductCatalogID = new System.Collections.Hashtable();

        #endregion

        #region XML-Export (Version 2.0)

        /// <summary>
        /// Opens the next output file and writes the root start tag with its Version attribute. The
        /// root is left open so callers can still add root attributes (CountAllNodes, Signature,
        /// EmployeeID) before the first child element.
        /// </summary>
        private void XMLStartWriting()
        {
            if (Settings.ADManagerBuildNo != 0)
            {
                // Split mode: every ".xml" is removed from the base path, then "_", the file
                // counter passed through STRFunct._PreFill with width 4 and filler "0", and ".xml"
                // are appended. The counter then advances, so each call opens a fresh part rather
                // than reopening the previous one.
                string strExportFileName = m_strExportFileName.Replace(".xml", "") + "_" + STRFunct._PreFill(m_iFileNumber.ToString(), 4, "0") + ".xml";
                // XmlTextWriter given a path creates the file or overwrites an existing one, and
                // every part is encoded as UTF-8.
                m_xmlWriter = new System.Xml.XmlTextWriter(strExportFileName, System.Text.Encoding.UTF8);
                m_iFileNumber++;
            }
            else
            {
                // Non-split mode writes one file with exactly the requested name and leaves the
                // file counter untouched.
                m_xmlWriter = new System.Xml.XmlTextWriter(m_strExportFileName, System.Text.Encoding.UTF8);
            }

            m_xmlWriter.WriteStartElement("XML");
            XMLWriteAddAttribute(m_xmlWriter, "Version", "2.0");
        }

        /// <summary>
        /// Ends the root element and closes the file. Every section element must already be closed,
        /// otherwise this end tag would belong to that section instead of the root.
        /// </summary>
        private void XMLFinishWriting()
        {
            m_xmlWriter.WriteEndElement();
            m_xmlWriter.Close();
        }

        /// <summary>
        /// Erstellt ein XML-Export-File (mit Version 2.0) zur Durchführung eines Gerätereportings
        /// </summary>
        /// <param name="strExportDir"></param>
        /// <param name="strXMLExportFileName"></param>
        /// <returns></returns>
        public bool XMLExport(string strExportDir, string strXMLExportFileName)
        {
            // Becomes true only after all sections ran and the last file was finished. The section
            // writers log and swallow their own errors, so a failed section query leaves an empty
            // wrapper element while this method still returns true.
            bool bValue = false;

            // Deletes lagecy files before exporting
            if (Directory.Exists(strExportDir))
            {
                string[] files = Directory.GetFiles(strExportDir);
                for (int i = 0; i < files.Length; i++)
                {
                    // Deletes every file in the directory named like the export, or like the base
                    // name without ".xml" followed by "_" and ending in ".xml". For "export.xml"
                    // this removes export.xml and all numbered parts such as export_0003.xml, but
                    // no other file. Stale parts from an earlier, longer run therefore cannot mix
                    // with the new set.
                    string strFileName = Path.GetFileName(files[i]);
                    if (strFileName == strXMLExportFileName || (strFileName.StartsWith(strXMLExportFileName.Replace(".xml", "") + "_") && strFileName.EndsWith(".xml")))
                    {
                        // This deletion runs before the try block below, so an error deleting a
                        // file reaches the caller instead of the message box.
                        File.Delete(files[i]);
                    }

                }
            }
            else
            {
                // A directory that did not exist has no earlier output to remove, so it is only
                // created.
                Directory.CreateDirectory(strExportDir);
            }

            // Directory and name are joined without a separator, so strExportDir is expected to
            // end with one; "C:\out\" plus "export.xml" gives C:\out\export.xml.
            m_strExportFileName = strExportDir + strXMLExportFileName;

            // Starts at 1 because XMLExportActiveMobile advances the running count once, and no
            // count query covers that step.
            m_iCountNodeMax = 1;
            m_iCountNodeCurrent = 0;

            try
            {
                // One count dataset and adapter serve all eight queries, and after each Search the
                // Anzahl of the first row is added. With 3 locations, 5 buildings, 10 floors, 40
                // rooms, 2 departments, 100 employees, 6 device types and 900 devices the total is
                // 1 + 1066 = 1067.
                COUNTDataSet dsCount = new COUNTDataSet();
                BasicSelectDataAdapter bda = new BasicSelectDataAdapter();

                REPORT_Filter dsFilter = new REPORT_Filter();

                // Search Location
                bda.Search(dsCount, dsFilter, "EXPORT_SelectCountLocationMobile.sql");
                // If a count query returns no row, COUNT[0] throws; the catch below then ends the
                // export before any file is opened.
                m_iCountNodeMax += dsCount.COUNT[0].Anzahl;

                // Search Building
                bda.Search(dsCount, dsFilter, "EXPORT_SelectCountBuildingMobile.sql");
                m_iCountNodeMax += dsCount.COUNT[0].Anzahl;

                // Search Floor
                bda.Search(dsCount, dsFilter, "EXPORT_SelectCountFloorMobile.sql");
                m_iCountNodeMax += dsCount.COUNT[0].Anzahl;

                // Search Room
                bda.Search(dsCount, dsFilter, "EXPORT_SelectCountRoomMobile.sql");
                m_iCountNodeMax += dsCount.COUNT[0].Anzahl;

                // Search Department
                bda.Search(dsCount, dsFilter, "EXPORT_SelectCountDepartmentMobile.sql");
                m_iCountNodeMax += dsCount.COUNT[0].Anzahl;

                // Search Employee
                bda.Search(dsCount, dsFilter, "EXPORT_SelectCountEmployeeMobile.sql");
                m_iCountNodeMax += dsCount.COUNT[0].Anzahl;

                 // Search ObjectType
                bda.Search(dsCount, dsFilter, "EXPORT_SelectCountDeviceTypeMobile.sql");
                m_iCountNodeMax += dsCount.COUNT[0].Anzahl;

                // Search Device
                bda.Search(dsCount, dsFilter, "EXPORT_SelectCountDeviceMobile.sql");
                m_iCountNodeMax += dsCount.COUNT[0].Anzahl;

                if (OnProgressBarRefresh != null)
                {
                    // Sent before any file is opened, so a progress display can be sized to the
                    // total first.
                    OnProgressBarRefresh(0, m_iCountNodeMax);
                }

                XMLStartWriting();

                // Written straight after the root start tag, before any child element, so it lands
                // only on the first file's root; later split parts carry Version alone.
                XMLWriteAddAttribute(m_xmlWriter, "CountAllNodes", m_iCountNodeMax.ToString());

                // Export active mobile (employee,active)
                XMLExportActiveMobile();

                // Export Location
                XMLExportLocationMobile();

                // Export Building
                XMLExportBuildingMobile();

                // Export Floor
                XMLExportFloorMobile();

                // Export Room
                XMLExportRoomMobile();

                // Export Department
                XMLExportDepartmentMobile();

                // Export Employee
                XMLExportEmployeeMobile();

                // Export ObjectType
                XMLExportObjectTypeMobile();


                // reset XML-Document
                if (Settings.ADManagerBuildNo != 0)
                {
                    // Split mode: ends the master-data part and opens a new numbered one, so
                    // devices always begin in a part of their own.
                    XMLFinishWriting();
                    XMLStartWriting();
                }

                // Export Device
                XMLExportDeviceMobile();

                // Closes whichever file is current; after a split device section that is the last
                // numbered part.
                XMLFinishWriting();

                bValue = true;
            }
            catch (Exception ex)
            {
                // Any exception not handled inside a section ends the export here: the full
                // exception text is shown in a message box and the method returns false.
                bValue = false;
                MessageBox.Show(ex.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                GC.Collect();
            }

            return bValue;
        }


        /// <summary>
        /// Writes Signature and EmployeeID as attributes on the still-open root element. It must
        /// therefore run directly after XMLStartWriting, before any section element, because
        /// attributes cannot be added to the root once a child is written. It counts as one
        /// progress step however many rows are returned.
        /// </summary>
        private void XMLExportActiveMobile()
        {
            try
            {
                m_iCountNodeCurrent++;

                EmployeeMobileDataAdapter dataAdapter_EmployeeMobile = new EmployeeMobileDataAdapter();
                EmployeeMobileDataset dataset_EmployeeMobile = new EmployeeMobileDataset();
                EmployeeMobileDataset.EmployeeMobileRow row_Employee = null;
                EmployeeMobileFilter filter_EmployeeMobile = new EmployeeMobileFilter();

                // The employee is only looked up when Settings.InvEmployeeMobileID is positive.
                // With 0, a negative value or no matching row, row_Employee stays null and
                // EmployeeID is written empty.
                if (Settings.InvEmployeeMobileID > 0)
                {
                    filter_EmployeeMobile.EmployeeMobileID = Settings.InvEmployeeMobileID;
                    dataAdapter_EmployeeMobile.Search(dataset_EmployeeMobile, filter_EmployeeMobile);

                    if (dataset_EmployeeMobile.EmployeeMobile.Count > 0)
                    {
                        row_Employee = (EmployeeMobileDataset.EmployeeMobileRow)dataset_EmployeeMobile.EmployeeMobile[0];
                    }
                }


                ActiveMobileDataAdapter dataAdapter_ActiveMobile = new ActiveMobileDataAdapter();
                ActiveMobileDataset dataset_ActiveMobile = new ActiveMobileDataset();
                ActiveMobileFilter filter_ActiveMobile = new ActiveMobileFilter();
                dataAdapter_ActiveMobile.Search(dataset_ActiveMobile, filter_ActiveMobile);

                foreach (ActiveMobileDataset.ActiveMobileRow row_ActiveMobile in dataset_ActiveMobile.ActiveMobile)
                {
                    // A Signature of 0 is written as an empty value rather than "0"; 42 is written
                    // as "42".
                    if (row_ActiveMobile.Signature != 0)
                    {
                        XMLWriteAddAttribute(m_xmlWriter, "Signature", row_ActiveMobile.Signature.ToString());
                    }
                    else
                    {
                        XMLWriteAddAttribute(m_xmlWriter, "Signature", "");
                    }

                    if (row_Employee != null)
                    {
                        // XMLValueIsNullOrEmpty yields "" for a null or non-positive ID, so
                        // EmployeeID 17 becomes "17" and EmployeeID 0 becomes "".
                        XMLWriteAddAttribute(m_xmlWriter, "EmployeeID", XMLValueIsNullOrEmpty(row_Employee.EmployeeID, row_Employee.IsEmployeeIDNull()));
                    }
                    else
                    {
                        XMLWriteAddAttribute(m_xmlWriter, "EmployeeID", "");
                    }
                }
            }
            catch (Exception ex1)
            {
                // Errors are logged and swallowed, so the export continues with whichever root
                // attributes were already written.
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLExportActiveMobile", "ERROR: " + ex1.ToString());
            }

            // Sits outside the try, so progress advances by this one step even after a logged
            // error.
            if (OnProgressBarRefresh != null)
            {
                OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
            }
        }


        private void XMLExportLocationMobile()
        {
            // The wrapper start tag is written before the try and its end tag in finally, so the
            // document stays balanced when the query fails and the next section can follow. The
            // other sections use the same arrangement.
            m_xmlWriter.WriteStartElement("LOCATIONS");
            try
            {
                LocationMobileDataAdapter dataAdapter = new LocationMobileDataAdapter();
                LocationMobileDataset dataset = new LocationMobileDataset();
                LocationMobileFilter filter = new LocationMobileFilter();
                dataAdapter.Search(dataset, filter);

                foreach (LocationMobileDataset.LocationMobileRow row in dataset.LocationMobile)
                {
                    // Counted before the filter, so a skipped "Inv-Temp" row still advances
                    // progress and triggers a report.
                    m_iCountNodeCurrent++;
                    // Rows whose ShortName is exactly "Inv-Temp" produce no LOCATION element.
                    if (row.ShortName != "Inv-Temp")
                    {

                        m_xmlWriter.WriteStartElement("LOCATION");

                        XMLWriteAddAttribute(m_xmlWriter, "LocationMobileID", row.LocationMobileID.ToString());
                        // LocationID is always present, empty when it is null or not positive,
                        // while LocationMobileID is written as the raw number.
                        XMLWriteAddAttribute(m_xmlWriter, "LocationID", XMLValueIsNullOrEmpty(row.LocationID, row.IsLocationIDNull()));
                        XMLWriteAddAttribute(m_xmlWriter, "ShortName", row.ShortName);
                        // Booleans are written as "1" for true and "0" for false.
                        XMLWriteAddAttribute(m_xmlWriter, "IsNew", XMLConvertBoolean(row.IsNew));

                        m_xmlWriter.WriteEndElement();
                    }

                    if (OnProgressBarRefresh != null)
                    {
                        OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                    }

                    // A full garbage collection is forced after every row; each section writer
                    // does the same.
                    GC.Collect();
                }
            }
            catch (Exception ex1)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLExportLocationMobile", "ERROR: " + ex1.ToString());
            }
            finally
            {
                // write </LOCATIONS>
                m_xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reference IDs here are only written when not null, so such an attribute can be absent
        /// (null) or present but empty (not null and 0 or less, since XMLValueIsNullOrEmpty then
        /// returns ""). BuildingName, Description and IsNew are always written.
        /// </summary>
        private void XMLExportBuildingMobile()
        {
            m_xmlWriter.WriteStartElement("BUILDINGS");
            try
            {
                BasicSelectDataAdapter dataAdapter = new BasicSelectDataAdapter();
                EXPORT_BuildingMobileDataSet dataSet = new EXPORT_BuildingMobileDataSet();
                dataAdapter.Search(dataSet, new REPORT_Filter(), "EXPORT_SelectBuildingMobile.sql");

                foreach (EXPORT_BuildingMobileDataSet.EXPORT_BuildingMobileRow row in dataSet.EXPORT_BuildingMobile)
                {
                    m_iCountNodeCurrent++;

                    m_xmlWriter.WriteStartElement("BUILDING");

                    XMLWriteAddAttribute(m_xmlWriter, "BuildingMobileID", row.BuildingMobileID.ToString());
                    if (!row.IsBuildingIDNull()) XMLWriteAddAttribute(m_xmlWriter, "BuildingID", XMLValueIsNullOrEmpty(row.BuildingID, row.IsBuildingIDNull()));
                    if (!row.IsLocationMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "LocationMobileID", XMLValueIsNullOrEmpty(row.LocationMobileID, row.IsLocationMobileIDNull()));
                    if (!row.IsLocationIDNull()) XMLWriteAddAttribute(m_xmlWriter, "LocationID", XMLValueIsNullOrEmpty(row.LocationID, row.IsLocationIDNull()));
                    XMLWriteAddAttribute(m_xmlWriter, "BuildingName", row.BuildingName);
                    XMLWriteAddAttribute(m_xmlWriter, "Description", row.Description);
                    XMLWriteAddAttribute(m_xmlWriter, "IsNew", XMLConvertBoolean(row.IsNew));

                    m_xmlWriter.WriteEndElement();

                    if (OnProgressBarRefresh != null)
                    {
                        OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                    }

                    GC.Collect();
                }
            }
            catch (Exception ex1)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLExportBuildingMobile", "ERROR: " + ex1.ToString());
            }
            finally
            {
                // write </BUILDINGS>
                m_xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the same pattern as buildings and adds the building references. Each FLOOR
        /// carries a ...MobileID and an ...ID attribute for its location and building whenever
        /// those columns are not null.
        /// </summary>
        private void XMLExportFloorMobile()
        {
            m_xmlWriter.WriteStartElement("FLOORS");
            try
            {
                BasicSelectDataAdapter dataAdapter = new BasicSelectDataAdapter();
                EXPORT_FloorMobileDataSet dataSet = new EXPORT_FloorMobileDataSet();
                dataAdapter.Search(dataSet, new REPORT_Filter(), "EXPORT_SelectFloorMobile.sql");

                foreach (EXPORT_FloorMobileDataSet.EXPORT_FloorMobileRow row in dataSet.EXPORT_FloorMobile)
                {
                    m_iCountNodeCurrent++;

                    m_xmlWriter.WriteStartElement("FLOOR");

                    XMLWriteAddAttribute(m_xmlWriter, "FloorMobileID", row.FloorMobileID.ToString());
                    if (!row.IsFloorIDNull()) XMLWriteAddAttribute(m_xmlWriter, "FloorID", XMLValueIsNullOrEmpty(row.FloorID, row.IsFloorIDNull()));
                    if (!row.IsLocationMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "LocationMobileID", XMLValueIsNullOrEmpty(row.LocationMobileID, row.IsLocationMobileIDNull()));
                    if (!row.IsLocationIDNull()) XMLWriteAddAttribute(m_xmlWriter, "LocationID", XMLValueIsNullOrEmpty(row.LocationID, row.IsLocationIDNull()));
                    if (!row.IsBuildingMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "BuildingMobileID", XMLValueIsNullOrEmpty(row.BuildingMobileID, row.IsBuildingMobileIDNull()));
                    if (!row.IsBuildingIDNull()) XMLWriteAddAttribute(m_xmlWriter, "BuildingID", XMLValueIsNullOrEmpty(row.BuildingID, row.IsBuildingIDNull()));
                    XMLWriteAddAttribute(m_xmlWriter, "FloorName", row.FloorName);
                    XMLWriteAddAttribute(m_xmlWriter, "Description", row.Description);
                    XMLWriteAddAttribute(m_xmlWriter, "IsNew", XMLConvertBoolean(row.IsNew));

                    m_xmlWriter.WriteEndElement();

                    if (OnProgressBarRefresh != null)
                    {
                        OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                    }

                    GC.Collect();
                }
            }
            catch (Exception ex1)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLExportFloorMobile", "ERROR: " + ex1.ToString());
            }
            finally
            {
                // write </FLOORS>
                m_xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes ROOM elements with location, building, floor and room-type references, each
        /// written only when not null.
        /// </summary>
        private void XMLExportRoomMobile()
        {
            m_xmlWriter.WriteStartElement("ROOMS");
            try
            {
                BasicSelectDataAdapter dataAdapter = new BasicSelectDataAdapter();
                EXPORT_RoomMobileDataSet dataSet = new EXPORT_RoomMobileDataSet();
                dataAdapter.Search(dataSet, new REPORT_Filter(), "EXPORT_SelectRoomMobile.sql");

                foreach (EXPORT_RoomMobileDataSet.EXPORT_RoomMobileRow row in dataSet.EXPORT_RoomMobile)
                {
                    // Rows named "Inv-Temp" are skipped before counting, so unlike skipped
                    // locations they neither advance the counter nor report progress.
                    if (row.RoomName != "Inv-Temp")
                    {
                        m_iCountNodeCurrent++;

                        m_xmlWriter.WriteStartElement("ROOM");

                        XMLWriteAddAttribute(m_xmlWriter, "RoomMobileID", row.RoomMobileID.ToString());
                        if (!row.IsRoomIDNull()) XMLWriteAddAttribute(m_xmlWriter, "RoomID", XMLValueIsNullOrEmpty(row.RoomID, row.IsRoomIDNull()));
                        if (!row.IsLocationMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "LocationMobileID", XMLValueIsNullOrEmpty(row.LocationMobileID, row.IsLocationMobileIDNull()));
                        if (!row.IsLocationIDNull()) XMLWriteAddAttribute(m_xmlWriter, "LocationID", XMLValueIsNullOrEmpty(row.LocationID, row.IsLocationIDNull()));
                        if (!row.IsBuildingMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "BuildingMobileID", XMLValueIsNullOrEmpty(row.BuildingMobileID, row.IsBuildingMobileIDNull()));
                        if (!row.IsBuildingIDNull()) XMLWriteAddAttribute(m_xmlWriter, "BuildingID", XMLValueIsNullOrEmpty(row.BuildingID, row.IsBuildingIDNull()));
                        if (!row.IsFloorMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "FloorMobileID", XMLValueIsNullOrEmpty(row.FloorMobileID, row.IsFloorMobileIDNull()));
                        if (!row.IsFloorIDNull()) XMLWriteAddAttribute(m_xmlWriter, "FloorID", XMLValueIsNullOrEmpty(row.FloorID, row.IsFloorIDNull()));
                        if (!row.IsRoomTypeMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "RoomTypeMobileID", XMLValueIsNullOrEmpty(row.RoomTypeMobileID, row.IsRoomTypeMobileIDNull()));

                        if (row.TypeName != "")
                        {
                            // RoomTypeID is resolved from the type name through
                            // MasterDataFunct.GetRoomTypeID on every row. An empty TypeName writes
                            // an empty attribute without any lookup.
                            XMLWriteAddAttribute(m_xmlWriter, "RoomTypeID", MasterDataFunct.GetRoomTypeID(row.TypeName).ToString());
                        }
                        else
                        {
                            XMLWriteAddAttribute(m_xmlWriter, "RoomTypeID", "");
                        }

                        XMLWriteAddAttribute(m_xmlWriter, "RoomName", row.RoomName);
                        XMLWriteAddAttribute(m_xmlWriter, "Description", row.Description);
                        XMLWriteAddAttribute(m_xmlWriter, "IsNew", XMLConvertBoolean(row.IsNew));

                        m_xmlWriter.WriteEndElement();

                        if (OnProgressBarRefresh != null)
                        {
                            OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                        }

                        GC.Collect();
                    }
                }
            }
            catch (Exception ex1)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLExportRoomMobile", "ERROR: " + ex1.ToString());
            }
            finally
            {
                // write </ROOMS>
                m_xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// All department attributes are written unconditionally, and DepartmentID is empty when it
        /// is null or not positive.
        /// </summary>
        private void XMLExportDepartmentMobile()
        {
            m_xmlWriter.WriteStartElement("DEPARTMENTS");
            try
            {
                DepartmentMobileDataAdapter dataAdapter = new DepartmentMobileDataAdapter();
                DepartmentMobileDataset dataset = new DepartmentMobileDataset();
                DepartmentMobileFilter filter = new DepartmentMobileFilter();
                dataAdapter.Search(dataset, filter);

                foreach (DepartmentMobileDataset.DepartmentMobileRow row in dataset.DepartmentMobile)
                {
                    m_iCountNodeCurrent++;

                    m_xmlWriter.WriteStartElement("DEPARTMENT");

                    XMLWriteAddAttribute(m_xmlWriter, "DepartmentMobileID", row.DepartmentMobileID.ToString());
                    XMLWriteAddAttribute(m_xmlWriter, "DepartmentID", XMLValueIsNullOrEmpty(row.DepartmentID, row.IsDepartmentIDNull()));
                    XMLWriteAddAttribute(m_xmlWriter, "DepartmentName", row.DepartmentName);
                    XMLWriteAddAttribute(m_xmlWriter, "Description", row.Description);
                    XMLWriteAddAttribute(m_xmlWriter, "IsNew", XMLConvertBoolean(row.IsNew));

                    m_xmlWriter.WriteEndElement();

                    if (OnProgressBarRefresh != null)
                    {
                        OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                    }

                    GC.Collect();
                }
            }
            catch (Exception ex1)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLExportDepartmentMobile", "ERROR: " + ex1.ToString());
            }
            finally
            {
                // write </DEPARTMENTS>
                m_xmlWriter.WriteEndElement();
            }
        }
        
        private void XMLExportEmployeeMobile()
        {
            // Counts the rows of this call only and is used for splitting, while
            // m_iCountNodeCurrent keeps the progress across sections.
            int iCount = 0;
            
            m_xmlWriter.WriteStartElement("EMPLOYEES");
            try
            {
                BasicSelectDataAdapter dataAdapter = new BasicSelectDataAdapter();
                EXPORT_EmployeeMobileDataSet dataSet = new EXPORT_EmployeeMobileDataSet();
                dataAdapter.Search(dataSet, new REPORT_Filter(), "EXPORT_SelectEmployeeMobile.sql");

                foreach (EXPORT_EmployeeMobileDataSet.EXPORT_EmployeeMobileRow row in dataSet.EXPORT_EmployeeMobile)
                {
                    iCount++;
                    m_iCountNodeCurrent++;

                    m_xmlWriter.WriteStartElement("EMPLOYEE");

                    XMLWriteAddAttribute(m_xmlWriter, "EmployeeMobileID", row.EmployeeMobileID.ToString());
                    if (!row.IsEmployeeIDNull()) XMLWriteAddAttribute(m_xmlWriter, "EmployeeID", XMLValueIsNullOrEmpty(row.EmployeeID, row.IsEmployeeIDNull()));
                    if (!row.IsLocationMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "LocationMobileID", XMLValueIsNullOrEmpty(row.LocationMobileID, row.IsLocationMobileIDNull()));
                    if (!row.IsLocationIDNull()) XMLWriteAddAttribute(m_xmlWriter, "LocationID", XMLValueIsNullOrEmpty(row.LocationID, row.IsLocationIDNull()));
                    if (!row.IsBuildingMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "BuildingMobileID", XMLValueIsNullOrEmpty(row.BuildingMobileID, row.IsBuildingMobileIDNull()));
                    if (!row.IsBuildingIDNull()) XMLWriteAddAttribute(m_xmlWriter, "BuildingID", XMLValueIsNullOrEmpty(row.BuildingID, row.IsBuildingIDNull()));
                    if (!row.IsFloorMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "FloorMobileID", XMLValueIsNullOrEmpty(row.FloorMobileID, row.IsFloorMobileIDNull()));
                    if (!row.IsFloorIDNull()) XMLWriteAddAttribute(m_xmlWriter, "FloorID", XMLValueIsNullOrEmpty(row.FloorID, row.IsFloorIDNull()));
                    if (!row.IsRoomMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "RoomMobileID", XMLValueIsNullOrEmpty(row.RoomMobileID, row.IsRoomMobileIDNull()));
                    if (!row.IsRoomIDNull()) XMLWriteAddAttribute(m_xmlWriter, "RoomID", XMLValueIsNullOrEmpty(row.RoomID, row.IsRoomIDNull()));
                    if (!row.IsDepartmentMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "DepartmentMobileID", XMLValueIsNullOrEmpty(row.DepartmentMobileID, row.IsDepartmentMobileIDNull()));
                    if (!row.IsDepartmentIDNull()) XMLWriteAddAttribute(m_xmlWriter, "DepartmentID", XMLValueIsNullOrEmpty(row.DepartmentID, row.IsDepartmentIDNull()));
                    XMLWriteAddAttribute(m_xmlWriter, "Name", row.Name);
                    XMLWriteAddAttribute(m_xmlWriter, "Prename", row.Prename);
                    XMLWriteAddAttribute(m_xmlWriter, "IsNew", XMLConvertBoolean(row.IsNew));

                    m_xmlWriter.WriteEndElement();

                    if (OnProgressBarRefresh != null)
                    {
                        OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                    }

                    // In split mode, when STRFunct._Mod of the row count and 500 returns 0, the
                    // current part is finished and the next numbered part is opened. The sections
                    // after this one (device types) are then written into the new part.
                    if (STRFunct._Mod(iCount, 500) == 0 && Settings.ADManagerBuildNo != 0)
                    {
                        // Closes the current EMPLOYEES before the root, so the finished part is
                        // well formed.
                        m_xmlWriter.WriteEndElement();

                        XMLFinishWriting();
                        XMLStartWriting();
                        // Reopened in the new part so the following rows, and the end tag written
                        // in finally, have a matching EMPLOYEES element. If the split falls on the
                        // last row, the new part holds an empty EMPLOYEES.
                        m_xmlWriter.WriteStartElement("EMPLOYEES");   
                    }

                    GC.Collect();
                }
            }
            catch (Exception ex1)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLExportEmployeeMobile", "ERROR: " + ex1.ToString());
            }
            finally
            {
                // write </EMPLOYEES>
                m_xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes device types under DEVICETYPES. Each DEVICETYPE gets its reference IDs when they
        /// are not null, a DeviceGroupID looked up from the group name, the type name and IsNew.
        /// </summary>
        private void XMLExportObjectTypeMobile()
        {
            m_xmlWriter.WriteStartElement("DEVICETYPES");
            try
            {
                BasicSelectDataAdapter dataAdapter = new BasicSelectDataAdapter();
                EXPORT_DeviceTypeMobileDataSet dataSet = new EXPORT_DeviceTypeMobileDataSet();
                dataAdapter.Search(dataSet, new REPORT_Filter(), "EXPORT_SelectDeviceTypeMobile.sql");

                foreach (EXPORT_DeviceTypeMobileDataSet.EXPORT_DeviceTypeMobileRow row in dataSet.EXPORT_DeviceTypeMobile)
                {
                    m_iCountNodeCurrent++;

                    m_xmlWriter.WriteStartElement("DEVICETYPE");

                    XMLWriteAddAttribute(m_xmlWriter, "DeviceTypeMobileID", row.DeviceTypeMobileID.ToString());
                    if (!row.IsDeviceTypeIDNull()) XMLWriteAddAttribute(m_xmlWriter, "DeviceTypeID", XMLValueIsNullOrEmpty(row.DeviceTypeID, row.IsDeviceTypeIDNull()));
                    if (!row.IsDeviceGroupMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "DeviceGroupMobileID", XMLValueIsNullOrEmpty(row.DeviceGroupMobileID, row.IsDeviceGroupMobileIDNull()));

                    if (row.DeviceGroupName != "")
                    {
                        // DeviceGroupID comes from MasterDataFunct.GetDeviceGroupID on the group
                        // name for every row. An empty DeviceGroupName writes an empty attribute
                        // without a lookup.
                        XMLWriteAddAttribute(m_xmlWriter, "DeviceGroupID", MasterDataFunct.GetDeviceGroupID(row.DeviceGroupName).ToString());
                    }
                    else
                    {
                        XMLWriteAddAttribute(m_xmlWriter, "DeviceGroupID", "");
                    }

                    XMLWriteAddAttribute(m_xmlWriter, "TypeName", row.TypeName);
                    XMLWriteAddAttribute(m_xmlWriter, "IsNew", XMLConvertBoolean(row.IsNew));

                    m_xmlWriter.WriteEndElement();

                    if (OnProgressBarRefresh != null)
                    {
                        OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                    }

                    GC.Collect();
                }
            }
            catch (Exception ex1)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLExportObjectTypeMobile", "ERROR: " + ex1.ToString());
            }
            finally
            {
                // write </DEVICETYPES>
                m_xmlWriter.WriteEndElement();
            }
        }

        private void XMLExportDeviceMobile()
        {
            // Counts only device rows and drives the splitting below; progress uses the shared
            // counter.
            int iCount = 0;
            
            m_xmlWriter.WriteStartElement("DEVICES");
            try
            {
                BasicSelectDataAdapter dataAdapter = new BasicSelectDataAdapter();
                EXPORT_DeviceMobileDataSet dataSet = new EXPORT_DeviceMobileDataSet();
                dataAdapter.Search(dataSet, new REPORT_Filter(), "EXPORT_SelectDeviceMobile.sql");

                foreach (EXPORT_DeviceMobileDataSet.EXPORT_DeviceMobileRow row in dataSet.EXPORT_DeviceMobile)
                {
                    iCount++;
                    m_iCountNodeCurrent++;

                    m_xmlWriter.WriteStartElement("DEVICE");

                    // DeviceTypeMobileID is always written as the raw number. The reference IDs
                    // that follow appear only when their columns are not null, and are empty when
                    // their value is 0 or less.
                    XMLWriteAddAttribute(m_xmlWriter, "DeviceTypeMobileID", row.DeviceTypeMobileID.ToString());
                    if (!row.IsDeviceTypeIDNull()) XMLWriteAddAttribute(m_xmlWriter, "DeviceTypeID", XMLValueIsNullOrEmpty(row.DeviceTypeID, row.IsDeviceTypeIDNull()));
                    if (!row.IsLocationMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "LocationMobileID", XMLValueIsNullOrEmpty(row.LocationMobileID, row.IsLocationMobileIDNull()));
                    if (!row.IsLocationIDNull()) XMLWriteAddAttribute(m_xmlWriter, "LocationID", XMLValueIsNullOrEmpty(row.LocationID, row.IsLocationIDNull()));
                    if (!row.IsBuildingMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "BuildingMobileID", XMLValueIsNullOrEmpty(row.BuildingMobileID, row.IsBuildingMobileIDNull()));
                    if (!row.IsBuildingIDNull()) XMLWriteAddAttribute(m_xmlWriter, "BuildingID", XMLValueIsNullOrEmpty(row.BuildingID, row.IsBuildingIDNull()));
                    if (!row.IsFloorMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "FloorMobileID", XMLValueIsNullOrEmpty(row.FloorMobileID, row.IsFloorMobileIDNull()));
                    if (!row.IsFloorIDNull()) XMLWriteAddAttribute(m_xmlWriter, "FloorID", XMLValueIsNullOrEmpty(row.FloorID, row.IsFloorIDNull()));
                    if (!row.IsRoomMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "RoomMobileID", XMLValueIsNullOrEmpty(row.RoomMobileID, row.IsRoomMobileIDNull()));
                    if (!row.IsRoomIDNull()) XMLWriteAddAttribute(m_xmlWriter, "RoomID", XMLValueIsNullOrEmpty(row.RoomID, row.IsRoomIDNull()));
                    if (!row.IsDepartmentMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "DepartmentMobileID", XMLValueIsNullOrEmpty(row.DepartmentMobileID, row.IsDepartmentMobileIDNull()));
                    if (!row.IsDepartmentIDNull()) XMLWriteAddAttribute(m_xmlWriter, "DepartmentID", XMLValueIsNullOrEmpty(row.DepartmentID, row.IsDepartmentIDNull()));
                    if (!row.IsEmployeeMobileIDNull()) XMLWriteAddAttribute(m_xmlWriter, "EmployeeMobileID", XMLValueIsNullOrEmpty(row.EmployeeMobileID, row.IsEmployeeMobileIDNull()));
                    if (!row.IsEmployeeIDNull()) XMLWriteAddAttribute(m_xmlWriter, "EmployeeID", XMLValueIsNullOrEmpty(row.EmployeeID, row.IsEmployeeIDNull()));
                    if (!row.IsDeviceIDNull()) XMLWriteAddAttribute(m_xmlWriter, "DeviceID", XMLValueIsNullOrEmpty(row.DeviceID, row.IsDeviceIDNull()));


                    // Text columns are written as they are; WriteString escapes characters such as
                    // & and < and quotes, so free text like Notice cannot break the markup.
                    XMLWriteAddAttribute(m_xmlWriter, "DomainName", row.DomainName);
                    XMLWriteAddAttribute(m_xmlWriter, "HostName", row.Hostname);
                    XMLWriteAddAttribute(m_xmlWriter, "SerialNo", row.SerialNo);
                    XMLWriteAddAttribute(m_xmlWriter, "SerialNoChassis", row.SerialNoChassis);
                    XMLWriteAddAttribute(m_xmlWriter, "MACAddress", row.MACAddress);
                    XMLWriteAddAttribute(m_xmlWriter, "Model", row.Model);
                    XMLWriteAddAttribute(m_xmlWriter, "InventoryNo", row.InventoryNo);
                    XMLWriteAddAttribute(m_xmlWriter, "Notice", row.Notice);

                    // IsNew, IsMoved and IsCounted are always present: a null column is written as
                    // "0", the same as false.
                    if (!row.IsIsNewNull())
                    {
                        XMLWriteAddAttribute(m_xmlWriter, "IsNew", XMLConvertBoolean(row.IsNew));
                    }
                    else
                    {
                        XMLWriteAddAttribute(m_xmlWriter, "IsNew", XMLConvertBoolean(false));
                    }

                    if (!row.IsIsMovedNull())
                    {
                        XMLWriteAddAttribute(m_xmlWriter, "IsMoved", XMLConvertBoolean(row.IsMoved));
                    }
                    else
                    {
                        XMLWriteAddAttribute(m_xmlWriter, "IsMoved", XMLConvertBoolean(false));
                    }

                    if (!row.IsIsCountedNull())
                    {
                        XMLWriteAddAttribute(m_xmlWriter, "IsCounted", XMLConvertBoolean(row.IsCounted));
                    }
                    else
                    {
                        XMLWriteAddAttribute(m_xmlWriter, "IsCounted", XMLConvertBoolean(false));
                    }

                    m_xmlWriter.WriteEndElement();

                    if (OnProgressBarRefresh != null)
                    {
                        OnProgressBarRefresh(m_iCountNodeCurrent, m_iCountNodeMax);
                    }

                    // Same splitting as employees. In split mode the device data can span several
                    // numbered parts, each holding a DEVICES element under its own XML root.
                    if (STRFunct._Mod(iCount, 500) == 0 && Settings.ADManagerBuildNo != 0)
                    {
                        m_xmlWriter.WriteEndElement();

                        XMLFinishWriting();
                        XMLStartWriting();

                        // Reopened so the rows that follow, and the end tag in finally, belong to
                        // a DEVICES element in the new part.
                        m_xmlWriter.WriteStartElement("DEVICES");
                    }

                    GC.Collect();
                }
            }
            catch (Exception ex1)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLExportDeviceMobile", "ERROR: " + ex1.ToString());
            }
            finally
            {
                // write </DEVICES>
                m_xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Erstellt ein XML-Export-File (mit Version 2.0) mit den umgezogenen Geräten
        /// </summary>
        /// <param name="strXMLExportFileName"></param>
        public void XMLExportRearrangedDevices(string strXMLExportFileName)
        {
            // Writes moved devices into one file at the given full path. It ignores split mode and
            // the fields used by XMLExport, uses its own writer and reports no progress. A failed
            // delete is ignored, and because the writer is created outside the try, an error
            // opening the file reaches the caller rather than the message box.
            if (File.Exists(strXMLExportFileName))
            {
                try
                {
                    File.Delete(strXMLExportFileName);
                }
                catch
                {
                }
            }

            XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(strXMLExportFileName, System.Text.Encoding.UTF8);
            try
            {
                xmlWriter.WriteStartElement("XML");
                XMLWriteAddAttribute(xmlWriter, "Version", "2.0");

                XMLExportRearrangedDevice(xmlWriter);

                xmlWriter.WriteEndElement();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // The writer is closed in finally, so the file is released even after an error was
                // shown.
                xmlWriter.Close();
                GC.Collect();
            }
        }

        /// <summary>
        /// Selects rows through a filter with IsMoved set to true. Every attribute is written on
        /// each DEVICE: IDs are empty when null or not positive, and text columns are written as
        /// they are.
        /// </summary>
        private void XMLExportRearrangedDevice(XmlTextWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("DEVICES");
            try
            {
                DeviceDataMobileDataAdapter dataAdapter = new DeviceDataMobileDataAdapter();
                DeviceDataMobileDataset dataset = new DeviceDataMobileDataset();
                DeviceDataMobileFilter filter = new DeviceDataMobileFilter();
                filter.IsMoved = true;
                dataAdapter.Search(dataset, filter);

                foreach (DeviceDataMobileDataset.DeviceDataMobileRow row in dataset.DeviceDataMobile)
                {
                    xmlWriter.WriteStartElement("DEVICE");

                    XMLWriteAddAttribute(xmlWriter, "DeviceID", XMLValueIsNullOrEmpty(row.DeviceID, row.IsDeviceIDNull()));
                    XMLWriteAddAttribute(xmlWriter, "DomainName", row.DomainName);
                    XMLWriteAddAttribute(xmlWriter, "HostName", row.Hostname);
                    XMLWriteAddAttribute(xmlWriter, "LocationID", XMLValueIsNullOrEmpty(row.LocationID, row.IsLocationIDNull()));
                    XMLWriteAddAttribute(xmlWriter, "BuildingID", XMLValueIsNullOrEmpty(row.BuildingID, row.IsBuildingIDNull()));
                    XMLWriteAddAttribute(xmlWriter, "FloorID", XMLValueIsNullOrEmpty(row.FloorID, row.IsFloorIDNull()));
                    XMLWriteAddAttribute(xmlWriter, "RoomID", XMLValueIsNullOrEmpty(row.RoomID, row.IsRoomIDNull()));
                    XMLWriteAddAttribute(xmlWriter, "DepartmentID", XMLValueIsNullOrEmpty(row.DepartmentID, row.IsDepartmentIDNull()));
                    XMLWriteAddAttribute(xmlWriter, "EmployeeID", XMLValueIsNullOrEmpty(row.EmployeeID, row.IsEmployeeIDNull()));



                    xmlWriter.WriteEndElement();
                }
            }
            catch (Exception ex1)
            {
                // Logged and swallowed, so the caller still writes the root end tag and reports no
                // failure.
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLExportRearrangedDevice", "ERROR: " + ex1.ToString());
            }
            finally
            {
                // write </DEVICES>
                xmlWriter.WriteEndElement();
            }
        }

        #endregion

        #region Methods for Masterdata

        private string XMLReadAttributeStr(XmlNode xmlNode, string strNodeName)
        {
            try
            {
                // The attribute indexer returns null for a missing attribute, so .Value then
                // throws; the catch turns that, and a null node, into an empty string.
                return xmlNode.Attributes[strNodeName].Value;
            }
            catch
            {
                return "";
            }
        }

        private int XMLReadAttributeInt(XmlNode xmlNode, string strNodeName)
        {
            int iValue = 0;
            try
            {
                // Returns 0 for a missing, empty, non-numeric or out-of-range attribute. "12"
                // gives 12, while "1.5" fails conversion and gives 0.
                if (xmlNode.Attributes[strNodeName].Value != "") iValue = Convert.ToInt32(xmlNode.Attributes[strNodeName].Value);
            }
            catch
            {
            }
            return iValue;
        }

        private DateTime XMLReadAttributeDateTime(XmlNode xmlNode, string strNodeName)
        {
            // 1 January 1800 is returned for a missing, empty or unparsable value, so callers can
            // compare against it. Parsing follows the current culture's date format.
            DateTime iValue = new DateTime(1800, 1, 1);
            try
            {
                if (xmlNode.Attributes[strNodeName].Value != "") iValue = Convert.ToDateTime(xmlNode.Attributes[strNodeName].Value);
            }
            catch
            {
            }
            return iValue;
        }

        private decimal XMLReadAttributeDecimal(XmlNode xmlNode, string strNodeName)
        {
            decimal decValue = 0;
            try
            {
                // Returns 0 on any failure. Convert.ToDecimal follows the current culture, so the
                // same text can give different values on machines with different number formats.
                if (xmlNode.Attributes[strNodeName].Value != "") decValue = Convert.ToDecimal(xmlNode.Attributes[strNodeName].Value);
            }
            catch
            {
            }
            return decValue;
        }


        /// <summary>
        /// Must be called while an element's start tag is still open. The attribute is written with
        /// an empty namespace, and WriteString escapes the value.
        /// </summary>
        private void XMLWriteAddAttribute(XmlTextWriter xmlWriter, string strAttributeName, string strAttributeValue)
        {
            xmlWriter.WriteStartAttribute(strAttributeName, "");
            xmlWriter.WriteString(strAttributeValue);
            xmlWriter.WriteEndAttribute();
        }

        /// <summary>
        /// Maps true to "1" and false to "0", the form used for every flag attribute in the export.
        /// </summary>
        private string XMLConvertBoolean(bool bValue)
        {
            string strValue = "0";
            if (bValue) strValue = "1";

            return strValue;
        }

        /// <summary>
        /// Turns an ID into text only when it is not flagged null and is greater than zero. (17,
        /// false) gives "17", while (0, false) and (17, true) give "". The caller supplies the null
        /// flag from the matching Is...Null() method.
        /// </summary>
        private string XMLValueIsNullOrEmpty(int iID, bool bIsNull)
        {
            string strValue = "";
            try
            {
                if (!bIsNull && iID > 0)
                {
                    strValue = iID.ToString();
                }
            }
            catch (Exception ex1)
            {
                LOGFILE._LogToFile("VelsaNiaImportExport", "XMLValueIsNullOrEmpty", "ERROR: " + ex1.ToString());
            }

            return strValue;
        }

        #endregion
    }
}
