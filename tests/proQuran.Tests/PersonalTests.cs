/*
 * Exercises the user's own jobs on the main window: notes, saved settings, start options, the
 * Hijri offset, copying, printing, the translate menu and the tray. It uses MainWindowTests'
 * helpers through the alias M. It takes DataFixture as a class fixture rather than joining the
 * "data" collection. Several tests span two or three starts, because an option set in one window
 * is read back from the option log by the next. Most tests end by switching such options back off.
 * Dispose reopens the data, because closing a window closes the connections.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using M = proQuran.Tests.MainWindowTests;

namespace proQuran.Tests
{
    /// <summary>The user's own jobs, on a copy of the data of their own: they change the user's records.</summary>
    public class PersonalTests : IClassFixture<DataFixture>, IDisposable
    {
        /// <summary>
        /// The constructor takes the fixture only so that xUnit creates it for this class; it keeps
        /// nothing.
        /// </summary>
        public PersonalTests(DataFixture pData) { }

        public void Dispose()
        {
            // Reopens the connections that closing the test's window shut.
            DataFixture.Open();
        }

        static string Status(MdiQuran f) => M.Get<ToolStripStatusLabel>(f, "tsslStatus").Text;

        [Fact]
        public void NoteIsAttachedShownLocatedAndRemoved()
        {
            using (var f = M.Start())
            {
                var desc = M.Get<RichTextBox>(f, "rtbDesc");
                M.GoTo(f, "1:4");
                // The menu puts the description pane into note editing, and the button names the
                // shown verse.
                M.Click(f, "notesAndRemarksToolStripMenuItem_Click");
                Assert.Equal("Attach notes to Ayat 4", M.Text(f, "btnNotes"));
                desc.Text = "Say \"Amen\"";
                // Saving the note leaves the pane read-only again.
                M.Click(f, "btnNotes_Click");
                Assert.True(desc.ReadOnly);

                M.GoTo(f, "1:5");
                // The notes link is hidden for a verse that has no note.
                Assert.False(M.Get<LinkLabel>(f, "lnkNotes").Visible);
                M.GoTo(f, "1:4");
                // A DarkSeaGreen background marks a verse that has a note.
                Assert.Equal(Color.DarkSeaGreen, desc.BackColor);
                Priv.Call(f, "lnkNotes_LinkClicked", null, null);
                // The note is stored with its double quotes turned into single quotes and a full
                // stop added: "Say \"Amen\"" reads back as "Say 'Amen'.".
                Assert.Equal("Say 'Amen'.", desc.Text);

                // The data's notes are on 1:1 and 114:1: Locate goes round the noted verses.
                M.Click(f, "locateNextToolStripMenuItem_Click");
                Assert.Equal("114 : 1", M.Text(f, "txtGoto"));
                M.Click(f, "locateNextToolStripMenuItem_Click");
                Assert.Equal("1 : 1", M.Text(f, "txtGoto"));
                M.Click(f, "locateNextToolStripMenuItem_Click");
                Assert.Equal("1 : 4", M.Text(f, "txtGoto"));

                // A note of blanks takes the verse out.
                M.Click(f, "notesAndRemarksToolStripMenuItem_Click");
                desc.Text = " ";
                M.Click(f, "btnNotes_Click");
                // With 1:4's note removed, Locate Previous from 1:4 reaches 1:1.
                M.Click(f, "locatePreviousToolStripMenuItem_Click");
                Assert.Equal("1 : 1", M.Text(f, "txtGoto"));
                f.Close();
            }
        }

        [Fact]
        public void SettingsAreSavedRestoredAndReset()
        {
            using (var f = M.Start())
            {
                M.Get<RadioButton>(f, "rdoUrdu").Checked = true;
                string urdu = M.Text(f, "txtText");
                M.Click(f, "useUsmaniArabicScriptToolStripMenuItem_Click");
                // The save stores the Urdu translation and the Usmani script chosen above.
                M.Click(f, "saveCurrentSettingsToolStripMenuItem_Click");
                Assert.Contains("Current settings saved", Status(f));

                M.Get<RadioButton>(f, "rdoEnglish").Checked = true;
                M.Click(f, "useAjmiToolStripMenuItem_Click");
                // After the English and Ajmi changes, Restore brings back the Urdu text and the
                // Usmani flag.
                M.Click(f, "restoreSavedSettingsToolStripMenuItem_Click");
                Assert.Contains("Saved settings restored", Status(f));
                Assert.Equal(urdu, M.Text(f, "txtText"));
                Assert.True(M.Get<bool>(f, "UsmaniScript"));

                M.Click(f, "usedefaultSettingsToolStripMenuItem_Click");
                Assert.Contains("Default settings loaded", Status(f));
                Assert.StartsWith("In the name of God", M.Text(f, "txtText").Trim());
                Assert.False(M.Get<bool>(f, "UsmaniScript"));
                // The defaults recite Al-Kahf on Fridays and don't continue from the last verse.
                Assert.True(M.Get<ToolStripMenuItem>(f, "reciteSurahAlKahf110OnFridaysToolStripMenuItem").Checked);
                Assert.False(M.Get<ToolStripMenuItem>(f, "continueFromWhereILeaveOffToolStripMenuItem").Checked);
                M.Click(f, "reciteSurahAlKahf110OnFridaysToolStripMenuItem_Click");   // off, so no later start recites it

                // A font size of 11.5 (as the font dialog gives) is saved under a comma-decimal culture too.
                var size = typeof(MdiQuran).GetField("fFntSz", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                object shown = size.GetValue(f);
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // de-DE writes decimals with a comma, so 11.5 would format as "11,5".
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                try
                {
                    size.SetValue(f, 11.5f);
                    using (Dialogs.Answer(("OK", null)))   // an error box, if the save fails
                        M.Click(f, "saveCurrentSettingsToolStripMenuItem_Click");
                }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                using (var r = ClsQuran.GmtdReadDBQ("SELECT [langFntSz] FROM [Languages] WHERE ([langName] = 'English');"))
                {
                    Assert.True(r.Read());
                    Assert.InRange(Convert.ToDouble(r.GetValue(0)), 11, 12);   // the column holds whole sizes
                }
                // Restores the shown size and saves again, so the saved settings hold the original
                // size.
                size.SetValue(f, shown);
                M.Click(f, "saveCurrentSettingsToolStripMenuItem_Click");
                f.Close();
            }
        }

        [Fact]
        public void StartBeginsWithTheVerseOfTheDayOrTheAutoLoadedBookmark()
        {
            using (var f = M.Start())
            {
                // Turns the verse-of-the-day option on for the next start.
                M.Click(f, "startWithAyatOfTheDayToolStripMenuItem_Click");
                f.Close();
            }
            using (var f = M.Start())
            {
                // The verse of the day is the count of days since DateTime.MinValue, taken mod
                // 6236, plus 1. For example, day 738000 gives 738000 % 6236 = 2152, so verse 2153.
                Assert.Equal((int)(DateTime.Today.Ticks / TimeSpan.TicksPerDay % 6236) + 1, M.Get<int>(f, "isVrs"));
                // The serial number of the bookmark, in the dialog the option opens.
                using (Dialogs.Answer(("OK", d => Dialogs.Controls(d).OfType<TextBox>().First().Text = "2")))
                    M.Click(f, "autoLoadBookmarkToolStripMenuItem_Click");
                Assert.Equal("Chapters of refuge", ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "BM"));
                f.Close();
            }
            using (var f = M.Start())
            {
                Assert.Equal("Chapters of refuge", M.Get<string>(f, "eBM"));
                Assert.Equal("(113 : 1) Chapters of refuge", M.Text(f, "lblBMedit"));
                // Both options are clicked off again; the log then records Aotd as "False".
                M.Click(f, "autoLoadBookmarkToolStripMenuItem_Click");
                M.Click(f, "startWithAyatOfTheDayToolStripMenuItem_Click");
                Assert.Equal("False", ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "Aotd"));
                f.Close();
            }
        }

        [Fact]
        public void HijriDateMovesByTheChosenDaysAndStaysSo()
        {
            var ar = new System.Globalization.CultureInfo("ar-SA");
            // The expected date uses an Arabic culture's Hijri calendar: Um Al-Qura where the
            // platform gives it, otherwise HijriCalendar.
            if (!(ar.DateTimeFormat.Calendar is System.Globalization.UmAlQuraCalendar))
                ar.DateTimeFormat.Calendar = new System.Globalization.HijriCalendar();
            using (var f = M.Start())
            {
                Assert.Equal(DateTime.Today.ToString("dd MMMM yyyy", ar), M.Get<ToolStripStatusLabel>(f, "tsslHijri").Text);
                // Moves the shown date back two days; the next start reads the same choice back.
                M.Click(f, "sub2daysToolStripMenuItem_Click");
                f.Close();
            }
            using (var f = M.Start())
            {
                Assert.Equal(DateTime.Today.AddDays(-2).ToString("dd MMMM yyyy", ar), M.Get<ToolStripStatusLabel>(f, "tsslHijri").Text);
                Assert.True(M.Get<ToolStripMenuItem>(f, "sub2daysToolStripMenuItem").Checked);
                // Returns the offset to zero for later starts.
                M.Click(f, "zerodaysToolStripMenuItem_Click");
                f.Close();
            }
        }

        [Fact]
        public void CopyTakesTheSelectionElseTheWholePane()
        {
            using (var f = M.Start())
            {
                var desc = M.Get<RichTextBox>(f, "rtbDesc");
                // The menu acts on the pane under the mouse.
                Cursor.Position = desc.PointToScreen(new Point(desc.Width / 2, desc.Height / 2));
                // The Opened handler records which pane the mouse is over, and the copy acts on
                // that pane.
                M.Click(f, "contextMenuStripM_Opened");
                M.Click(f, "copyToolStripMenuItem_Click");
                Assert.Contains("All Text copied", Status(f));
                // With nothing selected, the whole pane's text is copied.
                Assert.Equal(desc.Text, Clipboard.GetText());

                // A selection of the first four characters is copied on its own.
                desc.Select(0, 4);
                M.Click(f, "contextMenuStripM_Opened");
                M.Click(f, "copyToolStripMenuItem_Click");
                Assert.Equal(desc.Text.Substring(0, 4), Clipboard.GetText());
                f.Close();
            }
        }

        [Fact]
        public void PrintAllPutsTheDescriptionIntoThePrintersPdf()
        {
            // cups-pdf's PDF queue, the default printer here, writes its files into ~/PDF.
            string folder = Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF")).FullName;
            // Files already present are set aside, so only PDFs this print creates are read.
            var before = Directory.GetFiles(folder);
            // Collapses all whitespace, because text taken out of a PDF breaks lines differently
            // from the pane.
            string Words(string s) => Regex.Replace(s, @"\s+", " ").Trim();
            using (var f = M.Start())
            {
                string text = Words(M.Text(f, "rtbDesc")), printed = null;
                using (Dialogs.Answer(("OK", null)))
                    M.Click(f, "printAllToolStripMenuItem_Click");
                // Polls every half second for up to 60 seconds, reading each new PDF with
                // pdftotext.
                for (var clock = Stopwatch.StartNew(); printed != text && clock.Elapsed.TotalSeconds < 60; System.Threading.Thread.Sleep(500))
                    foreach (string pdf in Directory.GetFiles(folder).Except(before))
                        using (var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
                        {
                            string s = Words(p.StandardOutput.ReadToEnd());
                            // Once one file matches, later files no longer overwrite the result;
                            // otherwise the last file read is kept for the failure message.
                            if (printed != text)
                                printed = s;
                        }
                Assert.Equal(text, printed);
                f.Close();
            }
        }

        [Fact]
        public void TranslateToShowsTheVerseInAnotherLanguage()
        {
            using (var f = M.Start())
            {
                var text = M.Get<TextBox>(f, "txtText");
                // Mono's own text-box menu (Control.context_menu, hidden by ContextMenu) would open
                // on the text pane instead of the program's.
                Assert.Null(typeof(Control).GetField("context_menu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(text));

                var langs = M.Get<ContextMenuStrip>(f, "contextMenuStripLangs");
                // Single fails if the menu has no French item or has more than one.
                var french = langs.Items.Cast<ToolStripItem>().Single(i => i.Text == "French");
                Priv.Call(f, "contextMenuStripLangs_ItemClicked", langs, new ToolStripItemClickedEventArgs(french));
                Assert.Equal("Au nom de Dieu, le Tout Miséricordieux, le Très Miséricordieux.", text.Text.Trim());
                // Maroon marks the language item last chosen.
                Assert.Equal(Color.Maroon, french.ForeColor);
                M.Click(f, "btnNverse_Click");
                // The translation applies only to the verse shown; moving on shows the next verse
                // in the usual English again.
                Assert.StartsWith("All praise belongs to God", text.Text.Trim());
                f.Close();
            }
        }

        [Fact]
        public void TrayHoldsTheProgramAndRecitesFromThere()
        {
            using (var f = M.Start())
            {
                M.Click(f, "preventSleepScreenSaverToolStripMenuItem_Click");
                var sleep = M.Get<ToolStripMenuItem>(f, "preventSleepScreenSaverToolStripMenuItem");
                // The item is left checked and disabled once the call succeeds.
                Assert.True(sleep.Checked && !sleep.Enabled);   // the call succeeded
                M.Click(f, "alwaysOnTopToolStripMenuItem_Click");
                Assert.True(f.TopMost);
                // Minimizing to the tray hides the window, drops TopMost and shows the tray icon.
                M.Click(f, "minimizeToTrayToolStripMenuItem_Click");
                Assert.False(f.Visible);
                Assert.False(f.TopMost);
                Assert.True(M.Get<NotifyIcon>(f, "TrayIcon").Visible);

                // Reciting from the tray menu starts the recital with Advance turned on.
                M.Click(f, "reciteToolStripMenuItem1_Click");
                Assert.Equal("Pause", M.Text(f, "btnRecite"));
                Assert.True(M.Get<CheckBox>(f, "chkAdvance").Checked);
                M.Click(f, "btnStop_Click");

                // Double-clicking the tray icon shows the window again and hides the icon.
                Priv.Call(f, "TrayIcon_DoubleClick", null, EventArgs.Empty);
                Assert.True(f.Visible);
                Assert.False(M.Get<NotifyIcon>(f, "TrayIcon").Visible);
                f.Close();
            }
        }

        [Fact]
        public void HelpAndAboutShowTheirPages()
        {
            using (var f = M.Start())
            {
                M.Click(f, "contentsToolStripMenuItem_Click");
                Assert.StartsWith("Choose a chapter and verse", M.Text(f, "rtbDesc"));
                M.Click(f, "aboutToolStripMenuItem_Click");
                // The About page shows the data folder's path.
                Assert.Contains(ClsQuran.GsDataPath, M.Text(f, "rtbDesc"));
                f.Close();
            }
        }
    }
}
