/*
 * Handles the main form's closing, tree-view, button and timer events. Most handlers set shared
 * form fields (isVrs, fromVrs, toVrs, ClsQuran.isCh, ClsQuran.isAy, mode flags such as bTreeNode
 * and LbRepeat) and then redraw, usually through lmtdCmn followed by lmtdDisplayVerse. Verse
 * stepping wraps within 1 to 6236 and chapter stepping within 1 to 114. Recitation plays the range
 * held in fromVrs and toVrs through lmtdPlayNextAyat, and btnStop_Click returns the recitation
 * flags and checkboxes to their idle state. btnRead_ForeColorChanged chains the next read or audio
 * step only when btnRead's fore colour becomes White. Several handlers call others directly:
 * tvDB_AfterSelect calls btnPrVr_Click, and btnNotes_Click calls btnCancel_Click, which calls
 * btnSE_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using proQuran.Properties;
using WdSaveOptions = Microsoft.Office.Interop.Word.WdSaveOptions;

namespace proQuran
{
    // ReSharper disable once InconsistentNaming

    public partial class MdiQuran : Form
    {
        #region MdiQuran_FormClosing

        /// <summary>
        /// While ClsQuran.GbThread is set, an export is taken to be running. The user is asked
        /// whether to exit unless Windows is shutting down, in which case no prompt is shown.
        /// Otherwise the MP and PDF threads are aborted and Word is quit without saving. Each step
        /// has its own try, so one failure does not skip the others. lmtdXtApp runs on every close
        /// that is not cancelled.
        /// </summary>
        private void MdiQuran_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ClsQuran.GbThread)
            {
                if (e.CloseReason != CloseReason.WindowsShutDown)
                {
                    // A new TopMost form is used as the owner so the confirmation box is shown
                    // above other windows.
                    Form frmBoss = new Form { TopMost = true };

                    // Button2 (No) is the default, so pressing Enter keeps the application open.
                    // Answering No sets e.Cancel and returns before any thread is touched.
                    if (MessageBox.Show(frmBoss,
                            @"Export file is still being created..."
                            + Environment.NewLine
                            + @"Do you want to exit?",
                            @"Confirmation please", MessageBoxButtons.YesNo, MessageBoxIcon.Stop,
                            MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // ReSharper disable ConditionIsAlwaysTrueOrFalse
                        if (e != null) e.Cancel = true;
                        // ReSharper restore ConditionIsAlwaysTrueOrFalse

                        return;
                    }
                }
                try
                {
                    // Thread.Abort throws if the field is null or the thread cannot be aborted;
                    // the empty catch lets closing carry on.
                    ClsExpoMP.mpThread.Abort();
                }
                catch { /* ignored */ }
                try
                {
                    ClsExport.pdfThread.Abort();
                }
                catch { /* ignored */ }
                try
                {
                    // wdDoNotSaveChanges closes the export's Word instance and discards any
                    // document it has open.
                    ClsExport.appWord.Quit(WdSaveOptions.wdDoNotSaveChanges);
                }
                catch { /* ignored */ }
            }
            // Runs whether or not an export was active, as long as the close was not cancelled
            // above.
            lmtdXtApp();
        }

        #endregion MdiQuran_FormClosing

        #region tvDB

        /// <summary>
        /// Dispatches on the selected node's Tag and on its parent. Tags 1 to 6236 become the
        /// current verse (isVrs) and are displayed, with extra handling for each parent group. Tags
        /// 13000 to 13999 switch the language. Other tags from 10000 to 39999 go to
        /// lmtdDisplayTitles, and tags of 41000 and above fill the search box. Anything else,
        /// including 0, 6237 to 9999 and 40000 to 40999, is shown as description text. Any
        /// exception, such as the null Parent of a root node, is swallowed.
        /// </summary>
        private void tvDB_AfterSelect(object sender, TreeViewEventArgs e)
        {
            IdxRt = false;
            string sBm;
            try
            {
                #region BOOKMARKS

                // A child of the Bookmarks node resets the view and resumes, with DoEvents letting
                // queued UI messages run between the two calls. It then still falls through to the
                // tag dispatch, where the NodeBookmarks branch loads that bookmark.
                if (tvDB.SelectedNode.Parent.Name == @"NodeBookmarks")
                {
                    lmtdResetAll();
                    Application.DoEvents();
                    lmtdResume();
                }
                // Don't react to a tvDB_AfterSelect(), read on why. 
                // (culprit is lmtdSeek())
                else if (bTreeNode & LbSync)
                {
                    // Making toVrs equal to fromVrs empties the pending play range, and the return
                    // skips all verse handling below.
                    toVrs = fromVrs;
                    return;
                }

                #endregion BOOKMARKS

                // Convert.ToInt32 returns 0 for a null Tag, which lands in the final else branch.
                // A non-numeric tag throws and is swallowed by the catch.
                var iSht = Convert.ToInt32(tvDB.SelectedNode.Tag);
                if (iSht > 0 && iSht < 6237)
                {
                    #region Set Verse

                    // A verse picked from the History group is remembered in hsVrs.
                    if (tvDB.SelectedNode.Parent.Text == @"History")
                        hsVrs = iSht;
                    string sWho = tvDB.SelectedNode.Parent.Name;
                    // Chapter mode is switched off unless the parent is one of the four
                    // chapter-type groups or the node text contains Maqra.
                    if (sWho != @"NodeSurah" && sWho != @"NodePara" && sWho != @"NodeManzil" && sWho != @"Node16Surah" && !tvDB.SelectedNode.Text.Contains(@"Maqra"))
                        chkChapter.Checked = false;
                    isVrs = iSht;
                    lmtdCmn();
                    lmtdDisplayVerse();

                    // Search hits are highlighted with the search term stored in the parent node's
                    // Tag. The verse has already been displayed at this point.
                    if (tvDB.SelectedNode.Parent.Text == @"Search Results")
                    {
                        lmtdSearchHighlight(tvDB.SelectedNode.Parent.Tag.ToString(), iSht);
                        return;
                    }
                    if (tvDB.SelectedNode.Parent.Text.StartsWith(@"Verse"))
                    {
                        rdoArabic.Checked = true;
                        // The search box gets the node text after its first space. For example,
                        // "12 word" yields "word".
                        txtSearch.Text = tvDB.SelectedNode.Text.Substring(tvDB.SelectedNode.Text.IndexOf(' ')).Trim();
                        return;
                    }
                    if (tvDB.SelectedNode.Parent.Text.StartsWith(@"Words"))
                    {
                        // When the Arabic box holds a line break, only the text from the first
                        // break onward is passed through lmtdAbjad.
                        if (txtArabic.Text.Contains(Environment.NewLine))
                            lmtdDescText(lmtdAbjad(txtArabic.Text.Substring(txtArabic.Text.IndexOf(Environment.NewLine))), false);
                        else
                            lmtdDescText(lmtdAbjad(txtArabic.Text), false);
                        return;
                    }
                    // Forces Arabic, and chapter mode when chkChapter is enabled. If GiRRvlu is
                    // below 110 it is raised to 110, and in chapter mode btnPrVr_Click then steps
                    // back 110 * 2 - 2 = 218 verses, clamped at verse 1.
                    if (sWho == @"Node16Surah")
                    {
                        rdoArabic.Checked = true;
                        if (chkChapter.Enabled)
                            chkChapter.Checked = true;

                        if (ClsQuran.GiRRvlu < 110)
                        {
                            ClsQuran.GiRRvlu = 110;

                            // Correction for going back a bit for 1st of 16
                            if (chkChapter.Checked)
                                btnPrVr_Click(sender, e);
                        }
                        return;
                    }
                    if (sWho == @"NodeBookmarks")
                    {
                        // The bookmark name is the text between the first and the last space. For
                        // example, "3 My Mark 25" gives "My Mark". It becomes eBM only when
                        // lmtdLoadSettings returns true.
                        sBm = tvDB.SelectedNode.Text;
                        sBm = sBm.Substring(sBm.IndexOf(' ')).Trim();
                        sBm = sBm.Substring(0, sBm.LastIndexOf(' ')).Trim();
                        if (lmtdLoadSettings(sBm))
                        {
                            eBM = sBm;
                            lmtdBMinUse();
                        }
                        return;
                    }

                    #endregion Set Verse

                    // Reached only for tags in the verse range, after the verse is shown.
                    // lmtdDisplayTitles gets the number before the first dot plus an offset chosen
                    // by the parent's text: 16000 for Allah, 16700 for Quran, otherwise 16300. For
                    // example, "12. …" under an Allah parent gives 16012.
                    if (tvDB.SelectedNode.Parent.Parent.Name == @"Node99Names")
                    {
                        #region 99 Names, and friends :)

                        txtSearch.Text = tvDB.SelectedNode.Text.Substring(tvDB.SelectedNode.Text.IndexOf(" ") + 1, tvDB.SelectedNode.Text.IndexOf("(") - 4);

                        if (tvDB.SelectedNode.Parent.Text.Contains(@"Allah"))
                        {
                            lmtdDisplayTitles(
                                Convert.ToInt32(
                                    tvDB.SelectedNode.Text.Substring(0,
                                        tvDB.SelectedNode.Text.IndexOf("."))) + 16000);
                        }
                        else if (tvDB.SelectedNode.Parent.Text.Contains(@"Quran"))
                            lmtdDisplayTitles(
                                Convert.ToInt32(
                                    tvDB.SelectedNode.Text.Substring(0,
                                        tvDB.SelectedNode.Text.IndexOf("."))) + 16700);
                        else
                            lmtdDisplayTitles(
                                Convert.ToInt32(
                                    tvDB.SelectedNode.Text.Substring(0,
                                        tvDB.SelectedNode.Text.IndexOf("."))) + 16300);

                        #endregion 99 Names, and friends :)

                        return;
                    }
                }
                else if (iSht >= 13000 && iSht < 14000)
                {
                    #region CONVERSTION DB TABLES

                    // GsSpeech is set to the Windows folder before lmtdSetLanguage is called. The
                    // name passed drops the node text up to and including the first dot and the
                    // two characters after it.
                    ClsQuran.GsSpeech = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                    sBm = tvDB.SelectedNode.Text;
                    sBm = sBm.Substring(sBm.IndexOf(".") + 3);

                    lmtdSetLanguage(sBm);

                    #endregion CONVERSTION DB TABLES
                }
                else if (iSht >= 10000 && iSht < 40000)
                {
                    #region Sajdah 10001 & Supporting Sources for Names 20000

                    // Tags 10000 to 39999 not caught by the 13000 block above are handed directly
                    // to lmtdDisplayTitles.
                    lmtdDisplayTitles(iSht);

                    #endregion Sajdah
                }
                else if (iSht >= 41000)
                {
                    #region Root Words & Supporting Sources for Names

                    // Tags of 41000 and above put the node text after its first space into the
                    // search box.
                    txtSearch.Text = tvDB.SelectedNode.Text.Substring(tvDB.SelectedNode.Text.IndexOf(' ')).Trim();

                    #endregion Root Words & Supporting Sources for Names
                }
                else
                {
                    // Documentation will go here
                    lmtdDescText(tvDB.SelectedNode.Text, false);
                }
            }
            catch { /* ignored */ }

            // The early returns inside the try skip this cursor reset.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Nodes whose grandparent is NodeHoly are left alone. Any other node with a tag below 7000
        /// gets image index 0, and a null Tag counts as 0. Root and first-level nodes throw on
        /// Parent.Parent, and the catch ignores that.
        /// </summary>
        private void tvDB_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvDB.SelectedNode.Parent.Parent.Name == @"NodeHoly") return;
                
                // This if statement prevents the actual numbers clicked from flashing green.
                if (Convert.ToInt32(tvDB.SelectedNode.Tag) < 7000)
                    tvDB.SelectedNode.ImageIndex = 0;
            }
            catch { /* ignored */ }
        }

        /// <summary>
        /// Expanding the Languages node checks English when Tbl equals TL1 and Urdu for any other
        /// table. Nothing changes in chapter mode.
        /// </summary>
        private void tvDB_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // set check mark on default set
            if (e.Node.Name == @"NodeLanguages")
            {
                if (chkChapter.Checked) return;

                if (Tbl == TL1)
                    rdoEnglish.Checked = true;
                else
                    rdoUrdu.Checked = true;
            }
        }

        #endregion tvDB

        #region btnPrVr_Click

        /// <summary>
        /// In chapter mode this steps back from ClsQuran.isAy by GiRRvlu * 2 - 2 verses, clamped to
        /// 1, and does nothing while iChPrsd is below 2. For example, isAy 30 with GiRRvlu 10 gives
        /// 30 - 18 = 12. Outside chapter mode it returns to prVrs[0] and moves prVrs[1] into that
        /// slot.
        /// </summary>
        private void btnPrVr_Click(object sender, EventArgs e)
        {
            if (chkChapter.Checked)
            {
                if (iChPrsd < 2)
                    return;

                int bVs = ClsQuran.isAy - (ClsQuran.GiRRvlu * 2 - 2);
                if (bVs < 1)
                    bVs = 1;

                // Unchecking and rechecking chkChapter raises its CheckedChanged event twice with
                // the new isAy already set. No display call is made here directly.
                chkChapter.Checked = false;
                ClsQuran.isAy = bVs;
                chkChapter.Checked = true;
                return;
            }
            // Nothing to go back to when the saved verse is already the current one.
            if (isVrs == prVrs[0]) return;

            // Hit back from History tree
            isVrs = prVrs[0];
            prVrs[0] = prVrs[1];
            lmtdCmn();
            lmtdDisplayVerse();
        }

        #endregion btnPrVr_Click

        #region btnPchapter_Click

        /// <summary>
        /// DoEvents runs queued messages. If handling them changed ClsQuran.isCh, this press is
        /// dropped, so each press moves at most one chapter.
        /// </summary>
        private void btnPchapter_Click(object sender, EventArgs e)
        {
            int cCh = ClsQuran.isCh;
            Application.DoEvents();
            if (ClsQuran.isCh != cCh) return;

            IdxRt = false;
            // Wraps around: chapter 1 (or below) becomes 115, and the decrement makes it 114.
            // Otherwise the chapter moves back by one, and both isAy and iChPrsd start at 1.
            if (ClsQuran.isCh < 2)
                ClsQuran.isCh = 115;

            ClsQuran.isCh--;
            iChPrsd = ClsQuran.isAy = 1;
            lmtdCmn();
            lmtdDisplayVerse(true);
        }

        #endregion btnPchapter_Click

        #region btnPverse_Click

        /// <summary>
        /// isVrs below 2 is set to 6237 so the decrement lands on 6236; for example 1 becomes 6236
        /// and 100 becomes 99. Chapter mode is cleared before the step.
        /// </summary>
        private void btnPverse_Click(object sender, EventArgs e)
        {
            if (isVrs < 2)
                isVrs = 6237;
            chkChapter.Checked = false;
            isVrs--;
            lmtdCmn();
            lmtdDisplayVerse();
        }

        #endregion btnPverse_Click

        #region btnNverse_Click

        /// <summary>
        /// isVrs above 6235 is set to 0 so the increment gives 1; for example 6236 becomes 1 and
        /// 6235 becomes 6236. timerOne_Tick uses the same wrap.
        /// </summary>
        private void btnNverse_Click(object sender, EventArgs e)
        {
            if (isVrs > 6235)
                isVrs = 0;
            chkChapter.Checked = false;
            isVrs++;
            lmtdCmn();
            lmtdDisplayVerse();
        }

        #endregion btnNverse_Click

        #region btnNchapter_Click

        /// <summary>
        /// Chapter 114 or above wraps to 0 and the increment gives 1; for example 114 becomes 1.
        /// The DoEvents guard works as in btnPchapter_Click.
        /// </summary>
        private void btnNchapter_Click(object sender, EventArgs e)
        {
            int cCh = ClsQuran.isCh;
            Application.DoEvents();
            if (ClsQuran.isCh != cCh) return;

            IdxRt = false;
            if (ClsQuran.isCh > 113)
                ClsQuran.isCh = 0;

            ClsQuran.isCh++;
            iChPrsd = ClsQuran.isAy = 1;
            lmtdCmn();
            lmtdDisplayVerse(true);
        }

        #endregion btnNchapter_Click

        #region Sufi Commentary

        private void btnSufi_Click(object sender, EventArgs e)
        {
            lmtdDisplaySufiCommentary();
        }

        #endregion Sufi Commentary

        #region Ahadith Commentary

        /// <summary>
        /// A press while ahPressed is set restores the language view and normal background instead
        /// of reloading. Otherwise the hadith numbers linked to isVrs are read through
        /// lmtdFromUpdates and IQurDataRdr, and adjacent repeats are dropped. The text of each
        /// hadith is appended and shown once through lmtdShowAhadith. If the query fails, or
        /// anything later throws, the button is hidden.
        /// </summary>
        private void btnAhadith_Click(object sender, EventArgs e)
        {
            // Set before the early return too. btnHnxt_Click reads it to choose maxHD rather than
            // maxQHD as the upper limit.
            notQHD = true;
            if (ahPressed)
            {
                lmtdLang();
                lmtdSetBGcolour(false);

                return;
            }
            Cursor.Current = Cursors.WaitCursor;

            // The verse number is concatenated into the WHERE clause. ORDER BY hadithNum puts
            // equal numbers next to each other, which the duplicate check below needs.
            string sQtxt = "SELECT [hadithNum] " +
                                 "FROM [IndexHadith] " +
                                "WHERE ([ayatNum] = " + isVrs + ") " +
                             "ORDER BY [hadithNum];";

            if (!lmtdFromUpdates(sQtxt))
            {
                btnAhadith.Visible = false;
                return;
            }
            tsslStatus.Text = ClsQuran.GsTssl + @" Getting Related Ahadith, please wait...";
            Application.DoEvents();
            
            try
            {
                int hdID;
                // Each row is compared only with the previous number kept, so 5, 5, 7, 7 becomes
                // 5, 7. Because tstHD starts at 0, a hadith number 0 is never added.
                int tstHD = 0;
                List<int> lwHD = new List<int>();
                
                while (IQurDataRdr.Read())
                {
                    hdID = Convert.ToInt32(IQurDataRdr.GetValue(0));
                    if (!tstHD.Equals(hdID))
                    {
                        lwHD.Add(hdID);
                        tstHD = hdID;
                    }
                }
                // The reader is closed once all rows are read, before the text lookups for each
                // hadith.
                lmtdCloseIfOpen();

                StringBuilder sbHD = new StringBuilder();
                foreach (int hdNum in lwHD)
                {
                    sbHD.Append(lmtdAhadith(hdNum));
                }
                lmtdShowAhadith(sbHD.ToString());
                sbHD.Clear();
                lwHD.Clear();
                
                lmtdSetBGcolour(true);
            }
            catch
            {
                btnAhadith.Visible = false;
                tsslStatus.Text = ClsQuran.GsTssl;
                lmtdCloseIfOpen();
            }
        }

        /// <summary>
        /// Moves curHD back by one and stops at 1.
        /// </summary>
        private void btnHprev_Click(object sender, EventArgs e)
        {
            if (curHD < 2) return;

            curHD = curHD - 1;
            lmtdShowAhadith(lmtdAhadith(curHD));
        }

        /// <summary>
        /// The upper limit is maxHD when notQHD is true, otherwise maxQHD. For example, curHD 4
        /// with a limit of 4 does nothing.
        /// </summary>
        private void btnHnxt_Click(object sender, EventArgs e)
        {
            int maxCount = notQHD ? maxHD : maxQHD;
            if (curHD >= maxCount) return;

            curHD += 1;
            lmtdShowAhadith(lmtdAhadith(curHD));
        }

        /// <summary>
        /// Hides the three hadith navigation buttons and returns to the language view after focus
        /// is reset.
        /// </summary>
        private void btnHok_Click(object sender, EventArgs e)
        {
            lmtdFocus();

            btnHprev.Visible = false;
            btnHnxt.Visible = false;
            btnHok.Visible = false;
            lmtdLang();
        }

        #endregion Ahadith Commentary

        #region Nazool

        /// <summary>
        /// If bStory is set, btnSE_Click runs first with null arguments. That call clears bStory
        /// unless the expanded-view menu item is checked. A press while nzPressed is set restores
        /// the language view. Otherwise the view switches to English, shows the text, calls
        /// lmtdRead and sets the alternate background.
        /// </summary>
        private void btnNazool_Click(object sender, EventArgs e)
        {
            if (bStory) btnSE_Click(null, null);

            if (nzPressed)
            {
                lmtdLang();
                lmtdSetBGcolour(false);
                return;
            }
            lmtdEnglish();
            lmtdDisplayNazool();

            lmtdRead();
            lmtdSetBGcolour(true);
        }

        #endregion Nazool

        #region btnRecite_Click

        /// <summary>
        /// Works as a three-state button keyed on its Text: Recite starts (only while lblStatus is
        /// blank), Pause pauses and Resume resumes. When slot 3 of ClsQuran.GsaFilesOpen is blank,
        /// it first falls back to the Urdu-only speaker or to the logged Use folder. If neither is
        /// available it stops with an error. Starting then picks tree-node, whole-chapter or
        /// single-verse playback.
        /// </summary>
        private void btnRecite_Click(object sender, EventArgs e)
        {
            #region ERROR Prevention

            // Important for ability to recite from available files
            if (string.IsNullOrWhiteSpace(ClsQuran.GsaFilesOpen[3]))
            {
                // After the Urdu-only handler runs, execution continues in this same call rather
                // than returning.
                if (speakUrduOnlyToolStripMenuItem.Enabled.Equals(true))
                {
                    speakUrduOnlyToolStripMenuItem_Click(sender, e);
                }
                else
                {
                    // The folder logged under Use in GsOptfn is used only if it exists on disk,
                    // and GbMedia is cleared with it.
                    string useFolder = ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, @"Use");
                    if (!string.IsNullOrWhiteSpace(useFolder) && Directory.Exists(useFolder))
                    {
                        ClsQuran.GsFolder = useFolder;
                        ClsQuran.GbMedia = false;
                    }
                    else
                    {
                        ClsQuran.GmtdError(@"No Recitation selected!", @"Recite...");
                        return;
                    }
                }
            }

            // First thing he's gotta do's say ... nothing! hee hee
            if (btnRecite.Text == @"Recite" && !string.IsNullOrWhiteSpace(lblStatus.Text)) return;

            // Pause & Resume Recitation
            if (btnRecite.Text == @"Pause")
            {
                #region Recitation Paused

                // After pausing, lmtdStatus refreshes lblStatus. If it still reads playing
                // (trimmed, case-insensitive), playback is resumed and the button keeps Pause. So
                // the text changes to Resume only once the status shows the pause.
                ClsQuran.media.Pause();
                lmtdStatus();
                //===============================
                // This is most important,
                // because if status is Ready,
                // for some odd reason Job is DONE!
                //===============================
                if (lblStatus.Text.Trim().ToLower() == @"playing")
                {
                    ClsQuran.media.Resume();
                    return;
                }
                btnRecite.Text = @"Resume";
                lmtdRead();

                #endregion Recitation Paused

                return;
            }
            if (btnRecite.Text == @"Resume")
            {
                #region Recitation Resume

                // The button text goes back to Pause before resuming, then the status label is
                // refreshed.
                btnRecite.Text = @"Pause";
                ClsQuran.media.Resume();
                lmtdStatus();

                #endregion Recitation Resume

                return;
            }

            #endregion ERROR Prevention

            if (bTreeNode)
            {
                #region TreeNode

                // Tree-node mode clears the saved tag and text, and lmtdModes and lmtdTreeMode
                // take over. The chapter and single-verse setup below is skipped.
                bTreeTag = 0;
                bTreeTxt = @"";

                lmtdModes();
                lmtdTreeMode();

                #endregion TreeNode

                return;
            }

            if (chkChapter.Checked)
            {
                #region Whole Surah in order
                
                // VrsChEnd, read after lmtdChapterRange runs for the chapter, ends the range.
                // fromVrs is set one below the verse located for StartFromVrs, matching the
                // single-verse case where it is toVrs - 1.
                lmtdChapterRange(ClsQuran.isCh);
                fromVrs = lmtdLocateVerse(ClsQuran.isCh, StartFromVrs) - 1;
                toVrs = VrsChEnd;

                #endregion Whole Surah in order
            }
            else
            {
                #region Ayat-an_Faardah

                // With chkAdvance checked, checking chkRecite is all this press does.
                if (chkAdvance.Checked)
                {
                    chkRecite.Checked = true;
                    return;
                }

                // For example, isVrs 50 gives toVrs 50 and fromVrs 49.
                toVrs = isVrs;
                fromVrs = toVrs - 1;

                #endregion Ayat-an_Faardah
            }
            // Looping raises fromVrs by one. In single-verse mode that makes it equal to toVrs,
            // for example 50 and 50.
            if (chkLoop.Checked)
                fromVrs++;

            lmtdPlayNextAyat();
        }

        #endregion btnRecite_Click

        #region btnStop_Click

        /// <summary>
        /// Stops speech and audio and disables the verse timer. It can save the position to the
        /// current bookmark, then returns the controls to idle and clears the mode flags. isStopped
        /// is set first, and btnRead_ForeColorChanged does nothing while it is true.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            #region Initialize

            isStopped = true;
            ClsQuran.media.reader_Stop();
            ClsQuran.media.Stop();
            timerOne.Enabled = false;

            // With auto-update on, isVrs is saved to eBM in mode 2, as btnBMsave_Click does.
            // chkSettings is forced off and disabled during the save, then restored. chkAutoUpdate
            // is unchecked while disabled and re-enabled afterwards, the same pattern used for
            // chkAdvance and chkRecite below.
            if (chkAutoUpdate.Checked && chkAutoUpdate.Enabled)
            {
                lmtdSeek(true);
                bool tmpCk = chkSettings.Checked;
                chkSettings.Enabled = false;
                chkSettings.Checked = false;
                lmtdSetBM(2, eBM, isVrs, false);
                chkSettings.Checked = tmpCk;
                chkSettings.Enabled = true;

                chkAutoUpdate.Enabled = false;
                chkAutoUpdate.Checked = false;
                chkAutoUpdate.Enabled = true;
            }

            btnRecite.Text = @"Recite";
            toVrs = fromVrs;

            biBismi = false;
            biSpoken = true;
            biRead = true;

            // chkAdvance, chkRecite and numAdvance end up enabled only when chapter mode is off.
            chkAdvance.Enabled = false;
            chkAdvance.Checked = false;
            chkAdvance.Enabled = !chkChapter.Checked;

            chkRecite.Enabled = false;
            chkRecite.Checked = false;
            chkRecite.Enabled = !chkChapter.Checked;

            numAdvance.Enabled = !chkChapter.Checked;
            chkLoop.Checked = false;
            #endregion Initialize

            #region Reset Repeat & TreeNode

            // If any of the four mode flags is set, all four are cleared. chkChapter is re-enabled
            // unless bTampered is set.
            if ((LbRepeat || bTreeNode) || (bReciter || bTrans))
            {
                LbRepeat = false;
                bTreeNode = false;
                bReciter = false;
                bTrans = false;
                if (!bTampered) chkChapter.Enabled = true;
            }
            
            #endregion Reset Repeat & TreeNode

            #region FREE UP MEMORY

            lmtdRead();

            lmtdFreeUp();

            #endregion Free Up....

            #region TSSL Status

            // Needed for some strange reason
            if (isOwn) tsslStatus.Text = ClsQuran.GsTssl;
            else isOwn = true;
            // When isOwn was false, the lines above leave tsslStatus unchanged for this stop and
            // set isOwn, so the next stop resets it. lblStatus takes the player's status in both
            // cases.
            lblStatus.Text = ClsQuran.media.Status();

            Cursor.Current = Cursors.Default;

            #endregion TSSL Status
        }

        #endregion btnStop_Click

        #region btnRead_Click & btnRead_ForeColorChanged

        /// <summary>
        /// Works as a three-state button keyed on its Text: Read speaks, Pause pauses, and any
        /// other text resumes. The text spoken is txtText when btnSE.Tag is "1" and rtbDesc
        /// otherwise, and blank text is skipped. With nzPressed or ahPressed set, with Tafseer plus
        /// transliteration, or for rtbDesc, the English culture is used. In those cases GsSpeech is
        /// swapped to biEngVoice for the call only and then restored.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            if (btnRead.Text == @"Read")
            {
                #region Start Read

                if (bTT) return;

                string lwText;
                if (btnSE.Tag.ToString() == @"1")
                {
                    lwText = txtText.Text;
                    if (string.IsNullOrWhiteSpace(lwText)) return;

                    if (nzPressed || ahPressed)
                    {
                        // When biEngCul is blank these cases speak nothing; there is no fallback
                        // to biCulture.
                        if (!string.IsNullOrWhiteSpace(biEngCul))
                        {
                            string tmpVoice = ClsQuran.GsSpeech;
                            ClsQuran.GsSpeech = biEngVoice;
                            ClsQuran.media.reader_Speak(lwText, biEngCul, btnRead);
                            ClsQuran.GsSpeech = tmpVoice;
                        }
                    }
                    else if (TL0 == @"Tafseer" && rdoTransliteration.Checked)
                    {
                        if (!string.IsNullOrWhiteSpace(biEngCul))
                        {
                            string tmpVoice = ClsQuran.GsSpeech;
                            ClsQuran.GsSpeech = biEngVoice;
                            ClsQuran.media.reader_Speak(lwText, biEngCul, btnRead);
                            ClsQuran.GsSpeech = tmpVoice;
                        }
                    }
                    else
                    {
                        ClsQuran.media.reader_Speak(lwText, biCulture, btnRead);
                    }
                }
                else
                {
                    lwText = rtbDesc.Text;
                    if (string.IsNullOrWhiteSpace(lwText)) return;

                    if (!string.IsNullOrWhiteSpace(biEngCul))
                    {
                        string tmpVoice = ClsQuran.GsSpeech;
                        ClsQuran.GsSpeech = biEngVoice;
                        ClsQuran.media.reader_Speak(lwText, biEngCul, btnRead);
                        ClsQuran.GsSpeech = tmpVoice;
                    }
                }

                #endregion Start Read

                return;
            }
            if (btnRead.Text == @"Pause")
            {
                #region Pause Read

                ClsQuran.media.reader_Pause();

                #endregion Pause Read

                return;
            }

            #region Resume Read

            ClsQuran.media.reader_Resume();

            #endregion Read Resume
        }

        /// <summary>
        /// Only the change to White counts, and nothing happens once isStopped is set. With bTrans
        /// set, lmtdNextLang reads the next language. Otherwise lmtdAfterAudio runs.
        /// </summary>
        private void btnRead_ForeColorChanged(object sender, EventArgs e)
        {
            if (!btnRead.ForeColor.Equals(Color.White)) return;
            if (isStopped) return;

            if (bTrans)
            {
                #region Read Translation chain

                lmtdNextLang();
                return;

                #endregion Read Translation chain
            }

            #region Read Audio chain

            lmtdAfterAudio();

            #endregion Read Audio chain
        }

        #endregion btnRead_Click & btnRead_ForeColorChanged

        #region Media Volume

        private void btnVolUp_Click(object sender, EventArgs e)
        {
            ClsQuran.media.VolUp();
        }

        private void btnVolDown_Click(object sender, EventArgs e)
        {
            ClsQuran.media.VolDown();
        }

        #endregion Media Volume

        #region btnFout_Click

        /// <summary>
        /// Shrinks a font by 2 points. Outside the expanded view (menu unchecked and btnSE.Tag not
        /// "1"), only rtbDesc is resized. Arabic uses aFntSz and is frozen while the nazool or
        /// hadith view is up. No step is taken below 10, so 10 becomes 8 and then stays there.
        /// </summary>
        private void btnFout_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (!showExpandedViewToolStripMenuItem.Checked && btnSE.Tag.ToString() != @"1")
            {
                lmtdFont(rtbDesc.Font.Size - 2);
                return;
            }
            if (rdoArabic.Checked)
            {
                if (aFntSz < 10 || nzPressed || ahPressed) return;

                aFntSz -= 2;
                lmtdFont(0);

                if (!chkChapter.Checked)
                {
                    // Setting RightToLeft to Inherit and back to Yes makes the Arabic box re-apply
                    // its right-to-left setting after the font change.
                    txtArabic.RightToLeft = RightToLeft.Inherit;
                    txtArabic.RightToLeft = RightToLeft.Yes;
                }
            }
            else
            {
                if (rdoEnglish.Checked)
                    oSize = fFntSz;
                else if (rdoUrdu.Checked)
                    oSize = sFntSz;
                // The English and Urdu sizes share the same floor. When neither radio is checked,
                // oSize keeps its last value and the change is stored in neither field.
                if (oSize < 10) return;

                oSize -= 2;
                if (rdoEnglish.Checked)
                    fFntSz = oSize;
                else if (rdoUrdu.Checked)
                    sFntSz = oSize;
                lmtdFont(0);
            }
        }

        #endregion btnFout_Click

        #region btnFin_Click

        /// <summary>
        /// Mirror of btnFout_Click going up by 2. No step is taken above 70, so 70 becomes 72 and
        /// 71 stays 71.
        /// </summary>
        private void btnFin_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (!showExpandedViewToolStripMenuItem.Checked && btnSE.Tag.ToString() != @"1")
            {
                lmtdFont(rtbDesc.Font.Size + 2);
                return;
            }
            if (rdoArabic.Checked)
            {
                if (aFntSz > 70 || nzPressed || ahPressed) return;

                aFntSz += 2;
                lmtdFont(0);

                if (!chkChapter.Checked)
                {
                    txtArabic.RightToLeft = RightToLeft.Inherit;
                    txtArabic.RightToLeft = RightToLeft.Yes;
                }
            }
            else
            {
                if (rdoEnglish.Checked)
                    oSize = fFntSz;
                else if (rdoUrdu.Checked)
                    oSize = sFntSz;
                if (oSize > 70) return;

                oSize += 2;
                if (rdoEnglish.Checked)
                    fFntSz = oSize;
                else if (rdoUrdu.Checked)
                    sFntSz = oSize;
                lmtdFont(0);
            }
        }

        #endregion btnFin_Click

        #region btnReset_Click

        /// <summary>
        /// Clears the context text, search box and selections, disables the root lookup, collapses
        /// the tree to its first node and offers the next default bookmark name. notRS records
        /// whether the expanded view or the nazool/hadith view had to be closed. The intro page is
        /// shown only when neither was. lmtdIsTampered runs last in both cases.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // btnReset also resets double click to read in context
            sCxTxt = string.Empty;
            sCxSel = string.Empty;
            
            bool notRS = false;
            IdxRt = false;
            
            if (btnES.Tag.ToString() == @"0" || btnSE.Tag.ToString() == @"0")
            {
                lmtdExView(false);
                notRS = true;
            }

            if (nzPressed || ahPressed)
            {
                lmtdNotNazool();
                notRS = true;
            }

            tvDB.CollapseAll();
            tvDB.Nodes[0].Expand();

            btnRoots.Enabled = false;
            txtSearch.Text = string.Empty;
            txtArabic.SelectionLength = 0;
            txtText.SelectionLength = 0;
            txtBMname.Text = @"Bookmark" + nBM;

            lmtdFocus();
            if (!notRS) lmtdIntro(@"About", @"Intro");

            lmtdIsTampered();
        }

        #endregion btnReset_Click

        #region btnES_Click

        /// <summary>
        /// Toggles the tree between a narrow width (reset and toggle buttons) and a wide one that
        /// also fits cmbSurahs. iRt is taken first so the tree's right edge stays where it was.
        /// scBoxes gets the width left of the tree and grpOps, less 3 pixels. btnES, lblChapter and
        /// picMM1 are then laid out leftward from the tree's new left edge.
        /// </summary>
        private void btnES_Click(object sender, EventArgs e)
        {
            int iRt = tvDB.Right;
            if (btnES.Tag.ToString() == @"1")
            {
                // Shrink Advance Search
                tvDB.Width = btnReset.Width + btnES.Width;
                btnES.Tag = @"0";
                btnES.Image = Resources.NavBack;
                toolTipM.SetToolTip(btnES, @"Expand");
                cmbSurahs.Visible = false;
            }
            else
            {
                // Expand Advance Search
                tvDB.Width = btnReset.Width + cmbSurahs.Width + btnES.Width;
                btnES.Tag = @"1";
                btnES.Image = Resources.NavForward;
                toolTipM.SetToolTip(btnES, @"Shrink");
                cmbSurahs.Visible = true;
            }
            scBoxes.Width = iRt - (tvDB.Width + grpOps.Width + 3);
        
            // Doesn't matter what it was, bring and make it THIS WAY
            tvDB.Left = iRt - tvDB.Width;
            btnES.Left = tvDB.Left;
            lblChapter.Left = btnES.Left - lblChapter.Width;
            picMM1.Left = lblChapter.Left - picMM1.Width;
        }

        #endregion btnES_Click

        #region btnSE_Click

        /// <summary>
        /// When the expanded-view menu item is checked, it is only unchecked. Otherwise, btnSE.Tag
        /// "1" collapses Panel2, enlarges rtbDesc and shows the spacer picture. Any other tag
        /// restores the split, sets the description font to 12 and resets its colours. hCp takes 3
        /// pixels off rtbDesc in chapter mode.
        /// </summary>
        private void btnSE_Click(object sender, EventArgs e)
        {
            if (showExpandedViewToolStripMenuItem.Checked)
            {
                // Workaround to easter egg
                showExpandedViewToolStripMenuItem.Checked = false;
                return;
            }
            
            int hCp = chkChapter.Checked ? 3 : 0;
            if (btnSE.Tag.ToString() == @"1")
            {
                scBoxes.Panel2Collapsed = true;
                scBoxes.Height = txtArabic.Height - txtText.Height;
                rtbDesc.Height = iDh + txtText.Height - hCp;
                rtbDesc.Top = scBoxes.Height + 3;
                btnSE.Image = Resources.NavDown;
                toolTipM.SetToolTip(btnSE, @"Shrink");
                // Tag is stored as an int here but read with ToString, so 0 and 1 compare equal to
                // "0" and "1".
                btnSE.Tag = 0;
                picSpc.Top = rtbDesc.Top;
                picSpc.Height = tvDB.Height - txtArabic.Height;
                picSpc.Visible = true;

                if (chkChapter.Checked && !rdoArabic.Checked) // not important anyway
                {
                    #region Handle EE Font

                    // Unchecking and rechecking the radio for the current table raises its change
                    // event again. Any table other than TL1 or TL2 is treated as transliteration.
                    if (Tbl == TL1)
                    {
                        rdoEnglish.Checked = false;
                        rdoEnglish.Checked = true;
                    }
                    else if (Tbl == TL2)
                    {
                        rdoUrdu.Checked = false;
                        rdoUrdu.Checked = true;
                    }
                    else // rdoTransliteration
                    {
                        rdoTransliteration.Checked = false;
                        rdoTransliteration.Checked = true;
                    }

                    #endregion Handle EE Font
                }
            }
            else
            {
                scBoxes.Height = tvDB.Height;
                scBoxes.Panel2Collapsed = false;
                rtbDesc.Height = iDh - hCp;
                rtbDesc.Top = scBoxes.Height + 3;
                btnSE.Image = Resources.NavUp;
                toolTipM.SetToolTip(btnSE, @"Expand");
                btnSE.Tag = 1;
                picSpc.Visible = false;
                lmtdFont(12);
                // Black text is used on the Lavender default background.
                if (defClr == Color.Lavender)
                    rtbDesc.ForeColor = Color.Black;
                rtbDesc.BackColor = defClr;
                if (chkChapter.Checked) lmtdShow();

                // The OK button's visibility follows the hadith Next button.
                btnHok.Visible = btnHnxt.Visible;

            }

            // Cleared after either branch; btnNazool_Click checks it before calling here.
            bStory = false;
        }

        #endregion btnSE_Click

        #region btnBMnew_Click

        /// <summary>
        /// Creates a bookmark at the current verse. The trimmed name has double quotes turned into
        /// single quotes and tildes into underscores; for example My "Mark"~1 becomes My 'Mark'_1.
        /// Names flagged by GmtdOffensive are rejected and the box is cleared. lmtdResume and
        /// lmtdSeek run before lmtdSetBM in mode 1. Only on success are the default name, edit
        /// label and status updated.
        /// </summary>
        private void btnBMnew_Click(object sender, EventArgs e)
        {
            string bmName = txtBMname.Text.Trim();

            if (string.IsNullOrWhiteSpace(bmName)) return;

            // No double quote please
            bmName = bmName.Replace('\"', '\'');
            // No tildae - needed this for log
            bmName = bmName.Replace('~', '_');

            if (ClsQuran.GmtdOffensive(bmName))
            {
                txtBMname.Text = @"";
                tsslStatus.Text = ClsQuran.GsTssl + @"  Please make sure the Bookmark name doesn't contain anything offensive";
                return;
            }

            lmtdResume();
            lmtdSeek();

            if (!lmtdSetBM(1, bmName, isVrs, true)) return;

            txtBMname.Text = @"Bookmark" + nBM;
            lblBMedit.Tag = isVrs;
            lblBMedit.Text = @"(" + lblBMnew.Text + @") " + eBM;
            lmtdCords(true, bmName);
            tsslStatus.Text = ClsQuran.GsTssl + @"   Bookmark [" + bmName + @"] added";
        }

        #endregion btnBMnew_Click

        #region btnBMsave_Click

        /// <summary>
        /// Overwrites the bookmark in eBM with the current verse (mode 2) after lmtdSeek. It needs
        /// a bookmark shown in lblBMedit. The result of lmtdSetBM is not tested, so the label and
        /// status are updated in either case.
        /// </summary>
        private void btnBMsave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblBMedit.Text))
            {
                tsslStatus.Text = ClsQuran.GsTssl + @"   No bookmark selected to save";
                return;
            }

            lmtdSeek();
            lmtdSetBM(2, eBM, isVrs, true);
            lblBMedit.Tag = isVrs;
            lblBMedit.Text = @"(" + lblBMnew.Text + @") " + eBM;
            lmtdCords(true, eBM);
            tsslStatus.Text = ClsQuran.GsTssl + @"   Bookmark [" + eBM + @"] saved";
        }

        #endregion btnBMsave_Click

        #region btnBMremove_Click

        /// <summary>
        /// Removes eBM through lmtdSetBM mode 3 and writes an empty value for its key under psCod.
        /// The status message uses the removed name before eBM falls back to _userSettings_.
        /// </summary>
        private void btnBMremove_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblBMedit.Text))
            {
                tsslStatus.Text = ClsQuran.GsTssl + @"   No bookmark selected to remove";
                return;
            }
            lmtdSetBM(3, eBM, 1, true);
            lblBMedit.Tag = 0;
            lblBMedit.Text = string.Empty;
            ClsQuran.GmtdWriteKey(psCod, eBM, string.Empty, true);
            tsslStatus.Text = ClsQuran.GsTssl + @"   Bookmark [" + eBM + @"] removed";
            eBM = @"_userSettings_";
        }

        #endregion btnBMremove_Click

        #region btnGo_Click / btnNext_Click

        /// <summary>
        /// Lists chapters numChF to numChT inclusive. A reversed range is swapped first, so 10 and
        /// 3 become 3 to 10. The chapter texts are joined and passed once to lmtdAbjad. For exactly
        /// 1 to 114, a fixed unique-word total is appended: the first value for UsmaniScript, the
        /// second for PlainScript, otherwise the third.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            #region Local Function; pmtdTU for TotalUnique

            void pmtdTU(int pTu)
            {
                lmtdDescText(Environment.NewLine + @"Total Unique Words : "
                                                    + pTu + Environment.NewLine, true);
            }

            #endregion Local Function; pmtdTU for TotalUnique

            var sbTxt = new StringBuilder(string.Empty);
            if (numChT.Value < numChF.Value)
            {
                decimal chT = numChT.Value;
                numChT.Value = numChF.Value;
                numChF.Value = chT;
            }
            lmtdDescText(@"Chapter " + numChF.Value + @" to " + numChT.Value, false);
            // The counter is decimal because NumericUpDown.Value is decimal.
            for (decimal i = numChF.Value; i <= numChT.Value; i++)
            {
                sbTxt.Append(lmtdGetChapterText(i));
            }
            lmtdDescText(lmtdAbjad(sbTxt.ToString()), true);

            #region Total Unique Words Count

            if (numChF.Value.Equals(1m))
            {
                if (numChT.Value.Equals(114m))
                {
                    if (UsmaniScript) pmtdTU(18333);
                    else if (PlainScript) pmtdTU(14725);
                    else pmtdTU(18633);
                }
            }

            #endregion Total Unique Words Count
        }

        #endregion btnGo_Click / btnNext_Click

        #region btnRoots_Click & btnRoots_EnabledChanged

        /// <summary>
        /// Runs the root lookup for rWrd, switches to Arabic and disables the button. Disabling
        /// raises EnabledChanged, which hides lnkRoot.
        /// </summary>
        private void btnRoots_Click(object sender, EventArgs e)
        {
            lmtdRoots(rWrd);
            rdoArabic.Checked = true;
            btnRoots.Enabled = false;
        }

        /// <summary>
        /// lnkRoot visibility and the colours follow Enabled: DarkOliveGreen on White when enabled,
        /// Tan with Black text when not.
        /// </summary>
        private void btnRoots_EnabledChanged(object sender, EventArgs e)
        {
            lnkRoot.Visible = btnRoots.Enabled;
            btnRoots.BackColor = btnRoots.Enabled ? Color.DarkOliveGreen : Color.Tan;
            btnRoots.ForeColor = btnRoots.Enabled ? Color.White : Color.Black;
        }

        #endregion btnRoots_Click & btnRoots_EnabledChanged

        #region btnLast_Click

        /// <summary>
        /// Switches to containing mode, with the radio disabled while it changes. It then resets
        /// LastSearch in IndexAyat and sets it for each node under result group numSrch, one UPDATE
        /// per node. Finally it reruns lmtdSearch on the search text with true.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // find containing does not affect who made last search tagging
            if (!rdoContaining.Checked)
            {
                rdoContaining.Enabled = false;

                rdoContaining.Checked = true;

                rdoContaining.Enabled = true;

                Application.DoEvents();
            }
            // The earlier last-search marks are cleared. Each node from the chosen search result
            // set is then marked as the last search.
            ClsQuran.GmtdWriteDBQ(@"UPDATE [IndexAyat] SET [LastSearch] = false WHERE ([LastSearch] = true);");

            // Each tag is converted to int before going into the SQL; a null tag becomes 0.
            foreach (TreeNode fndNode in tvDB.Nodes[0].Nodes[numSrch].Nodes)
            {
                ClsQuran.GmtdWriteDBQ(@"UPDATE [IndexAyat] SET [LastSearch] = true WHERE ([ayatID] = "
                                      + Convert.ToInt32(fndNode.Tag) + @");");
            }

            lmtdSearch(txtSearch.Text, true);

            Cursor.Current = Cursors.Default;
        }

        #endregion btnLast_Click

        #region btnKbd_Click

        /// <summary>
        /// Takes the culture and label from the checked radio: "ar" and Arabic by default
        /// (transliteration included), biTl1Cul for English, biTl2Cul for Urdu. The button is
        /// disabled while GmtdProcessKBD runs. When it returns false, a missing-language message is
        /// appended to the status bar. In both cases the button is re-enabled and focus returns to
        /// the search box.
        /// </summary>
        private void btnKbd_Click(object sender, EventArgs e)
        {
            bKbdClk = true;
            btnKbd.Enabled = false;

            string sCf = @"ar";
            string sLp = @"Arabic";

            if (rdoEnglish.Checked)
            {
                sCf = biTl1Cul;
                sLp = rdoEnglish.Text;
            }
            else if (rdoUrdu.Checked)
            {
                sCf = biTl2Cul;
                sLp = rdoUrdu.Text;
            }

            tsslStatus.Text = ClsQuran.GsTssl;

            if (ClsQuran.GmtdProcessKBD(sCf, LsKbdPath))
            {
                btnKbd.Enabled = true;
                txtSearch.Focus();
                return;
            }

            tsslStatus.Text += @"  You do not seem to have the " + sLp + @" language installed! ";
            tsslStatus.Text += @" Please check your Language Preferences";

            btnKbd.Enabled = true;
            txtSearch.Focus();
        }

        #endregion btnKbd_Click

        #region btnClr_Click

        private void btnClr_Click(object sender, EventArgs e)
        {
            txtSearch.Text = @"";
        }

        #endregion btnClr_Click

        #region btnMO_Click

        private void btnMO_Click(object sender, EventArgs e)
        {
            grpMO.Visible = !grpMO.Visible;
        }

        #endregion btnMO_Click

        #region btnNotes_Click / btnCancel_Click

        /// <summary>
        /// Saves the note for the verse number held in btnNotes.Tag, then drops the IndexAyat table
        /// from GdstRct. It finishes through btnCancel_Click.
        /// </summary>
        private void btnNotes_Click(object sender, EventArgs e)
        {
            lmtdSetNote(Convert.ToInt32(btnNotes.Tag));

            #region Clear previous results, if any

            if (ClsQuran.GdstRct.Tables.Contains(@"IndexAyat"))
            {
                try
                {
                    DataTableCollection lwTables = ClsQuran.GdstRct.Tables;

                    if (lwTables.CanRemove(lwTables[@"IndexAyat"]))
                    {
                        lwTables.Remove(@"IndexAyat");
                    }
                }
                catch
                {
                    // If removing the single table throws, all tables in the dataset are cleared
                    // instead.
                    try
                    {
                        if (ClsQuran.GdstRct.Tables.Count > 0)
                            ClsQuran.GdstRct.Tables.Clear();
                    }
                    catch { /* ignored */ }
                }
            }

            #endregion Clear previous results, if any

            btnCancel_Click(sender, e);
        }

        /// <summary>
        /// Hides the note buttons and makes rtbDesc read-only. btnSE.Tag is set to 0 so btnSE_Click
        /// takes its restore branch, unless the expanded-view menu item is checked.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            showExpandedViewToolStripMenuItem.Enabled = true;
            lmtdFocus();
            btnCancel.Visible = false;
            btnNotes.Visible = false;
            rtbDesc.ReadOnly = true;

            btnSE.Tag = 0;
            btnSE_Click(null, null);
        }

        #endregion btnNotes_Click / btnCancel_Click

        #region scBoxes_DoubleClick

        /// <summary>
        /// Integer division runs first: height 550 gives 50 * 7 = 350, and height 100 gives 9 * 7 =
        /// 63.
        /// </summary>
        private void scBoxes_DoubleClick(object sender, EventArgs e)
        {
            scBoxes.SplitterDistance = scBoxes.Height / 11 * 7;
        }

        #endregion scBoxes_DoubleClick

        #region timerAlert / timerOne / numAdvance _DoubleClick

        /// <summary>
        /// Disables GtwAlert, stops playback through btnStop_Click, shows the GsAlert alert and
        /// calls lmtdPrayerTime with the time three minutes from now.
        /// </summary>
        private void timerAlert_Tick(object sender, EventArgs e)
        {
            ClsQuran.GtwAlert.Enabled = false;
            btnStop_Click(sender, e);
            ClsQuran.GmtdAlert(ClsQuran.GsAlert);
            FrmTimes.lmtdPrayerTime(DateTime.Now.AddMinutes(3));
        }

        /// <summary>
        /// Moves one verse per tick with the same wrap as btnNverse_Click and sets isChange. It
        /// leaves chkChapter alone and skips lmtdCmn.
        /// </summary>
        private void timerOne_Tick(object sender, EventArgs e)
        {
            if (isVrs > 6235) isVrs = 0;
            isVrs += 1;
            isChange = true;
            
            lmtdDisplayVerse();
        }

        /// <summary>
        /// lmtdInterval recomputes the timer interval from the new value.
        /// </summary>
        private void numAdvance_ValueChanged(object sender, EventArgs e)
        {
            lmtdInterval();
        }

        #endregion timerAlert / timerOne / numAdvance _DoubleClick
    }
}
