/*
 * Event handlers that connect this form's controls and menus to its display, search, recitation
 * and settings routines. Shared fields such as isVrs, fromVrs, toVrs, Tbl and the ClsQuran globals
 * carry the state between them. Many handlers return early while their control is disabled.
 * Callers use that by disabling a control before changing its Checked value, so the change is
 * silent. Other callers set a radio button or check box false and then true, so its CheckedChanged
 * handler runs again even when the value ends up unchanged.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace proQuran
{
    /// <summary>
    /// Holy Quran user interface form.
    /// </summary>
    public partial class MdiQuran : Form
    {
        #region Nonstatic methods

        /// <summary>
        /// Switches the recitation source to the reciter named in the combo box. A blank name does
        /// nothing. If the new source fails to open, the failure text goes to the status bar and
        /// pbDown and the download menu item keep their old values.
        /// </summary>
        void cmbReciter_SelectedIndexChanged(object sender, EventArgs e)
        {
            string lsAudioName = cmbReciter.Text.Trim();
            if (string.IsNullOrWhiteSpace(lsAudioName)) return;
            // close existing rct connection
            try
            {
                // Any exception from closing the old connection is swallowed so it cannot stop the
                // new source from opening.
                ClsQuran.GconnRct.Close();
            }
            catch { }

            // open new rct connection
            if (ClsQuran.GmtdOpenDB(lsAudioName, 3) == false)
            {
                // The status reads, for example, "<GsTssl>  Reciter: <GsDBmsg> (OnDemand)" so the
                // user sees which name failed.
                tsslStatus.Text = ClsQuran.GsTssl + "  Reciter: " + ClsQuran.GsDBmsg + " (" + lsAudioName + ")";
                return;
            }

            // show message
            if (lsAudioName.Equals("OnDemand"))
            {
                // The name is compared case-sensitively, so only the exact text "OnDemand" enables
                // the auto-download option and sets pbDown.
                donotAutodownloadRecitationToolStripMenuItem.Enabled = true;
                pbDown = true;
                if (bReciter)
                {
                    // When bReciter is set, the status reports the number of entries in the
                    // reciter combo box.
                    tsslStatus.Text = ClsQuran.GsTssl + " You have " + cmbReciter.Items.Count + " recitation/s available";
                }
                else if (ClsQuran.GfFrmPT.Visible == false) tsslStatus.Text = ClsQuran.GsTssl;
            }
            else
            {
                donotAutodownloadRecitationToolStripMenuItem.Enabled = false;
                pbDown = false;
                // For any other reciter, the status changes only when GbMedia is true and GfFrmPT
                // is hidden.
                if (ClsQuran.GbMedia && ClsQuran.GfFrmPT.Visible == false)
                {
                    tsslStatus.Text = ClsQuran.GsTssl + "  Reciter: " + lsAudioName;
                }
            }

            return;
        }

        void cmbSurahs_SelectedIndexChanged(object sender, EventArgs e)
        {
            lmtdFocus();
            return;
        }

        /// <summary>
        /// Takes the number inside the last parentheses of the surah text and selects that chapter
        /// in the tree. For example, "Name (2)" gives "2)", then "2", so Nodes[1] is expanded and
        /// selected. Chapter nodes sit under tvDB.Nodes[0].Nodes[0] in order. A missing bracket, a
        /// non-number or an out-of-range index is swallowed.
        /// </summary>
        void cmbSurahs_Leave(object sender, EventArgs e)
        {
            try
            {
                string lsCh = cmbSurahs.Text.Substring(cmbSurahs.Text.LastIndexOf("(") + 1);
                lsCh = lsCh.Substring(0, lsCh.IndexOf(")"));
                // CollapseAll runs before the index is used, so a bad number leaves the tree
                // collapsed with no selection change.
                tvDB.CollapseAll();
                tvDB.Nodes[0].Nodes[0].Nodes[Convert.ToInt32(lsCh) - 1].Expand();
                tvDB.SelectedNode = tvDB.Nodes[0].Nodes[0].Nodes[Convert.ToInt32(lsCh) - 1];
            }
            catch { }
            return;
        }

        void cmbSurahs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) lmtdFocus();
            return;
        }

        /// <summary>
        /// Turning Arabic off disables chkDC and btnRoots. Turning it on re-enables only chkDC;
        /// btnRoots stays disabled until something else enables it.
        /// </summary>
        void rdoArabic_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoArabic.Checked == false)
            {
                chkDC.Enabled = false;
                btnRoots.Enabled = false;
                return;
            }
            chkDC.Enabled = true;
            lmtdLang();
            lmtdIsTampered();
            return;
        }

        /// <summary>
        /// Makes the first translation active. The voice table, text table, reading direction (from
        /// the radio button's Tag), culture and speech voice are set before lmtdLang runs. The
        /// radio that was unchecked also fires, but the Checked test makes it return.
        /// </summary>
        void rdoEnglish_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoEnglish.Checked == false) return;
            Tblv = TL1v;
            lmtdVoice(Tblv);
            Tbl = TL1;
            // Tag must convert to an integer, or Convert.ToInt32 throws here.
            R2L = Convert.ToInt32(rdoEnglish.Tag);
            biCulture = biTl1Cul;
            ClsQuran.GsSpeech = biTl1Voice;
            lmtdLang();
            lmtdIsTampered();
            if (txtText.BackColor != bgT1clr) txtText.BackColor = bgT1clr;
            return;
        }

        /// <summary>
        /// Same sequence as the English handler, using the second translation's table, voice,
        /// culture and background colour.
        /// </summary>
        void rdoUrdu_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoUrdu.Checked == false) return;
            Tblv = TL2v;
            lmtdVoice(Tblv);
            Tbl = TL2;
            R2L = Convert.ToInt32(rdoUrdu.Tag);
            biCulture = biTl2Cul;
            ClsQuran.GsSpeech = biTl2Voice;
            lmtdLang();
            lmtdIsTampered();
            if (txtText.BackColor != bgT2clr) txtText.BackColor = bgT2clr;
            return;
        }

        /// <summary>
        /// Makes the transliteration or tafseer text active with left-to-right direction. Speech
        /// culture and voice are used only for tafseer and are blank otherwise.
        /// </summary>
        void rdoTransliteration_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoTransliteration.Checked == false) return;
            // Nothing needs reloading when chapter view is off and Tbl already holds the TL0
            // string. chkTafseer changes TL0 first, so Tbl ("Transliteration") no longer equals
            // TL0 ("Tafseer") and the reload goes ahead.
            if (chkChapter.Checked == false && Tbl == TL0) return;
            Tbl = TL0;
            R2L = 0;
            if (chkTafseer.Checked)
            {
                biCulture = biEngCul;
                ClsQuran.GsSpeech = biEngVoice;
            }
            else
            {
                biCulture = string.Empty;
                ClsQuran.GsSpeech = string.Empty;
            }
            lmtdLang();
            lmtdIsTampered();
            if (txtText.BackColor != bgTclr) txtText.BackColor = bgTclr;
            return;
        }

        /// <summary>
        /// Each search option change fires on both the unchecked and the checked radio button. The
        /// Checked test means the current search text is searched only once per switch.
        /// </summary>
        void rdoSrchALL_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSrchALL.Checked) lmtdSearch(txtSearch.Text, false);
            return;
        }

        void rdoSrchThis_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSrchThis.Checked) lmtdSearch(txtSearch.Text, false);
            return;
        }

        void rdoBeginning_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoBeginning.Checked) lmtdSearch(txtSearch.Text, false);
            return;
        }

        void rdoContaining_CheckedChanged(object sender, EventArgs e)
        {
            // rdoContaining also needs to be enabled, so disabling it lets code select it without
            // starting a search.
            if (rdoContaining.Checked && rdoContaining.Enabled) lmtdSearch(txtSearch.Text, false);
            return;
        }

        /// <summary>
        /// The three search check boxes search again only while enabled; code can disable them
        /// first to change them silently.
        /// </summary>
        void chkDC_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDC.Enabled) lmtdSearch(txtSearch.Text, false);
            return;
        }

        void chkNot_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNot.Enabled) lmtdSearch(txtSearch.Text, false);
            return;
        }

        void chkWhole_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWhole.Enabled) lmtdSearch(txtSearch.Text, false);
            return;
        }

        /// <summary>
        /// Sets TL0 and the radio label, then unchecks and rechecks rdoTransliteration. Setting
        /// Checked to the value it already has raises no event, so the toggle is what makes that
        /// handler reload the text.
        /// </summary>
        void chkTafseer_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTafseer.Enabled == false) return;
            if (chkTafseer.Checked)
            {
                TL0 = "Tafseer";
            }
            else TL0 = "Transliteration";
            rdoTransliteration.Text = TL0;
            rdoTransliteration.Checked = false;
            rdoTransliteration.Checked = true;
            return;
        }

        /// <summary>
        /// Switches between chapter view and single-verse view. The text is redrawn first through
        /// lmtdLang when nzPressed or ahPressed is set, and through lmtdShow otherwise.
        /// </summary>
        void chkChapter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkChapter.Enabled == false) return;
            if (nzPressed || ahPressed) lmtdLang();
            else lmtdShow();
            if (chkChapter.Checked)
            {
                // The current ClsQuran.isAy is kept in iChPrsd. chkRecite and chkAdvance are
                // unchecked while still enabled, so their own handlers run before they are
                // disabled.
                iChPrsd = ClsQuran.isAy;
                btnNazool.Enabled = false;
                chkFavourites.Enabled = false;
                btnAhadith.Visible = false;
                btnSufi.Visible = false;
                chkRecite.Checked = false;
                chkRecite.Enabled = false;
                chkAdvance.Checked = false;
                chkAdvance.Enabled = false;
                numAdvance.Enabled = false;
                lmtdDisplayVerse(true);
            }
            else
            {
                chkFavourites.Enabled = true;
                // When leaving chapter view, recite and advance become available only if LbRepeat
                // is false.
                chkRecite.Enabled = !LbRepeat;
                chkAdvance.Enabled = !LbRepeat;
                numAdvance.Enabled = true;
                // Unless repeating or coming from a tree node, the range shrinks to one verse
                // (toVrs = fromVrs).
                if (LbRepeat == false && bTreeNode == false) toVrs = fromVrs;
                // pvCh = 0 makes txtGoto_TextChanged rebuild the chapter label on the next verse
                // change, because isCh will differ from it.
                pvCh = 0;
                // While a recitation is running (button text not "Recite"), advance is turned back
                // on. In sync mode lmtdSync takes over, and the verse display and status update
                // below are skipped.
                if (btnRecite.Text != "Recite")
                {
                    if (!bTreeNode) chkAdvance.Checked = true; // continue ...
                    if (LbSync)
                    {
                        lmtdSync(false);
                        return;
                    }
                }
                lmtdDisplayVerse(true);
            }
            lmtdStatus();
            return;
        }

        /// <summary>
        /// Recitation needs a non-blank GsaFilesOpen[3] and no tree-node selection; otherwise the
        /// box is forced back to unchecked.
        /// </summary>
        void chkRecite_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRecite.Enabled == false) return;
            if (string.IsNullOrWhiteSpace(ClsQuran.GsaFilesOpen[3]) || bTreeNode)
            {
                chkRecite.Checked = false;
                return;
            }
            if (chkRecite.Checked)
            {
                // Checking recite stops the advance timer and locks numAdvance. If advance is on,
                // it is toggled so its handler rebuilds the range in recite mode.
                timerOne.Enabled = false;
                numAdvance.Enabled = false;
                if (chkAdvance.Checked)
                {
                    chkAdvance.Checked = false;
                    chkAdvance.Checked = true;
                }
            }
            else
            {
                // While a recitation is running, unchecking is undone. Enabled is switched off for
                // the re-check so this handler ignores that second event.
                if (btnRecite.Text != "Recite")
                {
                    chkRecite.Enabled = false;
                    chkRecite.Checked = true;
                    chkRecite.Enabled = true;
                    return;
                }
                // Outside recitation, unchecking shrinks the range to one verse and restarts the
                // timer if advance is on.
                toVrs = fromVrs;
                numAdvance.Enabled = true;
                if (chkAdvance.Checked) timerOne.Enabled = true;
            }
            lmtdStatus();
            return;
        }

        /// <summary>
        /// Advance has three cases. During a running recitation it only extends toVrs to 6236, the
        /// highest verse number the code accepts elsewhere. With recite checked it starts
        /// continuous playback. Otherwise it uses timerOne.
        /// </summary>
        void chkAdvance_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAdvance.Enabled == false) return;
            if (chkAdvance.Checked)
            {
                if (btnRecite.Text != "Recite")
                {
                    toVrs = 6236;
                    return;
                }
                if (chkRecite.Checked)
                {
                    timerOne.Enabled = false;
                    toVrs = 6236;
                    // With loop on, playback starts at isVrs. Otherwise it starts one earlier: for
                    // isVrs = 10, fromVrs = 9. lmtdPlayNextAyat then takes over, and the status
                    // update is skipped.
                    if (chkLoop.Checked) fromVrs = isVrs;
                    else fromVrs = isVrs - 1;
                    lmtdPlayNextAyat();
                    return;
                }
                else timerOne.Enabled = true;
            }
            else
            {
                // Turning advance off stops the timer and shrinks the range to one verse.
                timerOne.Enabled = false;
                toVrs = fromVrs;
            }
            lmtdStatus();
            return;
        }

        void chkFavourites_CheckedChanged(object sender, EventArgs e)
        {
            // chkFavourites is disabled in chapter view, so favourites change only in single-verse
            // view.
            if (chkFavourites.Enabled == false) return;
            lmtdSetFavourite(chkFavourites.Checked);
            return;
        }

        void chkSettings_EnabledChanged(object sender, EventArgs e)
        {
            // The close-bookmark link is shown exactly while chkSettings is enabled;
            // lnkCloseBM_LinkClicked disables chkSettings, which hides the link.
            lnkCloseBM.Visible = chkSettings.Enabled;
            return;
        }

        private void chkSettings_CheckedChanged(object sender, EventArgs e)
        {
            // Settings are saved under the current bookmark name eBM, and only while the box is
            // enabled. Closing a bookmark disables both boxes before changing them, so nothing is
            // saved then.
            if (chkSettings.Enabled) lmtdSaveSettings(eBM, false);
            return;
        }

        void chkAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoUpdate.Enabled) lmtdSaveSettings(eBM, false);
            return;
        }

        /// <summary>
        /// Only navigation keys that leave a non-empty selection pass the Arabic selection on;
        /// typed keys are ignored.
        /// </summary>
        void txtArabic_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtArabic.SelectedText)) return;
            switch (e.KeyCode)
            {
                case Keys.End:
                case Keys.Home:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Left:
                    lmtdArabicSelection();
                    break;
                default: break;
            }
            return;
        }

        void txtArabic_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || string.IsNullOrWhiteSpace(txtArabic.SelectedText)) return;
            lmtdArabicSelection();
            return;
        }

        void txtArabic_Click(object sender, EventArgs e)
        {
            rdoArabic.Checked = true;
            return;
        }

        /// <summary>
        /// Clicking the translation box rechecks the radio button that matches the loaded table,
        /// unless nzPressed or ahPressed is set.
        /// </summary>
        void txtText_Click(object sender, EventArgs e)
        {
            if (nzPressed || ahPressed) return;
            if (Tbl == TL1) rdoEnglish.Checked = true;
            else if (Tbl == TL2) rdoUrdu.Checked = true;
            else if (Tbl == TL0) rdoTransliteration.Checked = true;
            return;
        }

        /// <summary>
        /// bTT is a one-shot flag: the first text change after it is set recolours the background
        /// once and clears it.
        /// </summary>
        void txtText_TextChanged(object sender, EventArgs e)
        {
            if (bTT == false) return;
            bTT = false;
            lmtdSetBGcolour(false);
            return;
        }

        /// <summary>
        /// Runs only when the box holds a verse reference with " : ".
        /// </summary>
        void txtGoto_TextChanged(object sender, EventArgs e)
        {
            if (txtGoto.Text.Contains(" : ") == false) return; // verse not selected
            // prVrs keeps the last two distinct verses. For example, {5,7} with isVrs 9 becomes
            // {7,9}; 9 again leaves it unchanged.
            if (isVrs != prVrs[1])
            {// distinct previous verses
                prVrs[0] = prVrs[1];
                prVrs[1] = isVrs;
            }
            scPressed = false;
            btnRoots.Enabled = false;
            // History is written only for jumps of more than one verse from hsVrs: 7 to 8 is not
            // recorded, 7 to 20 is.
            if (Math.Abs(isVrs - hsVrs) > 1) lmtdHistoryWrite();

            hsVrs = isVrs;
            // The chapter label and the Makki/Medini icon are rebuilt only when the chapter
            // differs from pvCh. If the tree is missing or has too few chapter nodes, iCh stays
            // below isCh and the plain number is shown.
            if (ClsQuran.isCh != pvCh)
            {
                // show chapter
                string lsText;
                int iCh = 0;
                try
                {
                    iCh = tvDB.Nodes[0].Nodes[0].Nodes.Count;
                }
                catch { }
                if (iCh >= ClsQuran.isCh)
                {
                    lsText = tvDB.Nodes[0].Nodes[0].Nodes[ClsQuran.isCh - 1].Text;
                    // For a node text "Name (Title) {x}", the tooltip becomes "Name (Title)" and
                    // the label becomes "     TITLE   ()".
                    if (lsText.Contains('{'))
                    {
                        lsText = lsText.Substring(0, lsText.IndexOf('{')).TrimEnd();
                        toolTipM.SetToolTip(lblChapter, lsText);
                    }
                    if (lsText.Contains('(') && lsText.Contains(')'))
                    {
                        lsText = lsText.Substring(lsText.IndexOf('(') + 1);
                        lblChapter.Text = ("     " + lsText.Substring(0, lsText.IndexOf(')')) + "   ()");
                        lblChapter.Text = lblChapter.Text.ToUpper();
                    }
                    // The chapter node's ImageIndex picks the icon. Index 1 gets the Makki
                    // tooltip; any other index gets Medini.
                    iCh = tvDB.Nodes[0].Nodes[0].Nodes[ClsQuran.isCh - 1].ImageIndex;
                    picMM1.Image = imageListM.Images[iCh];
                    if (iCh.Equals(1)) toolTipM.SetToolTip(picMM1, "Makki surah");
                    else toolTipM.SetToolTip(picMM1, "Medini surah");
                }
                else lblChapter.Text = "     " + ClsQuran.isCh + "   ()     ";
            }
            lmtdParaDetails(false);
            return;
        }

        /// <summary>
        /// Enter is suppressed so it does not reach the text box. Chapter view is turned off before
        /// the jump. The TextChanged handler is then called directly, so the label and history
        /// update even if no TextChanged event was raised.
        /// </summary>
        void txtGoto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            string lsVrs = txtGoto.Text.Trim();
            chkChapter.Checked = false;
            lmtdGoto(lsVrs);
            txtGoto_TextChanged(sender, e);
            e.Handled = true;
            return;
        }

        /// <summary>
        /// The clear button appears one and a half of its widths left of the keyboard button. For
        /// example, btnKbd.Left 400 and width 20 give Left 370.
        /// </summary>
        void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string lsSearch = txtSearch.Text.Trim();
            if (string.IsNullOrWhiteSpace(lsSearch)) btnClr.Visible = false;
            else
            {
                if (btnClr.Visible == false)
                {
                    btnClr.Left = btnKbd.Left - (int)(btnClr.Width * 1.5);
                    btnClr.Visible = true;
                }
            }
            // The description pane is updated only in Arabic mode, and only when rtbDesc is not
            // above btnPrVr.
            if (rdoArabic.Checked == false || rtbDesc.Top < btnPrVr.Top) return;
            // A single character shows itself with its code, e.g. "a" gives "Character 97", and
            // then its abjad text. Longer text is looked up as a word.
            if (lsSearch.Length == 1)
            {
                char lch = lsSearch.FirstOrDefault();
                lmtdDescText(lch.ToString() + Environment.NewLine + "Character " + (int)lch, false);
                lmtdDescText(lmtdAbjad(lsSearch), true);
            }
            else if (lsSearch.Length > 1) lmtdArabicWordMeaning(lsSearch, "x", 0);
            return;
        }

        /// <summary>
        /// Enter closes the on-screen keyboard and normalises spaces. A blank search shows a prompt
        /// instead of searching.
        /// </summary>
        void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            lmtdExitKbd();
            if (txtSearch.Text.Length > 0) txtSearch.Text = lmtdSpaces(txtSearch.Text);
            if (string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                lmtdDescText("Enter (or paste) text to search...", false);
            }
            else
            {
                lmtdSearch(txtSearch.Text, false);
                e.Handled = true;
            }
            return;
        }

        /// <summary>
        /// LsKbdPath caches the keyboard lookup. "Nil" means an earlier lookup found nothing, a
        /// non-blank path means it was found, and blank means no lookup yet.
        /// </summary>
        void txtSearch_Enter(object sender, EventArgs e)
        {
            if (LsKbdPath.Equals("Nil")) return; // searched earlier
            if (string.IsNullOrWhiteSpace(LsKbdPath) == false)
            {// search was succesful
                btnKbd.Visible = true;
                return;
            }
            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\osk.exe"))
            {
                LsKbdPath = Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\osk.exe";
                btnKbd.Visible = true;
            }
            else
            {
                // The system folder is tried first. Otherwise WinSxS is scanned; DoEvents lets the
                // status text paint before that long search.
                tsslStatus.Text = ClsQuran.GsTssl + "   Initializing,  please wait ...";
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                LsKbdPath = lmtdGetOskPath(Environment.GetFolderPath(Environment.SpecialFolder.Windows) + @"\WinSxS");
                Cursor.Current = Cursors.Default;
                tsslStatus.Text = ClsQuran.GsTssl;
                if (LsKbdPath != "Nil") btnKbd.Visible = true;
            }
            return;
        }

        void txtSearch_Leave(object sender, EventArgs e)
        {
            if (txtSearch.Text.Length > 0) txtSearch.Text = lmtdSpaces(txtSearch.Text);
            lmtdExitKbd();
            return;
        }

        /// <summary>
        /// The label is split at ptMid from its left edge into a chapter part and a juz part, and
        /// each half of a part goes to that range's start or end. Example: Left 100, ptMid 200
        /// gives paraX 300. A click at x 250 is in the chapter part, where the threshold is 300 −
        /// 100 = 200, so 250 jumps to VrsChEnd.
        /// </summary>
        void lblChapter_DoubleClick(object sender, EventArgs e)
        {
            int piX = PointToClient(Cursor.Position).X;
            int paraX = ptMid + lblChapter.Left;

            bool lbWasChecked = false;
            // Chapter view is turned off for the jump and turned back on afterwards. DoEvents lets
            // the jump finish painting first.
            if (chkChapter.Enabled)
            {
                lbWasChecked = chkChapter.Checked;
                chkChapter.Checked = false;
            }

            if (piX < paraX)
            {// double clicked on chapter part
                lmtdChapterRange(ClsQuran.isCh);
                paraX -= (ptMid / 2);
                if (piX > paraX) lmtdGoto(VrsChEnd.ToString());
                else lmtdGoto(VrsChStart.ToString());
            }
            else
            {// double clicked on Ruku or Juz part
                try
                {
                    // The juz number is the text after the first "(" and before the first ".".
                    // Values outside 1 to 30 are ignored.
                    string lsParaNum = lblChapter.Text;
                    lsParaNum = lsParaNum.Substring(0, lsParaNum.IndexOf('.'));
                    lsParaNum = lsParaNum.Substring(lsParaNum.IndexOf('(') + 1);
                    int piIn = Convert.ToInt32(lsParaNum);
                    if (piIn < 1 || piIn > 30) return;

                    lmtdParaRange(piIn);
                    // The threshold moves to the middle of the remaining width. For example, width
                    // 500 and ptMid 200 give 300 + 150 = 450.
                    paraX += ((lblChapter.Width - ptMid) / 2);
                    if (piX > paraX) lmtdGoto(JuzEnd.ToString());
                    else lmtdGoto(JuzStart.ToString());
                }
                catch { }
            }

            // restore goto
            if (lbWasChecked)
            {
                Application.DoEvents();
                chkChapter.Checked = true;
            }
            return;
        }

        void lblBMnew_DoubleClick(object sender, EventArgs e)
        {
            lmtdSeek(false);
            return;
        }

        /// <summary>
        /// Jumps to the verse stored in the label's Tag, only when it is 1 to 6236 and differs from
        /// isVrs. lnkCloseBM sets the Tag to 0, which makes this do nothing.
        /// </summary>
        void lblBMedit_DoubleClick(object sender, EventArgs e)
        {
            // return if not matching
            int piVerse = 0;
            try
            {
                piVerse = Convert.ToInt32(lblBMedit.Tag);
            }
            catch
            {
                return;
            }

            // go to verse
            if (piVerse != isVrs && piVerse > 0 && piVerse < 6237)
            {
                chkChapter.Checked = false;
                isVrs = piVerse;
                lmtdCmn();
                lmtdDisplayVerse(false);
            }
            return;
        }

        /// <summary>
        /// The verse number is the text before "/", e.g. "25/6236" gives 25. The same 1 to 6236
        /// check applies.
        /// </summary>
        void lblFont_DoubleClick(object sender, EventArgs e)
        {
            string lsFont = lblFont.Text;
            if (lsFont.Contains("/") == false) return;
            int piVerse = 0;
            try
            {
                lsFont = lsFont.Substring(0, lsFont.IndexOf("/"));
                piVerse = Convert.ToInt32(lsFont);
            }
            catch
            {
                return;
            }

            // go to verse
            if (piVerse != isVrs && piVerse > 0 && piVerse < 6237)
            {
                isVrs = piVerse;
                lmtdCmn();
                lmtdDisplayVerse(false);
            }
            return;
        }
        /// <summary>
        /// Takes the text after the first ":" in the status as a path. An existing file opens
        /// Explorer with it selected; otherwise Explorer opens the folder part up to the last
        /// backslash. Errors are swallowed, and the cursor is reset either way.
        /// </summary>
        void tsslStatus_DoubleClick(object sender, EventArgs e)
        {
            if (!tsslStatus.Text.Contains("Export file:")) return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string lsFile = tsslStatus.Text.Substring(tsslStatus.Text.IndexOf(":") + 1);

                if (File.Exists(lsFile)) lsFile = "/select, " + lsFile;
                else lsFile = lsFile.Substring(0, lsFile.LastIndexOf(@"\"));
                Process.Start("explorer.exe", lsFile);
            }
            catch { }
            Cursor.Current = Cursors.Default;
            return;
        }

        void tsslHijri_DoubleClick(object sender, EventArgs e)
        {
            supportToolStripMenuItem.ShowDropDown();
            adjustHijridateToolStripMenuItem.ShowDropDown();
            return;
        }

        void tsslBik_Click(object sender, EventArgs e)
        {
            // The link is marked visited only when GmtdBrowse returns true.
            if (ClsQuran.GmtdBrowse(tsslBik.Text)) tsslBik.LinkVisited = true;
            return;
        }

        void lnkRoot_VisibleChanged(object sender, EventArgs e)
        {
            if (lnkRoot.Visible == false) return;
            // lnkRoot goes right of btnLast when that button is visible, otherwise at the left
            // edge of txtSearch.
            if (btnLast.Visible) lnkRoot.Left = btnLast.Left + btnLast.Width;
            else lnkRoot.Left = txtSearch.Left;
            return;
        }

        void lnkRoot_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lmtdRootMeaning();
            lnkRoot.Visible = false;
            return;
        }

        void lnkNotes_VisibleChanged(object sender, EventArgs e)
        {
            if (lnkNotes.Visible == false) return;
            // lnkNotes sits left of btnClr with a gap one btnClr width wide.
            lnkNotes.Left = btnClr.Left - lnkNotes.Width - btnClr.Width;
            return;
        }

        void lnkNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string lsNotes = lmtdLoadNotes();
            rtbDesc.Text = lsNotes;
            lnkNotes.Visible = false;
            return;
        }

        /// <summary>
        /// Both check boxes are disabled before their Checked values change, so their handlers save
        /// nothing. Disabling chkSettings also hides this link. The status names the bookmark
        /// before eBM is reset to "_userSettings_".
        /// </summary>
        void lnkCloseBM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            chkAutoUpdate.Enabled = false;
            chkAutoUpdate.Checked = false;
            chkSettings.Enabled = false; // no more saving settings
            chkSettings.Checked = true;
            lblBMedit.Tag = 0;
            lblBMedit.Text = "";
            tsslStatus.Text = ClsQuran.GsTssl + "   Bookmark [" + eBM + "] closed";
            eBM = "_userSettings_";
            return;
        }

        void rtbDesc_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            ClsQuran.GmtdBrowse(e.LinkText);
            return;
        }

        void rtbDesc_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(rtbDesc.SelectedText)) return;
            switch (e.KeyCode)
            {
                case Keys.Right:
                case Keys.Left:
                    lmtdIndexSelection(rtbDesc.SelectedText);
                    break;
                default: break;
            }
            return;
        }

        void rtbDesc_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || string.IsNullOrWhiteSpace(rtbDesc.SelectedText)) return;
            lmtdIndexSelection(rtbDesc.SelectedText);
            return;
        }

        void picSpc_DoubleClick(object sender, EventArgs e)
        {
            if (picSpc.Image == null) return;
            Cursor.Current = Cursors.WaitCursor;
            // A new Bitmap built from the displayed image is passed on, rather than the PictureBox
            // image itself.
            Bitmap myImage = new Bitmap(picSpc.Image);
            ClsQuran.GmtdProcessImage(myImage);
            Cursor.Current = Cursors.Default;
            return;
        }

        void prayerAlertToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            if (prayerAlertToolStripMenuItem.Enabled) lmtdAlert();
            return;
        }

        void menuStripM_MenuActivate(object sender, EventArgs e)
        {
            IdxRt = false;
            lmtdExitKbd(); // all actions from mainmenu
            lmtdFocus();
            return;
        }

        void fileMenu_DropDownOpened(object sender, EventArgs e)
        {
            // Auto-load is offered only when the bookmark node numBM has children; otherwise it is
            // also unchecked.
            if (tvDB.Nodes[0].Nodes[numBM].Nodes.Count > 0) autoLoadBookmarkToolStripMenuItem.Enabled = true;
            else
            {
                autoLoadBookmarkToolStripMenuItem.Enabled = false;
                autoLoadBookmarkToolStripMenuItem.Checked = false;
            }
            runAtWindowsStartupToolStripMenuItem.Checked = inRegistry;
            runMinimisedToolStripMenuItem.Enabled = inRegistry;
            // Run-minimised needs run-at-startup. It shows unchecked while auto-load is checked.
            if (autoLoadBookmarkToolStripMenuItem.Checked) runMinimisedToolStripMenuItem.Checked = false;
            else runMinimisedToolStripMenuItem.Checked = inMinimized;
            return;
        }

        void runAtWindowsStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            inRegistry = !inRegistry;
            runAtWindowsStartupToolStripMenuItem.Checked = inRegistry;
            // When startup is turned on, the current run-minimised tick is kept in inMinimized
            // before lmtdRunAtStartup runs.
            if (inRegistry) inMinimized = runMinimisedToolStripMenuItem.Checked;
            lmtdRunAtStartup(false);
            return;
        }

        void runMinimisedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            inMinimized = !inMinimized;
            runMinimisedToolStripMenuItem.Checked = inMinimized;
            lmtdRunAtStartup(false);
            return;
        }

        void saveCurrentSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lmtdSaveCurrent()) tsslStatus.Text = ClsQuran.GsTssl + "  Current settings saved ";
            return;
        }

        void restoreSavedSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdDispBx();
            if (lmtdLoadSettings("_userSettings_")) tsslStatus.Text = ClsQuran.GsTssl + "  Saved settings restored ";
            lmtdDefBMs(false);
            return;
        }

        /// <summary>
        /// Each menu handler called here toggles or tests the current state, so every item is
        /// preset to the opposite of the wanted result. After the calls, the Friday recitation is
        /// on and continue-from-last is off. Auto-load is off, with "%" written, and run-at-startup
        /// is off.
        /// </summary>
        void usedefaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdDispBx();
            if (lmtdLoadSettings("_defaultSettings_")) tsslStatus.Text = ClsQuran.GsTssl + "  Default settings loaded ";
            lmtdDefBMs(true);
            reciteSurahAlKahf110OnFridaysToolStripMenuItem.Checked = false;
            reciteSurahAlKahf110OnFridaysToolStripMenuItem_Click(sender, e);
            continueFromWhereILeaveOffToolStripMenuItem.Checked = true;
            continueFromWhereILeaveOffToolStripMenuItem_Click(sender, e);
            autoLoadBookmarkToolStripMenuItem.Checked = true;
            autoLoadBookmarkToolStripMenuItem_Click(sender, e);
            inRegistry = true;
            runAtWindowsStartupToolStripMenuItem_Click(sender, e);
            return;
        }

        void reciteSurahAlKahf110OnFridaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes "10" or "0" under key KF in GsOptfn. Turning it off also runs lmtdAotd unless
            // auto-load is checked.
            reciteSurahAlKahf110OnFridaysToolStripMenuItem.Checked = !reciteSurahAlKahf110OnFridaysToolStripMenuItem.Checked;
            if (reciteSurahAlKahf110OnFridaysToolStripMenuItem.Checked)
            {
                ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "KF", "10", false);
                lmtdFriday(false);
            }
            else
            {
                ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "KF", "0", false);
                if (!autoLoadBookmarkToolStripMenuItem.Checked) lmtdAotd(false);
            }
            return;
        }

        void startWithAyatOfTheDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verse-of-the-day and continue-from-last exclude each other; turning this on clears
            // the Contd key to "0".
            startWithAyatOfTheDayToolStripMenuItem.Checked = !startWithAyatOfTheDayToolStripMenuItem.Checked;
            if (startWithAyatOfTheDayToolStripMenuItem.Checked)
            {
                continueFromWhereILeaveOffToolStripMenuItem.Checked = false;
                ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "Contd", "0", true);
            }
            ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "Aotd", startWithAyatOfTheDayToolStripMenuItem.Checked.ToString(), false);
            return;
        }

        void continueFromWhereILeaveOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            continueFromWhereILeaveOffToolStripMenuItem.Checked = !continueFromWhereILeaveOffToolStripMenuItem.Checked;
            if (continueFromWhereILeaveOffToolStripMenuItem.Checked)
            {
                startWithAyatOfTheDayToolStripMenuItem.Checked = false;
                // The current verse is stored so the next start resumes there. Turning it off
                // writes 0 and re-ticks verse-of-the-day if its stored value reads "true" in any
                // case.
                ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "Contd", isVrs.ToString(), false);
            }
            else
            {
                ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "Contd", "0", true);
                if (ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "Aotd", false).ToLower().Equals(bool.TrueString.ToLower()))
                    startWithAyatOfTheDayToolStripMenuItem.Checked = true;
            }
            return;
        }

        /// <summary>
        /// This handler reads the current tick rather than toggling first. If it is ticked,
        /// auto-load is cleared with "%". If not, a dialog asks for a bookmark number from 1 to the
        /// bookmark count.
        /// </summary>
        void autoLoadBookmarkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (autoLoadBookmarkToolStripMenuItem.Checked)
            {
                autoLoadBookmarkToolStripMenuItem.Checked = false;
                ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "BM", "%", false);
                lmtdAotd(false);
            }
            else
            {
                tvDB.CollapseAll();
                tvDB.Nodes[0].Expand();
                tvDB.Nodes[0].Nodes[numBM].Expand();
                ClsQuran.GiIOvlu = 0;
                FrmLoad box = new FrmLoad(1, "Enter serial no. of the Bookmark to load at Startup", 1,
tvDB.Nodes[0].Nodes[numBM].Nodes.Count);
                box.ShowDialog();

                if (ClsQuran.GbTmp)
                {
                    // GiIOvlu is 1-based. The name is taken between the first and last spaces,
                    // e.g. "3 MyMark 12" gives "MyMark".
                    string lsBMName = tvDB.Nodes[0].Nodes[numBM].Nodes[ClsQuran.GiIOvlu - 1].Text;
                    lsBMName = lsBMName.Substring(lsBMName.IndexOf(' '));
                    lsBMName = lsBMName.Substring(0, lsBMName.LastIndexOf(' ')).Trim();
                    // The menu ticks change only if the key was written.
                    if (ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "BM", lsBMName, false))
                    {
                        autoLoadBookmarkToolStripMenuItem.Checked = true;
                        startWithAyatOfTheDayToolStripMenuItem.Checked = false;
                        continueFromWhereILeaveOffToolStripMenuItem.Checked = false;
                    }
                }
            }
            return;
        }

        void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
            return;
        }

        /// <summary>
        /// The View items mirror the current state of btnSufi, btnNazool and btnAhadith, and
        /// scPressed.
        /// </summary>
        void viewMenu_DropDownOpened(object sender, EventArgs e)
        {
            sufiCommentaryToolStripMenuItem.Enabled = btnSufi.Visible;
            sufiCommentaryToolStripMenuItem.Checked = scPressed;
            shaaneNazoolToolStripMenuItem.Enabled = btnNazool.Enabled;
            relatedAhadithToolStripMenuItem.Enabled = btnAhadith.Visible;
            return;
        }

        /// <summary>
        /// Chapter view is turned off first, then the radio toggle forces the transliteration
        /// handler to reload with the new tafseer setting.
        /// </summary>
        void tafseerExegesisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chkChapter.Checked = false;
            chkTafseer.Checked = true;
            rdoTransliteration.Checked = false;
            rdoTransliteration.Checked = true;
            return;
        }

        void transliterationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chkChapter.Checked = false;
            chkTafseer.Checked = false;
            rdoTransliteration.Checked = false;
            rdoTransliteration.Checked = true;
            return;
        }

        void sufiCommentaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdDisplaySufiCommentary();
            return;
        }

        void rootdetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts from the last root word, or a fixed default when none is set.
            // Selectable entries run from 1 to 1662.
            ClsQuran.GsTmp = string.IsNullOrWhiteSpace(rWrd) ? "ا ل ه" : rWrd;
            FrmLoad box = new FrmLoad(2, "Select a Root Word to view its details", 1, 1662);
            box.ShowDialog();
            if (ClsQuran.GbTmp)
            {
                rWrd = ClsQuran.GsTmp;
                lmtdRootMeaning();
                btnRoots.Enabled = true;
                lnkRoot.Visible = false;
            }
            return;
        }

        void shaaneNazoolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnNazool_Click(sender, e);
            return;
        }

        void findNextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The "Nazool" table is loaded into GdstRct only once. If the load returns fewer than
            // one row, the search stops. The verse GmtdLocate returns, searching from isVrs,
            // becomes the current verse.
            if (ClsQuran.GdstRct.Tables.Contains("Nazool") == false)
            {
                if (ClsQuran.GmtdAdapterTrgt(1, "Nazool", "*", " ", "ORDER BY [ayatID];") < 1) return;
            }
            isVrs = ClsQuran.GmtdLocate("Nazool", 1, "[", isVrs, true, false);
            lmtdCmn();
            lmtdDisplayVerse(false);
            return;
        }
        #endregion Nonstatic methods
    }
}
