using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static proQuran.Tests.MainWindowTests;

namespace proQuran.Tests
{
    /// <summary>The Recite menu, the recitation buttons and Help's downloads, through the main window's handlers.</summary>
    [Collection("data")]
    public class RecitationTests : IDisposable
    {
        public void Dispose()
        {
            foreach (var db in new[] { ("dbQuran", 1), ("dbUpdts", 2), ("dbLang", 5), ("dbUser", 6) })
                ClsQuran.GmtdOpenDB(db.Item1, db.Item2);
        }

        static string Status(MdiQuran f) => Get<ToolStripStatusLabel>(f, "tsslStatus").Text;
        static string Temp(string file) => Path.Combine(Path.GetTempPath(), file);

        // Runs the window's message loop until the recitation is over (at most 30 s): the files the player
        // opened, in turn, and "(read)" where the computer voice spoke.
        static List<string> Play(MdiQuran f, Func<bool> pDone = null)
        {
            var heard = new List<string>();
            string last = null;
            Button recite = Get<Button>(f, "btnRecite"), read = Get<Button>(f, "btnRead");
            pDone = pDone ?? (() => recite.Text == "Recite" && read.ForeColor != System.Drawing.Color.Yellow);
            for (var clock = Stopwatch.StartNew(); clock.Elapsed.TotalSeconds < 30 && !pDone();)
            {
                string now = read.ForeColor == System.Drawing.Color.Yellow ? "(read)" : Path.GetFileName(Priv.Get<string>(ClsQuran.media, "fileName"));
                if (now != last && (last = now) != null) heard.Add(now);
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(pDone(), "still playing: " + string.Join(" ", heard));
            return heard;
        }

        // Answers the modal dialogs the window opens next, one step each, as its user would: pFill fills the
        // dialog in, then the button of that name is pressed. A dialog without it is closed.
        static System.Windows.Forms.Timer Answer(params (string button, Action<Form> fill)[] pSteps)
        {
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            Form done = null;
            int i = 0;
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !x.InvokeRequired);
                if (d == null || d == done || i == pSteps.Length) return;
                var step = pSteps[i++];
                step.fill?.Invoke(d);
                Button b = Controls(d).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == step.button);
                if (b != null) b.PerformClick(); else d.Close();
                done = d;
            };
            t.Start();
            return t;
        }

        // The text of the next self-closing message of that title, read while it shows.
        static System.Threading.Tasks.Task<string> Message(string pCaption) => System.Threading.Tasks.Task.Run(() =>
        {
            for (var clock = Stopwatch.StartNew(); clock.Elapsed.TotalSeconds < 20; Thread.Sleep(50))
                try { return Controls(Application.OpenForms.Cast<Form>().First(x => x.Text == pCaption)).OfType<Label>().First().Text; }
                catch { }
            return null;
        });

        static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => Controls(x).Prepend(x));

        [Fact]
        public void OnDemandReciterDownloadsAVerseOnceAndReportsAFailedDownload()
        {
            string local = Path.Combine(ClsQuran.GsDataPath, "OnDemand.mdb");
            byte[] onDemand = File.ReadAllBytes(local);
            try
            {
                using (var f = Start())
                {
                    GoTo(f, "1:5");
                    Get<ComboBox>(f, "cmbReciter").SelectedItem = "OnDemand";
                    using (var site = new Website())
                    {
                        Click(f, "btnRecite_Click");
                        Assert.Equal(new[] { "001005.mp3", "qSdq.mp3" }, Play(f));
                        Assert.Equal(File.ReadAllBytes(Path.Combine(Website.Site, "OnDemand", "5.mp3")), File.ReadAllBytes(Temp("001005.mp3")));
                        // The second time the verse comes from OnDemand.mdb.
                        Click(f, "btnRecite_Click");
                        Assert.Equal(new[] { "001005.mp3", "qSdq.mp3" }, Play(f));
                        Assert.Equal(1, site.Requests);
                    }

                    // Without the website the failure is reported and downloading stops until asked for again.
                    GoTo(f, "1:6");
                    Click(f, "btnRecite_Click");
                    Play(f);
                    Assert.Contains("Please try again later", Status(f));
                    Click(f, "optionsMenu_DropDownOpened");
                    Assert.True(Get<ToolStripMenuItem>(f, "donotAutodownloadRecitationToolStripMenuItem").Checked);
                    Click(f, "redownloadRecitationForThisVerseToolStripMenuItem_Click");
                    Assert.EndsWith("Could not download recitation for Verse  6", Status(f));
                    using (new Website())
                        Click(f, "redownloadRecitationForThisVerseToolStripMenuItem_Click");
                    Assert.EndsWith("Downloaded recitation for Verse  6", Status(f));
                    f.Close();
                }
            }
            finally { File.WriteAllBytes(local, onDemand); }
        }

        [Fact]
        public void HelpsDownloadsReachTheWebsiteAndWithoutItReportTheFailureAndGoOn()
        {
            string lang = Path.Combine(ClsQuran.GsDataPath, "dbLang.mdb");
            byte[] pack = File.ReadAllBytes(lang);
            using (var f = Start())
            {
                var said = Message("Update");
                using (new Website())
                    Click(f, "checkForUpdatesToolStripMenuItem_Click");
                Assert.StartsWith("Version " + File.ReadAllText(Path.Combine(Website.Site, "version.txt")).Trim() + " is available", said.Result);

                said = Message("Update");
                Click(f, "downloadAFreshCopyToolStripMenuItem_Click");
                Assert.StartsWith("Download failed", said.Result);
                said = Message("Download info");
                using (Answer(("Yes", null)))
                    Click(f, "downloadLanguagePackToolStripMenuItem_Click");
                Assert.StartsWith("Download failed", said.Result);
                Assert.False(ClsQuran.GbUpdated);
                Assert.Equal(ClsQuran.GsTssl, Status(f));
                Assert.Equal(pack, File.ReadAllBytes(lang));
                // The program goes on with its data.
                Click(f, "btnNverse_Click");
                Assert.StartsWith("All praise belongs to God", Text(f, "txtText"));
                f.Close();
            }
        }

        [Fact]
        public void RecitationGoesOnFromVerseToVerseWithOrWithoutTheDisplay()
        {
            using (var f = Start())
            {
                // Auto-Recite: moving to a verse recites it.
                GoTo(f, "113:1");
                Get<CheckBox>(f, "chkRecite").Checked = true;
                Click(f, "btnNverse_Click");
                Assert.Equal(new[] { "113002.mp3", "qSdq.mp3" }, Play(f));
                Get<CheckBox>(f, "chkRecite").Checked = false;

                // F5 recites on to the end, the display following; in the background it stays where the user went.
                GoTo(f, "114:5");
                Click(f, "reciteNextVersesAutomaticallyToolStripMenuItem_Click");
                Assert.Equal(new[] { "114005.mp3", "114006.mp3" }, Play(f));
                Assert.Equal("114 : 6", Text(f, "txtGoto"));
                Click(f, "syncDisplayWitRecitationToolStripMenuItem_Click");
                GoTo(f, "114:5");
                Click(f, "reciteNextVersesAutomaticallyToolStripMenuItem_Click");
                GoTo(f, "1:1");
                Assert.Equal(new[] { "114005.mp3", "114006.mp3" }, Play(f));
                Assert.Equal("1 : 1", Text(f, "txtGoto"));

                // The prostration notice comes before a prostration verse (96:19, which has no recitation here).
                Click(f, "notifyMeAtProstrationVerseToolStripMenuItem_Click");
                GoTo(f, "96:19");
                Click(f, "btnRecite_Click");
                Assert.Equal(new[] { "qPros.mp3" }, Play(f));
                Assert.EndsWith("No recitation:  Verse 6125", Status(f));
                f.Close();
            }
        }

        [Fact]
        public void ARangeIsRepeatedAndAVerseKeptReciting()
        {
            using (var f = Start())
            {
                void Range(Form d)
                {
                    Priv.Get<RadioButton>(d, "rdoVerses").Checked = true;
                    Priv.Get<TextBox>(d, "txtFromV").Text = "6223";
                    Priv.Get<TextBox>(d, "txtToV").Text = "6224";
                    Priv.Get<TextBox>(d, "txtIBtxt").Text = "2";
                }
                using (Answer(("Recite", Range)))
                    Click(f, "setRangeForToolStripMenuItem_Click");
                Assert.Equal(new[] { "112002.mp3", "112003.mp3", "112002.mp3", "112003.mp3", "qSdq.mp3" }, Play(f));

                GoTo(f, "1:3");
                Click(f, "keepRecitingCurrentVerseToolStripMenuItem_Click");
                var clock = Stopwatch.StartNew();
                Assert.Equal(new[] { "001003.mp3" }, Play(f, () => clock.Elapsed.TotalSeconds > 4));   // twice its length
                Assert.Equal(3, Get<int>(f, "fromVrs"));
                Assert.Equal("Pause", Text(f, "btnRecite"));
                Click(f, "btnStop_Click");
                f.Close();
            }
        }
    }
}