using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace proQuran.Tests
{
    /// <summary>Tools > Import and Tools > Developers: MP3s and a translation text brought into the data
    /// and taken back out, through the import and extraction windows, their file pickers answered as a
    /// user would.</summary>
    [Collection("data")]
    public class ImportExtractTests
    {
        readonly string sFolder;

        public ImportExtractTests(DataFixture pData)
        {
            sFolder = Path.Combine(pData.Folder, "ImportExtract");
            Directory.CreateDirectory(sFolder);
        }

        // Runs the handler, answering the file or folder dialog it opens as a user would: the path typed
        // as the file name, or the folder chosen, then the dialog's own accept button. Mono's file dialogs
        // open in the folder they showed last and stop at one that is gone (an earlier test's data
        // folder): they open in the path's folder.
        static void Pick(string pPath, Form pForm, string pHandler)
        {
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetDirectoryName(pPath) });
            var tmr = new Timer { Interval = 200 };
            tmr.Tick += (s, e) =>
            {
                Form frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().DeclaringType == typeof(CommonDialog));
                if (frm == null) return;
                tmr.Stop();
                Control ctl = frm.Controls.Cast<Control>().First(c => c is TreeView || (c as ComboBox)?.DropDownStyle == ComboBoxStyle.DropDown);
                if (ctl is TreeView)
                    ((FolderBrowserDialog)ctl.GetType().GetField("parentDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ctl)).SelectedPath = pPath;
                else
                    ctl.Text = pPath;
                ((Button)frm.AcceptButton).PerformClick();
            };
            tmr.Start();
            try { Priv.Call(pForm, pHandler, null, EventArgs.Empty); }
            finally { tmr.Dispose(); }
        }

        static string Msg(Form pForm) => Priv.Get<TextBox>(pForm, "txtMsg").Text;

        [Fact]
        public void RecitationMp3sImportIntoANewDatabaseAndExtractBack()
        {
            // Files named CCCVVV.mp3, and the opening clip 000000.mp3 and a file of another name, which are not
            // counted as verses.
            string sMp3s = Path.Combine(sFolder, "Mp3s"), sOut = Path.Combine(sFolder, "Mp3sOut");
            Directory.CreateDirectory(sMp3s);
            Directory.CreateDirectory(sOut);
            var dClips = new Dictionary<string, byte[]> { ["001001.mp3"] = new byte[] { 1, 1 }, ["002255.mp3"] = new byte[] { 2, 255 }, ["000000.mp3"] = new byte[] { 0 } };
            foreach (var kv in dClips) File.WriteAllBytes(Path.Combine(sMp3s, kv.Key), kv.Value);
            File.WriteAllBytes(Path.Combine(sMp3s, "cover.mp3"), new byte[] { 9 });
            string sDB = Path.Combine(ClsQuran.GsDataPath, "Rct_Mine.mdb");
            try
            {
                // Create new DB: the name typed gets the recitation prefix and a copy of OnDemand.
                using (var frm = new FrmImport(2, "Recitation", 1, false, new ComboBox()))
                {
                    frm.Show();
                    Pick(Path.Combine(ClsQuran.GsDataPath, "mine"), frm, "btnDB_Click");
                    Assert.Equal(sDB, Priv.Get<Label>(frm, "lblDB").Text);
                    Pick(sMp3s, frm, "btnFolder_Click");
                    Assert.EndsWith("2  importable MP3 files found", Msg(frm));
                    Priv.Call(frm, "btnImport_Click", null, EventArgs.Empty);
                    Assert.Contains("3  MP3 files imported.", Msg(frm));
                    Assert.EndsWith("Please restart app to use this file.", Msg(frm));
                    frm.Close();
                }

                // Verse 2:255 is verse 262; the opening clip is row 6237 and comes out as 000000.mp3.
                using (var frm = new FrmExtract(2, "Recitation", 1, false))
                {
                    frm.Show();
                    Pick(sDB, frm, "btnDB_Click");
                    Pick(sOut, frm, "btnFolder_Click");
                    Priv.Get<TextBox>(frm, "txtTo").Text = "262";
                    Priv.Call(frm, "btnExtract_Click", null, EventArgs.Empty);
                    Assert.EndsWith("3 MP3 files extracted.", Msg(frm));
                    frm.Close();
                }
                Assert.Equal(dClips.Keys.OrderBy(s => s), Directory.GetFiles(sOut).Select(Path.GetFileName).OrderBy(s => s));
                foreach (var kv in dClips) Assert.Equal(kv.Value, File.ReadAllBytes(Path.Combine(sOut, kv.Key)));
            }
            finally
            {
                File.Delete(sDB);
            }
        }

        [Fact]
        public void TranslationTextImportsExtractsLineByLineAndIsRemoved()
        {
            // One line a verse; the file's name gives the language and the translator.
            string sText = Path.Combine(sFolder, "german#mine.txt"), sOut = Path.Combine(sFolder, "GermanOut.txt");
            File.WriteAllLines(sText, new[] { "Im Namen Gottes ,des Erbarmers", "Lob sei \"Gott\"", "" }
                .Concat(Enumerable.Range(4, 6233).Select(i => "Vers " + i)));
            using (var frm = new FrmImport(1, "Translation", 1, false, new ComboBox()))
            {
                frm.Show();
                Pick(sText, frm, "btnOpenFile_Click");
                Assert.Equal(Path.Combine(sFolder, "German#Mine.txt"), Priv.Get<Label>(frm, "lblFile").Text);
                Priv.Get<TextBox>(frm, "txtFrom").Text = "4";
                Priv.Get<TextBox>(frm, "txtTo").Text = "1";
                Priv.Call(frm, "btnImport_Click", null, EventArgs.Empty);
                Assert.Contains("German#Mine table created with 6236 rows", Msg(frm));
                Assert.Contains("4 records Imported", Msg(frm));
                Assert.EndsWith("Please restart app.", Msg(frm));
                frm.Close();
            }
            using (var rdr = ClsQuran.GmtdReadUser("SELECT [RtoL], [langFntNm], [langFntSz], [langCulture] FROM [Languages] WHERE [langName] = 'German#Mine';"))
            {
                Assert.True(rdr.Read());
                Assert.Equal(new object[] { false, "Times New Roman", 14, "de-DE" },
                    new object[] { Convert.ToBoolean(rdr[0]), rdr[1], Convert.ToInt32(rdr[2]), rdr[3] });
            }

            // Developers > Translations extracts the table chosen as a translation, one line a verse.
            using (var frm = new FrmExtract(1, "German#Mine", 1, false))
            {
                frm.Show();
                Pick(sOut, frm, "btnSaveAs_Click");
                Priv.Get<TextBox>(frm, "txtTo").Text = "5";
                Priv.Call(frm, "btnExtract_Click", null, EventArgs.Empty);
                Assert.EndsWith("5 text data lines extracted.", Msg(frm));
                frm.Close();
            }
            // Punctuation is spaced, double quotes become single; verse 5 was outside the range.
            Assert.Equal(new[] { "Im Namen Gottes, des Erbarmers", "Lob sei 'Gott'", "", "Vers 4", "" }, File.ReadAllLines(sOut));

            using (var frm = new FrmImport(1, "Translation", 1, false, new ComboBox()))
            {
                frm.Show();
                Priv.Get<RadioButton>(frm, "rdoUseDB").Checked = true;
                Priv.Get<CheckBox>(frm, "chkRmvTr").Checked = true;
                Pick(sText, frm, "btnOpenFile_Click");
                Priv.Call(frm, "btnImport_Click", null, EventArgs.Empty);
                Assert.Contains("German#Mine removed from DB", Msg(frm));
                frm.Close();
            }
            Assert.False(ClsQuran.GmtdTableExists(ClsQuran.GconnUser, "German#Mine"));
            using (var rdr = ClsQuran.GmtdReadUser("SELECT COUNT(*) FROM [Languages] WHERE [langName] = 'German#Mine';"))
            {
                Assert.True(rdr.Read());
                Assert.Equal(0, Convert.ToInt32(rdr[0]));
            }
        }
    }
}
