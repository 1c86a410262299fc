/*
 * Parses SQL upgrade scripts for a SQL Server Compact database and runs them, optionally inside
 * one transaction, while counting successful and failed commands. Text from a stream, string or
 * file is split into GO-separated scripts by ExecuteSQLScriptInternal. "SELECT COUNT" queries and
 * #1/#2 marker blocks turn each script into a tree of SQLScript nodes, whose children run when the
 * count is zero (#1) or non-zero (#2). ExecuteSQLScripts walks that tree through ExecuteFill and
 * ExecuteCommand, which share one lazily opened connection in m_oConnection. The intended order is
 * BeginUpdate, the script runs, then EndUpdate, which commits only when no counted command failed
 * and can also write the new version number into DBVersionMobile.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Data;
using System.Data.SqlServerCe;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Update
{
	/// <summary>
	/// Zusammenfassung für DBVersionUtil.
	/// </summary>
	public class DBVersionUtil
	{
        /// <summary>
        /// Optional progress callback; every call site checks it for null before invoking it.
        /// </summary>
        public PROGRESSBAR_RefreshEventHandler OnProgressBarRefresh;

        private IDbConnection m_oConnection;
        /// <summary>
        /// Set by BeginUpdate; ExecuteCommand enlists commands in it and EndUpdate commits or rolls
        /// it back.
        /// </summary>
        public IDbTransaction Transaction;

        /// <summary>
        /// Added to the script count to form the maximum reported at the start of a multi-script
        /// run.
        /// </summary>
        private int m_iMaxProgressBarValue = 0;
        private int m_iCurrentProgressBarValue = 0;
        /// <summary>
        /// Messages from failed ExecuteCommand calls, exposed through ErrorList.
        /// </summary>
        private IList m_sqlErrorList = new ArrayList();
        /// <summary>
        /// Raised by ExecuteCommand on a counted success and again by ExecuteSQLScripts for each
        /// attempted statement; m_iUpdatesFailed counts failed counted commands and decides between
        /// commit and rollback in EndUpdate.
        /// </summary>
        private int m_iUpdates = 0;
        private int m_iUpdatesFailed = 0;

        private string m_strConnectionString = "";

        /// <summary>
        /// Only stores the string; no connection exists until OpenConnection is first read.
        /// </summary>
        public DBVersionUtil(string strConnectionString)
        {
            this.m_strConnectionString = strConnectionString;
        }

        public bool ExecuteSQLScript(Stream oStream)
        {
            bool bSuccess = false;

            // Decodes as the Windows 1252 code page. The reader is not closed, so the stream stays
            // open for the caller, and exceptions propagate to the caller.
            StreamReader oStreamReader = new StreamReader(oStream, Encoding.GetEncoding(1252));
            bSuccess = ExecuteSQLScriptInternal(oStreamReader);

            return bSuccess;
        }

        public bool ExecuteSQLScript(string strSkript)
        {
            bool bSuccess = false;
            try
            {
                // The string is written as UTF-16 into memory and the stream is rewound, so the
                // reader starts at the first character; without the Seek it would read nothing.
                // Any exception yields false.
                MemoryStream oMemStream = new MemoryStream();
                StreamReader oStreamReader = new StreamReader(oMemStream, Encoding.Unicode);

                StreamWriter oStreamWriter = new StreamWriter(oMemStream, Encoding.Unicode);
                oStreamWriter.Write(strSkript);
                oStreamWriter.Flush();
                oMemStream.Seek(0, SeekOrigin.Begin);

                bSuccess = ExecuteSQLScriptInternal(oStreamReader);
            }
            catch {}

            return bSuccess;
        }

        public bool ExecuteSQLScriptFile(System.IO.FileInfo oFileInfo, bool bHoldOnError)
		{
            bool bSuccess = false;

            StreamReader oStreamReader = null;
            try
            {
                // Uses StreamReader's default UTF-8 decoding, unlike the 1252 of the Stream
                // overload. A read or parse exception yields false, and the finally still closes
                // the file.
                oStreamReader = new StreamReader(oFileInfo.FullName);
                bSuccess = this.ExecuteSQLScriptInternal(oStreamReader);
                oStreamReader.Close();
            }
            catch {}
            finally
            {
                try
                {
                    if (oStreamReader != null)
                    {
                        oStreamReader.Close();
                    }
                }
                catch {}
            }
            return bSuccess;
        }

        /// <summary>
        /// A line is a flush point when, trimmed and in any case, it is GO or empty, or when it
        /// contains # anywhere; a # inside a SQL literal therefore also splits the statement there.
        /// </summary>
        private bool IsLineReady(string strLine)
        {
            bool bResult = false;

            switch(strLine.Trim().ToUpper())
            {
                case "GO":
                    bResult = true;
                    break;
                case "":
                    bResult = true;
                    break;
            }

            if(strLine.IndexOf("#") > -1)
                bResult = true;
            return bResult;
        }
 
        /// <summary>
        /// Hält die komplette Verarbeitung im richtigen Format bereit.
        /// Es werden Start- und Ende-Elemente (#1START#) etc. aufgelöst
        /// und mit passenden Select-Statements vereint
        /// </summary>
        /// <param name="srStreamReader"></param>
        private bool ExecuteSQLScriptInternal(StreamReader srStreamReader)
        {
            // Becomes false at the first failing script and then stays false.
            bool bResult = true;

            string strLine = null;
            string strAktLine = "";
            StringBuilder oSB = new StringBuilder();

            // aLstSQLScripts gets one node per GO. oStartConditionCurrent is the marker block
            // being filled, and oEndConditionCurrent is a block nested inside it.
            ArrayList aLstSQLScripts = new ArrayList();
            SQLScript oActualScript = new SQLScript();

            SQLScript oStartConditionCurrent = new SQLScript();

            SQLScript oEndConditionCurrent = new SQLScript();

            bool bInStartCondition      = false;
            bool bInStartConditionInner = false;

            bool bInEndCondition        = false;
            bool bInEndConditionInner   = false;

            int iScriptIndex = 0;

            // Each line either extends the pending text or, when IsLineReady says so, flushes it.
            // A flush first files the text as a count query or statement into the open block, then
            // checks the line itself for a marker or GO.
            while((strLine = srStreamReader.ReadLine()) != null)
            {
                // alle Zeilen bis auf das Ende-Zeichen GO in einem String sammeln
                if(!IsLineReady(strLine))
                {
                    // The space keeps words from adjacent lines apart, because ReadLine drops the
                    // line breaks.
                    strAktLine = strAktLine + strLine + " ";
                    continue;
                }
                else
                {
                    // A chunk containing the case-sensitive text "SELECT COUNT" becomes a count
                    // query: of the open start block if one is open, otherwise of the script
                    // itself. A later count query in the same place overwrites the earlier one.
                    if(strAktLine.IndexOf("SELECT COUNT") > -1)
                    {
                        if(bInStartCondition || bInStartConditionInner)
                        {
                            oStartConditionCurrent.m_IsSelectStatement = true;
                            oStartConditionCurrent.m_strSelectStatement = strAktLine;
                        }
                        else
                        {
                            oActualScript.m_IsSelectStatement = true;
                            oActualScript.m_strSelectStatement = strAktLine;
                        }
                        strAktLine = "";
                    }

                    // Other text is stored only inside an open block. At top level it stays in
                    // strAktLine across blank lines until the GO case handles it.
                    if(strAktLine != "" && strAktLine.IndexOf("SELECT COUNT") == -1)
                    {
                        if(bInEndCondition || bInEndConditionInner)
                        {
                            oEndConditionCurrent.m_aLstExecuteStatements.Add(strAktLine);
                            strAktLine = "";
                        }
                        else
                        {
                            if(bInStartCondition || bInStartConditionInner)
                            {
                                oStartConditionCurrent.m_aLstExecuteStatements.Add(strAktLine);
                                strAktLine = "";
                            }
                        }
                    }

                    // Markers are matched after removing tabs and upper-casing, but without
                    // trimming spaces, so " #1START#" with a leading space flushes text yet opens
                    // no block. Example: the lines SELECT COUNT(*) FROM T, #1START#, CREATE TABLE
                    // T (A INT), #1ENDE#, GO give one script with count query "SELECT COUNT(*)
                    // FROM T ". Its No list holds a node with the CREATE statement, so the table
                    // is created only when the count is 0.
                    switch(strLine.Replace("\t", "").ToUpper())
                    {
                        // Opens a start block whose content goes to the No list. If a start block
                        // is already open, it opens a nested end block instead, which #1ENDE# puts
                        // into that start block's No list.
                        case "#1START#":
                        {
                            if(bInStartCondition || bInStartConditionInner)
                            {   // j
                                bInEndCondition = true;
                                oEndConditionCurrent = new SQLScript();
                            }
                            else
                            {   // nein
                                bInStartCondition = true;
                                oStartConditionCurrent = new SQLScript();
                            }
                        }
                            break;
                        // A start block with content is filed under No while the #1 flag is set
                        // and under Yes otherwise. A block with neither statements nor a count
                        // query is dropped.
                        case "#1ENDE#":
                        {
                            if(oStartConditionCurrent.m_aLstExecuteStatements.Count > 0 || oStartConditionCurrent.m_IsSelectStatement)
                            {
                                if(bInStartCondition)
                                {
                                    oActualScript.m_aLstSQLScriptResultConditionNo.Add(oStartConditionCurrent);
                                }
                                else
                                {
                                    oActualScript.m_aLstSQLScriptResultConditionYes.Add(oStartConditionCurrent);
                                }
                            }

                            // Inside a nested block this closes only the end block; the start
                            // block stays open.
                            if(bInEndCondition || bInEndConditionInner)
                            {   // j
                                bInEndCondition = false;
                                oStartConditionCurrent.m_aLstSQLScriptResultConditionNo.Add(oEndConditionCurrent);
                            }
                            else
                            {   // nein
                                bInStartCondition = false;
                            }

                            // A fresh start node is made only when the old one had content, so an
                            // empty one is reused.
                            if(oStartConditionCurrent.m_aLstExecuteStatements.Count > 0 || oStartConditionCurrent.m_IsSelectStatement)
                            {
                                oStartConditionCurrent = new SQLScript();
                            }
                        }
                            break;
                        // Mirrors #1START#, but this content ends up in Yes lists, which run when
                        // the count is non-zero.
                        case "#2START#":
                        {
                            if(bInStartConditionInner || bInStartCondition)
                            {   // j
                                bInEndConditionInner = true;
                                oEndConditionCurrent = new SQLScript();

                            }
                            else
                            {   // nein
                                bInStartConditionInner = true;
                                oStartConditionCurrent = new SQLScript();
                            }
                        }
                            break;
                        // Files a start block with content under Yes while the #2 flag is set and
                        // under No otherwise. A nested end block goes into the start block's Yes
                        // list.
                        case "#2ENDE#":
                        {
                            if(oStartConditionCurrent.m_aLstExecuteStatements.Count > 0 || oStartConditionCurrent.m_IsSelectStatement)
                            {
                                if(bInStartConditionInner)
                                {
                                    oActualScript.m_aLstSQLScriptResultConditionYes.Add(oStartConditionCurrent);
                                }
                                else
                                {
                                    oActualScript.m_aLstSQLScriptResultConditionNo.Add(oStartConditionCurrent);
                                }
                            }

                            if(bInEndConditionInner || bInEndCondition)
                            {   // j
                                bInEndConditionInner = false;
                                oStartConditionCurrent.m_aLstSQLScriptResultConditionYes.Add(oEndConditionCurrent);
                            }
                            else
                            {   // nein
                                bInStartConditionInner = false;
                            }

                            if(oStartConditionCurrent.m_aLstExecuteStatements.Count > 0 || oStartConditionCurrent.m_IsSelectStatement)
                            {
                                oStartConditionCurrent = new SQLScript();
                            }
                        }
                            break;
                        // Top-level text becomes the script's statement only when the script has
                        // no count query. All nodes and flags are then reset, so no block spans a
                        // GO.
                        case "GO":
                        {
                            if(oActualScript.m_aLstExecuteStatements.Count == 0 && !oActualScript.m_IsSelectStatement)
                            {
                                oActualScript.m_aLstExecuteStatements.Add(strAktLine);
                            }
                            strAktLine = "";
                            aLstSQLScripts.Add(oActualScript);

                            oActualScript = new SQLScript();
                            oStartConditionCurrent = new SQLScript();
                            oEndConditionCurrent = new SQLScript();

                            bInStartCondition = false;
                            bInStartConditionInner = false;

                            bInEndCondition = false;
                            bInEndConditionInner = false;
                        }
                            break;
                    }
                }
            }

            // Text left after the last GO is a script of its own, stored as GO would store it.
            if(strAktLine.Trim() != "" || oActualScript.m_IsSelectStatement)
            {
                if(!oActualScript.m_IsSelectStatement)
                {
                    oActualScript.m_aLstExecuteStatements.Add(strAktLine);
                }
                aLstSQLScripts.Add(oActualScript);
            }

            // Example: with 3 scripts and MaxProgressBarValue 10, the callback gets (0, 13) and
            // then (1, 0), (2, 0), (3, 0). A single script reports no maximum.
            if(aLstSQLScripts.Count > 1 && OnProgressBarRefresh != null)
            {
                OnProgressBarRefresh(0, aLstSQLScripts.Count + this.m_iMaxProgressBarValue);
            }

            iScriptIndex = 0;

            // After the first failure the remaining scripts are skipped, but each is still
            // reported to the progress callback.
            foreach(SQLScript oSQLScript2 in aLstSQLScripts)
            {
                iScriptIndex = iScriptIndex + 1;

                if(bResult)
                {
                    bResult = this.ExecuteSQLScripts(oSQLScript2);
                }

                if(OnProgressBarRefresh != null)
                {
                    OnProgressBarRefresh(iScriptIndex, 0);
                }
            }

            // Holds the number of scripts processed, which CurrentProgressBarValue exposes.
            m_iCurrentProgressBarValue = iScriptIndex;

            return bResult;
        }

        /// <summary>
        /// Runs a script's statements, then its count query, then recursively the "No" children on
        /// a zero result or the "Yes" children otherwise. Stops at the first failing statement; a
        /// failed count query makes the result false and runs no children.
        /// </summary>
        private bool ExecuteSQLScripts(SQLScript oSQLScript)
        {
            bool bResult = true;

            if(oSQLScript.m_aLstExecuteStatements.Count > 0)
            {
                foreach(string strExecuteStatement in oSQLScript.m_aLstExecuteStatements)
                {
                    // Once a statement fails, the rest are skipped. m_iUpdates rises here for each
                    // attempted statement, in addition to the increment ExecuteCommand makes on
                    // success.
                    if(bResult)
                    {
                        if(!ExecuteCommand(strExecuteStatement))
                        {
                            bResult = false;
                        }

                        this.m_iUpdates++;
                    }
                }
            }

            // The count query still runs after a failed statement, but its children are skipped
            // because bResult is already false.
            if(oSQLScript.m_IsSelectStatement)
            {
                DataSet ds = new DataSet();
                if(this.ExecuteFill(oSQLScript.m_strSelectStatement, ds))
                {
                    try
                    {
                        // Only the first cell of the first row is read. An empty result or a value
                        // Convert.ToInt32 rejects throws and becomes false. Example: a count of 0
                        // runs the No children; a count of 4 runs the Yes children.
                        int iResultValue = Convert.ToInt32(ds.Tables[0].Rows[0].ItemArray[0]);
                        if(iResultValue == 0)
                        {
                            foreach(SQLScript oSQLScript2 in oSQLScript.m_aLstSQLScriptResultConditionNo)
                            {
                                // rEkUrSiOnS DuRcH alle Scritps :-)
                                if(bResult)
                                {
                                    bResult = this.ExecuteSQLScripts(oSQLScript2);
                                }
                            }
                        }
                        else
                        {
                            foreach(SQLScript oSQLScript2 in oSQLScript.m_aLstSQLScriptResultConditionYes)
                            {
                                // rEkUrSiOnS DuRcH alle Scritps :-)
                                if(bResult)
                                {
                                    bResult = this.ExecuteSQLScripts(oSQLScript2);
                                }
                            }
                        }
                    }
                    catch
                    {
                        bResult = false;
                    }
                }
                else
                {
                    bResult = false;
                }
            }

            System.GC.Collect();
            return bResult;
        }

        public bool ExecuteFill(string strStatement, DataSet dsDataSet)
        {
            bool bResult = false;
            try
            {
                // The command comes from the shared connection, which OpenConnection opens if it
                // is closed; it is left open afterwards.
                IDbDataAdapter oAdapter = new SqlCeDataAdapter();

                IDbCommand oCmd = this.OpenConnection.CreateCommand();

                oCmd.CommandText = strStatement.Trim();
                oCmd.CommandType = CommandType.Text;
                oAdapter.SelectCommand = oCmd;

                // Text that is blank after trimming fills nothing but still returns true.
                if ((oCmd.CommandText == null) || (oCmd.CommandText == ""))
                {
                }
                else
                {
                    oAdapter.Fill(dsDataSet);
                }

                bResult = true;

            }
            catch(Exception ex)
            {
                // The failure is logged together with the statement, and false is returned.
                LOGFILE._LogToFile("DBVersionUtil", "ExecuteFill", "ERROR: " + ex.ToString() +"; " + strStatement);
            }

            return bResult;
        }

        public bool ExecuteFill_SP(string strStatement, DataSet dsDataSet)
        {
            bool bResult = false;
            try
            {
                IDbDataAdapter oAdapter = new SqlCeDataAdapter();

                IDbCommand oCmd = this.OpenConnection.CreateCommand();

                oCmd.CommandText = strStatement.Trim();
                // Same flow as ExecuteFill, but the text is a stored procedure name, and errors
                // return false without being logged or recorded in ErrorList.
                oCmd.CommandType = CommandType.StoredProcedure;
                oAdapter.SelectCommand = oCmd;

                if ((oCmd.CommandText == null) || (oCmd.CommandText == ""))
                {}
                else
                {
                    oAdapter.Fill(dsDataSet);
                }

                bResult = true;

            }
            catch {}

            return bResult;
        }

        public bool ExecuteCommand(string strStatement, bool bCount)
        {
            bool bResult = false;
            try
            {
                IDbCommand oCmd = this.OpenConnection.CreateCommand();
                // Enlists only while Transaction is set and still reports a connection; otherwise
                // the command runs on its own.
                if(this.Transaction != null && this.Transaction.Connection != null)
                    oCmd.Transaction = this.Transaction;

                oCmd.CommandText = strStatement.Trim();
                oCmd.CommandType = CommandType.Text;

                // Blank text runs nothing and still counts as a success.
                if ((oCmd.CommandText == null) || (oCmd.CommandText == ""))
                {}
                else
                {
                    oCmd.ExecuteNonQuery();
                }

                // bCount decides whether this call touches the counters; any failed counted
                // command makes EndUpdate roll back.
                if(bCount)
                {
                    m_iUpdates++;
                }
                bResult = true;
            }
            catch(SqlCeException ex)
            {
                if(bCount)
                {
                    m_iUpdatesFailed++;
                }
                // SQL errors record the message and the statement; other errors record only the
                // message.
                string strError = ex.Message + ", Line;" + strStatement;
                m_sqlErrorList.Add(strError);
            }
            catch(Exception oEx)
            {
                if(bCount)
                {
                    m_iUpdatesFailed++;
                }
                string strError = oEx.Message;
                m_sqlErrorList.Add(strError);
            }

            return bResult;
        }

        /// <summary>
        /// Returns the live list, not a copy; a reference taken before ClearErrors still holds the
        /// old errors.
        /// </summary>
        public IList ErrorList
        {
            get
            {
                return m_sqlErrorList;
            }
        }

        public void ClearErrors()
        {
            m_sqlErrorList = new ArrayList();
        }

        /// <summary>
        /// Counts the command, so a failure here makes EndUpdate roll back.
        /// </summary>
        public bool ExecuteCommand(string strStatement)
        {
            return this.ExecuteCommand(strStatement, true);
        }

        /// <summary>
        /// Returns 0 when the query fails, the table is empty or the value is NULL. The finally
        /// always closes the connection, including one a BeginUpdate transaction runs on.
        /// </summary>
        public int GetCurrentDbVersion()
        {
            int iCurrentDbVersion = 0;

            IDbCommand oCmd = null;
            try
            {
                oCmd = OpenConnection.CreateCommand();
                oCmd.CommandText = "SELECT DBVersion FROM DBVersionMobile";

                iCurrentDbVersion = Convert.ToInt32(oCmd.ExecuteScalar());
            }
            catch {}
            finally
            {
                this.CloseConnection();
            }
            return iCurrentDbVersion;
        }

        /// <summary>
        /// Runs without a transaction and closes the connection afterwards.
        /// </summary>
        public void UpdateCurrentVersion(int iCurrentVersion)
        {
            UpdateCurrentVersion(iCurrentVersion, true, null);
        }

        /// <summary>
        /// Writes the version into every row of DBVersionMobile. Errors are swallowed unless the
        /// command runs in a transaction, where they are rethrown. Pass false for bCloseConnection while a transaction is open,
        /// because closing would end it.
        /// </summary>
        public void UpdateCurrentVersion(int iCurrentVersion, bool bCloseConnection, IDbTransaction oTran)
        {
            IDbCommand oCmd = null;
            try
            {
                oCmd = OpenConnection.CreateCommand();
                if(oTran != null && oTran.Connection != null)
                oCmd.Transaction = oTran;
                oCmd.CommandType = CommandType.Text;

                oCmd.CommandText = "UPDATE DBVersionMobile SET DBVersion = " + iCurrentVersion;
                oCmd.ExecuteNonQuery();

            }
            catch
            {
                // Rethrowing lets the catch in EndUpdate(ref ...) restore the old version number
                // and roll back.
                if(oCmd != null && oCmd.Transaction != null)
                    throw;
            }
            finally
            {
                if(bCloseConnection)
                {
                    this.CloseConnection();
                }
            }
        }

        /// <summary>
        /// Creates the connection on first use or after CloseConnection cleared it, and opens it
        /// only when its state is Closed; every data method goes through here.
        /// </summary>
        IDbConnection OpenConnection
        {
            get
            {
                if(m_oConnection == null)
                {
                    m_oConnection = new SqlCeConnection();
                    m_oConnection.ConnectionString = this.m_strConnectionString;
                }

                if(this.m_oConnection.State == ConnectionState.Closed)
                {
                    m_oConnection.Open();
                }

                return m_oConnection;
            }
        }

        #region #1 Open/CloseConnection

        /// <summary>
        /// Only an open connection is closed and forgotten. If Close throws, the reference is
        /// dropped anyway, so the next OpenConnection builds a new one.
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                if(m_oConnection != null && m_oConnection.State == ConnectionState.Open)
                {
                    m_oConnection.Close();
                    m_oConnection = null;
                }
            }
            catch
            {
                this.m_oConnection = null;
            }
        }
        #endregion

        public int UpdateCountFailed
        {
            get
            {
                return m_iUpdatesFailed;
            }
        }

        public int UpdateCount
        {
            get
            {
                return m_iUpdates;
            }
        }

        /// <summary>
        /// Resets only the failed count; m_iUpdates and ErrorList keep their contents.
        /// </summary>
        public void Clear()
        {
            this.m_iUpdatesFailed = 0;
        }

        /// <summary>
        /// Stores a ReadCommitted transaction on the shared connection; ExecuteCommand enlists
        /// later commands in it.
        /// </summary>
        public void BeginUpdate()
        {
            this.Transaction = this.OpenConnection.BeginTransaction(IsolationLevel.ReadCommitted);
        }

        /// <summary>
        /// Commits when no counted command failed and the connection is still open, otherwise rolls
        /// back; a failing commit also triggers a rollback. The Transaction field keeps its value
        /// afterwards.
        /// </summary>
        public void EndUpdate()
        {
            if(this.Transaction != null)
            {
                try
                {
                    if(m_iUpdatesFailed == 0)
                    {
                        if(Transaction.Connection.State == ConnectionState.Open)
                            this.Transaction.Commit();
                    }
                    else
                    {
                        Transaction.Rollback();
                    }
                }
                catch
                {
                    Transaction.Rollback();
                }
            }
        }

        /// <summary>
        /// Also writes the preferred version into DBVersionMobile as part of the commit.
        /// </summary>
        public void EndUpdate(ref bool bOK, ref int iCurrentVersion, int iPreferedVersion)
        {
            EndUpdate(ref bOK, ref iCurrentVersion, iPreferedVersion, true);
        }

        public void EndUpdate(ref bool bOK, ref int iCurrentVersion, int iPreferedVersion, bool bSetNewVersionToTable)
        {
            // Example: with iCurrentVersion 5, iPreferedVersion 6, no failures and bOK true, the
            // result is iCurrentVersion 6, bOK true and a commit. If the version update throws
            // inside the transaction, the catch resets iCurrentVersion to 5, sets bOK false and
            // rolls back. A failed count or bOK false on entry leaves the version untouched.
            int iOldVersion = iCurrentVersion;
            try
            {
                if((m_iUpdatesFailed == 0) && (bOK == true))
                {
                    if(bSetNewVersionToTable)
                    {
                        iCurrentVersion = iPreferedVersion;
                        // Passing false keeps the connection open, because the commit below still
                        // needs it.
                        UpdateCurrentVersion(iCurrentVersion, false, this.Transaction);
                    }
                    bOK = true;

                    if(Transaction != null && Transaction.Connection.State == ConnectionState.Open)
                        this.Transaction.Commit();
                }
                else
                {
                    bOK = false;
                    if(this.Transaction != null)
                    {
                        this.Transaction.Rollback();
                    }
                }
            }
            catch
            {
                bOK = false;
                iCurrentVersion = iOldVersion;
                Transaction.Rollback();
            }
        }

        /// <summary>
        /// Number of scripts processed by the last script run.
        /// </summary>
        public int CurrentProgressBarValue
        {
            get
            {
                return m_iCurrentProgressBarValue;
            }
        }

        /// <summary>
        /// Extra steps added to the maximum reported at the start of a multi-script run.
        /// </summary>
        public int MaxProgressBarValue
        {
            set
            {
                m_iMaxProgressBarValue = value;
            }
        }
	} // Ende classDBVersionUtil
 
    /// <summary>
    /// Container für SQL-Anweisungen
    /// </summary>
    public class SQLScript 
    {
        /// <summary>
        /// Set when m_strSelectStatement holds a count query; only then are the Yes and No lists
        /// consulted.
        /// </summary>
        public bool m_IsSelectStatement = false;
        /// <summary>
        /// Run in order before the count query; execution stops at the first failure.
        /// </summary>
        public ArrayList m_aLstExecuteStatements = new ArrayList();
        public string m_strSelectStatement = "";

        /// <summary>
        /// Children run when the count query returns non-zero, filled mainly from #2 blocks.
        /// </summary>
        public ArrayList m_aLstSQLScriptResultConditionYes = new ArrayList();
        /// <summary>
        /// Children run when the count query returns zero, filled mainly from #1 blocks.
        /// </summary>
        public ArrayList m_aLstSQLScriptResultConditionNo = new ArrayList();
    }

    public delegate void FRMMAIN_SetValueEventHandler(int iValue);
    /// <summary>
    /// Called with (0, total) once before a multi-script run, then with (index, 0) after each
    /// script.
    /// </summary>
    public delegate void PROGRESSBAR_RefreshEventHandler(int iValue, int iMaxValue);
    public delegate void PROGRESSLABEL_RefreshEventHandler(string strText);
}
