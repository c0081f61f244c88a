/*
 * Edits one race and up to 18 runners in two grids bound to DataTables, and saves and restores
 * both tables as XML through RaceDataFiles. Load builds the columns, reads the previous data and
 * keeps one race row. The start button saves, checks the entries, copies them into RaceDataFiles'
 * static fields and opens Form2, which reads those fields. Closing the form saves again.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        // レース（列名は pstrKai… の名前）と出走馬のデータテーブル
        private static string[] strRaceCols = { "KaiYear", "KaiMonth", "KaiDay", "KaiJyoCd", "KaiKyori", "KaiSyubetu", "KaiRaceNum", "KaiRaceName", "KaiGrade" };
        private DataTable dtRace = new DataTable(RaceDataFiles.pstrRaceFileName);
        private DataTable dtUma = new DataTable(RaceDataFiles.pstrDataFileName);
        private RaceDataFiles clsFiles = new RaceDataFiles();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            foreach (string strCol in strRaceCols)
            {
                dtRace.Columns.Add(strCol);
            }
            dtUma.Columns.Add("Bamei");
            dtUma.Columns.Add("Keiro");
            dtUma.Columns.Add("Futan", typeof(int));

            // 前回のデータを読込（ファイルがなければ空のまま）
            accessTables(RaceDataFiles.pstrModeRead);
            // btnStart_Click reads Rows[0] without a check, so an empty race table gets one blank
            // row to fill in.
            if (dtRace.Rows.Count == 0)
            {
                dtRace.Rows.Add();
            }
            dgvRace.DataSource = dtRace;
            dgvUma.DataSource = dtUma;
        }

        // 両テーブルのXMLファイル読み書き（書込の前に編集中の入力を確定）
        private void accessTables(string strMode)
        {
            // Ending the grid edit and then the binding's current edit pushes a cell still being
            // typed into the DataTable, so a write includes the last entry.
            dgvRace.EndEdit();
            dgvUma.EndEdit();
            foreach (DataTable dt in new[] { dtRace, dtUma })
            {
                BindingContext[dt].EndCurrentEdit();
                clsFiles.accessXml(strMode, dt.TableName, dt);
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Saving comes before the checks, so entries are kept even when the checks reject
            // them.
            accessTables(RaceDataFiles.pstrModeWrite);
            RaceDataFiles.pblnRaceMode = chkRaceMode.Checked;
            DataRow drRace = dtRace.Rows[0];
            DataRow[] drUma = dtUma.Select();
            int intKyori;
            if (!int.TryParse(drRace["KaiKyori"].ToString(), out intKyori) || intKyori <= 0)
            {
                MessageBox.Show("距離を整数で入力してください。");
                return;
            }
            // Futan is an int column, so an empty cell is DBNull rather than 0. Keiro may stay
            // empty.
            if (drUma.Length < 1 || drUma.Length > 18
                || Array.Exists(drUma, dr => dr["Bamei"].ToString() == "" || dr["Futan"] == DBNull.Value))
            {
                MessageBox.Show("出走馬（1～18頭）の馬名と負担重量を入力してください。");
                return;
            }

            // レースと出走馬を共有データに設定（空き枠はクリア）
            foreach (string strCol in strRaceCols)
            {
                // Each race column name plus the prefix pstr names a static field. For example,
                // KaiKyori sets pstrKaiKyori. A name without such a field makes GetField return
                // null, and this line throws.
                typeof(RaceDataFiles).GetField("pstr" + strCol).SetValue(null, drRace[strCol].ToString());
            }
            // All 18 slots are written, so runners from an earlier start do not remain. Form2
            // counts only slots with a non-empty name.
            for (int i = 0; i < 18; i++)
            {
                bool blnUma = i < drUma.Length;
                RaceDataFiles.pstrBamei[i] = blnUma ? drUma[i]["Bamei"].ToString() : "";
                RaceDataFiles.pstrKeiro[i] = blnUma ? drUma[i]["Keiro"].ToString() : "";
                RaceDataFiles.pintFutan[i] = blnUma ? (int)drUma[i]["Futan"] : 0;
            }
            // Year 2026, month 12, day 13, course 05 and race 11 give Time202612130511. The parts
            // are joined as typed, without padding.
            RaceDataFiles.pstrTimeFileName = "Time" + RaceDataFiles.pstrKaiYear + RaceDataFiles.pstrKaiMonth
                + RaceDataFiles.pstrKaiDay + RaceDataFiles.pstrKaiJyoCd + RaceDataFiles.pstrKaiRaceNum;

            new Form2().Show(this);
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            accessTables(RaceDataFiles.pstrModeWrite);
        }
    }
}
