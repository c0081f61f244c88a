/*
 * Holds static state shared by every caller: window position and size, race details, per-horse
 * arrays and file-name parts. accessXml joins the working directory, a caller-given name and the
 * .xml extension into a path, then reads or writes a DataTable there, chosen by matching a mode
 * string against pstrModeRead or pstrModeWrite.
 */
using System.Windows.Forms;
using System.IO;
using System.Media;
using System.Data;


namespace WindowsFormsApplication1
{
    class RaceDataFiles
    {
        public static int pintLeft = 0;
        public static int pintTop = 0;

        // 子Formの位置とサイズ
        public static int pintForm2Left = 0;
        public static int pintForm2Top = 0;
        public static int pintForm2Width = 840;
        public static int pintForm2Height = 650;

        // 開催年、月、日、場コード
        public static string pstrKaiYear = "";
        public static string pstrKaiMonth = "";
        public static string pstrKaiDay = "";
        public static string pstrKaiJyoCd = "";
        public static string pstrKaiKyori = "";
        public static string pstrKaiSyubetu = "";
        public static string pstrKaiRaceNum = "";
        public static string pstrKaiRaceName = "";
        public static string pstrKaiGrade = "";

        // レース結果を更新する場合「true」
        public static bool pblnRaceMode = false;

        // 馬名、馬齢、負担重量
        public static string[] pstrBamei = new string[18];
        public static string[] pstrKeiro = new string[18];
        public static int[] pintFutan = new int[18];

        // 時間データファイル名
        public static string pstrTimeFileName = "";

        public static string pstrRaceFileName = "Race";
        public static string pstrDataFileName = "TblUmaRunSum";
        public static string pstrFileExp = ".xml";

        // XML読み書きモード
        public static string pstrModeRead = "Read";
        public static string pstrModeWrite = "Write";

        // ----------------------------------------------------
        //  XMLファイル読み書き
        // ----------------------------------------------------
        public bool accessXml(string getMode, string getDataName, object getDataTable)
        {
            // データテーブルのインスタンスを取得
            DataTable DtAccess = (DataTable)getDataTable;

            //読込・書込
            bool blnResult = true;
            // Relative to the current working directory, not the executable's folder, so the path
            // moves if that directory changes.
            string strFilePath = System.IO.Directory.GetCurrentDirectory() + @"\";
            string strFileName = strFilePath + getDataName + pstrFileExp;

            // Modes compare as exact, case-sensitive strings; any other mode touches nothing and
            // still returns true.
            if (getMode == pstrModeRead)
            {
                if (System.IO.File.Exists(strFileName))
                {
                    DtAccess.ReadXml(strFileName);
                }
                else
                {
                    // A missing file leaves the table unchanged and is reported only through the
                    // false result.
                    blnResult = false;
                }
            }
            else if (getMode == pstrModeWrite)
            {
                // Overwrites any existing file of that name; write failures are not caught and
                // reach the caller.
                DtAccess.WriteXml(strFileName);
            }

            return blnResult;
        }
    }
}
