/*
 * Static helpers with no shared state. They find the assembly folder, parse integers leniently and
 * split delimited strings. They also build SQL literal or comparison fragments, escape quotes,
 * format dates, left-pad and compute a remainder. _CreateSQLFieldValueByValue quotes text through
 * _ReplaceInvertedComma, and LOGFILE uses _AppPath for its default log location.
 */
using System;
using System.IO;
using System.Reflection;

namespace DRARIRA.VelsaNia.Common
{
    public class STRFunct
    { 
     
        #region _Functions

        public static string _AppPath()
        {
            // The CodeBase URI is turned into a local path, giving the folder of this assembly's
            // file.
            return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        }

        public static int _ConvertToINT(string strValue)
        {
            try
            {
                // Non-numeric or out-of-range text falls into the catch and returns 0, so 0 cannot
                // be told apart from a parse failure.
                return Convert.ToInt32(strValue);
            }
            catch
            {
                return 0;
            }
        }

        public static bool _CheckIsInStr(string strValue, string strSearchValue)
        {
            // An empty search value matches at index 0 and returns true.
            if (strValue.IndexOf(strSearchValue) != -1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Consumes strValue as a queue. It returns the text before the first match and drops that
        /// text plus one character. Example: "a;b;c" with ";" returns "a" and leaves "b;c". Without
        /// a match, the whole string is returned and strValue becomes "".
        /// </summary>
        public static string _GetValueByParameter(ref string strValue, string strSearchValue)
        {
            int iPoi;
            string strReturn = "";
            try
            {
                iPoi = strValue.IndexOf(strSearchValue);
                if (iPoi > -1)
                {
                    strReturn = strValue.Substring(0, iPoi);
                    strValue = strValue.Substring(iPoi + 1, strValue.Length - iPoi - 1);
                }
                else
                {
                    strReturn = strValue;
                    strValue = "";
                }
            }
            catch
            {
            }
            return strReturn;
        }
        public static string _CreateSQLFieldValueByValue(string strValue, bool bValueisInt, bool bAsCompare)
        {
            return _CreateSQLFieldValueByValue(strValue, bValueisInt, bAsCompare, true);
        }
        /// <summary>
        /// Empty text, or "0" for an int, becomes " NULL", or " Is NULL" when comparing. Other int
        /// values swap commas for dots ("1,5" becomes "1.5") and get no leading space. Text becomes
        /// " 'O''Neil'" for O'Neil. Comparisons add " =".
        /// </summary>
        public static string _CreateSQLFieldValueByValue(string strValue, bool bValueisInt, bool bAsCompare, bool bSetOn0Null)
        {
            string strValueNew;
            if ((strValue == "") || ((strValue == "0") && (bValueisInt != false)))
            {
                strValueNew = " NULL";
                if (bAsCompare)
                {
                    strValueNew = " Is" + strValueNew;
                }
                else
                {
                    // This path is reached only when bSetOn0Null is false and the value is not a
                    // comparison. An int "0" then stays " 0" instead of " NULL".
                    if (!bSetOn0Null && (strValue == "0"))
                    {
                        if (bValueisInt)
                        {
                            strValueNew = " 0";
                        }
                    }
                }
            }
            else
            {
                if (bValueisInt)
                {
                    strValueNew = strValue.Replace(",", ".");
                }
                else
                {
                    strValueNew =  " '" + _ReplaceInvertedComma(strValue) + "'";
                }
                if (bAsCompare)
                {
                    strValueNew = " =" + strValueNew;
                }
            }
            return strValueNew;
        }
        public static string _ReplaceInvertedComma(string strValue)
        {
            return strValue.Replace("'", "''");
        }
        public static string _GetCorrectDate(DateTime dtDateTime)
        {
            string strDate = "";

            // 1800-01-01 is treated as no date and returns "". Other dates are joined without zero
            // padding, so month 3 appears as "3".
            if (dtDateTime != new DateTime(1800, 01, 01))
            {
                strDate = "2000-01-01 00:00:00";
                try
                {
                    strDate = dtDateTime.Year + "-" + dtDateTime.Month + "-" + dtDateTime.Day + " " + dtDateTime.Hour + ":" + dtDateTime.Minute + ":" + dtDateTime.Second;
                }
                catch
                {
                }
            }
            return strDate;
        }
        public static string _PreFill(string strValue, int iDigits, string strChar)
        {
            // Requires a non-empty strChar. A multi-character strChar can overshoot: "7" padded to
            // 4 with "ab" gives "abab7".
            while ((strValue.Length < iDigits) && (strChar != ""))
            {
                strValue = strChar + strValue;
            }
            return strValue;
        }
        public static int _Mod(int iValue, int iParameter)
        {
            // Integer division truncates toward zero, so the result takes iValue's sign: -7 and 3
            // gives -7 - 3*(-2) = -1. A zero iParameter throws.
            int iParameterAbsolutValueAsDevider = iValue / iParameter;
            return (iValue - (iParameter * iParameterAbsolutValueAsDevider));
        }

        #endregion _Functions 

    }
}
