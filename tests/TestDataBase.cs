/*
 * Gives each test its own SQL Server Compact database file. The constructor only chooses a unique
 * temp folder and file path, so Create must run before any connection opens; Scalar runs one query
 * on a fresh connection, and Dispose deletes the whole folder.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;

namespace AssetDeskMobile.Tests
{
    /// <summary>
    /// A new, empty database file in a folder of its own, removed again on Dispose.
    /// </summary>
    public sealed class TestDataBase : IDisposable
    {
        private string m_strFolder;
        private string m_strFileName;

        public TestDataBase()
        {
            // The GUID in "N" form (32 hex digits, no dashes) keeps tests that run side by side
            // from sharing a folder.
            m_strFolder = Path.Combine(Path.GetTempPath(), "adm-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_strFolder);
            m_strFileName = Path.Combine(m_strFolder, "VelsaNia20DB.sdf");
        }

        public string Folder
        {
            get { return m_strFolder; }
        }

        public string FileName
        {
            get { return m_strFileName; }
        }

        public string ConnectionString
        {
            get { return "Data Source=" + m_strFileName; }
        }

        public void Create()
        {
            new SqlCeEngine(ConnectionString).CreateDatabase();
        }

        public object Scalar(string strSQL)
        {
            SqlCeConnection oConnection = new SqlCeConnection(ConnectionString);
            oConnection.Open();
            try
            {
                SqlCeCommand oCommand = oConnection.CreateCommand();
                oCommand.CommandText = strSQL;
                return oCommand.ExecuteScalar();
            }
            finally
            {
                // Closing in finally releases the file even when the query throws, so Dispose can
                // still delete the folder.
                oConnection.Close();
            }
        }

        public void Dispose()
        {
            try
            {
                // The delete is recursive, and any error here is swallowed so that cleanup never
                // fails a test.
                Directory.Delete(m_strFolder, true);
            }
            catch
            {
            }
        }
    }
}
