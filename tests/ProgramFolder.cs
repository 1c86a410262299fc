using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using AssetDesk_Mobile;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Common;
using Xunit;

namespace AssetDeskMobile.Tests
{
    /// <summary>
    /// The program's folder (where its assemblies are, as STRFunct._AppPath gives it) and its
    /// start: the licence check, then a new database opened as frmMain opens it.
    /// </summary>
    public static class ProgramFolder
    {
        public static string AppPath
        {
            get { return STRFunct._AppPath(); }
        }

        public static string File(string strName)
        {
            return Path.Combine(AppPath, strName);
        }

        /// <summary>
        /// Passes the licence check (the demo, as there is no licence file), removes the
        /// database and the files a former run left, and opens a new database.
        /// </summary>
        public static void StartWithNewDataBase()
        {
            Assert.True(ADLicense.CheckLicenseAndDemo());
            ADDataBase._CloseDB();
            DeleteFiles("VelsaNia20DB.sdf", "Import.xml", "InvDBImport.xml", "Export.xml", "ExportRearrangedDevices.xml");
            if (Directory.Exists(File("data")))
            {
                Directory.Delete(File("data"), true);
            }
            string strErrorMsg = "";
            Assert.True(ADDataBase._OpenDB(Settings.DataBase.FileName, ref strErrorMsg), strErrorMsg);
        }

        /// <summary>
        /// The program's start on a new database with strFileName (Import.xml or InvDBImport.xml)
        /// holding strXml: frmMain's start timer opens the database and imports the file.
        /// </summary>
        public static void StartWithImportFile(string strFileName, string strXml)
        {
            StartWithNewDataBase();
            ADDataBase._CloseDB();
            DeleteFiles("VelsaNia20DB.sdf");
            System.IO.File.WriteAllText(File(strFileName), strXml);
            using (VelsaNia20WCE50.frmMain oMain = new VelsaNia20WCE50.frmMain())
            {
                Call(oMain, "timerStart_Tick", null, EventArgs.Empty);
            }
        }

        public static void DeleteFiles(params string[] aNames)
        {
            foreach (string strName in aNames)
            {
                if (System.IO.File.Exists(File(strName)))
                {
                    System.IO.File.Delete(File(strName));
                }
            }
        }

        public static void Execute(string strSQL)
        {
            SqlCeCommand oCommand = ADDataBase.DBConnection.CreateCommand();
            oCommand.CommandText = strSQL;
            oCommand.ExecuteNonQuery();
        }

        public static string Scalar(string strSQL)
        {
            SqlCeCommand oCommand = ADDataBase.DBConnection.CreateCommand();
            oCommand.CommandText = strSQL;
            return Convert.ToString(oCommand.ExecuteScalar());
        }

        /// <summary>
        /// Calls a private member of a form, as its event handler would.
        /// </summary>
        public static object Call(object oTarget, string strMethod, params object[] aArgs)
        {
            MethodInfo oMethod = oTarget.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return oMethod.Invoke(oTarget, aArgs);
        }

        public static T Field<T>(object oTarget, string strField)
        {
            Type oType = oTarget.GetType();
            while (oType != null)
            {
                FieldInfo oField = oType.GetField(strField, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (oField != null)
                {
                    return (T)oField.GetValue(oTarget);
                }
                oType = oType.BaseType;
            }
            throw new ArgumentException(strField);
        }
    }
}
