/*
 * These handlers serve the main form's Tools and Help menus, the developer extract submenu, the
 * tray menu and the text context menus. Most of them pass a mode number or a section or table name
 * to form helpers such as lmtdIntro, lmtdExtractDev, lmtdTryDownload and lmtdCCPS. Each
 * confirmation uses a temporary top-most owner form that is disposed once the user answers. The
 * text context menu works in two steps: its Opened handler records the source control in iRtbTx,
 * stores the whole text in sCxTxt and any selection in sCxSel, and enables the matching items. The
 * search and copy handlers then read those fields and clear them. Status messages go to
 * tsslStatus, prefixed with ClsQuran.GsTssl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;

namespace proQuran
{
    public partial class MdiQuran : Form
    {
        /// <summary>
        /// Compacts a user-chosen database file in place, passing the same path as source and
        /// target and the same password on both sides. It tries one DAO engine ProgID and falls
        /// back to an older one. GsDBmsg is preset to the abort text so that every early exit shows
        /// it, and the final status shows whatever GsDBmsg holds after the attempts.
        /// </summary>
        private void compactDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClsQuran.GsDBmsg = " DB compact aborted";

            string sDBfile = ClsQuran.GmtdLoadFile("", "Data files (*.mdb, *.accdb)|*.mdb;*.accdb|All files (*.*)|*.*", "");

            // Runs one compact attempt with the given engine ProgID. An exception becomes false
            // and its message is kept in GsDBmsg, so the caller can inspect the text of the last
            // failure.
            bool pmtdKeepChecking(string pVer)
            {
                try
                { return (ClsQuran.GmtdCompactDB(sDBfile, sDBfile, ClsQuran.GsDBpwd, ClsQuran.GsDBpwd, pVer)); }
                catch (Exception se)
                {
                    ClsQuran.GsDBmsg = se.Message;
                    return false;
                }
            }
            // Builds the message in sDBfile because the path is no longer needed at this point. It
            // is called only after both compact attempts have failed.
            void pmtdNotFound()
            {
                sDBfile = "Please download and install MS Access Database Engine 2007, then try again.";
                sDBfile += Environment.NewLine + Environment.NewLine;
                sDBfile += "Link available at Help > Tajweed Mushāf and other download Links";

                ClsQuran.GmtdError(sDBfile, "Compact DB");
            }

            // A blank path means the file dialog was cancelled, so the status shows the preset
            // abort message.
            if (String.IsNullOrWhiteSpace(sDBfile))
            {
                tsslStatus.Text = ClsQuran.GsTssl + ClsQuran.GsDBmsg; return;
            }
            // The throwaway TopMost owner keeps the confirmation above other windows; like the
            // owners of the other confirmations here, it is disposed once answered.
            using (Form fmOwner = new Form() { TopMost = true })
            {
                if (MessageBox.Show(fmOwner, "Compact " + sDBfile + "?", "Confirmation please", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    tsslStatus.Text = ClsQuran.GsTssl + ClsQuran.GsDBmsg; return;
                }
            }

            tsslStatus.Text = ClsQuran.GsTssl + " Compacting DB, please wait... ";
            // DoEvents lets the status strip repaint before the blocking compact starts.
            Application.DoEvents(); Cursor.Current = Cursors.WaitCursor;

            // Because of short-circuiting, the ".36" engine is tried only when the ".120" attempt
            // returned false or threw. GsDBmsg then holds the message from whichever attempt
            // failed last.
            if (!pmtdKeepChecking("DAO.DBEngine.120") && !pmtdKeepChecking("DAO.DBEngine.36"))
            {
                // A message containing "null" is treated as the engine being unavailable. The
                // status names the process bitness (IntPtr.Size of 8 means x64) so the user knows
                // which engine build is needed.
                if (ClsQuran.GsDBmsg.ToLower().Contains("null"))
                { tsslStatus.Text = ClsQuran.GsTssl + (IntPtr.Size == 8 ? "x64 " : "x86 ") + "MS Access DAO.DBEngine required on your system"; }
                else
                { tsslStatus.Text = ClsQuran.GsTssl + ClsQuran.GsDBmsg; }

                // The install hint appears only when every one of these holds: the file is not
                // reported as open, the status prefix contains ">>>>", the extension is .mdb or
                // .accdb, and the failure was not a password error.
                if (!ClsQuran.GsDBmsg.Contains("DB is open for use") && ClsQuran.GsTssl.Contains(">>>>"))
                {
                    if (Path.GetExtension(sDBfile).ToLower().Equals(".accdb") || Path.GetExtension(sDBfile).ToLower().Equals(".mdb"))
                    {
                        if (!ClsQuran.GsDBmsg.ToLower().Contains("password"))
                        { pmtdNotFound(); }                        
                    }                    
                }
                Cursor.Current = Cursors.Default; 
                return;
            }
            tsslStatus.Text = ClsQuran.GsTssl + ClsQuran.GsDBmsg; Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the translation items each time the submenu opens. They take the captions of
        /// the English and Urdu radio buttons and are disabled when lmtdTableIs rejects that name,
        /// so a click passes a name that lmtdTableIs accepted.
        /// </summary>
        private void developersToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            trans1ToolStripMenuItem.Text = rdoEnglish.Text; trans2ToolStripMenuItem.Text = rdoUrdu.Text;
            trans1ToolStripMenuItem.Enabled = true; trans2ToolStripMenuItem.Enabled = true;

            if (!lmtdTableIs(rdoEnglish.Text)) { trans1ToolStripMenuItem.Enabled = false; }
            if (!lmtdTableIs(rdoUrdu.Text)) { trans2ToolStripMenuItem.Enabled = false; }
        }

        /// <summary>
        /// The first argument of lmtdExtractDev picks the extract mode: 1 for the text table named
        /// by the second argument, and 2 or 3 for the two recitation extracts.
        /// </summary>
        private void ajmiToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdExtractDev(1, "ArabicAjmi"); }

        private void amīrīToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdExtractDev(1, "ArabicAmiri"); }

        private void plainToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdExtractDev(1, "ArabicPlain"); }

        private void trans1ToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdExtractDev(1, trans1ToolStripMenuItem.Text); }

        private void trans2ToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdExtractDev(1, trans2ToolStripMenuItem.Text); }

        private void transliterationToolStripMenuItem1_Click(object sender, EventArgs e)
        { lmtdExtractDev(1, "Transliteration"); }

        private void tafseerToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdExtractDev(1, "Tafseer"); }

        private void recitationToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdExtractDev(2, "Recitation"); }

        private void translationToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdExtractDev(3, "Recitation"); }

        /// <summary>
        /// Calls lmtdDescUp before showing the Intro section of the About text; the Privacy item
        /// below skips that step.
        /// </summary>
        private void disclaimerToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdDescUp(); lmtdIntro("About", "Intro"); }

        private void privacyPolicyToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdIntro("About", "Privacy"); }

        /// <summary>
        /// Opens the default mail handler through a mailto URI whose subject starts with the
        /// current culture name, for example "[en-US] Sub: ". Any exception shows an error asking
        /// the user to email manually.
        /// </summary>
        private void questionsSuggestionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sMail;

            sMail = "[" + System.Globalization.CultureInfo.CurrentCulture.Name + "] Sub: ";
            try
            {
                System.Diagnostics.Process Process1 = new System.Diagnostics.Process();
                Process1.StartInfo.FileName = "mailto:feedback@mail.example?subject=" + sMail;
                Process1.Start();
            }
            catch (Exception se) { ClsQuran.GmtdError(se.Message, "Please email manually..."); }
        }

        private void showHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdHistoryShow(); }

        private void clearHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Form fmOwner = new Form() { TopMost = true })
            {
                // The default button is No, so pressing Enter keeps the history.
                if (MessageBox.Show(fmOwner, "Clear history?", "Confirmation please", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; }
            }

            Cursor.Current = Cursors.WaitCursor;

            // Both the temporary history file and the saved history file are removed.
            if (System.IO.File.Exists(psHStmp)) { System.IO.File.Delete(psHStmp); }
            if (System.IO.File.Exists(psHSfn)) { System.IO.File.Delete(psHSfn); }

            // Only the child at index numSrch is cleared, and only when its caption contains
            // "History"; a different node at that index is left untouched.
            if (tvDB.Nodes[0].Nodes[numSrch].Text.Contains("History")) { tvDB.Nodes[0].Nodes[numSrch].Nodes.Clear(); }
            // hsVrs is reset to the current verse.
            hsVrs = isVrs; tsslStatus.Text = ClsQuran.GsTssl + " history cleared"; Cursor.Current = Cursors.Default;
        }

        private void recitationDownloadLinksToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdIntro("About", "Recitations"); }

        private void translationAudioDownloadLinksToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdIntro("About", "TransAudio"); }

        private void tajweedMushāfDownloadLinksToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdIntro("About", "TajweedMsf"); }

        /// <summary>
        /// Copies a chosen file into the data folder and then deletes the source, so the operation
        /// acts as a move. The dialog opens in the user's Downloads folder. A core database file
        /// leads to a restart, a "voice_" database registers local translation audio, and any other
        /// database file reloads the reciters.
        /// </summary>
        private void moveDownloadedFileToDataFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string lsMDB = System.Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // Overwrites the target with a copy. If the copy fails, the error is reported, false
            // is returned and the source is left in place. The delete reads lsMDB at call time,
            // when it already holds the chosen file path rather than the profile folder. A failed
            // delete is ignored and still counts as success.
            bool pmtdFileMove(string pFrom, string pTo)
            {
                try
                { File.Copy(pFrom, pTo, true); }
                catch (Exception se)
                {
                    ClsQuran.GmtdError(se.Message, "File move");
                    return false;
                }
                try { File.Delete(lsMDB); } catch { } return true;
            }

            lsMDB = System.IO.Path.Combine(lsMDB, "Downloads");
            lsMDB = ClsQuran.GmtdLoadFile("", "Data files (*.mdb, *.accdb)|*.mdb;*.accdb|All files (*.*)|*.*", lsMDB);
            if (String.IsNullOrWhiteSpace(lsMDB)) { return; }
            // A file that is already in the data folder is not copied onto itself. The comparison
            // is an exact, case-sensitive string match.
            if (Path.GetDirectoryName(lsMDB).Equals(ClsQuran.GsDataPath)) { return; }

            string lsFileName = Path.Combine(ClsQuran.GsDataPath, System.IO.Path.GetFileName(lsMDB));
            // This overwrite branch returns at its end and never reaches the new-file handling
            // below.
            if (File.Exists(lsFileName))
            {
                using (Form fmOwner = new Form() { TopMost = true })
                {
                    if (MessageBox.Show(fmOwner, "Overwrite " + lsFileName + "?", "File exists",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    { return; }
                }

                if (!pmtdFileMove(lsMDB, lsFileName)) { return; }

                // An overwritten .mdb or .accdb file that GmtdIsFileInUse reports as in use
                // triggers lmtdRestart. Any other extension shows a two-second message instead.
                switch (Path.GetExtension(lsFileName).ToLower())
                {
                    case ".mdb":
                    case ".accdb":

                        if (ClsQuran.GmtdIsFileInUse(lsFileName))
                        { lmtdRestart(); return; }
                        break;

                    default:
                        ClsQuran.GmtdTMmsg(this, "File moved", "Existing file", 2000);
                        break;
                }

                return;
            }

            using (Form fmOwner = new Form() { TopMost = true })
            {
                if (MessageBox.Show(fmOwner, "Move " + lsMDB + Environment.NewLine + "To " +
                             ClsQuran.GsDataPath + "?", "Confirmation please", MessageBoxButtons.YesNo) == DialogResult.No)
                { return; }
            }

            if (!pmtdFileMove(lsMDB, lsFileName)) { return; }

            ClsQuran.GmtdTMmsg(this, "File moved", "New file", 2000);

            // These are case-insensitive substring tests on the name, so for example
            // "dbQuran_new.mdb" also causes a restart.
            if (Path.GetFileNameWithoutExtension(lsFileName).ToLower().Contains("dbquran") ||
                Path.GetFileNameWithoutExtension(lsFileName).ToLower().Contains("dbupdts") ||
                Path.GetFileNameWithoutExtension(lsFileName).ToLower().Contains("dblang") ||
                Path.GetFileNameWithoutExtension(lsFileName).ToLower().Contains("dbuser"))
            { lmtdRestart(); return; }

            switch (Path.GetExtension(lsFileName).ToLower())
            {
                case ".mdb":
                case ".accdb":

                    // biLocalVoice becomes the text after "voice_": "Voice_Urdu.mdb" lowercases to
                    // "voice_urdu", IndexOf gives 0, plus 6 gives "urdu". A non-blank result from
                    // GmtdCheckNewLang loads the local voice. Database files without "voice_" go
                    // to lmtdGetReciters.
                    if (Path.GetFileName(lsFileName).ToLower().Contains("voice_")) // Not dbVoice...
                    {
                        try
                        {
                            biLocalVoice = Path.GetFileNameWithoutExtension(lsFileName).ToLower();
                            biLocalVoice = biLocalVoice.Substring(biLocalVoice.IndexOf("voice_") + 6);
                            if (!String.IsNullOrWhiteSpace(ClsQuran.GmtdCheckNewLang(biLocalVoice)))
                            {
                                lmtdLocalVoice(); tsslStatus.Text = ClsQuran.GsTssl + " Translation audio  " + ClsQuran.GsVoice;
                            }
                        }
                        catch (Exception exc) { ClsQuran.GmtdError(exc.Message, "Move downloaded file"); return; }
                    }
                    else { lmtdGetReciters(); }

                    break;
            }            
        } // End moveDownloadedFileToDataFolderToolStripMenuItem

        /// <summary>
        /// lmtdTryDownload takes the download kind as its first argument: 1 for the main data here,
        /// 2 for the language pack below. The fresh-copy item passes true as the second argument,
        /// and whether a dbUser file exists as the third.
        /// </summary>
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdTryDownload(1, false, true); }

        private void downloadAFreshCopyToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdTryDownload(1, true, ClsQuran.GmtdFileExists("dbUser")); }

        private void downloadLanguagePackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string psMsg = "Download the Language Pack?";

            // The prompt wording changes when the language connection is already open.
            if (ClsQuran.GconnLang.State == ConnectionState.Open) { psMsg = "Download the latest Language Pack?"; }
            using (Form fmOwner = new Form() { TopMost = true })
            {
                if (MessageBox.Show(fmOwner, psMsg, "Confirmation please", MessageBoxButtons.YesNo) == DialogResult.No)
                { return; }
            }

            lmtdTryDownload(2, true, true);
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdDescUp(); lmtdIntro("About", "Help"); }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // PsMe is built once from a list of character codes. A single space on failure also
            // counts as set, so the build is not retried.
            if (String.IsNullOrWhiteSpace(PsMe))
            {
                try
                {
                    List<int> listIntASCII = new List<int>() { 74, 79, 72, 78, 32, 68, 79, 69 };
                    System.Text.StringBuilder sbASCII = new System.Text.StringBuilder();
                    foreach (int intAchar in listIntASCII) { sbASCII.Append((char)intAchar); }

                    PsMe = sbASCII.ToString(); listIntASCII.Clear(); sbASCII.Clear();
                }
                catch { PsMe = " "; }
            }

            lmtdIntro("About", "About");
            // Appends the data folder path and the product version to the About text that
            // lmtdIntro has just shown.
            lmtdDescText(Environment.NewLine + "Your data folder for downloaded files is: " + Environment.NewLine + ClsQuran.GsDataPath + Environment.NewLine, true);
            lmtdDescText(Environment.NewLine + "You are using Version " + Application.ProductVersion + Environment.NewLine, true);
        } // End aboutToolStripMenuItem
        
        /// <summary>
        /// Runs after the menu opens. It closes the menu when no control is under the mouse. Then
        /// it picks a source: rtbDesc gives iRtbTx 0; chapter mode picks Arabic or the text box by
        /// rdoArabic; txtArabic checks the Arabic radio; any other control checks the radio that
        /// matches the current table Tbl.
        /// </summary>
        private void contextMenuStripM_Opened(object sender, EventArgs e)
        {
            Control ctl = this.lmtdControlUnderMouse();
            lmtdFocus(); tsslStatus.Text = ClsQuran.GsTssl;
            if (ctl == null) { this.contextMenuStripM.Close(); return; }

            // Resets the captured selection and disables cut and paste first, so values from a
            // previous opening cannot carry over. Only rtbDesc with btnNotes visible turns cut and
            // paste back on.
            sCxSel = String.Empty; cutToolStripMenuItem.Enabled = false; pasteToolStripMenuItem.Enabled = false;

            try
            {
                if (ctl.Name.Equals("rtbDesc"))
                {
                    iRtbTx = 0; rtbDesc.Focus();
                    printAllToolStripMenuItem.Enabled = true; printSelectionToolStripMenuItem.Enabled = true;
                    sEARCHSelectedTextToolStripMenuItem.Enabled = false; translateToToolStripMenuItem.Enabled = false;

                    if (btnNotes.Visible) { cutToolStripMenuItem.Enabled = true; pasteToolStripMenuItem.Enabled = true; }

                    if (rtbDesc.SelectedText.Length > 0) { sCxSel = rtbDesc.SelectedText; }
                    sCxTxt = rtbDesc.Text;
                }
                else if (chkChapter.Checked)
                {
                    if (rdoArabic.Checked) { pmtdArabic(); }
                    else { pmtdText(); }
                }
                else if (ctl.Name.Equals("txtArabic"))
                {
                    rdoArabic.Checked = true;
                    pmtdArabic();
                }
                else
                {
                    if (this.Tbl == this.TL1) { rdoEnglish.Checked = true; }
                    else if (this.Tbl == this.TL2) { rdoUrdu.Checked = true; }
                    else { rdoTransliteration.Checked = true; }
                    pmtdText();
                }
            }
            catch (Exception se) { tsslStatus.Text = ClsQuran.GsTssl + se.Message; this.contextMenuStripM.Close(); return; }

            // Sets iRtbTx to 1 and disables printing for the Arabic box. Translation is offered
            // only outside chapter mode.
            void pmtdArabic()
            {
                iRtbTx = 1;
                printAllToolStripMenuItem.Enabled = false; printSelectionToolStripMenuItem.Enabled = false;
                sEARCHSelectedTextToolStripMenuItem.Enabled = true; translateToToolStripMenuItem.Enabled = !chkChapter.Checked;

                if (txtArabic.SelectedText.Length > 0) { sCxSel = txtArabic.SelectedText; }
                sCxTxt = txtArabic.Text;
            }
            // Sets iRtbTx to 2 for the text box with printing enabled. Translation is again
            // disabled in chapter mode.
            void pmtdText()
            {
                iRtbTx = 2;
                printAllToolStripMenuItem.Enabled = true; printSelectionToolStripMenuItem.Enabled = true;
                sEARCHSelectedTextToolStripMenuItem.Enabled = true; translateToToolStripMenuItem.Enabled = !chkChapter.Checked;

                if (txtText.SelectedText.Length > 0) { sCxSel = txtText.SelectedText; }
                sCxTxt = txtText.Text;
            }
        }

        private void sEARCHSelectedTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Search uses only the selection captured when the menu opened; both captured fields
            // are cleared afterwards.
            if (String.IsNullOrWhiteSpace(sCxSel))
            { tsslStatus.Text = ClsQuran.GsTssl + " Please select Text to search"; return; }

            txtSearch.Text = sCxSel;
            lmtdSearch(sCxSel, false); sCxTxt = String.Empty; sCxSel = String.Empty;
        }

        private void translateToToolStripMenuItem_Click(object sender, EventArgs e)
        { contextMenuStripLangs.Show(); }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdCCPS(1); }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Copy prefers the selection and falls back to the whole text. A clipboard
                // exception clears the clipboard, and further errors are swallowed.
                if (String.IsNullOrEmpty(sCxSel))
                {
                    if (!String.IsNullOrEmpty(sCxTxt))
                    { Clipboard.SetText(sCxTxt); tsslStatus.Text = ClsQuran.GsTssl + " All Text copied"; }
                }
                else { Clipboard.SetText(sCxSel); tsslStatus.Text = ClsQuran.GsTssl + " Selected Text copied"; }
            }
            catch { try { Clipboard.Clear(); } catch { } }
            // The captured fields are cleared on every path, so a later copy needs the menu to be
            // opened again.
            sCxTxt = String.Empty; sCxSel = String.Empty;
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdCCPS(3); }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdCCPS(4); }

        private void printAllToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdPrint(true); }

        private void printSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        { lmtdPrint(false); }

        /// <summary>
        /// Mirrors the Recite caption and sets the repeat item. While LbRepeat is set,
        /// LiRepeatTimes 1 reads as off and anything else as on; the click handler uses 0 for on.
        /// Without a repeat range, a checked loop shows on; otherwise the item is enabled only when
        /// idle (caption "Recite") in chapter mode.
        /// </summary>
        private void contextMenuStripT_Opening(object sender, CancelEventArgs e)
        {
            reciteToolStripMenuItem1.Text = btnRecite.Text;
            if (LbRepeat)
            {
                repeatOffToolStripMenuItem.Enabled = true;
                if (LiRepeatTimes == 1)
                { repeatOffToolStripMenuItem.Text = "Repeat off"; repeatOffToolStripMenuItem.Checked = false; }
                else { repeatOffToolStripMenuItem.Text = "Repeat on"; repeatOffToolStripMenuItem.Checked = true; }
            }
            else
            {
                if (chkLoop.Checked)
                { repeatOffToolStripMenuItem.Enabled = true; repeatOffToolStripMenuItem.Text = "Repeat on"; repeatOffToolStripMenuItem.Checked = true; }
                else
                { if (btnRecite.Text == "Recite" && chkChapter.Checked) { chkLoop.Checked = false; repeatOffToolStripMenuItem.Enabled = true; } }
            }
        }

        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tray icon is hidden and disposed, and TopMost is toggled briefly to bring the
            // window to the front.
            TrayIcon.Visible = false; TrayIcon.Dispose();            
            TopMost = true; Show(); TopMost = false;
            repeatOffToolStripMenuItem.Enabled = false;
            Application.DoEvents();

            // The window is maximized and put back in the taskbar only when it was started with
            // arguments and both inRegistry and inMinimized are set.
            if (cmdArgs.Length > 0 && inRegistry && inMinimized)
            { WindowState = FormWindowState.Maximized; ShowInTaskbar = true; }
        }

        private void reciteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (btnRecite.Text == "Recite")
            {
                // When idle in chapter mode with the repeat item enabled, this takes the chapter
                // range as repeat bounds, sets LiRepeatTimes to 0 (on) or 1 (off), and runs
                // lmtdRepeat instead of btnRecite_Click.
                if (repeatOffToolStripMenuItem.Enabled && chkChapter.Checked)
                {
                    lmtdChapterRange(ClsQuran.isCh);
                    LiRepeatFrom = VrsChStart; LiRepeatTo = VrsChEnd;
                    if (repeatOffToolStripMenuItem.Checked) { LiRepeatTimes = 0; } else { LiRepeatTimes = 1; }
                    this.lmtdRepeat();
                    return;
                }
                else
                {
                    // In verse mode with repeat off, auto-advance is switched on before reciting.
                    if (!chkChapter.Checked && !repeatOffToolStripMenuItem.Checked) { this.chkAdvance.Checked = true; }
                }
            }
            this.btnRecite_Click(sender, e);
        }

        private void repeatOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The enabled check also guards calls made directly rather than from the menu.
            if (!repeatOffToolStripMenuItem.Enabled) { return; }
            repeatOffToolStripMenuItem.Checked = !repeatOffToolStripMenuItem.Checked;
            if (repeatOffToolStripMenuItem.Checked)
            {
                repeatOffToolStripMenuItem.Text = "Repeat on";
                LiRepeatTimes = 0;
                // When no repeat range is active, turning repeat on swaps auto-advance for
                // looping.
                if (!LbRepeat) { this.chkAdvance.Checked = false; this.chkLoop.Checked = true; }
            }
            else
            {
                repeatOffToolStripMenuItem.Text = "Repeat off"; LiRepeatTimes = 1; this.chkLoop.Checked = false;
            }
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        { this.Close(); }

        /// <summary>
        /// Shows the current verse from the clicked language table. For isVrs 255 the query is
        /// SELECT [ayatText] FROM [&lt;item text&gt;] WHERE ([ayatID] = 255). isUser is saved and
        /// restored on every exit because lmtdFromLanguages may change it. When the lookup fails,
        /// the item is removed from the menu.
        /// </summary>
        private void contextMenuStripLangs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            lmtdCloseIfOpen();
            string lsSQL = "SELECT [ayatText] FROM [" + e.ClickedItem.Text + "] WHERE ([ayatID] = " + isVrs.ToString() + ");";
            bool lbTemp = isUser;

            if (!lmtdFromLanguages(lsSQL)) { isUser = lbTemp; this.contextMenuStripLangs.Items.Remove(e.ClickedItem); return; }

            lsSQL = String.Empty;
            if (IQurDataRdr.Read())
            {
                // A database null comes back as DBNull, whose ToString is empty, so a missing
                // value leaves lsSQL empty.
                try { lsSQL = (IQurDataRdr.GetValue(0) ?? String.Empty).ToString(); }
                catch { }
            }
            lmtdCloseIfOpen();
            // Text is shown only when its trimmed length exceeds 1. The background colour depends
            // on whether the row came from the user database, the clicked item turns maroon, and
            // bTT is set.
            if (lsSQL.Trim().Length > 1)
            {
                txtText.Text = lsSQL;
                if (isUser) { txtText.BackColor = uzrClr; } else { txtText.BackColor = bgTclr; }
                e.ClickedItem.ForeColor = Color.Maroon; bTT = true;
            }
            isUser = lbTemp;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
    } // End MdiQuran
} // NameSpace
