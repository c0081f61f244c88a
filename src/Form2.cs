/*
 * Animates a race from the runners Form1 placed in RaceDataFiles and, in race mode, writes each
 * runner's time in finishing order. Load collects the filled slots and starts a 100 ms timer. Each
 * tick moves every unfinished runner by one simulated second, records finish times, re-sorts the
 * finish list and repaints. Paint draws one lane per runner. Closing stores the window bounds that
 * the next instance's constructor applies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WindowsFormsApplication1.Properties;

namespace WindowsFormsApplication1
{
    public partial class Form2 : Form
    {
        // 馬名欄と着順欄の幅、1レーンの高さ
        private const int intNameWidth = 200;
        private const int intRankWidth = 120;
        private const int intLaneHeight = 34;

        /// <summary>
        /// Paint picks frame intSecond % 9, so the picture changes once per tick.
        /// </summary>
        private Bitmap[] bmpUmaRun = { Resources.UmaRun01b, Resources.UmaRun02b, Resources.UmaRun03b, Resources.UmaRun04b,
            Resources.UmaRun05b, Resources.UmaRun06b, Resources.UmaRun07b, Resources.UmaRun08b, Resources.UmaRun09b };
        private Bitmap bmpJokey = Resources.Jokey;
        private Random rndStep = new Random();

        // 出走馬の枠番号、走った距離(m)、タイム(秒)、ゴール順
        private List<int> lstUma = new List<int>();
        /// <summary>
        /// Indexed by slot number 0–17, not by lane.
        /// </summary>
        private double[] dblDistance = new double[18];
        private double[] dblTime = new double[18];
        /// <summary>
        /// Holds slot numbers sorted by finish time, so position plus one is the placing.
        /// </summary>
        private List<int> lstGoal = new List<int>();
        private int intKyori;
        private int intSecond;

        public Form2()
        {
            InitializeComponent();
            // StartPosition is Manual, so these stored bounds are used as given.
            SetBounds(RaceDataFiles.pintForm2Left, RaceDataFiles.pintForm2Top, RaceDataFiles.pintForm2Width, RaceDataFiles.pintForm2Height);
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            Text = RaceDataFiles.pstrKaiYear + "/" + RaceDataFiles.pstrKaiMonth + "/" + RaceDataFiles.pstrKaiDay + " "
                + RaceDataFiles.pstrKaiJyoCd + " " + RaceDataFiles.pstrKaiRaceNum + "R " + RaceDataFiles.pstrKaiRaceName + " "
                + RaceDataFiles.pstrKaiGrade + " " + RaceDataFiles.pstrKaiSyubetu + RaceDataFiles.pstrKaiKyori + "m";
            intKyori = int.Parse(RaceDataFiles.pstrKaiKyori);
            for (int i = 0; i < 18; i++)
            {
                if (!string.IsNullOrEmpty(RaceDataFiles.pstrBamei[i]))
                {
                    lstUma.Add(i);
                }
            }
            // One tick stands for one race second, so the race plays about ten times faster than
            // real time.
            tmrRace.Interval = 100;
            tmrRace.Start();
        }

        // 1秒分のレース進行
        private void tmrRace_Tick(object sender, EventArgs e)
        {
            intSecond++;
            // FindAll builds a separate list before the loop, so adding to lstGoal inside it is
            // allowed.
            foreach (int i in lstUma.FindAll(u => !lstGoal.Contains(u)))
            {
                // 15～18m、負担重量55kg超は1kgにつき0.1m減
                double dblStep = 15 + rndStep.NextDouble() * 3 - 0.1 * Math.Max(0, RaceDataFiles.pintFutan[i] - 55);
                if (dblDistance[i] + dblStep >= intKyori)
                {
                    // ゴールした瞬間を1秒の中の割合で求める
                    dblTime[i] = Math.Round(intSecond - 1 + (intKyori - dblDistance[i]) / dblStep, 1);
                    lstGoal.Add(i);
                }
                // The cap keeps Paint from drawing a finished horse past the finish line.
                dblDistance[i] = Math.Min(dblDistance[i] + dblStep, intKyori);
            }
            // Finishers are added in slot order. Times from an earlier second are never larger, so
            // the sort mainly reorders runners that finished in the same second.
            lstGoal.Sort((a, b) => dblTime[a].CompareTo(dblTime[b]));

            if (lstGoal.Count == lstUma.Count)
            {
                tmrRace.Stop();
                if (RaceDataFiles.pblnRaceMode)
                {
                    // 着順にタイムを書込
                    DataTable dtTime = new DataTable("Time");
                    dtTime.Columns.Add("Bamei");
                    dtTime.Columns.Add("Time", typeof(double));
                    foreach (int i in lstGoal)
                    {
                        dtTime.Rows.Add(RaceDataFiles.pstrBamei[i], dblTime[i]);
                    }
                    new RaceDataFiles().accessXml(RaceDataFiles.pstrModeWrite, RaceDataFiles.pstrTimeFileName, dtTime);
                }
            }
            Invalidate();
        }

        private void Form2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Bitmap bmpUma = bmpUmaRun[intSecond % bmpUmaRun.Length];
            // For example, a client width of 824 leaves a 504 px track, and 600 m of 1200 m puts
            // the horse at x = 200 + 252 = 452.
            int intTrack = ClientSize.Width - intNameWidth - intRankWidth;
            for (int intLane = 0; intLane < lstUma.Count; intLane++)
            {
                int i = lstUma[intLane];
                int intY = intLane * intLaneHeight;
                int intX = intNameWidth + (int)(intTrack * dblDistance[i] / intKyori);
                g.DrawString(RaceDataFiles.pstrBamei[i] + " " + RaceDataFiles.pstrKeiro[i] + " " + RaceDataFiles.pintFutan[i] + "kg",
                    Font, Brushes.Black, 0, intY);
                g.DrawImage(bmpUma, intX, intY);
                g.DrawImage(bmpJokey, intX, intY);
                if (lstGoal.Contains(i))
                {
                    // A horse at the goal stands at the start of the rank column, so the placing
                    // is drawn just right of its image.
                    g.DrawString((lstGoal.IndexOf(i) + 1) + "着 " + dblTime[i].ToString("0.0") + "秒",
                        Font, Brushes.Black, ClientSize.Width - intRankWidth + bmpUma.Width, intY);
                }
            }
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 次のレース画面を同じ位置と大きさで開く
            RaceDataFiles.pintForm2Left = Left;
            RaceDataFiles.pintForm2Top = Top;
            RaceDataFiles.pintForm2Width = Width;
            RaceDataFiles.pintForm2Height = Height;
        }
    }
}
