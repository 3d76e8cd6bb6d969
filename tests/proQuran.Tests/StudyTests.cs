/*
 * Drives search, word study, indexes, commentary, hadith and reading pages through the main
 * window's private handlers, then checks the description, the text panes and the result list in
 * tree branch 14. Rows reads that branch's node texts. Item calls a handler with a menu item as
 * the sender, for handlers shared by several items. SelectArabic selects a word in the Arabic box
 * and raises the mouse-up that looks it up. AnswerNumber answers the number dialog that the next
 * handler opens. The fixture is accepted in the constructor but not kept, and Dispose reopens the
 * data after each test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static proQuran.Tests.MainWindowTests;

namespace proQuran.Tests
{
    /// <summary>
    /// Searching and studying the text, commentary and reference reading, through the main window's handlers.
    /// </summary>
    [Collection("data")]
    public class StudyTests : IDisposable
    {
        public StudyTests(DataFixture pData) { }

        public void Dispose()
        {
            DataFixture.Open();
        }

        static string[] Rows(MdiQuran f) => Branch(f, 14).Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        /// <summary>
        /// Shared handlers such as tajweed_Click and quranicStories_Click get the menu item as
        /// their sender, and the content is found from that item's caption.
        /// </summary>
        static void Item(MdiQuran f, string handler, string item) => Priv.Call(f, handler, Get<ToolStripMenuItem>(f, item), EventArgs.Empty);

        static void SelectArabic(MdiQuran f, string word)
        {
            var a = Get<TextBox>(f, "txtArabic");
            // An ordinal search compares code units, so the word is found with exactly its
            // diacritics.
            a.Select(a.Text.IndexOf(word, StringComparison.Ordinal), word.Length);
            Priv.Call(f, "txtArabic_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        // Answers the number dialog that the handler opens next, and closes it even if the number is refused.
        static void AnswerNumber(string number)
        {
            // A Windows Forms timer ticks on the UI thread while the modal dialog runs its own
            // message loop, so it can fill the dialog in. Ticks before FrmLoad opens do nothing.
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                var d = Application.OpenForms.OfType<FrmLoad>().FirstOrDefault();
                if (d == null) return;
                // The first tick that finds the dialog disposes the timer, so the dialog is
                // answered only once.
                t.Dispose();
                Priv.Get<TextBox>(d, "txtIBtxt").Text = number;
                Priv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                d.Close();
            };
            t.Start();
        }

        [Fact]
        public void SearchMatchesATranslationsFirstWordAndMarksAPlainMatchInTheUsmaniScript()
        {
            using (var f = Start())
            {
                Get<RadioButton>(f, "rdoEnglish").Checked = true;
                Click(f, "btnMO_Click");
                Get<RadioButton>(f, "rdoBeginning").Checked = true;
                Search(f, "Say");
                // A beginning search for "Say" in the English text lists three verses, identified
                // by the numbers in their node tags.
                Assert.Equal(new object[] { "6222", "6226", "6231" }, Branch(f, 14).Nodes.Cast<TreeNode>().Select(n => n.Tag));

                // Without diacritics the plain text is searched; the word is then marked in the Usmani text, after the opening line.
                Get<RadioButton>(f, "rdoContaining").Checked = true;
                Get<RadioButton>(f, "rdoArabic").Checked = true;
                Click(f, "useUsmaniArabicScriptToolStripMenuItem_Click");
                Get<CheckBox>(f, "chkDC").Checked = true;
                // With chkDC checked, the plain text is searched; the match at 113:1 is then
                // selected in the Usmani text with its marks.
                Search(f, "الفلق");
                Assert.Equal("113 : 1", Text(f, "txtGoto"));
                Assert.Equal("ٱلْفَلَقِ", Get<TextBox>(f, "txtArabic").SelectedText);
                f.Close();
            }
        }

        [Fact]
        public void SelectedWordShowsItsMeaningRootGrammarAndAbjadAndTheWordsOfItsRoot()
        {
            using (var f = Start())
            {
                SelectArabic(f, "الرَّحْمٰنِ");
                string desc = Text(f, "rtbDesc");
                // Each string is one part of the word's entry: meaning, root, pattern and abjad
                // value.
                foreach (var shown in new[] { "The Most Gracious", "ROOT =  رحم   (mercy)", "Cf#, Pattern & Pair:\t\tfa'lan", "ABJAD value = 329" })
                    Assert.Contains(shown, desc);
                Click(f, "btnRoots_Click");
                // btnRoots lists the words of the same root in branch 14, numbered.
                Assert.Equal(new[] { "1. الرَّحِیْمِ", "2. الرَّحْمٰنِ" }, Rows(f));
                // The root link's handler takes no sender or arguments and shows the root's
                // dictionary entry.
                Priv.Call(f, "lnkRoot_LinkClicked", null, null);
                Assert.StartsWith("Root :  رحم" + Environment.NewLine + Environment.NewLine + "R-H-M:", Text(f, "rtbDesc"));

                // A Usmani spelling missing from the word list is looked up at the same place in the Ajmi verse.
                Click(f, "useUsmaniArabicScriptToolStripMenuItem_Click");
                GoTo(f, "1:4");
                SelectArabic(f, "مَٰلِكِ");
                Assert.Contains("Master, Owner", Text(f, "rtbDesc"));
                f.Close();
            }
        }

        [Fact]
        public void AbjadViewerSumsChaptersGivenInEitherOrder()
        {
            using (var f = Start())
            {
                Click(f, "abjadViewerToolStripMenuItem_Click");
                // The From box is set higher than the To box; the summary still reads 112 to 114
                // with one total.
                Get<NumericUpDown>(f, "numChF").Value = 114;
                Get<NumericUpDown>(f, "numChT").Value = 112;
                Click(f, "btnGo_Click");
                Assert.StartsWith("Chapter 112 to 114", Text(f, "rtbDesc"));
                Assert.Contains("ABJAD value = 14973", Text(f, "rtbDesc"));
                f.Close();
            }
        }

        [Fact]
        public void IndexListsFirstWordsAndWordCountsOfTheChapterAndFollowsAnIndexReference()
        {
            using (var f = Start())
            {
                GoTo(f, "113:1");
                Click(f, "verseBeginningWordsOfThischapterToolStripMenuItem_Click");
                // Branch 14 lists the first word of each of chapter 113's five verses.
                Assert.Equal(new[] { "1. قُلْ", "2. مِنْ", "3. وَ", "4. وَ", "5. وَ" }, Rows(f));
                // Selecting the second row goes to 113:2 and copies its word into the search box.
                Get<TreeView>(f, "tvDB").SelectedNode = Branch(f, 14).Nodes[1];
                Assert.Equal("113 : 2", Text(f, "txtGoto"));
                Assert.Equal("مِنْ", Text(f, "txtSearch"));
                Click(f, "totalWordsPerVerseInThisChapterToolStripMenuItem_Click");
                Assert.Equal(new[] { "1. 4", "2. 4", "3. 6", "4. 6", "5. 6" }, Rows(f));
                Click(f, "totalversesInAllChaptersToolStripMenuItem_Click");
                // Rows start at chapter 1, so index 112 is chapter 113, which has 5 verses.
                Assert.Equal("113. 5", Rows(f)[112]);

                Click(f, "alphabeticalIndexToolStripMenuItem_Click");
                var desc = Get<RichTextBox>(f, "rtbDesc");
                // Selecting the five characters "114:4" in the index and raising mouse-up follows
                // that reference.
                desc.Select(desc.Text.IndexOf("114:4"), 5);
                Priv.Call(f, "rtbDesc_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal("114 : 4", Text(f, "txtGoto"));
                f.Close();
            }
        }

        [Fact]
        public void CommentaryTakesThePlaceOfTheTafseerUntilPressedAgain()
        {
            using (var f = Start())
            {
                // The Sufi button shows the commentary for 1:1; the menu item then shows the text
                // on chapter openings.
                Click(f, "btnSufi_Click");
                Assert.StartsWith("Beginning in His name", Text(f, "rtbDesc"));
                Click(f, "sufiCommentaryToolStripMenuItem_Click");
                Assert.Contains("Every chapter but one opens", Text(f, "rtbDesc"));
                f.Close();
            }
        }

        [Fact]
        public void RevelationNoteShowsForItsVersesOnlyAndLocateMovesBetweenThem()
        {
            using (var f = Start())
            {
                var button = Get<Button>(f, "btnNazool");
                GoTo(f, "112:1");
                // The revelation button is enabled at 112:1, which has a note, and disabled at
                // 112:2.
                Assert.True(button.Enabled);
                Click(f, "btnNazool_Click");
                Assert.StartsWith("[Tirmidhi]", Text(f, "txtText"));
                // A second press returns the lower pane to the translation.
                Click(f, "btnNazool_Click");
                Assert.StartsWith(" Say: He is God", Text(f, "txtText"));
                GoTo(f, "112:2");
                Assert.False(button.Enabled);

                // Find next and find previous step between verses that have notes: 113:1 and
                // 114:1.
                Click(f, "findNextToolStripMenuItem_Click");
                Assert.Equal("113 : 1", Text(f, "txtGoto"));
                Click(f, "findNextToolStripMenuItem_Click");
                Assert.Equal("114 : 1", Text(f, "txtGoto"));
                Click(f, "findPreviousToolStripMenuItem_Click");
                Assert.Equal("113 : 1", Text(f, "txtGoto"));
                f.Close();
            }
        }

        [Fact]
        public void RelatedAhadithAndNumberedHadithAreShownAndStepped()
        {
            using (var f = Start())
            {
                // The Ahadith button puts the related hadith in the lower pane, and the second
                // press closes it.
                Click(f, "btnAhadith_Click");
                Assert.Contains("2.  The Opening of the Book", Text(f, "txtText"));
                Click(f, "btnAhadith_Click");

                // The answer is set up before the click, because the dialog blocks the click until
                // it closes.
                AnswerNumber("3");
                Click(f, "goToHadithToolStripMenuItem_Click");
                Assert.StartsWith("3.  ", Text(f, "txtText"));
                Click(f, "btnHnxt_Click");
                // Hadith 4 is the last, so the second Next stays on 4.
                Click(f, "btnHnxt_Click");   // 4 is the last
                Assert.StartsWith("4.  ", Text(f, "txtText"));
                Click(f, "btnHprev_Click");
                Assert.StartsWith("3.  ", Text(f, "txtText"));
                AnswerNumber("1");
                Click(f, "goToHadithQudsiToolStripMenuItem_Click");
                // Hadith qudsi numbers carry a q; btnHok returns the lower pane to the verse.
                Assert.StartsWith("1q.  God said", Text(f, "txtText"));
                Click(f, "btnHok_Click");
                Assert.StartsWith(" In the name of God", Text(f, "txtText"));
                f.Close();
            }
        }

        [Fact]
        public void ChapterAndPartInformationFillTheDescription()
        {
            using (var f = Start())
            {
                GoTo(f, "113:1");
                Click(f, "chapterBenefitsToolStripMenuItem_Click");
                // Benefits, introductions and statistics each fill the description for the current
                // chapter 113 or its part.
                Assert.StartsWith("Benefits of Surah 113. AL-FALAQ", Text(f, "rtbDesc"));
                Assert.DoesNotContain("Other benefits", Text(f, "rtbDesc"));   // an empty column drops its heading
                Click(f, "chapterIntroductionToolStripMenuItem_Click");
                Assert.StartsWith("The Daybreak: ", Text(f, "rtbDesc"));
                Click(f, "partIntroductionToolStripMenuItem_Click");
                Assert.StartsWith("The last part: ", Text(f, "rtbDesc"));
                Click(f, "quranStatisticsToolStripMenuItem_Click");
                Assert.StartsWith("The Quran has 114 chapters", Text(f, "rtbDesc"));
                f.Close();
            }
        }

        [Fact]
        public void TajweedLessonIsFoundByItsMenuCaption()
        {
            using (var f = Start())
            {
                Item(f, "tajweed_Click", "rulesOfRecitationToolStripMenuItem");
                Assert.StartsWith("The rules of noon and meem", Text(f, "rtbDesc"));
                f.Close();
            }
        }

        [Fact]
        public void StoriesAndSermonOpenAsAReadingPageThatReturnCloses()
        {
            using (var f = Start())
            {
                var desc = Get<RichTextBox>(f, "rtbDesc");
                // top is the tree's position; a reading page raises the description to it, and
                // btnHok lowers it again.
                int top = Get<TreeView>(f, "tvDB").Top;
                Item(f, "quranicStories_Click", "luqmanToolStripMenuItem");
                Assert.StartsWith("A wise man given wisdom", desc.Text);
                Assert.Equal(top, desc.Top);
                Item(f, "quranicStories_Click", "theProphetsToolStripMenuItem");
                Assert.StartsWith("The Quran names twenty-five prophets", desc.Text);
                Click(f, "theFarewellSermonToolStripMenuItem_Click");
                Assert.StartsWith("In the farewell sermon", desc.Text);
                Click(f, "btnHok_Click");
                Assert.True(desc.Top > top);
                f.Close();
            }
        }
    }
}
