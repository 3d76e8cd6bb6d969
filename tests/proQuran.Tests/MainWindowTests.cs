/*
 * Drives the main MdiQuran window through its own private handlers, as the program would run them,
 * and checks what its controls show afterwards. Start builds and shows a window; Get, Click, GoTo
 * and Search then reach its private fields and handlers through Priv, with no real input involved.
 * The tests share the "data" collection's DataFixture and the open ClsQuran connections, and
 * closing a window closes those connections, which is why Dispose reopens them. Expected verse
 * serials come from the shipped data: for example, 112:1 is 6222. Where Arabic text is compared,
 * it is read back with Shipped rather than written into the test.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace proQuran.Tests
{
    /// <summary>
    /// The main window as the program starts it, driven through its own handlers.
    /// </summary>
    [Collection("data")]
    public class MainWindowTests : IDisposable
    {
        readonly DataFixture data;

        /// <summary>
        /// xUnit passes in the single DataFixture shared by the "data" collection, so these tests
        /// see the same databases as the collection's other classes.
        /// </summary>
        public MainWindowTests(DataFixture pData) { data = pData; }

        // Closing the window closes the databases, which the other tests of the collection use.
        public void Dispose()
        {
            // xUnit runs Dispose after every test, so the next test starts with open connections
            // even though this one's window closed them.
            DataFixture.Open();
        }

        // As at the program's start, where the verse shown first comes from the settings and options.
        internal static MdiQuran Start()
        {
            // isCh and isAy are static on ClsQuran and outlive a window, so setting both to 1
            // makes each start independent of what an earlier test left.
            ClsQuran.isCh = ClsQuran.isAy = 1;
            // An empty argument array starts the window as if it had no command-line arguments.
            var f = new MdiQuran(new string[0]);
            f.Show();
            // Pumps pending messages so that work queued by Show has run before any assertion
            // reads the controls.
            Application.DoEvents();
            return f;
        }

        internal static T Get<T>(MdiQuran f, string name) => Priv.Get<T>(f, name);
        internal static string Text(MdiQuran f, string box) => Get<Control>(f, box).Text;
        /// <summary>
        /// Runs a handler directly with a null sender and empty event data, so no control or menu
        /// has to raise it.
        /// </summary>
        internal static void Click(MdiQuran f, string handler) => Priv.Call(f, handler, null, EventArgs.Empty);
        /// <summary>
        /// Returns the i-th branch under the tree's single root. The tests read 0 as chapters, 1 as
        /// parts, 11 as favourites, 12 as bookmarks, 13 as languages and 14 as search results.
        /// </summary>
        internal static TreeNode Branch(MdiQuran f, int i) => Get<TreeView>(f, "tvDB").Nodes[0].Nodes[i];

        /// <summary>
        /// Clears the private bTampered flag, which a failed checksum sets, so that a later check
        /// in the same window starts from false.
        /// </summary>
        static void Untamper(MdiQuran f) =>
            typeof(MdiQuran).GetField("bTampered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, false);

        /// <summary>
        /// Types the text into the go-to box and sends Enter to its KeyDown handler, as a user
        /// pressing Enter would.
        /// </summary>
        internal static void GoTo(MdiQuran f, string verse)
        {
            Get<TextBox>(f, "txtGoto").Text = verse;
            Priv.Call(f, "txtGoto_KeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Searches with whatever language and whole-word options are set on the window at the
        /// time.
        /// </summary>
        internal static void Search(MdiQuran f, string text)
        {
            Get<TextBox>(f, "txtSearch").Text = text;
            Priv.Call(f, "txtSearch_KeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Reads a verse's text (column 0) or its chapter header (column 1) straight from the named
        /// script table. Assert.True fails the test when no row has that ayatID.
        /// </summary>
        static string Shipped(string table, int verse, int column = 0)
        {
            using (IDataReader r = ClsQuran.GmtdReadDBQ("SELECT [ayatText], [ayatHeader] FROM [" + table + "] WHERE [ayatID] = " + verse + ";"))
            {
                Assert.True(r.Read());
                return r.GetValue(column).ToString();
            }
        }

        [Fact]
        public void StartShowsTheFirstVerseWithItsTranslationAndTheFilledTree()
        {
            using (var f = Start())
            {
                Assert.Equal("1 : 1", Text(f, "txtGoto"));
                Assert.Equal(Shipped("ArabicAjmi", 1), Text(f, "txtArabic"));
                Assert.StartsWith(" In the name of God", Text(f, "txtText"));
                Assert.Contains("AL-FAATIHA", Text(f, "lblChapter"));
                Assert.False(Get<bool>(f, "bTampered"));
                Assert.Equal(ClsQuran.GsTssl, Get<ToolStripStatusLabel>(f, "tsslStatus").Text);

                // The three branches hold 114 chapters, 30 parts and 7 entries.
                Assert.Equal(new[] { 114, 30, 7 }, new[] { 0, 1, 2 }.Select(i => Branch(f, i).Nodes.Count));
                Assert.Equal("1. (Al-Faatiha)  The Opening  {الفاتحة}", Branch(f, 0).Nodes[0].Text);
                Assert.Equal(new[] { 1, 2 }, new[] { 0, 1 }.Select(i => Branch(f, 0).Nodes[i].ImageIndex));   // Makki, Madani
                // A node's Tag is the serial of the verse it opens: chapter 114 starts at 6231,
                // and part 30 at 5673.
                Assert.Equal(6231, Branch(f, 0).Nodes[113].Tag);
                Assert.Equal(5673, Branch(f, 1).Nodes[29].Tag);
                // The shipped favourites are the verses with serials 5 and 6223.
                Assert.Equal(new object[] { 5, 6223 }, Branch(f, 11).Nodes.Cast<TreeNode>().Select(n => n.Tag));
                Assert.Equal("2. Chapters of refuge (6226)", Branch(f, 12).Nodes[1].Text);
                // Strips the numbering from each language node, for example "1.  English":
                // IndexOf('.') is 1, so Substring(4) gives "English".
                var langs = Branch(f, 13).Nodes.Cast<TreeNode>().Select(n => n.Text.Substring(n.Text.IndexOf('.') + 3)).ToList();
                // Assert.Subset takes the superset first, so all four names must appear among the
                // tree's languages, and other languages may appear too.
                Assert.Subset(langs.ToHashSet(), new[] { "English", "Urdu", "French", "Spanish#Sample" }.ToHashSet());
                Assert.Equal(13001, Branch(f, 13).Nodes[0].Tag);
                Assert.Equal(new[] { "MisharyRashidAlafasy", "OnDemand", "Rct_Sample" }, Get<ComboBox>(f, "cmbReciter").Items.Cast<string>());
                Assert.Equal("MisharyRashidAlafasy", Text(f, "cmbReciter"));
                f.Close();
            }
        }

        [Fact]
        public void NextAndPreviousVerseAndChapterAndGoToMoveTheDisplay()
        {
            using (var f = Start())
            {
                Click(f, "btnNverse_Click");
                Assert.Equal("1 : 2", Text(f, "txtGoto"));
                Assert.StartsWith(" All praise belongs to God", Text(f, "txtText"));
                Click(f, "btnPverse_Click");
                Assert.Equal("1 : 1", Text(f, "txtGoto"));
                Click(f, "btnNchapter_Click");
                Assert.Equal("2 : 1", Text(f, "txtGoto"));
                Assert.Contains("AL-BAQARA", Text(f, "lblChapter"));
                Click(f, "btnPchapter_Click");
                Assert.Equal("1 : 1", Text(f, "txtGoto"));

                // The go-to box accepts "112:1" without spaces and shows it back in its spaced
                // form.
                GoTo(f, "112:1");
                Assert.Equal("112 : 1", Text(f, "txtGoto"));
                // The chapter's opening line comes before the verse.
                Assert.Equal(Shipped("ArabicAjmi", 6222, 1) + Shipped("ArabicAjmi", 6222), Text(f, "txtArabic"));
                Assert.StartsWith(" Say: He is God", Text(f, "txtText"));
                Assert.Contains("AL-IKHLAAS", Text(f, "lblChapter"));
                Assert.False(Get<bool>(f, "bTampered"));
                f.Close();
            }
        }

        [Fact]
        public void SearchListsTheMatchingVersesAndOpensThem()
        {
            using (var f = Start())
            {
                // The radio button picks which language's text the search looks through.
                Get<RadioButton>(f, "rdoEnglish").Checked = true;
                Search(f, "refuge");
                var found = Branch(f, 14).Nodes.Cast<TreeNode>().ToList();
                // Search result nodes carry their serials as strings, unlike the integer tags of
                // the other branches.
                Assert.Equal(new object[] { "6223", "6226", "6231" }, found.Select(n => n.Tag));
                Assert.Equal("2.  Surah 113 Ayat 1  (1)", found[1].Text);
                Assert.Contains("Occurences in ALL Chapters = 3", Text(f, "rtbDesc"));
                // Setting SelectedNode moves the display to the chosen result, just as clicking it
                // does.
                Get<TreeView>(f, "tvDB").SelectedNode = found[2];
                Assert.Equal("114 : 1", Text(f, "txtGoto"));

                // Searching within the last results, then within those of a later search only.
                Get<TextBox>(f, "txtSearch").Text = "God";
                // btnLast searches only within the previous results, so "God" inside the three
                // "refuge" verses leaves only 6223.
                Click(f, "btnLast_Click");
                Assert.Equal(new object[] { "6223" }, Branch(f, 14).Nodes.Cast<TreeNode>().Select(n => n.Tag));
                Search(f, "Merciful");
                Get<TextBox>(f, "txtSearch").Text = "God";
                // After the "Merciful" search, btnLast searches only its results, not the earlier
                // "refuge" ones.
                Click(f, "btnLast_Click");
                Assert.Equal(new object[] { "1" }, Branch(f, 14).Nodes.Cast<TreeNode>().Select(n => n.Tag));

                // Whole words: "God" first, between brackets or before punctuation counts, "Merci" inside "Merciful"
                // does not.
                Get<CheckBox>(f, "chkWhole").Checked = true;
                Search(f, "God");
                Assert.Equal(new object[] { "1", "2", "6222", "6223", "6233" }, Branch(f, 14).Nodes.Cast<TreeNode>().Select(n => n.Tag));
                Search(f, "Merci");
                Assert.Empty(Branch(f, 14).Nodes);
                Assert.Contains("No match found", Text(f, "rtbDesc"));
                f.Close();
            }
        }

        [Fact]
        public void BookmarkIsAddedOpenedAndRemoved()
        {
            using (var f = Start())
            {
                GoTo(f, "112:3");
                Get<TextBox>(f, "txtBMname").Text = "Test mark";
                Click(f, "btnBMnew_Click");
                TreeNode mark = Branch(f, 12).Nodes.Cast<TreeNode>().Last();
                // 112:3 is serial 6224, which is 6222 for 112:1 plus 2, and the new mark is the
                // bookmark branch's third node.
                Assert.Equal("3. Test mark (6224)", mark.Text);
                Assert.Equal("(112 : 3) Test mark", Text(f, "lblBMedit"));
                // The name box is refilled with a default name numbered after the three bookmarks
                // now present.
                Assert.Equal("Bookmark4", Text(f, "txtBMname"));

                GoTo(f, "1:1");
                Get<TreeView>(f, "tvDB").SelectedNode = mark;
                Assert.Equal("112 : 3", Text(f, "txtGoto"));
                // eBM holds the name of the bookmark currently opened.
                Assert.Equal("Test mark", Get<string>(f, "eBM"));

                Click(f, "btnBMremove_Click");
                Assert.Equal(2, Branch(f, 12).Nodes.Count);
                // Removing the open bookmark sets eBM back to "_userSettings_" and leaves the two
                // shipped bookmarks.
                Assert.Equal("_userSettings_", Get<string>(f, "eBM"));
                f.Close();
            }
        }

        [Fact]
        public void FavouriteIsMarkedAndUnmarked()
        {
            using (var f = Start())
            {
                GoTo(f, "1:3");
                var fav = Get<CheckBox>(f, "chkFavourites");
                Assert.False(fav.Checked);
                fav.Checked = true;
                // Checking the box adds the shown verse (serial 3) to the favourites branch, which
                // is listed in serial order.
                Assert.Equal(new object[] { 3, 5, 6223 }, Branch(f, 11).Nodes.Cast<TreeNode>().Select(n => n.Tag));
                Assert.Equal("1.  Surah 1 Ayat 3", Branch(f, 11).Nodes[0].Text);
                GoTo(f, "1:2");
                // The check box follows the displayed verse; it is not a setting of its own.
                Assert.False(fav.Checked);
                GoTo(f, "1:3");
                Assert.True(fav.Checked);
                fav.Checked = false;
                Assert.Equal(2, Branch(f, 11).Nodes.Count);
                f.Close();
            }
        }

        [Fact]
        public void ClosingWritesHistoryPositionAndResumePointAndClosesTheData()
        {
            string history = Path.Combine(ClsQuran.GsDataPath, "History.log"), cords = Path.Combine(ClsQuran.GsDataPath, "Cords.log");
            // Deleting both logs first means the assertions below read only what this run writes.
            File.Delete(history);
            File.Delete(cords);
            using (var f = Start())
            {
                Get<ToolStripMenuItem>(f, "savewindowPositionOnExitToolStripMenuItem").Checked = true;
                Get<ToolStripMenuItem>(f, "continueFromWhereILeaveOffToolStripMenuItem").Checked = true;
                GoTo(f, "113:2");
                f.Bounds = new System.Drawing.Rectangle(10, 20, 900, 700);
                Click(f, "ExitToolsStripMenuItem_Click");
                Assert.True(f.IsDisposed);
            }
            // Exiting closes both ClsQuran connections, which is why Dispose reopens them.
            Assert.Equal(ConnectionState.Closed, ClsQuran.GconnDBQ.State);
            Assert.Equal(ConnectionState.Closed, ClsQuran.GconnUser.State);
            // The history's last line ends with the serial, chapter and verse: 113:2 is 6227,
            // since 113:1 is 6226.
            Assert.EndsWith(":6227:113:2", File.ReadAllLines(history).Last());
            Assert.Equal("6227", ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "Contd"));
            // The window's bounds are stored as x, y, width and height, then a flag, under the
            // "_userSettings_" key.
            Assert.Equal("10,20,900,700,False", ClsQuran.GmtdReadLog(cords, "_userSettings_"));

            // The next start takes up the verse left off and the window's place.
            using (var f = Start())
            {
                Assert.Equal("113 : 2", Text(f, "txtGoto"));
                Assert.Equal(new System.Drawing.Rectangle(10, 20, 900, 700), f.Bounds);
                // Other tests expect a start at 1 : 1, which depends on the resume option this
                // click handles.
                Get<ToolStripMenuItem>(f, "continueFromWhereILeaveOffToolStripMenuItem").Checked = true;
                Click(f, "continueFromWhereILeaveOffToolStripMenuItem_Click");
                f.Close();
            }
        }

        [Fact]
        public void RecitingAVerseRunsThroughItsClipsToTheEnd()
        {
            using (var f = Start())
            {
                var recite = Get<Button>(f, "btnRecite");
                // The first click starts the recital, and the button then offers Pause.
                Click(f, "btnRecite_Click");
                Assert.Equal("Pause", recite.Text);
                // Pause holds it, and after a Stop a new recital pauses again.
                Click(f, "btnRecite_Click");
                Assert.Equal("Resume", recite.Text);
                // Stop ends the recital, so the next click starts a new one; its second click
                // pauses it, and the third resumes.
                Click(f, "btnStop_Click");
                Click(f, "btnRecite_Click");
                Click(f, "btnRecite_Click");
                Assert.Equal("Resume", recite.Text);
                Click(f, "btnRecite_Click");
                Assert.Equal("Pause", recite.Text);
                var clock = Stopwatch.StartNew();
                // The clips play while messages are pumped, so the loop keeps pumping for up to 30
                // seconds until the button returns to "Recite".
                while (recite.Text != "Recite" && clock.Elapsed.TotalSeconds < 30)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Equal("Recite", recite.Text);
                // The range (one verse) is done and the closing recitation played: fromVrs is two past it.
                Assert.Equal(3, Get<int>(f, "fromVrs"));
                f.Close();
            }
        }

        // ---- the rules the jobs rest on ----

        [Fact]
        public void ChecksumPassesEveryShippedVerseAndCatchesAnAlteredOne()
        {
            using (var f = Start())
            {
                // Ajmi at start, then the menu's Usmani (Amiri) script, then its plain one.
                foreach (var script in new[] { ("ArabicAjmi", ""), ("ArabicAmiri", "useUsmaniArabicScriptToolStripMenuItem_Click"), ("ArabicPlain", "usePlainMusafToolStripMenuItem_Click") })
                {
                    if (script.Item2 != "")
                        Click(f, script.Item2);
                    // The Arabic pane must show the verse in the chosen script, not " ? ".
                    Assert.NotEqual(" ? ", Text(f, "txtArabic"));
                    using (IDataReader r = ClsQuran.GmtdReadDBQ("SELECT [ayatID], [ayatText], [ayatHeader] FROM [" + script.Item1 + "];"))
                    {
                        while (r.Read())
                        {
                            // Each verse is checked against its own ayatID, and a failure message
                            // names the table and the id.
                            Assert.True((bool)Priv.Call(f, "lmtdChecksum", r.GetValue(1).ToString(), Convert.ToInt32(r.GetValue(0))), script.Item1 + " " + r.GetValue(0));
                            // Chapter headers, where a row has one, are checked with the number 1
                            // rather than with their row's id.
                            if (!(r.GetValue(2) is DBNull))
                                Assert.True((bool)Priv.Call(f, "lmtdChecksum", r.GetValue(2).ToString(), 1));
                        }
                    }
                    Assert.True((bool)Priv.Call(f, "lmtdChecksum", "", 100));   // a verse without text
                    Assert.False(Get<bool>(f, "bTampered"));

                    string verse = Shipped(script.Item1, 6222);
                    // Finds the first occurrence of one letter so the next line can swap it for
                    // another.
                    int i = verse.IndexOf('ل');
                    Assert.False((bool)Priv.Call(f, "lmtdChecksum", verse.Remove(i, 1).Insert(i, "ن"), 6222));   // one letter changed
                    Assert.True(Get<bool>(f, "bTampered"));
                    // Clears the flag that the failed check above set, so later failures are seen
                    // on their own.
                    Untamper(f);
                    Assert.False((bool)Priv.Call(f, "lmtdChecksum", verse + "x", 6222));                       // a foreign character
                    Assert.False((bool)Priv.Call(f, "lmtdChecksum", Shipped(script.Item1, 6223), 6222));        // another verse's text
                    // Resets the flag again so the next script's Assert.False(bTampered) check
                    // does not fail because of these deliberate mismatches.
                    Untamper(f);
                }
                f.Close();
            }
        }

        [Fact]
        public void AbjadValuesFollowTheLettersAndTheirVariants()
        {
            using (var f = Start())
            {
                // lmtdAbjad returns several lines of text; the third line, trimmed, holds the
                // total.
                string Abjad(string s) => ((string)Priv.Call(f, "lmtdAbjad", s)).Split('\n')[2].Trim();
                Assert.Equal("ABJAD value = 102", Abjad("بسم"));              // 2 + 60 + 40
                Assert.Equal("ABJAD value = 1000", Abjad("غ"));
                Assert.Equal("ABJAD value = 66", Abjad("اللہ"));               // heh goal counts as heh, 5
                Assert.Equal("ABJAD value = 4", Abjad("ء أ إ آ"));             // hamza and alif forms count as alif
                Assert.Equal("ABJAD value = 435", Abjad("ۃ ة ی ک"));           // 400 + 5 + 10 + 20: as lmtdCleanUp folds them
                f.Close();
            }
        }

        [Fact]
        public void VersesAndChaptersWrapAroundAtTheEnds()
        {
            using (var f = Start())
            {
                // Going back from 1:1 wraps to 114:6, the last verse; going forward from there
                // returns to 1:1.
                Click(f, "btnPverse_Click");
                Assert.Equal("114 : 6", Text(f, "txtGoto"));
                Click(f, "btnNverse_Click");
                Assert.Equal("1 : 1", Text(f, "txtGoto"));
                // Chapter steps wrap the same way, landing on a chapter's first verse.
                Click(f, "btnPchapter_Click");
                Assert.Equal("114 : 1", Text(f, "txtGoto"));
                Click(f, "btnNchapter_Click");
                Assert.Equal("1 : 1", Text(f, "txtGoto"));
                f.Close();
            }
        }

        [Fact]
        public void GoToTakesVerseNumbersChapterNamesAndParts()
        {
            using (var f = Start())
            {
                // Each pair is an input and the place it should show. 6225 is a serial (6222 + 3).
                // 113:9 is out of range and lands on 113:5. "falaq 2" and "ikhl 3" pick a chapter
                // by part of its name. "c 2", "juz 30" and "man 2" pick the first verse of the
                // numbered unit.
                foreach (var go in new[] { ("6225", "112 : 4"), ("113:9", "113 : 5"), ("falaq 2", "113 : 2"), ("c 2", "2 : 1"),
                                           ("juz 30", "78 : 1"), ("man 2", "5 : 1"), ("ikhl 3", "112 : 3") })
                {
                    GoTo(f, go.Item1);
                    Assert.Equal(go.Item2, Text(f, "txtGoto"));
                }
                f.Close();
            }
        }
    }
}
