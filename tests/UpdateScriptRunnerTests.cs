/*
 * Runs DBVersionUtil against a real database file from TestDataBase, calling BeginUpdate,
 * ExecuteSQLScript, EndUpdate and CloseConnection in that order. The tests check the result flag,
 * the version handed back and the rows written. One script uses GO-separated batches and a count
 * query followed by #1 and #2 blocks; the test expects the #1 block on an empty table and the #2
 * block on a filled one. A failing statement is expected to leave the flag false, the version
 * unchanged and exactly one recorded error.
 */
using System;
using DRARIRA.VelsaNia.Update;
using Xunit;

namespace AssetDeskMobile.Tests
{
    /// <summary>
    /// The update script runner of 005 (DBVersionUtil) against a real database file.
    /// </summary>
    public class UpdateScriptRunnerTests
    {
        /// <summary>
        /// There are four GO-separated batches: a version table seeded with 100, the Note table,
        /// and a count query. After the count query, the #1START#/#1ENDE# block is expected to run
        /// on a zero count and the #2 block otherwise.
        /// </summary>
        private const string SCRIPT =
            "CREATE TABLE DBVersionMobile (DBVersionMobileID int IDENTITY(1,1) NOT NULL PRIMARY KEY, DBVersion int)\n" +
            "GO\n" +
            "INSERT INTO DBVersionMobile (DBVersion) VALUES (100)\n" +
            "GO\n" +
            "CREATE TABLE Note (NoteID int IDENTITY(1,1) NOT NULL PRIMARY KEY,\n" +
            "Text nvarchar(50))\n" +
            "GO\n" +
            "SELECT COUNT(*) FROM Note\n" +
            "#1START#\n" +
            "INSERT INTO Note (Text) VALUES ('empty')\n" +
            "#1ENDE#\n" +
            "#2START#\n" +
            "INSERT INTO Note (Text) VALUES ('filled')\n" +
            "#2ENDE#\n" +
            "GO\n";

        [Fact]
        public void ScriptSplitsAtGoChoosesTheCountBlockAndWritesTheVersion()
        {
            using (TestDataBase oDataBase = new TestDataBase())
            {
                oDataBase.Create();
                DBVersionUtil oUpdate = new DBVersionUtil(oDataBase.ConnectionString);
                oUpdate.BeginUpdate();
                bool bOK = oUpdate.ExecuteSQLScript(SCRIPT);
                int iVersion = 0;
                // 111 is the target version. When bOK stays true, the asserts expect it back in
                // iVersion and stored in the database.
                oUpdate.EndUpdate(ref bOK, ref iVersion, 111);
                oUpdate.CloseConnection();

                Assert.True(bOK);
                Assert.Equal(111, iVersion);
                Assert.Equal(111, new DBVersionUtil(oDataBase.ConnectionString).GetCurrentDbVersion());
                Assert.Equal(1L, Convert.ToInt64(oDataBase.Scalar("SELECT COUNT(*) FROM Note")));
                Assert.Equal("empty", oDataBase.Scalar("SELECT Text FROM Note"));

                // run the condition again: the table is no longer empty, so the #2 block runs
                oUpdate = new DBVersionUtil(oDataBase.ConnectionString);
                // Note now holds one row, so the count is 1 and the #2 block should insert
                // 'filled', which takes NoteID 2.
                Assert.True(oUpdate.ExecuteSQLScript("SELECT COUNT(*) FROM Note\n#1START#\nINSERT INTO Note (Text) VALUES ('empty')\n#1ENDE#\n#2START#\nINSERT INTO Note (Text) VALUES ('filled')\n#2ENDE#\nGO\n"));
                oUpdate.CloseConnection();
                Assert.Equal("filled", oDataBase.Scalar("SELECT Text FROM Note WHERE NoteID = 2"));
            }
        }

        [Fact]
        public void FailingStatementRollsTheUpdateBack()
        {
            using (TestDataBase oDataBase = new TestDataBase())
            {
                oDataBase.Create();
                DBVersionUtil oUpdate = new DBVersionUtil(oDataBase.ConnectionString);
                oUpdate.BeginUpdate();
                bool bOK = oUpdate.ExecuteSQLScript("CREATE TABLE Note (NoteID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Text nvarchar(50))\nGO\nINSERT INTO Missing (Text) VALUES ('x')\nGO\n");
                int iVersion = 0;
                // With bOK false, iVersion is expected to stay 0.
                oUpdate.EndUpdate(ref bOK, ref iVersion, 111);
                oUpdate.CloseConnection();

                Assert.False(bOK);
                Assert.Equal(0, iVersion);
                Assert.Single(oUpdate.ErrorList);
                Assert.Equal(0L, Convert.ToInt64(oDataBase.Scalar("SELECT COUNT(*) FROM sqlite_master WHERE name = 'Note'")));
            }
        }
    }
}
