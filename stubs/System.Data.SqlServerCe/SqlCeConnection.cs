// Stand-in for SQL Server Compact (System.Data.SqlServerCe): the connection. It hands the work to
// SQLite through Mono.Data.Sqlite. Like SQL Server Compact, a database file that does not exist
// does not open until SqlCeEngine.CreateDatabase has made it; the Windows path in "Data Source"
// reaches SQLite as a path of this system.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string m_strConnectionString = "";
        private SqliteConnection m_oSqliteConnection;

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string strConnectionString)
        {
            m_strConnectionString = strConnectionString;
        }

        internal SqliteConnection SqliteConnection
        {
            get { return m_oSqliteConnection; }
        }

        public override string ConnectionString
        {
            get { return m_strConnectionString; }
            set { m_strConnectionString = value; }
        }

        public override string Database
        {
            get { return ""; }
        }

        public override string DataSource
        {
            get { return GetFileName(m_strConnectionString); }
        }

        public override string ServerVersion
        {
            get { return "3.5"; }
        }

        public override ConnectionState State
        {
            get
            {
                if (m_oSqliteConnection == null)
                {
                    return ConnectionState.Closed;
                }
                return m_oSqliteConnection.State;
            }
        }

        public override void Open()
        {
            string strFileName = GetFileName(m_strConnectionString);
            if (!File.Exists(strFileName))
            {
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + strFileName + " ]", null);
            }
            try
            {
                m_oSqliteConnection = new SqliteConnection("Data Source=" + strFileName + ";Version=3;Default Timeout=30");
                m_oSqliteConnection.Open();
            }
            catch (SqliteException ex)
            {
                m_oSqliteConnection = null;
                throw new SqlCeException(ex.Message, ex);
            }
        }

        public override void Close()
        {
            if (m_oSqliteConnection != null)
            {
                m_oSqliteConnection.Close();
                m_oSqliteConnection.Dispose();
                m_oSqliteConnection = null;
            }
        }

        public override void ChangeDatabase(string strDatabaseName)
        {
            throw new NotSupportedException();
        }

        public new SqlCeCommand CreateCommand()
        {
            SqlCeCommand oCommand = new SqlCeCommand();
            oCommand.Connection = this;
            return oCommand;
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        /// <summary>
        /// On a closed connection, m_oSqliteConnection is null and this fails with a
        /// NullReferenceException. SQL Server Compact throws InvalidOperationException. The
        /// requested isolation level is not passed on to SQLite.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel oIsolationLevel)
        {
            return new SqlCeTransaction(this, m_oSqliteConnection.BeginTransaction());
        }

        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                Close();
            }
            base.Dispose(bDisposing);
        }

        /// <summary>
        /// The file named by "Data Source" in a SQL Server Compact connection string, as a path of
        /// this system (backslashes become slashes). Other keys (Password, Max Database Size, ...)
        /// are left out.
        /// </summary>
        internal static string GetFileName(string strConnectionString)
        {
            string[] aParts = strConnectionString.Split(';');
            for (int i = 0; i < aParts.Length; i++)
            {
                int iPos = aParts[i].IndexOf('=');
                if (iPos < 0)
                {
                    continue;
                }
                string strKey = aParts[i].Substring(0, iPos).Trim().ToLower();
                if (strKey == "data source" || strKey == "datasource")
                {
                    string strFileName = aParts[i].Substring(iPos + 1).Trim().Trim('"', '\'');
                    if (Path.DirectorySeparatorChar == '/')
                    {
                        strFileName = strFileName.Replace('\\', '/');
                    }
                    return strFileName;
                }
            }
            return "";
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private SqlCeConnection m_oConnection;
        private SqliteTransaction m_oSqliteTransaction;

        internal SqlCeTransaction(SqlCeConnection oConnection, SqliteTransaction oSqliteTransaction)
        {
            m_oConnection = oConnection;
            m_oSqliteTransaction = oSqliteTransaction;
        }

        internal SqliteTransaction SqliteTransaction
        {
            get { return m_oSqliteTransaction; }
        }

        public new SqlCeConnection Connection
        {
            get { return m_oConnection; }
        }

        protected override DbConnection DbConnection
        {
            get { return m_oConnection; }
        }

        public override IsolationLevel IsolationLevel
        {
            // Fixed at ReadCommitted, SQL Server Compact's default, whatever level the transaction
            // was begun with. The real class reports the level that was asked for.
            get { return IsolationLevel.ReadCommitted; }
        }

        public override void Commit()
        {
            m_oSqliteTransaction.Commit();
            m_oConnection = null;
        }

        public override void Rollback()
        {
            m_oSqliteTransaction.Rollback();
            m_oConnection = null;
        }
    }

    public sealed class SqlCeEngine : IDisposable
    {
        private string m_strConnectionString;

        public SqlCeEngine(string strConnectionString)
        {
            m_strConnectionString = strConnectionString;
        }

        /// <summary>
        /// Creates the empty database file; fails, as SQL Server Compact does, when it exists.
        /// </summary>
        public void CreateDatabase()
        {
            string strFileName = SqlCeConnection.GetFileName(m_strConnectionString);
            if (File.Exists(strFileName))
            {
                throw new SqlCeException("The database file already exists. [ Data Source = " + strFileName + " ]", null);
            }
            SqliteConnection.CreateFile(strFileName);
        }

        public void Dispose()
        {
        }
    }

    public class SqlCeException : DbException
    {
        public SqlCeException(string strMessage, Exception oInnerException)
            : base(strMessage, oInnerException)
        {
        }
    }
}
