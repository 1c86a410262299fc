/*
 * Keeps application-wide settings in static fields, and loads and saves a subset of them in an XML
 * config file under STRFunct._AppPath(). readconfig and writeconfig handle only DataBase.FileName
 * and General.ShowKeyBoardOnTextBoxClick. Every other property keeps its initializer value until
 * code assigns it. ControlFunct.SetKeyBoardEvents reads General when a form is constructed, so a
 * value loaded later does not affect forms already built. Both methods log failures instead of
 * throwing.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows;

namespace AssetDesk_Mobile
{
	public class Settings
	{
		static string m_strConfigFileName = DRARIRA.VelsaNia.Common.STRFunct._AppPath() + "\\ConfigVelsaNia20.config";

		static DataBaseSetting m_databasesetting = new DataBaseSetting();
		static GeneralSetting m_generalsetting = new GeneralSetting();

        static TypeOfInvSearch m_oInvSearchType = TypeOfInvSearch.InventoryNo;
        static string m_strVelsaNiaCaption = "Asset.Desk Mobile";

        static int m_iDeviceTypeMobileIDPC = 0;
        static int m_iDeviceGroupMobileIDPCandServer = 1;

        static int m_iInvEmployeeMobileID = 0;

        static bool m_bIsStockCheck = false;

        static string m_strCurrencyCode = "EUR";

        static int m_iADManagerBuildNo = 0;

		public static string VelsaNiaCaption
		{
			get { return m_strVelsaNiaCaption; }
			set { m_strVelsaNiaCaption = value; }
		}

        public static int InvEmployeeMobileID
        {
            get { return m_iInvEmployeeMobileID; }
            set { m_iInvEmployeeMobileID = value; }
        }

        public static bool IsStockCheck
        {
            get { return m_bIsStockCheck; }
            set { m_bIsStockCheck = value; }
        }
        
        public static TypeOfInvSearch InvSearchType
        {
            get { return m_oInvSearchType; }
            set { m_oInvSearchType = value; }
        }

        public static int DeviceTypeMobileIDPC
        {
            get { return m_iDeviceTypeMobileIDPC; }
            set { m_iDeviceTypeMobileIDPC = value; }
        }

        public static int DeviceGroupMobileIDPCandServer
        {
            get { return m_iDeviceGroupMobileIDPCandServer; }
            set { m_iDeviceGroupMobileIDPCandServer = value; }
        }

        public static string CurrencyCode
        {
            get { return m_strCurrencyCode; }
            set { m_strCurrencyCode = value; }
        }

        public static int ADManagerBuildNo
        {
            get { return m_iADManagerBuildNo; }
            set { m_iADManagerBuildNo = value; }
        }

        public static DataBaseSetting DataBase
        {
            get { return m_databasesetting; }
            set { m_databasesetting = value; }
        }

        public static GeneralSetting General
        {
            get { return m_generalsetting; }
            set { m_generalsetting = value; }
        }

		public static void readconfig()
		{
			try 
			{
				// A missing config file is not an error: the method returns with every setting
				// unchanged.
				if (File.Exists(m_strConfigFileName))
				{
					FileStream fmainproperty = new FileStream(m_strConfigFileName, FileMode.Open);
					XmlTextReader xmlReader = new XmlTextReader(fmainproperty);
					// With no resolver, external resources such as a DTD referenced by the file
					// are not fetched.
					xmlReader.XmlResolver = null;
					XmlDocument docconfig = new XmlDocument();

					docconfig.Load(xmlReader);
                    xmlReader = null;
					fmainproperty.Close();

					XmlNode xmlNodes = docconfig.DocumentElement;
					foreach(XmlNode xmlNode in xmlNodes.ChildNodes)
					{
						// Names are compared in upper case, so DatabaseSetting and DATABASESETTING
						// both match. Unknown elements are ignored, and a repeated element
						// overwrites the earlier value.
						switch (xmlNode.Name.ToUpper())
						{
							case "DATABASESETTING" :
								#region DATABASESETTING
								// If the element has no FileName attribute, FileName becomes ""
								// rather than keeping its default, because XMLReadAttributeStr
								// returns "" for a missing attribute.
								m_databasesetting.FileName = XMLReadAttributeStr(xmlNode, "FileName");
								System.GC.Collect();
								#endregion
								break;
							case "GENERALSETTING" :
								#region GENERALSETTING
								m_generalsetting.ShowKeyBoardOnTextBoxClick = XMLReadAttributeStr(xmlNode, "ShowKeyBoardOnTextBoxClick");
								System.GC.Collect();
								#endregion
								break;
						}
					}
					System.GC.Collect();
				}
			}
			catch (System.Exception ex)
			{
				// A failure part-way through leaves any values already assigned in place, and it
				// is only logged.
				DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("Settings", "readconfig", "ERROR: " + ex.ToString());
			}
			
		}
		public static void writeconfig()
		{
			try
			{
				try
				{
					// The old file is deleted first, and a failed delete is ignored; the
					// XmlTextWriter constructor then creates the file or overwrites it.
					if (File.Exists(m_strConfigFileName))
					{
						try
						{
							File.Delete(m_strConfigFileName);
						}
						catch
						{
						}
					}
					XmlTextWriter xmlWriter = new XmlTextWriter(m_strConfigFileName, System.Text.Encoding.UTF8);

					// The output is a root XML element with one DATABASESETTING and one
					// GENERALSETTING child, each holding its value as an attribute, which is the
					// shape readconfig parses.
					xmlWriter.WriteStartElement("XML");

					xmlWriter.WriteStartElement("DATABASESETTING");
					XMLWriteAddAttribute(xmlWriter, "FileName", m_databasesetting.FileName);
					xmlWriter.WriteEndElement();

					xmlWriter.WriteStartElement("GENERALSETTING");
					XMLWriteAddAttribute(xmlWriter, "ShowKeyBoardOnTextBoxClick", m_generalsetting.ShowKeyBoardOnTextBoxClick);
					xmlWriter.WriteEndElement();

					xmlWriter.WriteEndElement();
					xmlWriter.Close();
				}
				catch (System.Exception ex)
				{
					DRARIRA.VelsaNia.Common.LOGFILE._LogToFile("Settings", "writeconfig", "ERROR: " + ex.ToString());
				}
			}
			finally
			{
				System.GC.Collect();
			}
		}
		private static string XMLReadAttributeStr(XmlNode xmlNode, string strNodeName)
		{
			try
			{
				// When the attribute is absent, Attributes[name] yields null, so reading Value
				// throws and the catch returns "".
				return xmlNode.Attributes[strNodeName].Value;
			}
			catch
			{
				return "";
			}
		}
		private static void XMLWriteAddAttribute(XmlTextWriter xmlWriter, string strAttributeName, string strAttributeValue)
		{
			// The attribute is written with an empty namespace, and WriteString escapes the value
			// for XML.
			xmlWriter.WriteStartAttribute(strAttributeName, "");
			xmlWriter.WriteString(strAttributeValue);
			xmlWriter.WriteEndAttribute();
		}






	}

}
