/*
 * Inserts one Building row from three write-only values: callers set iBuildingID, strBuildingName
 * and iLocationID, then call ExecuteInsertCommand, which builds the INSERT text and runs it. Any
 * value left unset goes in as 0 or the empty string.
 */
using System;
using DRARIRA.VelsaNia.Common;

namespace DRARIRA.VelsaNia.Business
{
    [Serializable]
    public class BuildingInsertCommandClass
    {

        private string f_strBuildingName = string.Empty;
        private int f_iBuildingID;
        private int f_iLocationID;

        public int iBuildingID
        {
            set
            {
                f_iBuildingID = value;
            }

        }

        public string strBuildingName
        {
            set
            {
                f_strBuildingName = value;
            }

        }

        public int iLocationID
        {
            set
            {
                f_iLocationID = value;
            }

        }

        public bool ExecuteInsertCommand()
        {
            string strSQL = "";
            bool bIsInserted = false;

            try
            {
                // Each value passes through STRFunct._CreateSQLFieldValueByValue, the two ints
                // with true as second argument and the name with false, in the column order
                // BuildingID, BuildingName, LocationID.
                strSQL = "INSERT INTO Building (BuildingID, BuildingName, LocationID) VALUES (" +
                    STRFunct._CreateSQLFieldValueByValue(f_iBuildingID.ToString(), true, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_strBuildingName, false, false) + " , " +
                         STRFunct._CreateSQLFieldValueByValue(f_iLocationID.ToString(), true, false) + ")";

                if (ADDataBase._CmdExecuteNonQuery(strSQL))
                {
                    bIsInserted = true;
                }

            }
            catch (Exception ex)
            {
                // An exception, whether from building the text or from running it, is logged here,
                // and the method then returns false.
                LOGFILE._LogToFile("BuildingInsertCommandClass", "ExecuteInsertCommand", "ERROR: " + ex.ToString());
            }

            return bIsInserted;
        }
    }
}
