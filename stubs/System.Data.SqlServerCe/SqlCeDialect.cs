// Stand-in for SQL Server Compact (System.Data.SqlServerCe): where SQLite reads the project's SQL
// Server Compact SQL differently, the text is mapped before it is handed on:
// - "int IDENTITY(1,1) [NOT NULL] [PRIMARY KEY]" becomes an autoincrement key;
// - text columns in CREATE TABLE compare without regard to case (SQL Server Compact's default);
// - + next to a string literal concatenates (||);
// - unpadded date literals such as '2024-3-5 9:7:0' are padded to '2024-03-05 09:07:00'.
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal sealed class SqlCeDialect
    {
        private static readonly Regex m_oIdentity = new Regex(@"\b(?:int|bigint)\s+IDENTITY\s*(?:\(\s*\d+\s*,\s*\d+\s*\))?(?:\s+NOT\s+NULL)?(?:\s+PRIMARY\s+KEY)?", RegexOptions.IgnoreCase);
        private static readonly Regex m_oTextColumn = new Regex(@"\b(?:nvarchar|nchar|ntext|varchar)\b(?:\s*\(\s*\d+\s*\))?", RegexOptions.IgnoreCase);
        private static readonly Regex m_oCreateTable = new Regex(@"^\s*CREATE\s+TABLE\b", RegexOptions.IgnoreCase);
        private static readonly Regex m_oDate = new Regex(@"^(\d{4})-(\d{1,2})-(\d{1,2})(?: (\d{1,2}):(\d{1,2}):(\d{1,2}))?$");

        private SqlCeDialect()
        {
        }

        public static string ToSqlite(string strSQL)
        {
            if (strSQL == null)
            {
                return "";
            }
            if (m_oCreateTable.IsMatch(strSQL))
            {
                strSQL = m_oIdentity.Replace(strSQL, "INTEGER PRIMARY KEY AUTOINCREMENT");
                strSQL = m_oTextColumn.Replace(strSQL, "$0 COLLATE NOCASE");
            }
            return MapLiteralsAndConcatenation(strSQL);
        }

        private static string MapLiteralsAndConcatenation(string strSQL)
        {
            StringBuilder sbResult = new StringBuilder(strSQL.Length + 16);
            int i = 0;
            while (i < strSQL.Length)
            {
                char c = strSQL[i];
                if (c == '\'')
                {
                    int iEnd = i + 1;
                    while (iEnd < strSQL.Length)
                    {
                        if (strSQL[iEnd] == '\'')
                        {
                            if (iEnd + 1 < strSQL.Length && strSQL[iEnd + 1] == '\'')
                            {
                                iEnd += 2;
                                continue;
                            }
                            break;
                        }
                        iEnd++;
                    }
                    string strLiteral = strSQL.Substring(i + 1, Math.Min(iEnd, strSQL.Length) - i - 1);
                    sbResult.Append('\'').Append(PadDate(strLiteral));
                    if (iEnd < strSQL.Length)
                    {
                        sbResult.Append('\'');
                    }
                    i = iEnd + 1;
                }
                else if (c == '+' && (QuoteBeside(strSQL, i, -1) || QuoteBeside(strSQL, i, 1)))
                {
                    sbResult.Append("||");
                    i++;
                }
                else
                {
                    sbResult.Append(c);
                    i++;
                }
            }
            return sbResult.ToString();
        }

        /// <summary>
        /// Whether the first character other than white space from iPos in the direction iStep
        /// (-1 back, 1 on) is a quote.
        /// </summary>
        private static bool QuoteBeside(string strSQL, int iPos, int iStep)
        {
            int i = iPos + iStep;
            while (i >= 0 && i < strSQL.Length && char.IsWhiteSpace(strSQL[i]))
            {
                i += iStep;
            }
            return i >= 0 && i < strSQL.Length && strSQL[i] == '\'';
        }

        private static string PadDate(string strLiteral)
        {
            Match oMatch = m_oDate.Match(strLiteral);
            if (!oMatch.Success)
            {
                return strLiteral;
            }
            string strDate = oMatch.Groups[1].Value + "-" + oMatch.Groups[2].Value.PadLeft(2, '0') + "-" + oMatch.Groups[3].Value.PadLeft(2, '0');
            if (oMatch.Groups[4].Success)
            {
                strDate += " " + oMatch.Groups[4].Value.PadLeft(2, '0') + ":" + oMatch.Groups[5].Value.PadLeft(2, '0') + ":" + oMatch.Groups[6].Value.PadLeft(2, '0');
            }
            return strDate;
        }
    }
}
