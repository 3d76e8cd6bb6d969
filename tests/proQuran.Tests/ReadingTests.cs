/*
 * Drives the main window through its private key, click, selection and timer handlers, then checks
 * what the panes show, mostly the "chapter : verse" reference in txtGoto. Each test opens a window
 * with Start, acts on it and closes it. Dispose then sets ClsQuran.GiRRvlu back to 10 and reopens
 * the data with DataFixture.Open, so a test that changes that static field or the data still
 * leaves the next test a fresh start. The class is in the "data" collection and parallel runs are
 * disabled for the assembly, so tests that share ClsQuran's static state do not run side by side.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static proQuran.Tests.MainWindowTests;

namespace proQuran.Tests
{
    /// <summary>
    /// Reading jobs through the main window's own handlers: moving, the tree, chapter-wise and timed
    /// display, history, the text shown, languages, script, looks and layout.
    /// </summary>
    [Collection("data")]
    public class ReadingTests : IDisposable
    {
        public void Dispose()
        {
            // ChapterWisePagesGoForwardAndBack sets this field to 2, and ClsQuran's fields are
            // static, so they outlive the window that changed them.
            ClsQuran.GiRRvlu = 10;
            DataFixture.Open();
        }

        /// <summary>
        /// The handler is called with a null sender, so the key takes effect without the window
        /// needing focus or a real key press.
        /// </summary>
        static void Key(MdiQuran f, Keys key) => Priv.Call(f, "MdiQuran_KeyDown", null, new KeyEventArgs(key));
        /// <summary>
        /// Setting SelectedNode raises the tree's select events, so the form's selection handler
        /// runs as if the node were clicked.
        /// </summary>
        static void Select(MdiQuran f, TreeNode node) => Get<TreeView>(f, "tvDB").SelectedNode = node;

        [Fact]
        public void KeysChapterListReferencesAndTheChapterLabelMoveTheDisplay()
        {
            using (var f = Start())
            {
                // Keys.Next is Page Down and Keys.Prior is Page Up; from the opening verse 1:1,
                // each press moves one verse.
                Key(f, Keys.Next);
                Assert.Equal("1 : 2", Text(f, "txtGoto"));
                Key(f, Keys.Prior);
                Assert.Equal("1 : 1", Text(f, "txtGoto"));
                Get<ComboBox>(f, "cmbSurahs").Text = "Al-Falaq (113)";
                // Typing a name into the chapter list moves nothing until the list is left, so the
                // Leave handler is called after the text is set.
                Click(f, "cmbSurahs_Leave");
                Assert.Equal("113 : 1", Text(f, "txtGoto"));

                // A reference selected in the description; the description stays.
                var desc = Get<RichTextBox>(f, "rtbDesc");
                desc.Text = "See 112:3, 114:2 and more";
                // Select(4, 10) covers "112:3, 114" in "See 112:3, 114:2 and more". The handler
                // goes to 112:3, the first whole reference in that selection.
                desc.Select(4, 10);
                Priv.Call(f, "rtbDesc_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal("112 : 3", Text(f, "txtGoto"));
                Assert.Equal("See 112:3, 114:2 and more", desc.Text);

                // A double-click on the left of the chapter's name goes to its first verse, on the right of the part's
                // name to the part's last verse, wherever the window stands.
                f.Location = new Point(100, 40);
                var label = Get<Label>(f, "lblChapter");
                // DoEvents lets the move take effect before label points are turned into screen
                // points. The handler then has to measure the cursor relative to the label, not
                // relative to the screen.
                Application.DoEvents();
                // Three pixels in from the label's left edge; from 112:3 this reaches the
                // chapter's first verse, 112:1.
                Cursor.Position = label.PointToScreen(new Point(3, 3));
                Click(f, "lblChapter_DoubleClick");
                Assert.Equal("112 : 1", Text(f, "txtGoto"));
                // Three pixels in from the right edge; from chapter 112 this reaches 114:6, the
                // last verse of its part.
                Cursor.Position = label.PointToScreen(new Point(label.Width - 3, 3));
                Click(f, "lblChapter_DoubleClick");
                Assert.Equal("114 : 6", Text(f, "txtGoto"));
                f.Close();
            }
        }

        [Fact]
        public void TreeListsShowTheirRemarksVersesAndNames()
        {
            using (var f = Start())
            {
                // Nodes[1] of branch 6 is the second topic, so its text starts with "2.".
                TreeNode topic = Branch(f, 6).Nodes[1];
                Assert.Equal("2. Seeking refuge", topic.Text);
                Select(f, topic);
                Assert.StartsWith("Verses for seeking protection", Text(f, "rtbDesc"));
                // A topic's two children are its first and last verse, and selecting the "To"
                // child goes to 114:6.
                Assert.Equal(new[] { "From Surah 113 Ayat 1", "To Surah 114 Ayat 6" }, topic.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Select(f, topic.Nodes[1]);
                Assert.Equal("114 : 6", Text(f, "txtGoto"));
                // The first title under branch 9 spans only one verse, so its single child goes
                // straight to 1:4.
                Select(f, Branch(f, 9).Nodes[0].Nodes[0]);   // a single verse
                Assert.Equal("1 : 4", Text(f, "txtGoto"));
                Select(f, Branch(f, 7).Nodes[1]);   // each situation its own remarks
                Assert.StartsWith("With hardship comes ease.", Text(f, "rtbDesc"));

                // The first name in the third group of branch 10. Selecting it goes to its verse,
                // copies the bare name into the search box and shows its meaning in the
                // description.
                TreeNode name = Branch(f, 10).Nodes[2].Nodes[0];
                Assert.Equal("1. Al-Kitab (The Book)", name.Text);
                Select(f, name);
                Assert.Equal("2 : 2", Text(f, "txtGoto"));
                Assert.Equal("Al-Kitab", Text(f, "txtSearch"));
                Assert.StartsWith("The Book  -  The written revelation.", Text(f, "rtbDesc"));
                f.Close();
            }
        }

        [Fact]
        public void ChapterWisePagesGoForwardAndBack()
        {
            using (var f = Start())
            {
                // With GiRRvlu at 2, the chapter-wise page checked below holds two verse markers.
                ClsQuran.GiRRvlu = 2;
                GoTo(f, "113:2");
                // Turning chapter-wise display on at 113:2 shows 113:2 and 113:3 and sets the
                // reference to the page's last verse.
                Get<CheckBox>(f, "chkChapter").Checked = true;
                Assert.Equal("113 : 3", Text(f, "txtGoto"));   // the last verse of the page
                Assert.Equal(2, Text(f, "txtArabic").Count(c => c == '﴿'));
                Assert.StartsWith("The Daybreak", Text(f, "rtbDesc"));
                // Timed advance is disabled while chapter-wise display is on, and enabled again
                // once it is turned off.
                Assert.False(Get<CheckBox>(f, "chkAdvance").Enabled);
                // After two Page Downs from 113:3, the reference is 113:5, the chapter's last
                // verse.
                Key(f, Keys.Next);
                Key(f, Keys.Next);
                Assert.Equal("113 : 5", Text(f, "txtGoto"));
                Key(f, Keys.Prior);
                Assert.Equal("113 : 4", Text(f, "txtGoto"));
                // Leaving chapter-wise display keeps the current reference, 113:4.
                Get<CheckBox>(f, "chkChapter").Checked = false;
                Assert.Equal("113 : 4", Text(f, "txtGoto"));
                Assert.True(Get<CheckBox>(f, "chkAdvance").Enabled);
                f.Close();
            }
        }

        [Fact]
        public void AdvanceTimerStepsAndHistoryGoesBack()
        {
            using (var f = Start())
            {
                Get<CheckBox>(f, "chkAdvance").Checked = true;
                // The box counts seconds, so 3 gives an Interval of 3000 ms.
                Get<NumericUpDown>(f, "numAdvance").Value = 3;
                Assert.True(Get<Timer>(f, "timerOne").Enabled);
                Assert.Equal(3000, Get<Timer>(f, "timerOne").Interval);
                // The tick handler is called directly instead of waiting three seconds; one tick
                // steps from 1:1 to 1:2.
                Click(f, "timerOne_Tick");
                Assert.Equal("1 : 2", Text(f, "txtGoto"));
                Get<CheckBox>(f, "chkAdvance").Checked = false;

                GoTo(f, "113:4");
                // btnPrVr returns to the verse shown before the jump to 113:4.
                Click(f, "btnPrVr_Click");
                Assert.Equal("1 : 2", Text(f, "txtGoto"));
                Click(f, "showHistoryToolStripMenuItem_Click");
                Assert.Equal("History", Branch(f, 14).Text);
                // History is listed in branch 14. The visit is found by how its text ends, so the
                // order of the entries does not matter.
                TreeNode visit = Branch(f, 14).Nodes.Cast<TreeNode>().Single(n => n.Text.EndsWith("Surah 113 Ayat 4"));
                Select(f, visit);
                Assert.Equal("113 : 4", Text(f, "txtGoto"));
                f.Close();
            }
        }

        [Fact]
        public void TextChoiceAndLanguageSlotsChangeTheLowerPane()
        {
            using (var f = Start())
            {
                GoTo(f, "1:2");
                var text = Get<TextBox>(f, "txtText");
                // Checking rdoUrdu puts the Urdu text in the lower pane and sets that pane to
                // right to left.
                Get<RadioButton>(f, "rdoUrdu").Checked = true;
                Assert.StartsWith(" ساری تعریف", text.Text);
                Assert.Equal(RightToLeft.Yes, text.RightToLeft);
                // The tafseer item puts the exegesis in the lower pane and the transliteration on
                // the description's third line, index 2 after splitting on '\n'.
                Click(f, "tafseerExegesisToolStripMenuItem_Click");
                Assert.StartsWith(" Praise is owed to God alone", text.Text);
                Assert.StartsWith("Alhamdu lillahi", Text(f, "rtbDesc").Split('\n')[2]);
                Click(f, "transliterationToolStripMenuItem_Click");
                Assert.StartsWith(" Alhamdu lillahi", text.Text);
                // A language from the tree replaces the slot that is checked (opening the list checks the one shown);
                // none checked, nothing changes.
                Branch(f, 13).Expand();
                // Expanding the language branch has checked the slot already shown; clicking the
                // Arabic box then moves the check to rdoArabic.
                Assert.True(Get<RadioButton>(f, "rdoUrdu").Checked);
                Click(f, "txtArabic_Click");
                Assert.True(Get<RadioButton>(f, "rdoArabic").Checked);
                // With only Arabic checked, French fills no slot, and the description explains how
                // to choose it.
                Select(f, Branch(f, 13).Nodes.Cast<TreeNode>().First(n => n.Text.EndsWith("French")));
                Assert.Equal("Urdu", Text(f, "rdoUrdu"));
                Assert.StartsWith("To use French translation, select Language", Text(f, "rtbDesc"));
                Get<RadioButton>(f, "rdoUrdu").Checked = true;
                // French is already the selected node, and setting the same node again raises no
                // event. Selecting the branch first makes French a new selection, so French now
                // fills the Urdu slot and runs left to right.
                Select(f, Branch(f, 13));
                Select(f, Branch(f, 13).Nodes.Cast<TreeNode>().First(n => n.Text.EndsWith("French")));
                Assert.Equal("French", Text(f, "rdoUrdu"));
                Assert.Equal("Louange à Dieu, Seigneur des mondes,", text.Text.Trim());
                Assert.Equal(RightToLeft.No, text.RightToLeft);

                // A user's imported translation keeps its own background.
                Get<RadioButton>(f, "rdoEnglish").Checked = true;
                // Spanish#Sample is an imported translation; the background menu reports in the
                // status bar that its colour cannot be changed.
                Select(f, Branch(f, 13).Nodes.Cast<TreeNode>().First(n => n.Text.EndsWith("Spanish#Sample")));
                Assert.StartsWith(" Alabado sea Dios", text.Text);
                Click(f, "changeBackgroundColourToolStripMenuItem_Click");
                Assert.Contains("Background color cannot be changed", Get<ToolStripStatusLabel>(f, "tsslStatus").Text);
                f.Close();
            }
        }

        [Fact]
        public void ScriptSizeAlignmentAndColoursChangeTheMushaf()
        {
            using (var f = Start())
            {
                var arabic = Get<TextBox>(f, "txtArabic");
                // The item toggles the script. The first call sets ClsQuran.fCalig and shows the
                // opening line in that form, and the second returns to fAjmi with markers such as
                // ﴿۱﴾.
                Click(f, "useCalligraphicMushafToolStripMenuItem_Click");
                Assert.Equal(ClsQuran.fCalig, arabic.Font.Name);
                Assert.Equal(" بسم اللہ الرحمن الرحیم  . ", arabic.Text);
                Click(f, "useCalligraphicMushafToolStripMenuItem_Click");   // again: back to Ajmi
                Assert.Equal(ClsQuran.fAjmi, arabic.Font.Name);
                Assert.Contains("﴿۱﴾", arabic.Text);

                // Thirty enlargements go past the top size, so the font stops at 72; forty
                // reductions stop at 8.
                for (int i = 0; i < 30; i++) Click(f, "btnFin_Click");
                Assert.Equal(72, arabic.Font.Size);
                for (int i = 0; i < 40; i++) Click(f, "btnFout_Click");
                Assert.Equal(8, arabic.Font.Size);
                Click(f, "centrealignTextToolStripMenuItem_Click");
                Assert.Equal(HorizontalAlignment.Center, arabic.TextAlign);
                Color back = arabic.BackColor;
                // Auto-adjust may pick the same background again, so it is tried up to five times
                // until the colour changes. The text and background colours must then differ.
                for (int i = 0; i < 5 && arabic.BackColor == back; i++) Click(f, "autoadjustColourToolStripMenuItem_Click");
                Assert.NotEqual(back, arabic.BackColor);
                Assert.NotEqual(arabic.ForeColor, arabic.BackColor);
                f.Close();
            }
        }

        [Fact]
        public void LayoutButtonsResetAndTheSidePicture()
        {
            using (var f = Start())
            {
                var desc = Get<RichTextBox>(f, "rtbDesc");
                int height = desc.Height;
                // The first btnSE press makes the description taller and shows the side picture;
                // the second press restores the height.
                Click(f, "btnSE_Click");
                Assert.True(desc.Height > height);
                Assert.True(Get<PictureBox>(f, "picSpc").Visible);
                string image = Path.Combine(Path.GetTempPath(), "qImage.png");
                // The file is deleted first, so the check passes only if the double-click writes
                // qImage.png to the temp folder again.
                File.Delete(image);
                Click(f, "picSpc_DoubleClick");
                Assert.True(File.Exists(image));

                Click(f, "btnSE_Click");
                Assert.Equal(height, desc.Height);
                // The expanded view makes the text boxes as tall as panelM, and the second call
                // turns it off again.
                Priv.Call(f, "showExpandedViewToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(Get<Panel>(f, "panelM").Height, Get<SplitContainer>(f, "scBoxes").Height);
                Priv.Call(f, "showExpandedViewToolStripMenuItem_Click", null, EventArgs.Empty);
                Click(f, "scBoxes_DoubleClick");
                var boxes = Get<SplitContainer>(f, "scBoxes");
                // The double-click resets the splitter to seven elevenths of the height, dividing
                // first: a height of 550 gives 550 / 11 * 7 = 350.
                Assert.Equal(boxes.Height / 11 * 7, boxes.SplitterDistance);

                // The first reset restores the narrowed tree, the next one shows the introduction.
                Click(f, "btnReset_Click");
                // The first reset brings back the chapter list.
                Assert.True(Get<ComboBox>(f, "cmbSurahs").Visible);
                Click(f, "btnReset_Click");
                Assert.StartsWith("A Quran reader", desc.Text);
                f.Close();
            }
        }
    }
}
