// Stand-in for SQL Server Compact (System.Data.SqlServerCe): command and parameters. Each
// execution hands the text, mapped by SqlCeDialect, and the parameter values to a SQLite command.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private string m_strCommandText = "";
        private CommandType m_oCommandType = CommandType.Text;
        private SqlCeConnection m_oConnection;
        private SqlCeTransaction m_oTransaction;
        private SqlCeParameterCollection m_oParameters = new SqlCeParameterCollection();
        private UpdateRowSource m_oUpdatedRowSource = UpdateRowSource.None;

        public SqlCeCommand()
        {
        }

        public SqlCeCommand(string strCommandText)
        {
            m_strCommandText = strCommandText;
        }

        public SqlCeCommand(string strCommandText, SqlCeConnection oConnection)
        {
            m_strCommandText = strCommandText;
            m_oConnection = oConnection;
        }

        public override string CommandText
        {
            get { return m_strCommandText; }
            set { m_strCommandText = value; }
        }

        public override int CommandTimeout
        {
            get { return 0; }
            set { }
        }

        public override CommandType CommandType
        {
            get { return m_oCommandType; }
            set { m_oCommandType = value; }
        }

        public new SqlCeConnection Connection
        {
            get { return m_oConnection; }
            set { m_oConnection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return m_oConnection; }
            set { m_oConnection = (SqlCeConnection)value; }
        }

        public new SqlCeParameterCollection Parameters
        {
            get { return m_oParameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return m_oParameters; }
        }

        public new SqlCeTransaction Transaction
        {
            get { return m_oTransaction; }
            set { m_oTransaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return m_oTransaction; }
            set { m_oTransaction = (SqlCeTransaction)value; }
        }

        public override bool DesignTimeVisible
        {
            get { return false; }
            set { }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return m_oUpdatedRowSource; }
            set { m_oUpdatedRowSource = value; }
        }

        public new SqlCeParameter CreateParameter()
        {
            return new SqlCeParameter();
        }

        protected override DbParameter CreateDbParameter()
        {
            return CreateParameter();
        }

        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing in this stub. In SQL Server Compact, Prepare compiles the command on the
        /// data source. Here each execution below builds and maps a new SQLite command from the
        /// current text and parameters anyway.
        /// </summary>
        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            SqliteCommand oCommand = CreateSqliteCommand();
            try
            {
                return oCommand.ExecuteNonQuery();
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex.Message, ex);
            }
            finally
            {
                oCommand.Dispose();
            }
        }

        public override object ExecuteScalar()
        {
            SqliteCommand oCommand = CreateSqliteCommand();
            try
            {
                return oCommand.ExecuteScalar();
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex.Message, ex);
            }
            finally
            {
                oCommand.Dispose();
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior oBehavior)
        {
            SqliteCommand oCommand = CreateSqliteCommand();
            try
            {
                return oCommand.ExecuteReader(oBehavior);
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex.Message, ex);
            }
        }

        private SqliteCommand CreateSqliteCommand()
        {
            if (m_oConnection == null || m_oConnection.SqliteConnection == null)
            {
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection. The connection's current state is Closed.");
            }
            SqliteCommand oCommand = new SqliteCommand(SqlCeDialect.ToSqlite(m_strCommandText), m_oConnection.SqliteConnection);
            if (m_oTransaction != null && m_oTransaction.Connection != null)
            {
                oCommand.Transaction = m_oTransaction.SqliteTransaction;
            }
            foreach (SqlCeParameter oParameter in m_oParameters)
            {
                oCommand.Parameters.Add(oParameter.ToSqliteParameter());
            }
            return oCommand;
        }
    }

    public sealed class SqlCeParameter : DbParameter
    {
        private string m_strParameterName = "";
        private string m_strSourceColumn = "";
        private object m_oValue;
        private SqlDbType m_oSqlDbType = SqlDbType.NVarChar;
        private DbType m_oDbType = DbType.String;
        private ParameterDirection m_oDirection = ParameterDirection.Input;
        private DataRowVersion m_oSourceVersion = DataRowVersion.Current;
        private bool m_bIsNullable = true;
        private bool m_bSourceColumnNullMapping;
        private int m_iSize;

        public SqlCeParameter()
        {
        }

        public SqlCeParameter(string strParameterName, SqlDbType oSqlDbType)
        {
            m_strParameterName = strParameterName;
            SqlDbType = oSqlDbType;
        }

        /// <summary>
        /// This stub does not infer the type from oValue: SqlDbType stays NVarChar and DbType stays
        /// String. SQL Server Compact infers both from the value's .NET type. Binding here follows
        /// the value's own type in ToSqliteParameter.
        /// </summary>
        public SqlCeParameter(string strParameterName, object oValue)
        {
            m_strParameterName = strParameterName;
            m_oValue = oValue;
        }

        public SqlDbType SqlDbType
        {
            get { return m_oSqlDbType; }
            set
            {
                m_oSqlDbType = value;
                // SqlDbType values not listed below, such as Decimal, SmallInt or
                // UniqueIdentifier, set DbType to String in this stub. SQL Server Compact gives
                // the matching DbType instead (Decimal, Int16, Guid).
                switch (value)
                {
                    case SqlDbType.Int: m_oDbType = DbType.Int32; break;
                    case SqlDbType.BigInt: m_oDbType = DbType.Int64; break;
                    case SqlDbType.Bit: m_oDbType = DbType.Boolean; break;
                    case SqlDbType.DateTime: m_oDbType = DbType.DateTime; break;
                    case SqlDbType.Money: m_oDbType = DbType.Currency; break;
                    case SqlDbType.Float: m_oDbType = DbType.Double; break;
                    default: m_oDbType = DbType.String; break;
                }
            }
        }

        public override DbType DbType
        {
            get { return m_oDbType; }
            // Setting DbType here leaves SqlDbType as it was. SQL Server Compact changes SqlDbType
            // to match the new DbType.
            set { m_oDbType = value; }
        }

        public override ParameterDirection Direction
        {
            get { return m_oDirection; }
            set { m_oDirection = value; }
        }

        public override bool IsNullable
        {
            get { return m_bIsNullable; }
            set { m_bIsNullable = value; }
        }

        public override string ParameterName
        {
            get { return m_strParameterName; }
            set { m_strParameterName = value; }
        }

        public override int Size
        {
            get { return m_iSize; }
            set { m_iSize = value; }
        }

        public override string SourceColumn
        {
            get { return m_strSourceColumn; }
            set { m_strSourceColumn = value; }
        }

        public override bool SourceColumnNullMapping
        {
            get { return m_bSourceColumnNullMapping; }
            set { m_bSourceColumnNullMapping = value; }
        }

        public override DataRowVersion SourceVersion
        {
            get { return m_oSourceVersion; }
            set { m_oSourceVersion = value; }
        }

        public override object Value
        {
            get { return m_oValue; }
            set { m_oValue = value; }
        }

        public override void ResetDbType()
        {
            SqlDbType = SqlDbType.NVarChar;
        }

        /// <summary>
        /// The value is bound by its own type, as SQL Server Compact converts it to the column's
        /// type: a bool filter value matches a bit column, whatever type the parameter declares.
        /// </summary>
        internal SqliteParameter ToSqliteParameter()
        {
            SqliteParameter oParameter = new SqliteParameter();
            oParameter.ParameterName = m_strParameterName;
            object oValue = m_oValue;
            if (oValue == null || oValue is DBNull)
            {
                oParameter.Value = DBNull.Value;
            }
            else if (oValue is bool)
            {
                oParameter.DbType = DbType.Int32;
                oParameter.Value = ((bool)oValue) ? 1 : 0;
            }
            else if (oValue is DateTime)
            {
                oParameter.DbType = DbType.String;
                oParameter.Value = ((DateTime)oValue).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (oValue is decimal || oValue is double || oValue is float)
            {
                oParameter.DbType = DbType.Double;
                oParameter.Value = Convert.ToDouble(oValue, System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (oValue is int || oValue is short || oValue is byte || oValue is long)
            {
                oParameter.DbType = DbType.Int64;
                oParameter.Value = Convert.ToInt64(oValue);
            }
            else
            {
                oParameter.DbType = DbType.String;
                oParameter.Value = Convert.ToString(oValue, System.Globalization.CultureInfo.InvariantCulture);
            }
            return oParameter;
        }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private ArrayList m_aLstParameters = new ArrayList();

        public SqlCeParameter Add(SqlCeParameter oParameter)
        {
            m_aLstParameters.Add(oParameter);
            return oParameter;
        }

        public SqlCeParameter Add(string strParameterName, SqlDbType oSqlDbType)
        {
            return Add(new SqlCeParameter(strParameterName, oSqlDbType));
        }

        public override int Add(object oValue)
        {
            return m_aLstParameters.Add((SqlCeParameter)oValue);
        }

        public new SqlCeParameter this[string strParameterName]
        {
            get { return (SqlCeParameter)GetParameter(strParameterName); }
            set { SetParameter(strParameterName, value); }
        }

        public new SqlCeParameter this[int iIndex]
        {
            get { return (SqlCeParameter)m_aLstParameters[iIndex]; }
            set { m_aLstParameters[iIndex] = value; }
        }

        public override int Count
        {
            get { return m_aLstParameters.Count; }
        }

        public override object SyncRoot
        {
            get { return m_aLstParameters.SyncRoot; }
        }

        public override void AddRange(Array aValues)
        {
            foreach (object oValue in aValues)
            {
                Add(oValue);
            }
        }

        public override void Clear()
        {
            m_aLstParameters.Clear();
        }

        public override bool Contains(object oValue)
        {
            return m_aLstParameters.Contains(oValue);
        }

        public override bool Contains(string strParameterName)
        {
            return IndexOf(strParameterName) >= 0;
        }

        public override void CopyTo(Array aArray, int iIndex)
        {
            m_aLstParameters.CopyTo(aArray, iIndex);
        }

        public override IEnumerator GetEnumerator()
        {
            return m_aLstParameters.GetEnumerator();
        }

        public override int IndexOf(object oValue)
        {
            return m_aLstParameters.IndexOf(oValue);
        }

        public override int IndexOf(string strParameterName)
        {
            for (int i = 0; i < m_aLstParameters.Count; i++)
            {
                if (string.Compare(((SqlCeParameter)m_aLstParameters[i]).ParameterName, strParameterName, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        public override void Insert(int iIndex, object oValue)
        {
            m_aLstParameters.Insert(iIndex, (SqlCeParameter)oValue);
        }

        public override void Remove(object oValue)
        {
            m_aLstParameters.Remove(oValue);
        }

        public override void RemoveAt(int iIndex)
        {
            m_aLstParameters.RemoveAt(iIndex);
        }

        public override void RemoveAt(string strParameterName)
        {
            m_aLstParameters.RemoveAt(IndexOf(strParameterName));
        }

        protected override DbParameter GetParameter(int iIndex)
        {
            return (DbParameter)m_aLstParameters[iIndex];
        }

        protected override DbParameter GetParameter(string strParameterName)
        {
            int iIndex = IndexOf(strParameterName);
            if (iIndex < 0)
            {
                throw new IndexOutOfRangeException("A SqlCeParameter with ParameterName '" + strParameterName + "' is not contained by this SqlCeParameterCollection.");
            }
            return (DbParameter)m_aLstParameters[iIndex];
        }

        protected override void SetParameter(int iIndex, DbParameter oValue)
        {
            m_aLstParameters[iIndex] = oValue;
        }

        protected override void SetParameter(string strParameterName, DbParameter oValue)
        {
            m_aLstParameters[IndexOf(strParameterName)] = oValue;
        }
    }
}
