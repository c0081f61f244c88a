/*
 * xUnit tests for the XML round trip of RaceDataFiles, Form1's start button and its save on
 * closing, and Form2's race run and stored bounds. xUnit makes a fresh instance for each test, and
 * the constructor makes a new temporary folder the current directory, so written files stay
 * separate. Dispose closes any forms left open.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

// RaceDataFiles の共有フィールドと作業フォルダを使うため、並列実行しない
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class RaceTests : IDisposable
{
    private RaceDataFiles clsFiles = new RaceDataFiles();

    public RaceTests()
    {
        Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName);
    }

    public void Dispose()
    {
        // ToList copies the collection first, because closing a form removes it from OpenForms.
        foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
        {
            frm.Close();
        }
    }

    // 文字列の列のテーブル（1行は "値,値,…"）
    private static DataTable newTable(string strName, string strCols, params string[] strRows)
    {
        // Every column is a string column, and no value may contain a comma.
        DataTable dt = new DataTable(strName);
        foreach (string strCol in strCols.Split(','))
        {
            dt.Columns.Add(strCol);
        }
        foreach (string strRow in strRows)
        {
            dt.Rows.Add(strRow.Split(','));
        }
        return dt;
    }

    [Fact]
    public void AccessXmlWritesReadsAndReportsMissingFile()
    {
        Assert.True(clsFiles.accessXml(RaceDataFiles.pstrModeWrite, "Uma", newTable("Uma", "Bamei,Futan", "A,55", "B,57")));
        DataTable dt = newTable("Uma", "Bamei,Futan");
        Assert.True(clsFiles.accessXml(RaceDataFiles.pstrModeRead, "Uma", dt));
        // Futan comes back as the string "57" because this table's columns are strings.
        Assert.Equal(new object[] { "B", "57" }, dt.Rows[1].ItemArray);

        // A missing file returns false and leaves the table's two rows in place.
        Assert.False(clsFiles.accessXml(RaceDataFiles.pstrModeRead, "None", dt));
        Assert.Equal(2, dt.Rows.Count);
        // An unknown mode returns true and writes no file.
        Assert.True(clsFiles.accessXml("Other", "Other", dt));
        Assert.Empty(Directory.GetFiles(".", "Other*"));
    }

    [Fact]
    public void StartButtonCopiesRaceAndOpensRaceWindow()
    {
        clsFiles.accessXml(RaceDataFiles.pstrModeWrite, RaceDataFiles.pstrRaceFileName, newTable(RaceDataFiles.pstrRaceFileName,
            "KaiYear,KaiMonth,KaiDay,KaiJyoCd,KaiKyori,KaiRaceNum", "2026,12,13,05,1200,11"));
        clsFiles.accessXml(RaceDataFiles.pstrModeWrite, RaceDataFiles.pstrDataFileName, newTable(RaceDataFiles.pstrDataFileName,
            "Bamei,Keiro,Futan", "A,3,55", "B,4,57"));
        // A leftover name in slot 2 checks that the start button clears unused slots.
        RaceDataFiles.pstrBamei[2] = "Old";

        Form1 frm = new Form1();
        frm.Show();
        ((Button)frm.Controls["btnStart"]).PerformClick();

        Assert.Equal("1200", RaceDataFiles.pstrKaiKyori);
        Assert.Equal(new[] { "A", "B", "" }, RaceDataFiles.pstrBamei.Take(3));
        Assert.Equal(57, RaceDataFiles.pintFutan[1]);
        Assert.Equal("Time202612130511", RaceDataFiles.pstrTimeFileName);
        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Form2);

        // 閉じるときにも書込
        File.Delete("Race.xml");
        frm.Close();
        Assert.True(File.Exists("Race.xml"));
    }

    [Fact]
    public void RaceWindowWritesTimesInOrderAndKeepsBounds()
    {
        // A は 105kg で 1秒に 10～13m、B は 15～18m：10m なら同じ1秒目に B が先にゴール
        RaceDataFiles.pstrKaiKyori = "10";
        // Slots 2 to 17 are null, which Form2 treats as empty.
        RaceDataFiles.pstrBamei = new[] { "A", "B" }.Concat(new string[16]).ToArray();
        RaceDataFiles.pintFutan = new[] { 105, 55 }.Concat(new int[16]).ToArray();
        RaceDataFiles.pblnRaceMode = true;
        RaceDataFiles.pstrTimeFileName = "TimeTest";

        Form2 frm = new Form2();
        frm.Show();
        Assert.Equal(new[] { 840, 650 }, new[] { frm.Width, frm.Height });
        DateTime dtmLimit = DateTime.Now.AddSeconds(30);
        // DoEvents pumps messages so the form's timer ticks on this thread. The loop gives up
        // after 30 seconds.
        while (!File.Exists("TimeTest.xml") && DateTime.Now < dtmLimit)
        {
            Application.DoEvents();
        }
        DataTable dtTime = newTable("Time", "Bamei,Time");
        Assert.True(clsFiles.accessXml(RaceDataFiles.pstrModeRead, "TimeTest", dtTime));
        Assert.Equal(new object[] { "B", "A" }, dtTime.Rows.Cast<DataRow>().Select(dr => dr["Bamei"]));
        // Time comes back in a string column, so it is parsed with the invariant culture.
        double[] dblTime = dtTime.Rows.Cast<DataRow>().Select(dr => double.Parse((string)dr["Time"], CultureInfo.InvariantCulture)).ToArray();
        // B's time is 10/step with step 15–18, so 0.6 or 0.7. A's is 10/step with step 10–13, so
        // 0.8 to 1.0. That makes A's time strictly larger.
        Assert.True(dblTime[0] > 0 && dblTime[1] > dblTime[0]);

        frm.SetBounds(10, 20, 500, 400);
        // Closing runs Form2_FormClosed, which stores the bounds just set.
        frm.Close();
        Assert.Equal(new[] { 10, 20, 500, 400 },
            new[] { RaceDataFiles.pintForm2Left, RaceDataFiles.pintForm2Top, RaceDataFiles.pintForm2Width, RaceDataFiles.pintForm2Height });
    }
}
