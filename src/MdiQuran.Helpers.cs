/*
 * Helper methods for the main Quran form. They read chapter text, chapter benefits and hadith text
 * with SQL strings built by concatenation, and they keep two note panes, the history tree and the
 * Hijri date menu in step. They also handle clipboard and print actions, tree-driven playback,
 * downloads and restarts, and the teardown run on exit. Every database method stores its reader in
 * the shared field IQurDataRdr, so each query is preceded by lmtdCloseIfOpen, and the reader is
 * read and closed before the next query reuses the field. The lmtdFrom* methods only open a reader
 * and report success; their callers must do the reading and closing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net.NetworkInformation;
using System.Text;
using System.Speech.Synthesis;
using System.Windows.Forms;
using proQuran.Properties;
using proQuran.src;

namespace proQuran
{
    /// <summary>
    /// This is Quran program class, MDI Parent form, implemented diferently than Details call.
    /// </summary>
    public partial class MdiQuran : Form
    {
        #region "Local Variables"
                                        
        #endregion  

        #region "Local Methods"
        /// <summary>
        /// Select the chapter text
        /// </summary>
        /// <param name="pChNum">integer parameter just the chapter number to read.</param>
        private String lmtdGetChapterText(decimal pChNum)
        {
            // Chapter numbers outside 1..114 return an empty string at once, so neither the cursor
            // nor the reader is touched; for example 0 or 115 yield "".
            if (pChNum < 1 || pChNum > 114)
            {
                return string.Empty;
            }

            Cursor.Current = Cursors.WaitCursor;

            // Closes any reader left by an earlier query before the shared field is given a new
            // one.
            lmtdCloseIfOpen();

            // The first query fetches the IndexSurah row for the chapter; columns 3 and 4 of that
            // row give the first and last verse ids used in the second query.
            var sbPlay = new StringBuilder(
                "SELECT * FROM [IndexSurah] WHERE ([surahID] = " + pChNum +
                ");");

            IQurDataRdr = ClsQuran.GmtdReadDBQ(sbPlay.ToString());

            if (IQurDataRdr == null)
            {
                return string.Empty;
            }

            // No matching index row means there is nothing to read; the reader is closed before
            // returning empty.
            if (!IQurDataRdr.Read())
            {
                lmtdCloseIfOpen();
                return string.Empty;
            }

            // Picks the Arabic text table: UsmaniScript takes precedence over PlainScript, and
            // when both are false ArabicAjmi is used. The name is kept in the field TLAs.
            TLAs = UsmaniScript ? "ArabicAmiri" : PlainScript ? "ArabicPlain" : "ArabicAjmi";

            // Builds an inclusive id range, for example index values 8 and 293 give "[ayatID] >= 8
            // And [ayatID] <= 293". If either conversion throws, the exception is swallowed and
            // the statement is left as built so far.
            sbPlay = new StringBuilder("SELECT [ayatText] FROM [" + TLAs + "] WHERE (");
            try
            {
                sbPlay.Append("[ayatID] >= " + Convert.ToInt32(IQurDataRdr.GetValue(3)) + " And ");
                sbPlay.Append("[ayatID] <= " + Convert.ToInt32(IQurDataRdr.GetValue(4)) + ");");
            }
            catch
            {
            }

            // The index reader must be closed here because the next call overwrites IQurDataRdr.
            lmtdCloseIfOpen();

            IQurDataRdr = ClsQuran.GmtdReadDBQ(sbPlay.ToString());

            if (IQurDataRdr == null)
            {
                return string.Empty;
            }

            // The builder is reused as the output buffer: each ayatText row is appended with a
            // newline, and a null value becomes an empty line.
            sbPlay = new StringBuilder(string.Empty);
            while (IQurDataRdr.Read())
            {
                sbPlay.Append((((IQurDataRdr.GetValue(0) ?? string.Empty).ToString()))
                    + Environment.NewLine);
            }

            lmtdCloseIfOpen();
            Cursor.Current = Cursors.Default;

            return sbPlay.ToString();
        }

        /// <summary>
        /// display benefits of chapter
        /// </summary>
        private void lmtdBenefitsChapter(int pCh)
        {
            Cursor.Current = Cursors.WaitCursor;

            lmtdCloseIfOpen();
            // Looks up the Benefits row for the chapter; lmtdFromUpdates tries the updates
            // database first and falls back to the main one.
            var sQry = "SELECT * FROM [Benefits] WHERE ([surahID] = " + pCh + ");";

            if (!lmtdFromUpdates(sQry))
            {
                return;
            }

            // The first call with false replaces rtbDesc's text, and later calls with true append
            // to it. All of them write nothing while the notes button is visible or IdxRt is set.
            lmtdDescText("Benefits of Surah ", false);
            // Expects lblChapter.Text to contain '(': IndexOf would return -1 otherwise, and
            // Substring(0, -1) throws outside the try block.
            lmtdDescText(pCh + ". " + lblChapter.Text.Substring(0, lblChapter.Text.IndexOf('(')).Trim(), true);
            lmtdDescText(Environment.NewLine + Environment.NewLine, true);

            try
            {
                // Only the first row is used. Columns 1, 2 and 3 are printed under physical,
                // spiritual and other headings, blank ones are skipped, and sQry is reused to hold
                // each value.
                if (IQurDataRdr.Read())
                {
                    if (!string.IsNullOrWhiteSpace(sQry = (((IQurDataRdr.GetValue(1)) ?? string.Empty).ToString())))
                    {
                        lmtdDescText("Physical benefits:" + Environment.NewLine, true);
                        lmtdDescText(sQry + Environment.NewLine, true);
                    }

                    if (!string.IsNullOrWhiteSpace(sQry = (((IQurDataRdr.GetValue(2)) ?? string.Empty).ToString())))
                    {
                        lmtdDescText("Spiritual benefits:" + Environment.NewLine, true);
                        lmtdDescText(sQry + Environment.NewLine, true);
                    }

                    if (!string.IsNullOrWhiteSpace(sQry = (((IQurDataRdr.GetValue(3)) ?? string.Empty).ToString())))
                    {
                        lmtdDescText("Other benefits:" + Environment.NewLine, true);
                        lmtdDescText(sQry + Environment.NewLine, true);
                    }
                }
            }
            catch
            {
            }

            lmtdCloseIfOpen();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// method for saving the current status of quran app.
        /// </summary>
        /// <returns>boolean.</returns>
        private bool lmtdSaveCurrent()
        {//force save settings as "_userSettings", diaply unsaved.
            // The current Enabled and Checked states of both boxes are saved, the boxes are forced
            // to fixed values while lmtdSaveSettings writes under "_userSettings_", and the
            // original states are then put back.
            Cursor.Current = Cursors.WaitCursor;

            var bPfx = chkSettings.Enabled;
            var bPch = chkSettings.Checked;
            var bSfx = chkAutoUpdate.Enabled;
            var bSch = chkAutoUpdate.Checked;
            chkSettings.Enabled = false;
            chkSettings.Checked = true;

            chkAutoUpdate.Enabled = false;
            chkAutoUpdate.Checked = false;
            var bResult = lmtdSaveSettings("_userSettings_", true);
            
            // Checked is restored before Enabled, the reverse of the order used when forcing them.
            chkSettings.Checked = bPch;
            chkSettings.Enabled = bPfx;

            chkAutoUpdate.Checked = bSch;
            chkAutoUpdate.Enabled = bSfx;

            // Fonts for both text languages and the coordinates under the same settings name are
            // reapplied whether or not the save succeeded.
            lmtdSetFont(true, TL1, fFntNm, fFntSz);
            lmtdSetFont(true, TL2, sFntNm, sFntSz);
            lmtdCords(true, "_userSettings_");

            if (bResult)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// pAction values 1 and 2 act on rtbDesc only, 3 pastes into rtbDesc, and any other value
        /// selects all. Clipboard exceptions are swallowed by the catch.
        /// </summary>
        private void lmtdCCPS(int pAction)
        {
            // The context-menu text and selection holders are cleared on every call, before the
            // action runs.
            sCxTxt = string.Empty;
            sCxSel = string.Empty;
            try
            {//ctrl+C, ctrl+X, ctrl+V, srl+A: either cut or copy text, assign MT with NULL; paste. use "Undo" to get back text.
                if (pAction == 1 || pAction == 2)
                {
                    // With nothing selected, cut or copy empties the clipboard instead of leaving
                    // old content in it.
                    if (rtbDesc.SelectedText.Length > 0)
                    {
                        Clipboard.SetText(rtbDesc.SelectedText);
                        if (pAction == 1)
                        {
                            rtbDesc.SelectedText = "";
                        }
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
                else if (pAction == 3)
                {
                    if (Clipboard.ContainsText())
                    {
                        rtbDesc.SelectedText = Clipboard.GetText();
                    }
                }
                else
                {
                    // With iRtbTx 0, both rtbDesc and txtText end fully selected, because the
                    // second test is a separate if whose else covers every value other than 1.
                    if (iRtbTx.Equals(0))
                    {
                        rtbDesc.SelectionStart = 0;
                        rtbDesc.SelectionLength = rtbDesc.Text.Length;
                    }

                    if (iRtbTx.Equals(1))
                    {
                        txtArabic.SelectionStart = 0;
                        txtArabic.SelectionLength = txtArabic.Text.Length;
                    }
                    else
                    {
                        txtText.SelectionStart = 0;
                        txtText.SelectionLength = txtText.Text.Length;
                    }
                }
            }
            catch
            {
            }
        }

        private void lmtdVoice(string pLng)
        {
            // The voice database is looked for only when no default language is set; it is
            // accepted under any of the three file extensions in the data folder.
            if (string.IsNullOrWhiteSpace(biDefaultLang))
            {
                if (File.Exists(Path.Combine(ClsQuran.GsDataPath, "Voice_" + pLng + ".mdb"))
                    || File.Exists(Path.Combine(ClsQuran.GsDataPath, "Voice_" + pLng + ".mdb.accdb"))
                    || File.Exists(Path.Combine(ClsQuran.GsDataPath, "Voice_" + pLng + ".accdb")))
                {
                    // Records the voice database name, relabels the menus and enables the
                    // default-audio item, which also makes the check below false.
                    ClsQuran.GsVoice = "Voice_" + pLng;
                    pmtdCommentary();
                    setUrduCommentaryAsdefaultToolStripMenuItem.Enabled = true;
                }
            }

            // When the default-audio item is still disabled, the menu labels are updated anyway,
            // so they show pLng even without a voice database.
            if (setUrduCommentaryAsdefaultToolStripMenuItem.Enabled.Equals(false))
            {
                pmtdCommentary();
            }


            // Renames three menu items with the language name; '&' marks the access key letter in
            // each caption.
            void pmtdCommentary()
            {
                speakUrduWithEachVerseToolStripMenuItem.Text = pLng +
                    " translation &audio after Recitation";
                speakUrduOnlyToolStripMenuItem.Text = pLng + " translation audio &only";
                setUrduCommentaryAsdefaultToolStripMenuItem.Text = "Set " + pLng + " audio as de&fault";
            }//private: pmtdCommentary.
        }

        /// <summary>
        /// if none of T1/T2 are English, then 18pt, Times New Roman
        /// </summary>
        private void lmtdEnglish()
        {
            // TL1 is tested first, so when both text languages are English the first language's
            // font and size win.
            if (TL1 == "English")
            {
                oFont = fFntNm;
                oSize = fFntSz;
            }
            else if (TL2 == "English")
            {
                oFont = sFntNm;
                oSize = sFntSz;
            }
            else
            {
                oFont = "Times New Roman";
                oSize = 18;
            }

            // Applies the font chosen above through lmtdFont with argument 0.
            lmtdFont(0);

        }//private: lmtdEnglish();

        /// <summary>
        /// get Hadith text for provided hadith number
        /// </summary>
        private string lmtdAhadith(int pHno)
        {
            // When notQHD is false, the number is offset by 10000 to reach the second hadith set;
            // for example 25 becomes 10025.
            var iAn = notQHD ? pHno : pHno + 10000;

            var sQry = "SELECT [hadithTxt] FROM [Hadith] WHERE ([hadithNum] = " +
                         iAn + ");";

            // lmtdFromUpdates leaves the reader in IQurDataRdr; a false result means neither
            // database returned one.
            if (!lmtdFromUpdates(sQry))
            {
                return string.Empty;
            }

            if (!IQurDataRdr.Read())
            {
                lmtdCloseIfOpen();
                return string.Empty;
            }

            // Numbers below 10000 are shown as "n.", and offset numbers are shown with 10000
            // removed and a "q" suffix, for example 10025 gives "25q.  ". Two newlines separate
            // entries.
            var sPrAhadith = (iAn < 10000 ? iAn + ".  " : (iAn - 10000) + "q.  ")
                              + (((IQurDataRdr.GetValue(0) ?? string.Empty).ToString()))
                              + Environment.NewLine + Environment.NewLine;

            lmtdCloseIfOpen();

            return sPrAhadith;
        }//private: lmtdAhadith();

        /// <summary>
        /// show ahadith as passed by parameter
        /// </summary>
        /// <param name="pToShow">string to show in TextBox</param>
        private void lmtdShowAhadith(string pToShow)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Hadith text is shown left to right with the first panel collapsed and the
            // English-preferring font from lmtdEnglish.
            txtText.RightToLeft = RightToLeft.No;
            scBoxes.Panel1Collapsed = true;
            lmtdEnglish();
            txtText.Text = pToShow;

            // The hadith flag is raised and nzPressed cleared before lmtdRead runs, so lmtdRead
            // sees the hadith state.
            ahPressed = true;

            nzPressed = false;// enable background color of ahadith selection
            lmtdRead();

            tsslStatus.Text = ClsQuran.GsTssl;
            Cursor.Current = Cursors.Default;
        }//privae: lmtdShowAhadith().  

        private void lmtdRepeat()
        {
            // Stops current playback and locks the chapter, advance and recite boxes before the
            // repeat range is set.
            btnStop_Click(null, null);

            lmtdModes();

            bTreeNode = false;

            // Without looping, the start is one verse earlier, for example LiRepeatFrom 5 gives
            // fromVrs 4 and with looping fromVrs 5; toVrs is the range end.
            fromVrs = chkLoop.Checked ? LiRepeatFrom : LiRepeatFrom - 1;
            toVrs = LiRepeatTo;

            // The repeat counter restarts at 1 and LbRepeat marks repeat mode before the first
            // verse is requested.
            rTimes = 1;
            LbRepeat = true;

            lmtdPlayNextAyat();
        }

        /// <summary>
        /// TreeView item selected either via clicking or pressing
        /// </summary>
        private void lmtdTreeMode()
        {
            try
            {
                // Nodes in the Timeline, 16 Surah, Languages and Bookmarks groups, or their direct
                // children, stop playback instead of playing. A top-level node other than NodeHoly
                // whose name is not listed reaches a null Parent, and the catch stops playback
                // too.
                if (tvDB.SelectedNode.Name != "NodeHoly" &&
                    (tvDB.SelectedNode.Name == "NodeTimeline" ||
                     tvDB.SelectedNode.Parent.Name == "NodeTimeline" ||
                     tvDB.SelectedNode.Name == "Node16Surah" ||
                     tvDB.SelectedNode.Parent.Name == "Node16Surah" ||
                     tvDB.SelectedNode.Name == "NodeLanguages" ||
                     tvDB.SelectedNode.Parent.Name == "NodeLanguages" ||
                     tvDB.SelectedNode.Name == "NodeBookmarks" ||
                     tvDB.SelectedNode.Parent.Name == "NodeBookmarks"))
                {
                    btnStop_Click(null, null);
                    return;// because loading a new topic reloads tvDB if current mode is expanded!
                }
            }
            catch
            {
                btnStop_Click(null, null);
                return;
            }

            //on repeat key being held down, do not drill down further
            //expand treeview node with nodes under it, down to its first verse (a title over one verse too)
            while (tvDB.SelectedNode.GetNodeCount(true) > 0)
            {
                try
                {
                    tvDB.SelectedNode = tvDB.SelectedNode.FirstNode;
                    bTreeTag = 0;//it won't elevate any further because it _is_ firstnode
                }
                catch
                {
                    btnStop_Click(null, null);
                    return;
                }
            }
            //probably we have selected subject not verse so, move to next subitem
            if (bTreeTag > 0)
            {
                try
                {
                    if (tvDB.SelectedNode.Text == bTreeTxt)
                    {
                        tvDB.SelectedNode = tvDB.SelectedNode.NextNode;
                    }
                }
                catch
                {
                    btnStop_Click(null, null);
                    return;
                }
            }

            // 6237 is one above the last verse number 6236 and keeps the loop going. A non-numeric
            // Tag or one above 6236 moves to the next sibling. A missing Tag converts to 0, and
            // running past the last sibling ends with 0 through the catch.
            var iVn = 6237;
            do
            {
                try
                {
                    iVn = Convert.ToInt32(tvDB.SelectedNode.Tag);
                }
                catch
                {
                    iVn = 6237;
                }

                if (iVn > 6236)
                {
                    try
                    {
                        tvDB.SelectedNode = tvDB.SelectedNode.NextNode;
                    }
                    catch
                    {
                        iVn = 0;
                    }
                }
            }
            while (iVn > 6236);

            // A tag below 1 means no playable verse was found, so playback stops.
            if (iVn < 1)
            {
                btnStop_Click(null, null);
                return;
            }

            bTreeTxt = tvDB.SelectedNode.Text;

            //avoid delay for repeat ayat(s) and From: if/else
            if (bTreeTag != iVn - 1)
            {
                Cursor.Current = Cursors.WaitCursor;

                ClsQuran.media.reader_Speak(bTreeTxt, biCulture, btnRead, true);
                Application.DoEvents();

                if (!bTreeNode)
                {
                    return;
                }
            }

            bTreeTag = iVn;

            // A single verse is played as the range from the tag minus one to the tag, for example
            // tag 300 gives 299..300.
            fromVrs = bTreeTag - 1;
            toVrs = bTreeTag;

            // A node starting with "From" must have a next sibling, since NextNode.Text is read
            // outside the try. For a following "To" node, toVrs becomes that node's tag minus one,
            // for example From 300 and To 305 give 299..304.
            if (bTreeTxt.StartsWith("From") && tvDB.SelectedNode.NextNode.Text.StartsWith("To"))
            {
                try
                {
                    toVrs = Convert.ToInt32(tvDB.SelectedNode.NextNode.Tag);
                    toVrs--;
                }
                catch
                {
                }
            }

            lmtdPlayNextAyat();
        }

        /// <summary>
        /// uncheck and disable the chapter, advance and recite check boxes
        /// </summary>
        private void lmtdModes()
        {
            // The chapter box is enabled first so that it can be unchecked, and it is then
            // disabled together with the advance and recite boxes.
            chkChapter.Enabled = true;
            chkChapter.Checked = false;
            chkChapter.Enabled = false;
            chkAdvance.Enabled = false;
            chkRecite.Enabled = false;
        }

        private void lmtdExView(bool pWt)
        {
            if (pWt) //show full text editor
            {
                // With chapter mode off and the tree not yet collapsed, only the collapse click
                // runs and the expanded-view menu is marked; the full editor is not opened on this
                // call.
                if (!chkChapter.Checked && btnSE.Tag.ToString().Equals("0")) //collapse main tree
                {
                    btnSE_Click(null, null);
                    showExpandedViewToolStripMenuItem.Checked = true;
                    return;
                }
                // Each button's Tag is set before its click handler is called directly with null
                // arguments.
                btnES.Tag = 1;
                btnES_Click(null, null);
                // The text boxes are stretched to the full panel height and brought to the front.
                scBoxes.Height = panelM.Height;
                scBoxes.BringToFront();
            }
            else //close full text editor
            {
                btnES.Tag = 0;
                btnES_Click(null, null);
                btnSE.Tag = 0;
                btnSE_Click(null, null);
                scBoxes.SendToBack();
            }
        }

        private string lmtdGetOskPath(string pDir)
        {
            // "Nil" is returned when the folder is missing or no match is found.
            var sOskpath = "Nil";

            if (!Directory.Exists(pDir))
            {
                return sOskpath;
            }

            try
            {
                // Searches for subfolders matching the pattern and prefers the second match. When
                // fewer than two exist, the index throws and the first match is tried; the
                // existence of osk.exe itself is not checked.
                sOskpath = Path.Combine(Directory.GetDirectories(pDir,
                    "amd64_microsoft-windows-osk_*")[1], "osk.exe");
            }
            catch
            {
                try
                {
                    sOskpath =
                        Path.Combine(Directory.GetDirectories(pDir,
                            "amd64_microsoft-windows-osk_*")[0], "osk.exe");
                }
                catch
                {
                }
            }

            return sOskpath;
        }//private: lmtdOSKpath()

        private void lmtdExitKbd()
        {
            try
            {
                // Runs only after the keyboard was opened. If restoring the input language throws,
                // the flag stays set and the process is not killed.
                if (bKbdClk)
                {
                    InputLanguage.CurrentInputLanguage = LsKbdLang;
                    bKbdClk = false;
                    ClsQuran.GpKbd.Kill();
                }
            }
            catch
            {
            }
        }

        private void lmtdReadMode(string pTable, string pTopic)
        {
            // The description box is stretched over the tree's area plus iDh and aligned with its
            // top.
            rtbDesc.Height = tvDB.Height + iDh;
            rtbDesc.Top = tvDB.Top;

            btnSE.Image = Resources.NavDown;
            btnSE.Tag = 0;

            // Loads the intro for the table and topic, then switches to story mode with the hok
            // button shown and the ahadith button hidden.
            lmtdIntro(pTable, pTopic);
            bStory = true;
            btnHok.Visible = true;
            btnAhadith.Visible = false;
        }

        private void lmtdDescUp()
        {
            // Collapses back only while the expanded view is off and btnSE.Tag is "1".
            if (!showExpandedViewToolStripMenuItem.Checked && btnSE.Tag.ToString().Equals("1"))
            {
                btnSE_Click(null, null);
            }
        }//private: lmtdDescUp()

        private void lmtdDescText(string pTxt, bool pNotes)
        {
            // Nothing is written while notes are being edited or IdxRt is set, so these calls
            // cannot overwrite the user's notes.
            if (btnNotes.Visible || IdxRt)
            {
                return;
            }
            // pNotes true appends to the box; false replaces its whole text.
            if (pNotes)
            {
                rtbDesc.Text += pTxt;
            }
            else
            {
                rtbDesc.Text = pTxt;
            }
        }

        /// <summary>
        /// add current verse to file
        /// </summary>
        private void lmtdHistoryWrite()
        {
            // Verse 1 is never logged, and neither is a verse equal to the one logged last.
            if (isVrs == 1 || isVrs == lstVrs)
            {
                return;
            }

            // Writes one line in the form "LlHs:verse:chapter:ayat". lmtdHistoryShow skips the
            // first field and parses the other three, for example "x:300:2:293".
            ClsQuran.GmtdWriteLog(psHSfn, LlHs + ":"
                + isVrs + ":"
                + ClsQuran.isCh + ":"
                + ClsQuran.isAy + Environment.NewLine, true);

            lstVrs = isVrs;
        }
        /// <summary>
        /// show hitory of search and places visited
        /// </summary>
        private void lmtdHistoryShow()
        {
            Cursor.Current = Cursors.WaitCursor;

            var dRows = 0;

            // Reuses the tree node at index numSrch under the root as the History list and clears
            // its old children.
            tvDB.Nodes[0].Nodes[numSrch].Nodes.Clear();
            tvDB.Nodes[0].Nodes[numSrch].Text = "History";
            tvDB.CollapseAll();
            tvDB.Nodes[0].Expand();

            // The temporary file is read before the main file, and dRows carries on across both,
            // so numbering continues from one file into the next.
            pmtdDisplayHistory(psHStmp);
            pmtdDisplayHistory(psHSfn);

            tvDB.Nodes[0].Nodes[numSrch].Expand();

            Cursor.Current = Cursors.Default;

            void pmtdDisplayHistory(string pFLnm)
            {
                if (!File.Exists(pFLnm))
                {
                    return;
                }

                string sHLn;

                var iHCv = 0;

                using (var srdHtxt = new StreamReader(pFLnm))
                {
                    while ((sHLn = srdHtxt.ReadLine()) != null)
                    {
                        int iVrs;
                        int iCh;
                        int iVn;

                        try
                        {
                            // Drops the first field; the following fields are verse, chapter and
                            // ayat, each checked against 1..6236, 1..114 and 1..286.
                            sHLn = sHLn.Substring(sHLn.IndexOf(":") + 1);
                            iVrs = Convert.ToInt32(sHLn.Substring(0, sHLn.IndexOf(":")));

                            if (iVrs < 1 || iVrs > 6236)
                            {
                                continue;
                            }

                            // iHCv only skips a verse equal to the previous accepted line in the
                            // same file, so non-adjacent repeats still appear.
                            if (iVrs == iHCv)
                            {
                                continue;
                            }
                            else
                            {
                                iHCv = iVrs;
                            }
                            sHLn = sHLn.Substring(sHLn.IndexOf(":") + 1);

                            iCh = Convert.ToInt32(sHLn.Substring(0, sHLn.IndexOf(":")));

                            if (iCh < 1 || iCh > 114)
                            {
                                continue;
                            }

                            sHLn = sHLn.Substring(sHLn.IndexOf(":") + 1);

                            iVn = Convert.ToInt32(sHLn);

                            if (iVn < 1 || iVn > 286)
                            {
                                continue;
                            }
                        }
                        catch
                        {
                            continue;
                        }

                        // The node text uses dRows + 1 for one-based numbering, and its Tag holds
                        // the absolute verse number that the tree playback code converts. Indexing
                        // by dRows works because each node is added at the end.
                        tvDB.Nodes[0].Nodes[numSrch].Nodes.Add(dRows + 1 + ".  Surah " + iCh + " Ayat " + iVn);
                        tvDB.Nodes[0].Nodes[numSrch].Nodes[dRows].Tag = iVrs.ToString();

                        dRows++;
                    }

                    srdHtxt.Close();
                }
            }//private: pmtdDisplayHistory().
        }

        /// <summary>
        /// adjust date according to user
        /// </summary>
        /// <param name="pDsp">1 or 0</param>
        private void lmtdHijriAdjust(bool pDsp)
        {
            // All six adjustment items are cleared, and at most one is checked again; a GiAdjust
            // outside -3..2 leaves all of them unchecked.
            add2daysToolStripMenuItem.Checked = false;
            add1dayToolStripMenuItem.Checked = false;
            zerodaysToolStripMenuItem.Checked = false;
            sub1dayToolStripMenuItem.Checked = false;
            sub2daysToolStripMenuItem.Checked = false;
            sub3daysToolStripMenuItem.Checked = false;

            var dAdj = ClsQuran.GiAdjust;
            if (dAdj == 2)
            {
                add2daysToolStripMenuItem.Checked = true;
            }
            else if (dAdj == 1)
            {
                add1dayToolStripMenuItem.Checked = true;
            }
            else if (dAdj == 0)
            {
                zerodaysToolStripMenuItem.Checked = true;
            }
            else if (dAdj == -1)
            {
                sub1dayToolStripMenuItem.Checked = true;
            }
            else if (dAdj == -2)
            {
                sub2daysToolStripMenuItem.Checked = true;
            }
            else if (dAdj == -3)
            {
                sub3daysToolStripMenuItem.Checked = true;
            }

            // The Hijri date for today is computed with the ar-SA culture and kept in
            // ClsQuran.GsHij for other code.
            var sHij = ClsQuran.GmtdHijri("ar-SA", DateTime.Today);
            ClsQuran.GsHij = sHij;

            // In display mode the date is shown as is. Otherwise the adjustment is saved under key
            // "HD" in the options file, and the status label changes only when the date is not
            // blank.
            if (pDsp)
            {
                tsslHijri.Text = sHij;
            }
            else
            {
                ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "HD", ClsQuran.GiAdjust.ToString(), false);

                if (!string.IsNullOrWhiteSpace(sHij))
                {
                    tsslHijri.Text = sHij;
                }
            }
        }// private void lmtdHijriAdjust().

        private void lmtdTryDownload(int pWt, bool pOp, bool pMesg)
        {
            Cursor.Current = Cursors.WaitCursor;

            lmtdFocus();

            // Cleared before the update or download call, so only that call's outcome can trigger
            // a restart.
            ClsQuran.GbUpdated = false;
            // Value 1 checks for program updates; any other value is passed to GmtdTajweedLanguage
            // along with pOp. Either result is shown in a timed message.
            if (pWt == 1)
            {
                tsslStatus.Text = ClsQuran.GsTssl + " Program Updates, please wait...";
                Application.DoEvents();//msg extra as time delay to execute in background!
                ClsQuran.GmtdTMmsg(this, ClsQuran.GmtdCheckForUpdates(pOp, pMesg), "Update", 3000);
            }
            else
            {
                tsslStatus.Text = ClsQuran.GsTssl + " Preparing download, please wait...";
                Application.DoEvents();
                ClsQuran.GmtdTMmsg(this, ClsQuran.GmtdTajweedLanguage(pWt, pOp), "Download info", 3000);
            }

            //restart the application if updated
            if (ClsQuran.GbUpdated)
            {
                // Non-short-circuit OR on two bools: a restart happens when pWt is below 3 or pOp
                // is true. For example, pWt 4 with pOp false and an update applied neither
                // restarts nor resets the status and cursor.
                if (pWt < 3 | pOp)
                {
                    lmtdRestart();
                }
            }
            else
            {
                tsslStatus.Text = ClsQuran.GsTssl;
                Cursor.Current = Cursors.Default;
            }
        }//private void lmtdTryDownload.

        /// <summary>
        /// set MdiQuran to restart
        /// </summary>
        private void lmtdRestart()
        {
            try
            {
                // Creates an empty marker file at GsRestart, and Dispose releases the handle at
                // once; failure to create it is ignored and the restart still proceeds.
                File.Create(ClsQuran.GsRestart).Dispose();
            }
            catch
            {
            }

            Application.DoEvents();
            Application.Restart();
        }

        /// <summary>
        /// show message box type-1 for standard download options.
        /// </summary>
        private void lmtdMsgBr(string pMnu, bool pTj)
        {
            // Names the menu path to use. pTj true adds the steps for moving the downloaded file
            // into the Data folder, and false asks for a software update instead.
            var sbMsg = new StringBuilder("To use this feature please select" + Environment.NewLine);
            sbMsg.Append(pMnu + Environment.NewLine + Environment.NewLine);
            if (pTj)
            {
                sbMsg.Append("Afer download is complete click on" + Environment.NewLine);
                sbMsg.Append("Help > Move downloaded file to Data folder" + Environment.NewLine);
                sbMsg.Append("to start using the file.");
            }
            else
            {
                sbMsg.Append("You need to Update your software.");
            }

            ClsQuran.GmtdError(sbMsg.ToString(), "Download");
        }//private lmtdMsgBr().

        #region "DB-Access"
        /// <summary>
        /// from dbQ, if not found then look as appropriate table with languages, if still not found then look at user data.
        /// </summary>
        private bool lmtdFromLanguages(string pCtxt)
        {
            // isUser is reset first and becomes true only when the user database supplied the
            // reader. The order tried is main, then languages, then user, and the first non-null
            // reader wins.
            isUser = false;
            if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(pCtxt)) == null)
            {
                if ((IQurDataRdr = ClsQuran.GmtdReadLang(pCtxt)) == null)
                {
                    if ((IQurDataRdr = ClsQuran.GmtdReadUser(pCtxt)) == null)
                    {
                        return false;
                    }

                    isUser = true;
                }
            }

            return true;
        }// private void lmtdFromLanguages.

        /// <summary>
        /// if updates ok to return else get from dbQ.
        /// </summary>
        private bool lmtdFromUpdates(string pCtxt)
        {
            // Prefers the updates database and falls back to the main one; the reader is left open
            // in IQurDataRdr for the caller.
            if ((IQurDataRdr = ClsQuran.GmtdReadUpdts(pCtxt)) == null)
            {
                if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(pCtxt)) == null)
                {
                    return false;
                }
            }

            return true;
        }// private bool lmtdFromUpdates.

        /// <summary>
        /// for user data
        /// </summary>
        private bool lmtdFromUserData(string pCtxt)
        {
            // Prefers the user database and falls back to the main one.
            if ((IQurDataRdr = ClsQuran.GmtdReadUser(pCtxt)) == null)
            {
                if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(pCtxt)) == null)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// save rows to appropriate table with languages
        /// </summary>
        private bool lmtdToLanguages(string pCtxt)
        {
            // Short-circuit order: the languages and user databases are written only when each
            // earlier write returned less than 1. False means all three returned less than 1.
            if (ClsQuran.GmtdWriteDBQ(pCtxt) < 1 &&
                ClsQuran.GmtdWriteLang(pCtxt) < 1 && ClsQuran.GmtdWriteUser(pCtxt) < 1)
            {
                return false;
            }

            return true;
        }// private void lmtdToLanguages.

        /// <summary>
        /// for user data
        /// </summary>
        private bool lmtdToUserData(string pCtxt)
        {
            // The user database is written first, and the main one only when that returns less
            // than 1.
            if (ClsQuran.GmtdWriteUser(pCtxt) < 1 && ClsQuran.GmtdWriteDBQ(pCtxt) < 1)
            {
                return false;
            }
            return true;
        }

        private bool lmtdTableIs(string pLtbl)
        {
            // True when a table with this name exists in any of the main, languages or user
            // connections.
            if (!ClsQuran.GmtdTableExists(ClsQuran.GconnDBQ, pLtbl) &&
                !ClsQuran.GmtdTableExists(ClsQuran.GconnLang, pLtbl) &&
                !ClsQuran.GmtdTableExists(ClsQuran.GconnUser, pLtbl))
            {
                return false;
            }

            return true;
        }

        #endregion
        /// <summary>
        /// set text area with appropriate colour
        /// </summary>
        /// <param name="pReset">true will set to default background color.</param>
        private void lmtdSetBGcolour(bool pReset)
        {
            // Starts from the default colour; unless pReset is true, a current table equal to TL1
            // or TL2 takes that language's colour, with TL1 tested first.
            var bgClr = bgTclr;// txtText background colour
            if (!pReset)
            {
                if (Tbl.Equals(TL1))
                {
                    bgClr = bgT1clr;
                }
                else if (Tbl.Equals(TL2))
                {
                    bgClr = bgT2clr;
                }
            }

            // The colour is assigned only when it differs from the current one.
            if (txtText.BackColor != bgClr)
            {
                txtText.BackColor = bgClr;
            }
        }

        private void lmtdChangeBGclr(Color pNbg)
        {
            // The new colour always becomes the default. The per-language colours follow it only
            // when the user database has no table named after that language, so user-specific
            // colours are kept.
            bgTclr = pNbg;//set it as last choosen default

            if (!ClsQuran.GmtdTableExists(ClsQuran.GconnUser, TL1))//!exist default t1 userclr
            {
                bgT1clr = pNbg;
            }
            if (!ClsQuran.GmtdTableExists(ClsQuran.GconnUser, TL2))//!exist default t2 userclr
            {
                bgT2clr = pNbg;
            }

            // Applied only while bTT is false. A text-language table shows uzrClr when the rows
            // came from user data, and any other table shows the default colour.
            if (!bTT)//apply bg clr to current txtText
            {
                if (Tbl == TL1)
                {
                    txtText.BackColor = isUser ? uzrClr : bgT1clr;
                }
                else if (Tbl == TL2)
                {
                    txtText.BackColor = isUser ? uzrClr : bgT2clr;
                }
                else
                {
                    txtText.BackColor = bgTclr;
                }
            }
        }

        /// <summary>
        /// print selected or full text
        /// </summary>
        private void lmtdPrint(bool pFullTxt)
        {

            sCxTxt = string.Empty;
            sCxSel = string.Empty;
            var sTxt = string.Empty;

            // Only rtbDesc (0) and txtText (2) can be printed. With iRtbTx 1, sTxt stays empty
            // and the "no text" message is shown.
            if (iRtbTx.Equals(0))
            {
                if (pFullTxt)
                {
                    // Full text or only the selection is taken and trimmed; empty or
                    // whitespace-only text leads to the status message below.
                    sTxt = rtbDesc.Text.Length > 0 ? rtbDesc.Text.Trim() : string.Empty;
                }
                else
                {
                    sTxt = rtbDesc.SelectedText.Length > 0 ? rtbDesc.SelectedText.Trim() : string.Empty;
                }
            }
            else if (iRtbTx.Equals(2))
            {
                if (pFullTxt)
                {
                    sTxt = txtText.Text.Length > 0 ? txtText.Text.Trim() : string.Empty;
                }
                else
                {
                    sTxt = txtText.SelectedText.Length > 0 ? txtText.SelectedText.Trim() : string.Empty;
                }
            }

            if (string.IsNullOrWhiteSpace(sTxt))
            {
                if (pFullTxt)
                {
                    tsslStatus.Text = ClsQuran.GsTssl + "  No text to print!";
                }
                else
                {
                    tsslStatus.Text = ClsQuran.GsTssl + "  No text selected to print!";
                }

                return;
            }

            try
            {
                if (iRtbTx.Equals(0))
                {
                    ClsPrint.ToPrint(sTxt, rtbDesc.Font.FontFamily, rtbDesc.Font.Size, rtbDesc.Font.Style, rtbDesc.ForeColor);
                }
                else
                {
                    var foreColor = txtText.ForeColor;
                    // A near-white text colour, with every channel above 250, is printed black so
                    // it does not vanish on white paper.
                    if (foreColor.R > 250 && foreColor.G > 250 && foreColor.B > 250)
                    {
                        foreColor = Color.Black;
                    }

                    ClsPrint.ToPrint(sTxt, txtText.Font.FontFamily
                        , txtText.Font.Size, txtText.Font.Style, foreColor);
                }

                // Success shows GsDBmsg after the status prefix; any print exception shows its
                // message in the status strip instead.
                tsslStatus.Text = ClsQuran.GsTssl + ClsQuran.GsDBmsg;
            }
            catch (Exception ex)
            {
                tsslStatus.Text = ClsQuran.GsTssl + ex.Message;
            }
        }

        private void lmtdExtractDev(int pType, string pTblFl)
        {
            // When GbDev is set, the existing window is restored and focused instead of being
            // recreated.
            if (ClsQuran.GbDev)
            {
                frmDev.WindowState = FormWindowState.Normal;
                frmDev.Focus();
            }
            else
            {
                try
                {
                    // Closes any earlier instance; exceptions, such as those from a null or
                    // already closed form, are ignored.
                    frmDev.Close();
                }
                catch
                {
                }

                // The new window receives the current verse and the main form's TopMost state.
                frmDev = new FrmExtract(pType, pTblFl, isVrs, TopMost);
                frmDev.Show();
            }
        }

        private void lmtdImportMP(int pType, string pTblFl)
        {
            // Same pattern as lmtdExtractDev: GbImpo set restores the open window, and otherwise a
            // fresh import window is created with the reciter combo box as well.
            if (ClsQuran.GbImpo)
            {
                frmImpo.WindowState = FormWindowState.Normal;
                frmImpo.Focus();
            }
            else
            {
                try
                {
                    frmImpo.Close();
                }
                catch
                {
                }

                frmImpo = new FrmImport(pType, pTblFl, isVrs, TopMost, cmbReciter);
                frmImpo.Show();
            }
        }

        private void lmtdResetAll()
        {
            // Stops playback and cancels an open notes edit before the panes are reset.
            btnStop_Click(null, null);
            if (btnNotes.Visible)
            {
                btnCancel_Click(null, null);
            }

            lmtdDispBx();
            
            if (abjadViewerToolStripMenuItem.Checked)
            {
                abjadViewerToolStripMenuItem_Click(null, null);
            }
            
            // A disabled record or prayer-alert menu item, or a set flag, marks the matching child
            // window as open. Each close sits in its own try so one failure does not prevent the
            // rest.
            if (!recordToolStripMenuItem.Enabled)
            {
                try
                {
                    frmMpeg.Close();
                }
                catch
                {
                }
            }
            
            if (!prayerAlertToolStripMenuItem.Enabled)
            {
                try
                {
                    ClsQuran.GfFrmPT.Close();
                }
                catch
                {
                }
            }
            
            if (ClsQuran.GbZC)
            {
                try
                {
                    ClsQuran.GfFrmZC.Close();
                }
                catch
                {
                }
            }

            if (ClsQuran.GiPdf != 0)
            {
                try
                {
                    frmPDF.Close();
                }
                catch
                {
                }
            }

            // Here the development and import windows are closed when their flags are false, the
            // opposite of the flag test in lmtdExtractDev and lmtdImportMP.
            if (!ClsQuran.GbDev)
            {
                try
                {
                    frmDev.Close();
                }
                catch
                {
                }
            }

            if (!ClsQuran.GbImpo)
            {
                try
                {
                    frmImpo.Close();
                }
                catch
                {
                }
            }

            txtSearch.Text = string.Empty;
        }//private lmtdResetAll().

        private void lmtdDispBx()
        {
            // When the expanded view is on, only its menu check is cleared. Otherwise the full
            // editor is closed when either button Tag is "0".
            if (showExpandedViewToolStripMenuItem.Checked)
            {
                showExpandedViewToolStripMenuItem.Checked = false;
            }
            else
            {
                if (btnES.Tag.ToString().Equals("0") || btnSE.Tag.ToString().Equals("0"))
                {
                    lmtdExView(false);
                }
            }
        }//private void lmtdDispBx.

        private void lmtdFocus()
        {
            // Focus goes to the chapter box only when it is both checked and enabled; otherwise
            // the next-verse button receives it.
            if (chkChapter.Checked && chkChapter.Enabled)
            {
                chkChapter.Focus();
            }
            else
            {
                btnNverse.Focus();
            }
        }

        private void lmtdTM()
        {
            // The always-on-top handler is called only while its menu item is checked.
            if (alwaysOnTopToolStripMenuItem.Checked)
            {
                alwaysOnTopToolStripMenuItem_Click(null, null);
            }
        }

        /// <summary>
        /// find the control right under the mouse pointer
        /// </summary>
        private Control lmtdControlUnderMouse()
        {
            // Starts from the form with the cursor's screen position and descends into each child
            // that has children, returning the deepest control found. It returns null when the
            // point is over no child or when an exception occurs.
            return getYoungestChildAtDesktopPoint(this, Cursor.Position);

            Control getYoungestChildAtDesktopPoint(Control topControl, Point desktopPoint)
            {
                try
                {
                    // The screen point is converted to each control's own client coordinates
                    // before GetChildAtPoint, because nested controls have different origins.
                    var c = topControl.GetChildAtPoint(topControl.PointToClient(desktopPoint));
                    if (c != null && c.HasChildren)
                    {
                        return getYoungestChildAtDesktopPoint(c, desktopPoint);
                    }

                    return c;
                }
                catch
                {
                    return null;
                }
            }//private Control getYoungestChildAtDesktopPoint_1().
        }//private Control lmtdControlUnderMouse().

        /// <summary>
        /// match system time with warning shown in statsus strip
        /// </summary>
        private void lmtdIsTampered()
        {
            // When bTampered is set, the status strip shows the message from GmtdMSmessage;
            // otherwise it shows the plain status prefix.
            if (bTampered)
            {
                ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, false, true);
            }
            else
            {
                tsslStatus.Text = ClsQuran.GsTssl;
            }
        }

        /// <summary>
        /// save state, stop media and release resources before the application exits
        /// </summary>
        private void lmtdXtApp()
        {
            Application.DoEvents();
            // State is saved first: the history line, the coordinates under eBM and the resume
            // point, then the bookmark when one is being edited and auto update is on.
            lmtdHistoryWrite();
            lmtdCords(true, eBM);
            lmtdResume();

            if (!string.IsNullOrWhiteSpace(lblBMedit.Text) && chkAutoUpdate.Checked)
            {
                lmtdSeek(true);
                lmtdSetBM(2, eBM, isVrs, false);
            }

            // The keyboard is closed and the saved input language is set again even when no
            // keyboard was opened.
            lmtdExitKbd();

            try
            {
                InputLanguage.CurrentInputLanguage = LsKbdLang;
            }
            catch
            {
            }

            try
            {
                // Each external process and child window is ended in its own try, so a missing one
                // does not stop the rest of the teardown.
                ClsQuran.GpAudioVideo.Kill();
            }
            catch
            {
            }

            try
            {
                ClsQuran.GpImage.Kill();
            }
            catch
            {
            }

            try
            {
                frmDev.Close();
            }
            catch
            {
            }

            try
            {
                frmImpo.Close();
            }
            catch
            {
            }

            Application.DoEvents();
            // isStopped is set before the reader and media player are stopped.
            isStopped = true;

            try
            {
                ClsQuran.media.reader_Stop();
                ClsQuran.media.Stop();
            }
            catch
            {
            }

            // The database is closed only after every saving step above has run, followed by
            // freeing resources, clearing the tree and disposing the tray icon.
            ClsQuran.GmtdCloseDB();
            lmtdFreeUp();
            tvDB.Nodes.Clear();

            try
            {
                TrayIcon.Dispose();
            }
            catch
            {
            }
        }//private void lmtdXtApp().
        #endregion
        #region "Events"
        private void TrayIcon_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the tray icon does the same as the Restore menu item.
            restoreToolStripMenuItem_Click(sender, e);
        }

        private void MdiQuran_Resize(object sender, EventArgs e)
        {
            //adjust up of picspc position for MdiForm resize
            if (picSpc.Visible)
            {
                // Keeps picSpc aligned with the top of rtbDesc while it is visible.
                picSpc.Top = rtbDesc.Top;
            }
        }//private reSizeQuran_Resize().

        private void MdiQuran_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks the key as handled so the focused control does not also act on it, then moves
            // focus through lmtdFocus.
            void pmtdNoSel()
            {
                e.Handled = true;
                lmtdFocus();
            }//private: pmtdNoSel();

            switch (e.KeyCode)
            {
                // Page Up goes to the previous verse in chapter mode through btnPrVr, and
                // otherwise through btnPverse.
                case Keys.Prior:
                    pmtdNoSel();
                    if (chkChapter.Checked)
                    {
                        btnPrVr_Click(sender, e);
                        return;
                    }
                    btnPverse_Click(sender, e);
                    return;
                case Keys.Next:
                    pmtdNoSel();
                    if (chkChapter.Checked)
                    {
                        // In chapter mode, Page Down first refreshes the chapter's verse range.
                        // Before the last verse, the box is unchecked and checked again, which
                        // raises two changes and leaves it checked; at or past the end nothing
                        // happens.
                        lmtdChapterRange(ClsQuran.isCh);
                        if (isVrs < VrsChEnd)
                        {
                            chkChapter.Checked = false;
                            chkChapter.Checked = true;
                        }
                        return;
                    }
                    // Outside chapter mode, Page Down moves to the next verse; any other key
                    // passes through unhandled.
                    btnNverse_Click(sender, e);
                    return;
            }
        }//private MdiQuran_KeyDown().
        #endregion
    }
}
