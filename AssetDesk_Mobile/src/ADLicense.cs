/*
 * Decides at startup whether the program runs licensed, as a demo, or not at all, and keeps the
 * outcome in static fields that the read-only properties expose. CheckLicenseAndDemo picks the
 * newest license file in the application folder and hands it to DecodeLicense, which reads its
 * semicolon-separated fields into the name, company, expiration date and expired flag. When no
 * valid license results, it falls back to demo mode and keeps first and last access dates under a
 * local-machine registry key to count demo days and to catch a clock set backwards. The properties
 * are filled in by CheckLicenseAndDemo, so they should be read after it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Globalization;

using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Controls.Common;

using Microsoft.Win32;

namespace AssetDesk_Mobile
{
	public class ADLicense
	{
		static TypeOfProgram m_oProgramtype;
		static string m_strName;
		static string m_strCompany;
		static string m_strExpirationDate;
		static bool	 m_bLicenseExpirated = false;
		static int	 m_iDemoDays		= 0;
		static int	 m_iMaxDevices;

		public static TypeOfProgram Programtype
		{
			get 
			{
				return m_oProgramtype; 
			}
		}

		public static string Name
		{
			get 
			{
				return m_strName; 
			}
		}

		public static string Company
		{
			get
			{
				return m_strCompany; 
			}
		}

		public static string ExpirationDate
		{
			get
			{
				return m_strExpirationDate; 
			}
		}

		public static bool LicenseExpirated
		{
			get
			{
				return m_bLicenseExpirated; 
			}
		}

		public static int DemoDays
		{
			get
			{
				return ADLicense.m_iDemoDays; 
			}
		}

		public static int MaxDevices
		{
			get
			{
				return ADLicense.m_iMaxDevices; 
			}
		}

		public ADLicense()
		{
		}

		/// <summary>
		/// Returns true for a valid unexpired license and for a demo, whether or not the demo has
		/// run out. Returns false for an expired license, a clock earlier than the stored last
		/// access, or any exception caught below.
		/// </summary>
		public static bool CheckLicenseAndDemo()
		{
			bool bLicenseFound = false;
			try
			{
				// Files are tried newest first (6, 5, 4, then the unnumbered name), and the first
				// one that exists wins; if none exists the path ends on the unnumbered name and
				// the existence check below fails.
				string strLicenseFile = STRFunct._AppPath() + "\\AssetDeskLic6.dat";
				if (File.Exists(strLicenseFile) == false) 
				{
					strLicenseFile = STRFunct._AppPath() + "\\AssetDeskLic5.dat";
				}
				if (File.Exists(strLicenseFile) == false) 
				{
					strLicenseFile = STRFunct._AppPath() + "\\AssetDeskLic4.dat";
				}
				if (File.Exists(strLicenseFile) == false) 
				{
					strLicenseFile = STRFunct._AppPath() + "\\AssetDeskLic.dat";
				}

				if (File.Exists(strLicenseFile) == true) 
				{
					if (ADLicense.DecodeLicense(strLicenseFile))
					{
						// An expired license stops start-up here, and the demo fallback is never
						// tried.
						if (m_bLicenseExpirated)
						{
							MessageBox.Show(VelsaNia.MsgBoxLicenseExpiredSince.Replace("XXX", m_strExpirationDate), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
							return false;
						}

						m_oProgramtype  = TypeOfProgram.Licensed; 
						bLicenseFound = true;
					}
					else
					{
						m_oProgramtype  = TypeOfProgram.Demo; 
						bLicenseFound = false;
					}
				}

				// Reached when decoding failed and also when no license file exists; in the second
				// case m_oProgramtype keeps whatever value it already had.
				if (m_oProgramtype != TypeOfProgram.Licensed)
				{					
					DateTime dteTodaysDate = DateTime.Now.Date;
	
					RegistryKey rkKey = Registry.LocalMachine.CreateSubKey("Software\\VelsaNia");
					// A key with no values is new, so both dates are seeded with today.
					if (rkKey.ValueCount == 0) 
					{
						rkKey.SetValue("FirstAccessTimeVelsaNia20", dteTodaysDate.ToString());
						rkKey.SetValue("LastAccessTimeVelsaNia20", dteTodaysDate.ToString());
					}
					else
					{
						if ((rkKey.GetValue("LastAccessTimeVelsaNia20", "").ToString()) != "")
						{
							try
							{
								DateTime dteLastAccess = DateTime.Parse(rkKey.GetValue("LastAccessTimeVelsaNia20").ToString());
								TimeSpan daysDifference = dteTodaysDate - dteLastAccess;
	
								// A negative difference means today lies before the stored last
								// access; a stored day two days after today gives -2, and start-up
								// is refused.
								if (daysDifference.Days < 0)
								{
									MessageBox.Show(VelsaNia.MsgBoxWrongSystemTime.Replace("XXX", dteLastAccess.ToShortDateString()), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
									return false;
								}
                            }
                            catch {
                                // An unparsable stored date is only logged, and the demo check
                                // carries on.
                                LOGFILE._LogToFile("ADLicense", "CheckLicenseAndDemo",
                                    "Invalid AccessLastDate");
                            }
						}
						else
						{
							rkKey.SetValue("LastAccessTimeVelsaNia20", dteTodaysDate.ToString());
						}
					}
					
					if (!bLicenseFound) 
					{
						m_oProgramtype  = TypeOfProgram.Demo;
						// The device limit of 5 is set only on this demo path.
						ADLicense.m_iMaxDevices = 5;
						try
						{
							if (rkKey.GetValue("FirstAccessTimeVelsaNia20", "").ToString() != "") 
							{
								DateTime dteFirstAccess = DateTime.Parse(rkKey.GetValue("FirstAccessTimeVelsaNia20").ToString());
								TimeSpan daysDifference = dteTodaysDate - dteFirstAccess;

								m_iDemoDays = daysDifference.Days;

								// For example, a first access 25 days ago gives m_iDemoDays 25 and
								// DemoExpired; 20 days is still a running demo. The method returns
								// true in both cases.
								if (daysDifference.Days > 20)
								{
									m_oProgramtype  = TypeOfProgram.DemoExpired;
									bLicenseFound = true;
								}
								else
								{
									bLicenseFound = true;
								}
							} 
							else 
							{
								m_iDemoDays = 0;
								bLicenseFound = true;
								// With no stored first access date, today becomes the start of the
								// demo.
								rkKey.SetValue("FirstAccessTimeVelsaNia20", dteTodaysDate.ToString());
							}
						}
						catch (Exception ex)
						{ 
							MessageBox.Show("ERROR: " + ex.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						}
					}
				}
			}
			catch (Exception ex)
			{ 
				MessageBox.Show("ERROR: " + ex.ToString(), Settings.VelsaNiaCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				bLicenseFound = false;
			}

			return bLicenseFound;
		}

		/// <summary>
		/// Joins the file's lines without separators, then takes fields in order by repeated
		/// _GetValueByParameter calls on the same string passed by ref. Returns true only when the
		/// flag field is exactly one character and not "0"; any exception returns false.
		/// </summary>
		static bool DecodeLicense(string strLicenseFile)
		{           
			bool bLicenseFound = false;
			try
			{				
				StreamReader OpenFile = new StreamReader(strLicenseFile, Encoding.UTF8);
				// Read the strLicenseFile
				string strLine;
				string strLicense = "";
				while ((strLine = OpenFile.ReadLine()) != null)
				{
					strLicense += strLine;
				}
				OpenFile.Close();

				m_strName				= STRFunct._GetValueByParameter(ref strLicense, ";");  
				m_strCompany			= STRFunct._GetValueByParameter(ref strLicense, ";" );   
				// These three fields are read and discarded.
				STRFunct._GetValueByParameter(ref strLicense, ";");
				STRFunct._GetValueByParameter(ref strLicense, ";");
				STRFunct._GetValueByParameter(ref strLicense, ";");

				string strTemp;
				strTemp = STRFunct._GetValueByParameter(ref strLicense, ";"); 
				if (strTemp != "")
				{
					// A value with no '.', ':' or '-' is taken as an extra field rather than a
					// date, so one more field is skipped before the expiration date.
					if (!STRFunct._CheckIsInStr(strTemp, ".") &&
						!STRFunct._CheckIsInStr(strTemp, ":") &&
						!STRFunct._CheckIsInStr(strTemp, "-"))
					{
						STRFunct._GetValueByParameter(ref strLicense, ";");
					}
				}

				m_strExpirationDate		= STRFunct._GetValueByParameter(ref strLicense, ";");   

				// File names without 4, 5 or 6 carry one more field before the flag.
				if (!STRFunct._CheckIsInStr(strLicenseFile, "AssetDeskLic4.dat") && 
					!STRFunct._CheckIsInStr(strLicenseFile, "AssetDeskLic5.dat") && 
					!STRFunct._CheckIsInStr(strLicenseFile, "AssetDeskLic6.dat"))
				{
					STRFunct._GetValueByParameter(ref strLicense, ";");
				}

				strTemp = STRFunct._GetValueByParameter(ref strLicense, ";");
				// "1" counts as licensed, "0" does not; an empty or longer value such as "10" is
				// rejected.
				if (strTemp.Length == 1)
				{
					if (strTemp == "0")
					{
						bLicenseFound = false; 
					}
					else
					{
						bLicenseFound = true; 
					}

					if (bLicenseFound == true)
					{
						if (m_strExpirationDate != "")
						{
							// The date is parsed with German culture, falling back to "en-EN" if
							// creating it throws; the finally block runs the parse either way.
							IFormatProvider culture = null; 
                            try
                            {
                                culture = new CultureInfo("de-DE", true);
                            }
                            catch {
                                culture = new CultureInfo("en-EN", true);
                            }
							finally
							{
								TimeSpan daysDifference;
								try
								{
									daysDifference = DateTime.Now.Date - DateTime.Parse(m_strExpirationDate, culture);
									// Only a date strictly before today counts as expired, so a
									// license ending today is still valid; a date that cannot be
									// parsed also counts as expired.
									if (daysDifference.Days > 0)
									{
										m_bLicenseExpirated = true;
									}
								}
								catch
								{
									m_bLicenseExpirated = true;
								}
							}
						}
					}
				}
				else
				{
					bLicenseFound = false; 
				}
			}
			catch 
			{ 
			}

			// A found but expired license still returns true; the caller checks the expired flag.
			return bLicenseFound;
		}
	}
}
