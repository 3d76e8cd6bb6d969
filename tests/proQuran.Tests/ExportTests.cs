using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace proQuran.Tests
{
    /// <summary>PDF/XPS and MP3 export of a range of verses, as the main window and its range and export
    /// dialogs start them.</summary>
    [Collection("data")]
    public class ExportTests
    {
        readonly string sFolder;

        public ExportTests(DataFixture pData)
        {
            sFolder = Path.Combine(pData.Folder, "Export");
            Directory.CreateDirectory(sFolder);
        }

        static string Verse(string pTable, int pVrs, Func<string, System.Data.IDataReader> pRead = null)
        {
            using (var rdr = (pRead ?? ClsQuran.GmtdReadDBQ)("SELECT [ayatText] FROM [" + pTable + "] WHERE [ayatID] = " + pVrs))
            {
                Assert.True(rdr.Read());
                return rdr.GetString(0).Trim();   // texts are stored between spaces, which the export trims
            }
        }

        static void Enter(FrmRange pFrm, int pFrom, int pTo)
        {
            Priv.Get<RadioButton>(pFrm, "rdoVerses").Checked = true;
            Priv.Get<TextBox>(pFrm, "txtFromV").Text = pFrom.ToString();
            Priv.Get<TextBox>(pFrm, "txtToV").Text = pTo.ToString();
        }

        // The range dialog as the main window opens it (GsTmp carries its tables), with verses
        // pFrom to pTo entered.
        static FrmRange Range(int pMode, string pTables, string pVoice2, int pFrom, int pTo)
        {
            ClsQuran.GiRepeatFrom = 1; ClsQuran.GiRepeatTo = 7;
            ClsQuran.GsTmp = pTables;
            var frm = new FrmRange(pMode, pTo, pVoice2);
            Enter(frm, pFrom, pTo);
            return frm;
        }

        [Fact]
        public void MenuExportWritesTheVersesInArabicAndTranslation()
        {
            ClsQuran.isCh = ClsQuran.isAy = 1;
            ClsQuran.GsPdf = Path.Combine(sFolder, "Range.txt");
            using (var frmMain = new MdiQuran(new string[0]))
            {
                frmMain.Show();
                Application.DoEvents();
                // The menu's range dialog is modal: a timer enters verses 2 to 4 in it and exports.
                var tmr = new Timer { Interval = 200 };
                tmr.Tick += (s, e) =>
                {
                    FrmRange frm = Application.OpenForms.OfType<FrmRange>().FirstOrDefault();
                    if (frm == null) return;
                    tmr.Stop();
                    Enter(frm, 2, 4);
                    Priv.Call(frm, "btnExport_Click", null, EventArgs.Empty);
                };
                tmr.Start();
                Priv.Call(frmMain, "exportToPDFOrXPSToolStripMenuItem_Click", null, EventArgs.Empty);
                tmr.Stop();
                Assert.True(ClsExport.pdfThread.Join(60000));
                frmMain.Close();
            }
            // Closing the main window closes the databases the other tests use.
            DataFixture.Open();

            string sPdf = Path.Combine(sFolder, "Range.pdf");
            Assert.Equal(sPdf, ClsQuran.GsPdf);
            string sOut = File.ReadAllText(sPdf);
            Assert.Contains("Contents: ArabicAjmi  English    ", sOut);
            for (int i = 2; i <= 4; i++)
            {
                Assert.Contains(" (1:" + i + ") ", sOut);
                Assert.Contains(Verse("English", i), sOut);
                // The Arabic text is cut before its verse-end mark.
                string sArabic = Verse("ArabicAjmi", i);
                Assert.Contains(sArabic.Substring(0, sArabic.IndexOf('﴿') - 1), sOut);
            }
            Assert.DoesNotContain(Verse("English", 5), sOut);
            Assert.False(File.Exists(Path.Combine(Environment.GetEnvironmentVariable("Temp"), "qExpt.doc")));
        }

        [Fact]
        public void ExportDialogWritesXpsWithTheCheckedTranslations()
        {
            // "Export options" in the range dialog keeps the range for the export dialog, which lists
            // the languages of the main window's tree ("1.  English"...) that have a table.
            using (var frm = Range(2, "ArabicAmiri~English~", "", 1, 2))
                Priv.Call(frm, "btnRecite_Click", null, EventArgs.Empty);
            Assert.True(ClsQuran.GbTmp);

            var tvLang = new TreeNode("Languages");
            foreach (string sLang in new[] { "1.  English", "2.  French", "3.  German" })
                tvLang.Nodes.Add(sLang);
            ClsQuran.GsTmp = "French";
            ClsQuran.GsPdf = Path.Combine(sFolder, "Dialog.pdf");
            using (var frm = new FrmExport(tvLang, false))
            {
                var clb = Priv.Get<CheckedListBox>(frm, "clbTranslations");
                Assert.Equal(new[] { "English", "French" }, clb.Items.Cast<string>());   // no German table
                clb.SetItemChecked(0, false);
                Priv.Get<RadioButton>(frm, "rdoXps").Checked = true;
                Priv.Get<CheckBox>(frm, "chkTranslations").Checked = true;
                Priv.Get<CheckBox>(frm, "chkTransliteration").Checked = true;
                Priv.Get<CheckBox>(frm, "chkQuranicText").Checked = false;
                Priv.Get<TextBox>(frm, "txtNotes").Text = "Notes for the reader";
                Priv.Call(frm, "btnExport_Click", null, EventArgs.Empty);
            }
            Assert.True(ClsExport.pdfThread.Join(60000));

            string[] saOut = File.ReadAllLines(Path.Combine(sFolder, "Dialog.xps"));
            Assert.Contains("Notes for the reader", saOut);
            Assert.Contains("Contents: Transliteration  French    ", saOut);
            Assert.Contains(" (1:1) " + Verse("Transliteration", 1), saOut);
            Assert.Contains(" (1:2) " + Verse("Transliteration", 2), saOut);
            Assert.Contains(Verse("French", 2, ClsQuran.GmtdReadLang), saOut);
            Assert.DoesNotContain(saOut, s => s.Contains(Verse("English", 1)));
        }

        [Fact]
        public void Mp3ExportWritesTheRecitationAndItsTimings()
        {
            ClsQuran.GsMP3 = Path.Combine(sFolder, "Range.wav");
            using (var frm = Range(3, "MisharyRashidAlafasy~Voice_English~", "Voice_Urdu", 2, 3))
            {
                Assert.True(Priv.Get<CheckBox>(frm, "chkReciter").Checked);
                Assert.True(Priv.Get<CheckBox>(frm, "chkLang1").Checked);
                Priv.Get<CheckBox>(frm, "chkTiming").Checked = true;
                Priv.Call(frm, "btnExport_Click", null, EventArgs.Empty);
            }
            Assert.True(ClsExpoMP.mpThread.Join(60000));

            byte[] bMp3 = File.ReadAllBytes(Path.Combine(sFolder, "Range.mp3"));
            string[] saTimes = File.ReadAllLines(Path.Combine(sFolder, "Range_Timings.txt"));
            // Every clip of the sample data is the one sample MP3. The file opens with spacing, the
            // opening clip and spacing; each verse's recitation and English voice follow, each with
            // spacing; the closing clip and spacing end it: 13 clips.
            int iClip = File.ReadAllBytes(Path.Combine(ClsQuran.GsDataPath, "sample.mp3")).Length;
            Assert.Equal(13 * iClip, bMp3.Length);
            // A line ends each piece: the running total in ms after 3, 5, 7, 9, 11 and 13 clips,
            // each clip lasting its real 60 MPEG frames of 576 samples at 22050 Hz.
            Assert.Equal(new[] { 3, 5, 7, 9, 11, 13 }.Select(n => (n * 1567).ToString()), saTimes);
        }
    }
}
