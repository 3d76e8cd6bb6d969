/*
 * Tests recitation, downloads, reciter choices and recording through the main window's handlers,
 * and reads the player's state from private fields. Play pumps the message loop while it watches
 * which file ClsQuran.media holds and whether btnRead is highlighted for the computer voice. It
 * records each change in order, and the tests compare that list with the files they expect to
 * hear. Message looks on the thread pool for a form with a given caption, so a message raised
 * during a Click can be read. Website serves the download site only inside its using block, so
 * each step chooses whether downloads can succeed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static proQuran.Tests.Dialogs;
using static proQuran.Tests.MainWindowTests;

namespace proQuran.Tests
{
    /// <summary>Recitation and downloads, through the main window.</summary>
    [Collection("data")]
    public class RecitationTests : IDisposable
    {
        /// <summary>
        /// A MainWindowTests is made with a null argument only so that its Dispose can be reused.
        /// </summary>
        public void Dispose() => new MainWindowTests(null).Dispose();   // reopens the data

        static string Status(MdiQuran f) => Get<ToolStripStatusLabel>(f, "tsslStatus").Text;

        // Runs the message loop until the recitation ends: the files played, "(read)" for the voice.
        static List<string> Play(MdiQuran f, Func<bool> pDone = null)
        {
            var heard = new List<string>();
            Button read = Get<Button>(f, "btnRead");
            // By default, the recitation is done when btnRecite reads "Recite" again and btnRead
            // is no longer yellow, so neither the files nor the voice are playing.
            pDone = pDone ?? (() => Text(f, "btnRecite") == "Recite" && read.ForeColor != Color.Yellow);
            // Play gives up after 30 seconds, polling every 20 ms, so a stuck player gives a wrong
            // list instead of a hang.
            for (var clock = Stopwatch.StartNew(); clock.Elapsed.TotalSeconds < 30 && !pDone(); Thread.Sleep(20))
            {
                // A yellow btnRead means the voice is reading; otherwise the name of the player's
                // current file is taken.
                string now = read.ForeColor == Color.Yellow ? "(read)" : Path.GetFileName(Priv.Get<string>(ClsQuran.media, "fileName"));
                // Only changes are added, so a file seen over many polls appears once, and a file
                // that directly follows itself is also listed once.
                if (now != heard.LastOrDefault()) heard.Add(now);
                // DoEvents lets the player's events and the form's timers run on this thread
                // between polls.
                Application.DoEvents();
            }
            return heard;
        }

        // The text of the next timed message of that title.
        static Task<string> Message(string pCaption) => Task.Run(() =>
        {
            // The Click that raises the message does not return while the message is open, so the
            // search runs on another thread. A missing form or label throws and is retried every
            // 50 ms for up to 20 seconds, after which null is returned.
            for (var clock = Stopwatch.StartNew(); clock.Elapsed.TotalSeconds < 20; Thread.Sleep(50))
                try { return Controls(Application.OpenForms.Cast<Form>().First(x => x.Text == pCaption)).OfType<Label>().First().Text; }
                catch { }
            return null;
        });


        [Fact]
        public void DownloadsAndTheirFailure()
        {
            using (var f = Start())
            {
                GoTo(f, "1:7");
                // With OnDemand, each verse's recitation is fetched from the website when it is
                // first played.
                Get<ComboBox>(f, "cmbReciter").SelectedItem = "OnDemand";
                using (var site = new Website())
                {
                    Click(f, "btnRecite_Click");
                    Assert.Equal(new[] { "001007.mp3", "qSdq.mp3" }, Play(f));
                    Click(f, "btnRecite_Click");
                    Assert.Equal(new[] { "001007.mp3", "qSdq.mp3" }, Play(f));
                    // Both recitations play 001007.mp3 and then qSdq.mp3, but the site sees one
                    // request, so the second plays the file the first one downloaded.
                    Assert.Equal(1, site.Requests);
                }
                // Without the website: reported; no downloads until asked for
                GoTo(f, "1:6");
                Click(f, "btnRecite_Click");
                Play(f);
                // With no site running, the failed download is reported in the status bar.
                Assert.Contains("Please try again later", Status(f));
                using (new Website())
                    Click(f, "redownloadRecitationForThisVerseToolStripMenuItem_Click");
                Assert.EndsWith("Downloaded recitation for Verse  6", Status(f));

                // Help: updates, and the language pack without the website
                var said = Message("Update");
                // The watch for "Update" starts before the click, because the message appears
                // while the handler is running.
                using (new Website())
                    Click(f, "checkForUpdatesToolStripMenuItem_Click");
                // The expected version comes from version.txt in the site's folder, so the test
                // follows whatever version the site offers.
                Assert.StartsWith("Version " + File.ReadAllText(Path.Combine(Website.Site, "version.txt")).Trim() + " is available", said.Result);

                said = Message("Download info");
                // Yes asks for the language pack, but no site is running, so the download fails.
                using (Answer(("Yes", null)))
                    Click(f, "downloadLanguagePackToolStripMenuItem_Click");
                Assert.StartsWith("Download failed", said.Result);
                // The next verse still shows its translation after the failed download.
                Click(f, "btnNverse_Click");   // it goes on with its data
                Assert.Contains("the path of those", Text(f, "txtText"));

                // A recitation moved from Downloads into the data folder is listed.
                string downloads = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
                // made records whether Downloads was missing, so the folder is deleted only if the
                // test created it.
                bool made = !Directory.Exists(downloads);
                void MoveIn(string pFrom, string pName)
                {
                    // The data file is copied into Downloads under a new name. The open dialog is
                    // answered by typing that name into its editable combo box, then Yes confirms
                    // the move.
                    File.Copy(Path.Combine(ClsQuran.GsDataPath, pFrom), Path.Combine(Directory.CreateDirectory(downloads).FullName, pName));
                    using (Answer(("Open", d => Controls(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = pName), ("Yes", null)))
                        Click(f, "moveDownloadedFileToDataFolderToolStripMenuItem_Click");
                }
                MoveIn("Rct_Sample.mdb", "Rct_Moved.mdb");
                Assert.Contains("Rct_Moved", Get<ComboBox>(f, "cmbReciter").Items.Cast<string>());
                // So is a translation audio, whatever the capitals of its name.
                MoveIn("Voice_Urdu.mdb", "Voice_French.mdb");
                // Voice_French.mdb is announced as translation audio, not listed as a reciter.
                Assert.EndsWith("Translation audio  Voice_French", Status(f));
                if (made) Directory.Delete(downloads);
                f.Close();
            }
            // The moved files are deleted from the data folder after the window has closed.
            File.Delete(Path.Combine(ClsQuran.GsDataPath, "Rct_Moved.mdb"));
            File.Delete(Path.Combine(ClsQuran.GsDataPath, "Voice_French.mdb"));
        }

        [Fact]
        public void RecitationGoesOnWithOrWithoutTheDisplay()
        {
            using (var f = Start())
            {
                GoTo(f, "113:1");
                Get<CheckBox>(f, "chkRecite").Checked = true;   // Auto-Recite
                Click(f, "btnNverse_Click");
                // With Auto-Recite on, moving from 113:1 recites 113:2, followed by qSdq.mp3.
                Assert.Equal(new[] { "113002.mp3", "qSdq.mp3" }, Play(f));

                // A move while a verse is recited recites the shown verse; Stop ends it, nothing after.
                Get<CheckBox>(f, "chkRecite").Checked = true;
                Click(f, "btnNverse_Click");
                // From 113:2, Next shows 113:3 and Previous shows 113:2 again, and only 113002.mp3
                // is heard.
                Click(f, "btnPverse_Click");
                Assert.Equal("Pause", Text(f, "btnRecite"));
                Assert.Equal(new[] { "113002.mp3", "qSdq.mp3" }, Play(f));
                Get<CheckBox>(f, "chkRecite").Checked = true;
                Click(f, "btnNverse_Click");
                Click(f, "btnStop_Click");
                var clock = Stopwatch.StartNew();
                // After Stop, Play's default end test would already hold, so a three-second window
                // is used instead. The player still names 113003.mp3, and nothing follows it.
                Assert.Equal(new[] { "113003.mp3" }, Play(f, () => clock.Elapsed.TotalSeconds > 3));
                Assert.Equal("Recite", Text(f, "btnRecite"));

                // F5 recites on, the display following, or in the background not.
                GoTo(f, "114:5");
                Click(f, "reciteNextVersesAutomaticallyToolStripMenuItem_Click");
                // The menu recites 114:5 and 114:6 to the end of the chapter, and the display
                // follows to 114:6.
                Assert.Equal(new[] { "114005.mp3", "114006.mp3" }, Play(f));
                Assert.Equal("114 : 6", Text(f, "txtGoto"));
                // With sync turned off, a jump to 1:1 during the recitation leaves both files
                // playing and the display at 1:1.
                Click(f, "syncDisplayWitRecitationToolStripMenuItem_Click");
                GoTo(f, "114:5");
                Click(f, "reciteNextVersesAutomaticallyToolStripMenuItem_Click");
                GoTo(f, "1:1");
                Assert.Equal(new[] { "114005.mp3", "114006.mp3" }, Play(f));
                Assert.Equal("1 : 1", Text(f, "txtGoto"));

                // The prostration notice, before 96:19 (no recitation of it here)
                Click(f, "notifyMeAtProstrationVerseToolStripMenuItem_Click");
                GoTo(f, "96:19");
                Click(f, "btnRecite_Click");
                // With the notice on, reciting 96:19 plays qPros.mp3 first; the status bar then
                // reports that this verse has no recitation in the data.
                Assert.Equal(new[] { "qPros.mp3" }, Play(f));
                Assert.EndsWith("No recitation:  Verse 6125", Status(f));
                f.Close();
            }
        }

        [Fact]
        public void RangeRepeatLoopAndTranslation()
        {
            using (var f = Start())
            {
                void Range(Form d)
                {
                    // Range fills the dialog with verses 6223 to 6224 and a count of 2; the list
                    // heard shows these as 112:2 and 112:3.
                    Priv.Get<RadioButton>(d, "rdoVerses").Checked = true;
                    Priv.Get<TextBox>(d, "txtFromV").Text = "6223";
                    Priv.Get<TextBox>(d, "txtToV").Text = "6224";
                    Priv.Get<TextBox>(d, "txtIBtxt").Text = "2";
                }
                using (Answer(("Recite", Range)))
                    Click(f, "setRangeForToolStripMenuItem_Click");
                // The range is played twice, then qSdq.mp3 once at the end.
                Assert.Equal(new[] { "112002.mp3", "112003.mp3", "112002.mp3", "112003.mp3", "qSdq.mp3" }, Play(f));

                GoTo(f, "1:3");
                Click(f, "keepRecitingCurrentVerseToolStripMenuItem_Click");
                var clock = Stopwatch.StartNew();
                // Repeating one verse loads the same file again and again, which Play lists only
                // once.
                Assert.Equal(new[] { "001003.mp3" }, Play(f, () => clock.Elapsed.TotalSeconds > 4));   // twice its length
                Click(f, "btnStop_Click");

                void Mode(string item, params string[] heard)
                {
                    // The menu's DropDownOpened handler is called before the item's click, as
                    // opening the menu would do.
                    Click(f, "reciteToolStripMenuItem_DropDownOpened");
                    Click(f, item);
                    Click(f, "btnRecite_Click");
                    Assert.Equal(heard, Play(f));
                }
                // English, shown, has recorded audio and a computer voice.
                GoTo(f, "1:1");
                // For 1:1, Urdu-only skips the Arabic 001001.mp3 and plays qBS.mp3, 1.mp3 and
                // qSdq.mp3.
                Mode("speakUrduOnlyToolStripMenuItem_Click", "qBS.mp3", "1.mp3", "qSdq.mp3");
                // English after Arabic plays 001001.mp3, then the recorded 1.mp3, then the
                // computer voice, shown as "(read)".
                Mode("readEnglishAfterArabicToolStripMenuItem_Click", "qBS.mp3", "001001.mp3", "1.mp3", "(read)", "qSdq.mp3");

                Click(f, "btnRead_Click");   // reads the translation aloud
                // btnRead shows Pause while the voice reads; Play waits until it reads Read again.
                Assert.Equal("Pause", Text(f, "btnRead"));
                Play(f, () => Text(f, "btnRead") == "Read");
                f.Close();
            }
        }

        [Fact]
        public void TreeNodeEveryReciterAndDefaultPlayer()
        {
            using (var f = Start())
            {
                // A topic (112:1 to 112:4), a title over one verse (1:4)
                var heard = new List<string>();
                foreach (var node in new[] { Branch(f, 6).Nodes[0], Branch(f, 9).Nodes[0] })
                {
                    Get<TreeView>(f, "tvDB").SelectedNode = node;
                    Click(f, "reciteSelectedTreeviewNodeToolStripMenuItem_Click");
                    heard.AddRange(Play(f));
                }
                // The topic plays qBS.mp3 and then 112:1 to 112:4; the title over 1:4 plays only
                // 001004.mp3.
                Assert.Equal(new[] { "qBS.mp3", "112001.mp3", "112002.mp3", "112003.mp3", "112004.mp3", "001004.mp3" }, heard);

                GoTo(f, "1:4");
                Click(f, "reciteThisVerseInAllAvailableRecitationsToolStripMenuItem_Click");
                // Every-reciter mode runs while bReciter is true, and it ends on Rct_Sample after
                // passing OnDemand in the list.
                Play(f, () => !Get<bool>(f, "bReciter"));
                Assert.Equal("Rct_Sample", Text(f, "cmbReciter"));   // past OnDemand

                // The default player (none here) gets the MP3.
                string mp3 = Path.Combine(Path.GetTempPath(), "001004.mp3");
                // The file is deleted first, so only this click can place the verse's MP3 in the
                // temp folder; its bytes must equal sample.mp3.
                File.Delete(mp3);
                Click(f, "playThisVerseInMyDefaultMP3PlayerToolStripMenuItem_Click");
                Assert.Equal(File.ReadAllBytes(Path.Combine(ClsQuran.GsDataPath, "sample.mp3")), File.ReadAllBytes(mp3));
                f.Close();
            }
        }

        [Fact]
        public void MyRecordingIsSavedAndRecitedFromMyFolder()
        {
            string folder = Path.Combine(ClsQuran.GsDataPath, "MyRecitations");
            try
            {
                using (var f = Start())
                {
                    Click(f, "recordToolStripMenuItem_Click");
                    var rec = Get<FrmRecordAudio>(f, "frmMpeg");
                    // Two Record clicks half a second apart start and stop a short recording, and
                    // Save is answered in its dialog.
                    Priv.Call(rec, "btnRecord_Click", null, EventArgs.Empty);
                    Thread.Sleep(500);
                    Priv.Call(rec, "btnRecord_Click", null, EventArgs.Empty);
                    using (Answer(("Save", null)))
                        Priv.Call(rec, "btnSave_Click", null, EventArgs.Empty);
                    rec.Close();

                    using (Answer(("OK", null)))
                        Click(f, "useToolStripMenuItem_Click");
                    // After OK, the status bar names the MyRecitations folder as the source of
                    // recitations.
                    Assert.EndsWith("Recitation FOLDER in use: " + folder, Status(f));
                    Click(f, "btnRecite_Click");
                    Assert.Equal(new[] { "qSdq.mp3" }, Play(f));   // after 001001.wav
                    Click(f, "btnNverse_Click");
                    Click(f, "btnRecite_Click");
                    // The next verse has no recording, so playing fails, and GbMedia switches back
                    // to the data folder.
                    Assert.Contains("Couldn't play", Status(f));
                    Assert.True(ClsQuran.GbMedia);   // back to the recitations of the data folder
                    f.Close();
                }
            }
            finally { ClsQuran.GbMedia = true; }
        }
    }
}
