/*
 * Holds the column layout and history query for a maintenance work order grid. Initial_Table fills
 * the shared static tGridField array with five database columns and their captions, then passes
 * each caption through SetLanguage. History_SQL returns an Oracle query that lists the history
 * rows of one work order in time order.
 */
using System;

namespace FenvaNia
{
    public class TableDefine
    {
        public struct TGrid_Field
        {
            public string sFieldName;
            public string sCaption;
        }

        //Define table
        public static string gsDef_KeyField = "WO_NO";
        public static string gsDef_Table = "DALSADEX.G_MACHINE_MT_WO";
        public static string gsDef_HTTable = "DALSADEX.G_MACHINE_MT_HT_WO";
        public static string gsDef_OrderField = "WO_NO";
        public static string gsDef_KeyData = "WO_NO";
        public static TGrid_Field[] tGridField;
        public static int g_iOptionCount = 0;
        public static void Initial_Table()
        {
            // Array.Resize creates the array when it is null, so Initial_Table must run before
            // tGridField is read; a repeat call keeps five entries and overwrites them.
            Array.Resize(ref tGridField, 5);
            tGridField[0].sFieldName = "WO_NO";
            tGridField[0].sCaption = "Maintain W/O";
            tGridField[1].sFieldName = "WO_STATUS";
            tGridField[1].sCaption = "W/O Status";
            tGridField[2].sFieldName = "WO_REMARK";
            tGridField[2].sCaption = "Remark";
            tGridField[3].sFieldName = "EMP_NAME";
            tGridField[3].sCaption = "Employee"; 
            tGridField[4].sFieldName = "UPDATE_TIME";
            tGridField[4].sCaption = "Update Time";
            // Translation runs only after all five English captions are assigned, so every caption
            // is translated once per call.
            for (int i = 0; i <= tGridField.Length - 1; i++)
            {
                tGridField[i].sCaption = DalsadexClass.DalsadexCommon.SetLanguage(tGridField[i].sCaption, 1);
            }
        }
        public static string History_SQL(string sID)
        {
            string sSql = "";
            sSql = "select a.WO_NO "
                    + " ,A.WO_REMARK "
                    + " ,DALSADEX.SJ_MT_WOStatus_Result(A.WO_STATUS) WO_STATUS "
                    + " ,A.UPDATE_TIME"
                    + ",B.EMP_NAME "
                    + " from DALSADEX.G_MACHINE_MT_HT_WO a "
                    + "     ,DALSADEX.SYS_EMP B "
                    + " WHERE A.WO_NO ='" + (sID ?? "").Replace("'", "''") + "' "
                    + "     AND A.UPDATE_USERID = B.EMP_ID(+)  "
                    + " ORDER BY A.UPDATE_TIME ";
            return sSql;
        }
    }
}
