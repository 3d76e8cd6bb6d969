/*
 * Handles the main form's menus for verse and hadith navigation, recitation and text-to-speech
 * settings, and display options. Most handlers flip form-level flags (biLang, biLingual,
 * biEnglish, bTreeNode, bReciter, bTrans, LbSync, LbRepeat and the script flags) or form controls,
 * then hand off to other form methods or to button handlers such as btnRecite_Click and
 * btnStop_Click. The two DropDownOpened handlers rebuild the check and enabled states from those
 * flags each time a menu opens. The click handlers treat a checked item as an option that is on,
 * so clicking it turns the option off. Dialogs such as FrmLoad and FrmRange exchange data through
 * static ClsQuran fields: GiIOvlu carries the value in and out, and GbTmp is read as the
 * acceptance flag.
 */
using System;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Drawing;
using System.IO;

namespace proQuran
{
    public partial class MdiQuran : Form
    {
        #region Previous/Next/Go
        private void findPreviousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads the "Nazool" table into the shared dataset on first use, ordered by verse id.
            // If that load returns a result below 1, the handler stops and nothing moves.
            if (!ClsQuran.GdstRct.Tables.Contains("Nazool")) if (ClsQuran.GmtdAdapterTrgt(1, "Nazool", "*", " ", "ORDER BY [ayatID];") < 1) return;
            
            // The search starts from the current verse, and its result replaces isVrs before the
            // common refresh and the verse display run.
            isVrs = ClsQuran.GmtdLocate("Nazool", 1, "[", isVrs, false, false);
            lmtdCmn(); lmtdDisplayVerse(false);
        }

        private void relatedAhadithToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Forwards to the Ahadith button handler so the menu and the button behave the same
            // way.
            btnAhadith_Click(sender, e);
        }

        private void goToHadithToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // curHD is shared by both collections, so it is clamped before it seeds the dialog.
            // For example, with curHD 500 and maxHD 400, the dialog opens at 400 and accepts 1 to
            // maxHD.
            if (curHD > maxHD) curHD = maxHD;
            ClsQuran.GiIOvlu = curHD;
            FrmLoad frmLoad = new FrmLoad(1, "Enter Hadith no. to display", 1, maxHD);
            frmLoad.ShowDialog();
            // Only an accepted dialog changes state. The Ahadith button is swapped for the
            // previous, next and OK buttons, and the chosen number replaces curHD.
            if (ClsQuran.GbTmp)
            {
                btnAhadith.Visible = false;
                btnHprev.Visible = true;
                btnHnxt.Visible = true;
                btnHok.Visible = true;
                curHD = ClsQuran.GiIOvlu;
                // notQHD records which collection curHD indexes: true here and false in the Qudsi
                // handler. This is how the shared navigation buttons know which list to step
                // through.
                notQHD = true;
                lmtdShowAhadith(lmtdAhadith(curHD));
            }
        }

        private void goToHadithQudsiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the hadith handler above, but it is clamped and bounded by maxQHD.
            if (curHD > maxQHD) curHD = maxQHD;
            ClsQuran.GiIOvlu = curHD;
            FrmLoad frmLoad = new FrmLoad(1, "Enter Hadith Qudsi no. to display", 1, maxQHD);
            frmLoad.ShowDialog();
            if (ClsQuran.GbTmp)
            {
                btnAhadith.Visible = false;
                btnHprev.Visible = true;
                btnHnxt.Visible = true;
                btnHok.Visible = true;
                curHD = ClsQuran.GiIOvlu;
                notQHD = false;
                lmtdShowAhadith(lmtdAhadith(curHD));
            }
        }

        private void chapterBenefitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdBenefitsChapter(ClsQuran.isCh);
        }

        private void chapterIntroductionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The chapter number is offset before it is passed, so chapter 2 requests 7001.
            lmtdDisplayTitles(ClsQuran.isCh + 6999);
        }

        private void partIntroductionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdParaDetails(true);            
            
        }

        private void quranStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdIntro("About", "Stats");
        }

        private void abjadViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the item and shows or hides all five Abjad range controls together, keeping
            // them in step with the check mark.
            abjadViewerToolStripMenuItem.Checked = !abjadViewerToolStripMenuItem.Checked;
            lblCh.Visible = abjadViewerToolStripMenuItem.Checked;
            lblTo.Visible = abjadViewerToolStripMenuItem.Checked;
            numChF.Visible = abjadViewerToolStripMenuItem.Checked;
            numChT.Visible = abjadViewerToolStripMenuItem.Checked;
            btnGo.Visible = abjadViewerToolStripMenuItem.Checked;
        }
        #endregion
        #region recitation settings
        private void reciteToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // Starts unchecked and is checked further down only while something is playing in
            // chapter or advance mode.
            reciteNextVersesAutomaticallyToolStripMenuItem.Checked = false;
            keepRecitingCurrentVerseToolStripMenuItem.Checked = chkLoop.Checked;
            // A blank lblStatus is treated as idle. A repeat range can be set only when idle, and
            // external MP3 playback is allowed only outside chapter mode.
            if (string.IsNullOrWhiteSpace(lblStatus.Text))
            {
                setRangeForToolStripMenuItem.Enabled = true;
                playThisVerseInMyDefaultMP3PlayerToolStripMenuItem.Enabled = !chkChapter.Checked;
            }
            else
            {
                setRangeForToolStripMenuItem.Enabled = false;
                if (chkChapter.Checked || chkAdvance.Checked) reciteNextVersesAutomaticallyToolStripMenuItem.Checked = true;
            }
            // Auto-advance cannot be changed while a repeat range is active.
            reciteNextVersesAutomaticallyToolStripMenuItem.Enabled = !LbRepeat;

            // The item captions name the saved default translation if there is one. Otherwise they
            // name TL0 when transliteration is selected, or Tbl when it is not. The set-as-default
            // item is checked exactly when a default exists.
            if (string.IsNullOrWhiteSpace(biDefaultTrans))
            {
                if (rdoTransliteration.Checked)
                {
                    readEnglishAfterArabicToolStripMenuItem.Text = "Rea&d " + TL0 + " text also after Recitation";
                    readEnglishOnlyToolStripMenuItem.Text = "R&ead " + TL0 + " text only";
                    setTranslationAsDefaultToolStripMenuItem.Text = "&Set " + TL0 + " TTS as default";
                    setTranslationAsDefaultToolStripMenuItem.Checked = false;
                }
                else
                {
                    readEnglishAfterArabicToolStripMenuItem.Text = "Rea&d " + Tbl + " text also after Recitation";
                    readEnglishOnlyToolStripMenuItem.Text = "R&ead " + Tbl + " text only";
                    setTranslationAsDefaultToolStripMenuItem.Text = "&Set " + Tbl + " TTS as default";
                    setTranslationAsDefaultToolStripMenuItem.Checked = false;
                }
            }
            else
            {
                readEnglishAfterArabicToolStripMenuItem.Text = "Rea&d " + biDefaultTrans + " text also after Recitation";
                readEnglishOnlyToolStripMenuItem.Text = "R&ead " + biDefaultTrans + " text only";
                setTranslationAsDefaultToolStripMenuItem.Text = "&Set " + biDefaultTrans + " TTS as default";
                setTranslationAsDefaultToolStripMenuItem.Checked = true;
            }

            
            // Text-to-speech is offered only if there is a default translation or a non-blank
            // biCulture. With neither, the items are disabled, and any checked item has its click
            // handler run first so the speech flags go back to Arabic before it is unchecked.
            if (string.IsNullOrWhiteSpace(biDefaultTrans))
            {
                if (string.IsNullOrWhiteSpace(biCulture))
                {
                    readEnglishAfterArabicToolStripMenuItem.Enabled = false;
                    readEnglishOnlyToolStripMenuItem.Enabled = false;
                    setTranslationAsDefaultToolStripMenuItem.Enabled = false;
                    if (readEnglishAfterArabicToolStripMenuItem.Checked)
                    {
                        readEnglishAfterArabicToolStripMenuItem_Click(sender, e);
                        readEnglishAfterArabicToolStripMenuItem.Checked = false;
                    }
                    if (readEnglishOnlyToolStripMenuItem.Checked)
                    {
                        readEnglishOnlyToolStripMenuItem_Click(sender, e);
                        readEnglishOnlyToolStripMenuItem.Checked = false;
                    }
                }
                else
                {
                    readEnglishAfterArabicToolStripMenuItem.Enabled = true;
                    readEnglishOnlyToolStripMenuItem.Enabled = true;
                    setTranslationAsDefaultToolStripMenuItem.Enabled = true;
                    // The checks are derived from the flags. biEnglish with biLingual means after
                    // recitation; biEnglish without biLingual means translation only.
                    readEnglishAfterArabicToolStripMenuItem.Checked = biEnglish && biLingual;
                    readEnglishOnlyToolStripMenuItem.Checked = biEnglish && !biLingual;
                }
            }
            else
            {
                readEnglishAfterArabicToolStripMenuItem.Enabled = true;
                readEnglishOnlyToolStripMenuItem.Enabled = true;
                setTranslationAsDefaultToolStripMenuItem.Enabled = true;
                readEnglishAfterArabicToolStripMenuItem.Checked = biEnglish && biLingual;
                readEnglishOnlyToolStripMenuItem.Checked = biEnglish && !biLingual;
            }
            // Set from biEnglish here, and cleared below when Urdu audio is the selected language.
            reciteArabicOnlyToolStripMenuItem.Checked = !biEnglish;

            
            speakUrduWithEachVerseToolStripMenuItem.Checked = false;
            speakUrduOnlyToolStripMenuItem.Checked = false;
            // Whether the Urdu-default item is enabled decides if Urdu speech can be offered. The
            // status text is reset or extended with a download hint to match.
            if (setUrduCommentaryAsdefaultToolStripMenuItem.Enabled.Equals(true))
            {
                tsslStatus.Text = ClsQuran.GsTssl;
                speakUrduWithEachVerseToolStripMenuItem.Enabled = true; speakUrduOnlyToolStripMenuItem.Enabled = true;
                // With Urdu selected, biLingual picks between speaking Urdu after each verse and
                // speaking Urdu only.
                if (biLang.ToLower().Equals("urdu"))
                {
                    reciteArabicOnlyToolStripMenuItem.Checked = false;
                    if (biLingual) speakUrduWithEachVerseToolStripMenuItem.Checked = true; else speakUrduOnlyToolStripMenuItem.Checked = true;
                }
            }
            else
            {
                speakUrduWithEachVerseToolStripMenuItem.Enabled = false; speakUrduOnlyToolStripMenuItem.Enabled = false;
                tsslStatus.Text = ClsQuran.GsTssl + " Download a free Translation Audio in your Language from the Help menu";
            }

            // A saved default language is dropped when the Urdu-default item is disabled, so the
            // flag cannot point at unavailable audio.
            if (!string.IsNullOrWhiteSpace(biDefaultLang))
            {
                if (setUrduCommentaryAsdefaultToolStripMenuItem.Enabled.Equals(false))
                {
                    setUrduCommentaryAsdefaultToolStripMenuItem.Checked = false;
                    biDefaultLang = string.Empty;
                }
            }

            // These two items show inverted flags. Custom-folder playback is checked when GbMedia
            // is false, and sync is checked when LbSync is false.
            useToolStripMenuItem.Checked = !ClsQuran.GbMedia;
            syncDisplayWitRecitationToolStripMenuItem.Checked = !LbSync;
            reciteSelectedTreeviewNodeToolStripMenuItem.Checked = bTreeNode;
            reciteThisVerseInAllAvailableRecitationsToolStripMenuItem.Checked = bReciter;
            // Playing a verse in every recitation or every language is disabled in chapter mode.
            reciteThisVerseInAllAvailableRecitationsToolStripMenuItem.Enabled = !chkChapter.Checked;
            readThisVerseInAllAvailableLanguagesToolStripMenuItem.Checked = bTrans;
            readThisVerseInAllAvailableLanguagesToolStripMenuItem.Enabled = !chkChapter.Checked;
        }

        private void reciteNextVersesAutomaticallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item is checked, so auto-advance is being turned off. If the advance box is
            // usable it is cleared; otherwise playback is stopped.
            if (reciteNextVersesAutomaticallyToolStripMenuItem.Checked)
            {
                if (chkAdvance.Enabled)
                {
                    chkAdvance.Checked = false;
                    // Events are pumped after unchecking advance so its handlers finish first.
                    // chkRecite is disabled while it is cleared and then enabled again.
                    Application.DoEvents();
                    chkRecite.Enabled = false;
                    chkRecite.Checked = false;
                    chkRecite.Enabled = true;
                    // The advance count can be edited again, unless chapter mode owns the range.
                    numAdvance.Enabled = !chkChapter.Checked;
                }
                else btnStop_Click(sender, e);
            }
            else
            {
                // Turning auto-advance on. If the advance box is locked, playback is stopped and
                // events are pumped first; otherwise the tree, all-reciters, all-languages and
                // loop modes are cleared so they cannot conflict with advance.
                if (!chkAdvance.Enabled)
                {
                    btnStop_Click(sender, e);
                    Application.DoEvents();
                }
                else { bTreeNode = false; bReciter = false; bTrans = false; chkLoop.Checked = false; }
                if (!chkChapter.Checked) chkAdvance.Checked = true;                
                // Recitation is started only when the button shows "Recite", which this code
                // treats as the idle state.
                if (btnRecite.Text == "Recite") btnRecite_Click(sender, e);
            }
        }

        private void notifyMeAtProstrationVerseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            notifyMeAtProstrationVerseToolStripMenuItem.Checked = !notifyMeAtProstrationVerseToolStripMenuItem.Checked;
        }

        private void keepRecitingCurrentVerseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loop mode and tree-node mode exclude each other. Turning loop on while idle starts
            // recitation at once.
            chkLoop.Checked = !chkLoop.Checked;
            bTreeNode = false;
            if (chkLoop.Checked && (string.IsNullOrWhiteSpace(lblStatus.Text))) btnRecite_Click(sender, e);            
        }

        private void reciteArabicOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Arabic only means biEnglish is false, biLingual is true and biLang is "Arabic". The
            // other speech handlers below use the same three flags.
            biLang = "Arabic"; biLingual = true; biEnglish = false;
        }

        private void speakUrduWithEachVerseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            biLingual = true;
            // Checked means this option is on, so clicking returns biLang to Arabic. Otherwise
            // biLang becomes "Urdu" with biLingual set, meaning Urdu after each verse.
            if (speakUrduWithEachVerseToolStripMenuItem.Checked) biLang = "Arabic"; else biLang = "Urdu";
        }

        private void speakUrduOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            biEnglish = false;
            // Turning Urdu-only off restores Arabic with biLingual set. Turning it on sets Urdu
            // with biLingual cleared.
            if (speakUrduOnlyToolStripMenuItem.Checked) { biLang = "Arabic"; biLingual = true; }
            else { biLang = "Urdu"; biLingual = false; }
        }

        private void setUrduCommentaryAsdefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setUrduCommentaryAsdefaultToolStripMenuItem.Checked = !setUrduCommentaryAsdefaultToolStripMenuItem.Checked;
            // With no default, the current voice GsVoice becomes the default. With one, the
            // default is cleared and the voice for Tblv is applied again.
            if (string.IsNullOrWhiteSpace(biDefaultLang))
                biDefaultLang = ClsQuran.GsVoice;
            else
            {
                biDefaultLang = string.Empty;                
                lmtdVoice(Tblv);
            }           
        }

        private void readEnglishAfterArabicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            biLingual = true;
            // biLingual is always set. biEnglish becomes the opposite of the item's current check,
            // so a checked item returns to Arabic only.
            if (readEnglishAfterArabicToolStripMenuItem.Checked) biEnglish = false; else biEnglish = true;
        }

        private void readEnglishOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            biLang = "Arabic";
            // Translation-only means biLingual false with biEnglish true. Clicking a checked item
            // restores the Arabic-only flags.
            if (readEnglishOnlyToolStripMenuItem.Checked) { biLingual = true; biEnglish = false; }
            else { biLingual = false; biEnglish = true; }
        }

        private void setTranslationAsDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setTranslationAsDefaultToolStripMenuItem.Checked = !setTranslationAsDefaultToolStripMenuItem.Checked;
            // Toggles the default translation: Tbl and biCulture are saved together as the default
            // translation and voice, or both are cleared.
            if (string.IsNullOrWhiteSpace(biDefaultTrans))
            {
                biDefaultTrans = Tbl;
                biDefaultVoice = biCulture;
            }
            else
            {
                biDefaultTrans = string.Empty;
                biDefaultVoice = string.Empty;
            }
        }

        private void setRangeForToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The range dialog opens at the current verse. On acceptance the repeat bounds and
            // count are copied from ClsQuran, repeat mode is flagged and lmtdRepeat applies it.
            FrmRange frmRange = new FrmRange(1, isVrs, string.Empty);
            frmRange.ShowDialog();
            if (ClsQuran.GbTmp)
            {
                LbRepeat = true; LiRepeatFrom = ClsQuran.GiRepeatFrom; LiRepeatTo = ClsQuran.GiRepeatTo; LiRepeatTimes = ClsQuran.GiRepeatTimes;
                lmtdRepeat();
            }
        }

        private void syncDisplayWitRecitationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LbSync = !LbSync;
            // Resync happens only when sync has just been turned on while recitation is running.
            if ((LbSync == true) && (btnRecite.Text != "Recite"))
            {
                if (chkChapter.Checked)
                {
                    // In chapter mode, chapter mode is cleared and set again around selecting
                    // Arabic. This reapplies chapter mode instead of calling lmtdSync as the verse
                    // branch does.
                    chkChapter.Checked = false;
                    rdoArabic.Checked = true;
                    chkChapter.Checked = true;
                }
                else
                {
                    lmtdSync(false);
                    isChange = true;
                }
            }
        }

        private void reciteSelectedTreeviewNodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Playback is always stopped and events pumped first. When tree mode was already on,
            // that stop is the whole action.
            btnStop_Click(null, null); Application.DoEvents();
            if (reciteSelectedTreeviewNodeToolStripMenuItem.Checked) return;
            // GetNodeCount throws when no node is selected, and that case becomes a message with
            // tree mode cleared.
            try { tvDB.SelectedNode.GetNodeCount(true); } catch { ClsQuran.GmtdTMmsg(this, "Please select a node first", "Treeview", 2000); bTreeNode = false; return; }

            // A child of the surah node starts chapter recitation at the verse in its Tag, or at
            // fromVrs if the Tag does not convert.
            if (tvDB.SelectedNode.Parent != null && tvDB.SelectedNode.Parent.Name == "Node16Surah")
            {
                int iVrs = fromVrs;
                try { iVrs = Convert.ToInt32(tvDB.SelectedNode.Tag); }
                catch { }
                lmtdGoto(iVrs.ToString()); chkChapter.Checked = true; btnRecite_Click(sender, e);
                // toVrs is saved before chapter mode is cleared and restored afterwards, so
                // unchecking chapter mode does not lose the range end.
                iVrs = toVrs; chkChapter.Checked = false; toVrs = iVrs;
                return;
            }
            {
                // Any other node starts tree mode from an empty position (tag 0, no text), then
                // the modes are refreshed.
                bTreeNode = true; bTreeTag = 0; bTreeTxt = string.Empty; lmtdModes(); lmtdTreeMode();
            }
        }

        private void playThisVerseInMyDefaultMP3PlayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A blank fourth entry of GsaFilesOpen is treated as no recitation downloaded.
            if (string.IsNullOrWhiteSpace(ClsQuran.GsaFilesOpen[3]))
            {
                ClsQuran.GmtdError("Please download a Recitation to use", "Recite...");
                return;
            }
            btnStop_Click(sender, e); Application.DoEvents();
            // Which routine runs is chosen by the speech flags; both get the current verse and
            // false.
            if(biLingual || biEnglish) lmtdRecite(isVrs,false);
            else lmtdBiLingual(isVrs,false);
        }
        #endregion        
        private void reciteThisVerseInAllAvailableRecitationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the mode is already on, clicking only stops it. Otherwise at least one reciter in
            // the combo box is required.
            if (reciteThisVerseInAllAvailableRecitationsToolStripMenuItem.Checked)
            { btnStop_Click(sender, e); return; }
            if (cmbReciter.Items.Count < 1) { tsslStatus.Text = ClsQuran.GsTssl + " You haven't downloaded any recitations!"; return; }
            // iPlay is reset to -1 before the first lmtdNextReciter call, the same start used for
            // languages below.
            bReciter = true; iPlay = -1; lmtdNextReciter();
        }

        private void readThisVerseInAllAvailableLanguagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (readThisVerseInAllAvailableLanguagesToolStripMenuItem.Checked)
            { btnStop_Click(sender, e); return; }
            // Counts only the direct children of the language branch numLang. The tree is then
            // collapsed down to that branch so the language being played is shown.
            if (tvDB.Nodes[0].Nodes[numLang].GetNodeCount(false) < 1) { tsslStatus.Text = ClsQuran.GsTssl + " You don't have any translations!"; return; }
            tvDB.CollapseAll(); tvDB.Nodes[0].Expand(); tvDB.Nodes[0].Nodes[numLang].Expand(); bTrans = true; iPlay = -1;
            lmtdNextLang();
        }

        private void useToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GbMedia is set first, so clicking a checked item ends with the default media source
            // and no dialog. A cancelled dialog also leaves it set.
            ClsQuran.GbMedia = true;
            if (useToolStripMenuItem.Checked) return;

            FolderBrowserDialog foldBrowse = new FolderBrowserDialog();
            // The browser's start folder is GsFolder if that exists. Otherwise it is the folder
            // saved under "Use", or the MyRecitations folder under the data path, used only if it
            // exists.
            if (string.IsNullOrWhiteSpace(ClsQuran.GsFolder))
            {
                string lsFolder = ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "Use", false);
                if (string.IsNullOrWhiteSpace(lsFolder))
                    lsFolder = Path.Combine(ClsQuran.GsDataPath, "MyRecitations");                
                if (Directory.Exists(lsFolder))
                    foldBrowse.SelectedPath = lsFolder;
            }
            else if (Directory.Exists(ClsQuran.GsFolder))
                foldBrowse.SelectedPath = ClsQuran.GsFolder;
            foldBrowse.ShowNewFolderButton = false;
            if (foldBrowse.ShowDialog() != DialogResult.OK) return;
            // Only on OK is the folder stored, GbMedia cleared and the choice saved under "Use"
            // for later sessions.
            ClsQuran.GsFolder = foldBrowse.SelectedPath;
            ClsQuran.GbMedia = false;
            ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "Use", ClsQuran.GsFolder, false);
            tsslStatus.Text = ClsQuran.GsTssl + " Recitation FOLDER in use: " + ClsQuran.GsFolder;
        }

        private void recordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Recording needs a sound card. The MyRecitations folder is created if missing, and a
            // failure to create it is ignored.
            if (!ClsQuran.media.SoundCardExists()) { ClsQuran.GmtdError("No recording device detected on your system!", "Record"); return; }
            try { if (!Directory.Exists(Path.Combine(ClsQuran.GsDataPath, "MyRecitations"))) Directory.CreateDirectory(Path.Combine(ClsQuran.GsDataPath, "MyRecitations")); }
            catch { }
            lmtdTM();
            // The menu item is disabled and handed to the recorder form, so no second recorder can
            // be opened from the menu while it stays disabled.
            recordToolStripMenuItem.Enabled = false;
            frmMpeg = new FrmRecordAudio(recordToolStripMenuItem);
            frmMpeg.Show();
        }

        private void howToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdIntro("About", "Record");
        }

        #region Options Menu
        private void optionsMenu_DropDownOpened(object sender, EventArgs e)
        {
            // Mirrors the favourites and chapter check boxes. Clearing is offered only when the
            // favourites branch of the tree has nodes.
            favouritesOptionsToolStripMenuItem.Enabled = chkFavourites.Enabled;
            favouritesOptionsToolStripMenuItem.Checked = chkFavourites.Checked;
            clearAllFavouritesToolStripMenuItem.Enabled = tvDB.Nodes[0].Nodes[numFav].Nodes.Count > 0;

            chapterwiseOptionsStripMenuItem.Enabled = chkChapter.Enabled;
            chapterwiseOptionsStripMenuItem.Checked = chkChapter.Checked;
            
            // The expanded-view check is cleared when the boxes are shorter than the panel, but
            // never set here.
            if (scBoxes.Height < panelM.Height) showExpandedViewToolStripMenuItem.Checked = false;
            
            useUsmaniArabicScriptToolStripMenuItem.Checked = UsmaniScript;
            usePlainMusafToolStripMenuItem.Checked = PlainScript && !Calligraphic;
            useCalligraphicMushafToolStripMenuItem.Checked = PlainScript && Calligraphic;
            // Ajmi is the fallback script, checked when neither the Usmani nor the plain script is
            // active.
            if (UsmaniScript || PlainScript) useAjmiToolStripMenuItem.Checked = false;
            else useAjmiToolStripMenuItem.Checked = true;

            // The check shows pbDown inverted. Redownload follows the enabled state of the
            // auto-download item, not its check.
            donotAutodownloadRecitationToolStripMenuItem.Checked = !pbDown;
            redownloadRecitationForThisVerseToolStripMenuItem.Enabled = donotAutodownloadRecitationToolStripMenuItem.Enabled;
        }

        private void favouritesOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing while the favourites box is disabled, like the chapter-wise handler
            // below.
            if (chkFavourites.Enabled) chkFavourites.Checked = !chkFavourites.Checked;
        }

        private void clearAllFavouritesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A topmost owner keeps the confirmation in front, and "No" is the default button. The
            // owner is disposed once answered.
            using (Form fmOwner = new Form { TopMost = true })
            {
                if (MessageBox.Show(fmOwner, "Clear all favourites?", "Confirmation please", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // Resets every favourite verse in the user data with one update, then rebuilds the
            // favourites tree and collapses it to the root.
            string strUpdate = "UPDATE [IndexAyat] SET [Favourite] = false WHERE ([Favourite]);";
            lmtdToUserData(strUpdate);
            if (chkFavourites.Enabled) chkFavourites.Checked = false;
            lmtdGetFavourites(); tvDB.CollapseAll(); tvDB.Nodes[0].Expand();
            tsslStatus.Text = ClsQuran.GsTssl + " favourites cleared";
            Cursor.Current = Cursors.Default;
        }

        private void showExpandedViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only toggles the check. The CheckedChanged handler applies the view, so setting
            // Checked in code, as the font handler does, also calls lmtdExView.
            showExpandedViewToolStripMenuItem.Checked = !showExpandedViewToolStripMenuItem.Checked;
        }

        private void showExpandedViewToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            lmtdExView(showExpandedViewToolStripMenuItem.Checked);
        }

        private void centrealignTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            centrealignTextToolStripMenuItem.Checked = !centrealignTextToolStripMenuItem.Checked;
            // Both the Arabic and translation boxes always share one alignment.
            if (centrealignTextToolStripMenuItem.Checked)
            {
                txtArabic.TextAlign = HorizontalAlignment.Center;
                txtText.TextAlign = HorizontalAlignment.Center;
            }
            else
            {
                txtArabic.TextAlign = HorizontalAlignment.Left;
                txtText.TextAlign = HorizontalAlignment.Left;
            }
        }

        private void chapterwiseOptionsStripMenuItem_Click(object sender, EventArgs e)
        {
            if (chkChapter.Enabled) chkChapter.Checked = !chkChapter.Checked;
        }

        private void setMaximumVersesToDisplayAtATimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the saved maximum, limited to 2 to 286, and saves an accepted
            // value under "MaxV".
            ClsQuran.GiIOvlu = ClsQuran.GiRRvlu;
            FrmLoad frmLoad = new FrmLoad(1, "Maximum Verses To Display Chapter-wise", 2, 286);
            frmLoad.ShowDialog();
            if (ClsQuran.GbTmp)
            {
                ClsQuran.GiRRvlu = ClsQuran.GiIOvlu;
                ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "MaxV", ClsQuran.GiRRvlu.ToString(), false);
            }
        }

        private void useAjmiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The script flags form four states: Ajmi is neither flag, Usmani sets UsmaniScript,
            // and the two mushafs set PlainScript with or without Calligraphic.
            UsmaniScript = false; PlainScript = false;
            lmtdScript();
        }

        private void useUsmaniArabicScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsmaniScript = !UsmaniScript; PlainScript = false;
            lmtdScript();
        }

        private void usePlainMusafToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsmaniScript = false;
            // Clicking the plain mushaf while it is active turns it off, which falls back to Ajmi.
            // From the calligraphic mushaf it switches: PlainScript stays true and Calligraphic
            // becomes false.
            if (PlainScript && !Calligraphic) PlainScript = false; else PlainScript = true;
            Calligraphic = false;
            lmtdScript();
        }

        private void useCalligraphicMushafToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsmaniScript = false;
            // Turning the calligraphic mushaf off clears both flags. Turning it on sets both
            // flags.
            if (PlainScript && Calligraphic) { PlainScript = false; Calligraphic = false; }
            else { PlainScript = true; Calligraphic = true; }
            lmtdScript();
        }

        private void changeTranslationFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The expanded view is closed and events pumped before the font is read.
            showExpandedViewToolStripMenuItem.Checked = false; Application.DoEvents();
            // A btnSE.Tag of "1" targets the translation box; anything else targets rtbDesc.
            if (btnSE.Tag.ToString() != "1") fontDialogM.Font = rtbDesc.Font; else fontDialogM.Font = txtText.Font;
            if (fontDialogM.ShowDialog() != DialogResult.OK) return;
            // A description font change returns early and is not stored. A failure shows an error
            // and also stores nothing.
            try { if (btnSE.Tag.ToString() != "1") { rtbDesc.Font = fontDialogM.Font; return; } txtText.Font = fontDialogM.Font; }
            catch (Exception ex) { ClsQuran.GmtdError(ex.Message, Tbl + " font change"); return; }
            // Outside the nz and ah modes, the font is stored in the slot of the translation in
            // use (TL1 first slot, TL2 second), mirrored into oFont and oSize. Otherwise it goes
            // to whichever slot holds "English".
            if (!nzPressed && !ahPressed)
            {
                if (Tbl == TL1) { fFntNm = fontDialogM.Font.Name; fFntSz = fontDialogM.Font.Size; oFont = fFntNm; oSize = fFntSz; return; }
                if (Tbl == TL2) { sFntNm = fontDialogM.Font.Name; sFntSz = fontDialogM.Font.Size; oFont = sFntNm; oSize = sFntSz; return; }
            }
            if (TL1 == "English") { fFntNm = fontDialogM.Font.Name; fFntSz = fontDialogM.Font.Size; oFont = fFntNm; oSize = fFntSz; }
            else if (TL2 == "English") { sFntNm = fontDialogM.Font.Name; sFntSz = fontDialogM.Font.Size; oFont = sFntNm; oSize = sFntSz; }
        }

        private void changeTextColourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens with the colour of the box being edited: the description, the
            // Arabic box when Arabic is selected, or the translation box.
            if (btnSE.Tag.ToString() != "1") colorDialogM.Color = rtbDesc.ForeColor;
            else if (rdoArabic.Checked == true) colorDialogM.Color = txtArabic.ForeColor;
            else colorDialogM.Color = txtText.ForeColor;

            if (colorDialogM.ShowDialog() != DialogResult.OK) return;

            if (btnSE.Tag.ToString() != "1") rtbDesc.ForeColor = colorDialogM.Color;
            else if (rdoArabic.Checked == true)
            {
                txtArabic.ForeColor = colorDialogM.Color;
                // If the new text colour equals the background, the background becomes its bitwise
                // inverse so text stays visible. For example, text (255,200,0,50) gives background
                // (255,55,255,205).
                if (txtArabic.ForeColor == txtArabic.BackColor) txtArabic.BackColor = Color.FromArgb(txtArabic.ForeColor.A, txtArabic.ForeColor.R ^ 255, txtArabic.ForeColor.G ^ 255, txtArabic.ForeColor.B ^ 255);
            }
            else
            {
                txtText.ForeColor = colorDialogM.Color;
                if (txtText.ForeColor == txtText.BackColor) txtText.BackColor = Color.FromArgb(txtText.ForeColor.A, txtText.ForeColor.R ^ 255, txtText.ForeColor.G ^ 255, txtText.ForeColor.B ^ 255);
            }
        }
        /// <summary>
        /// Shared status message for the two refusals in the background handler.
        /// </summary>
        void pmtdMesgC() { tsslStatus.Text = ClsQuran.GsTssl + " Background color cannot be changed when using User imported Translation "; }
        private void changeBackgroundColourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A translation whose stored background equals uzrClr is refused before the dialog
            // opens.
            if (rdoEnglish.Checked) { if (bgT1clr.Equals(uzrClr)) { pmtdMesgC(); return; } }
            else if (rdoUrdu.Checked) { if (bgT2clr.Equals(uzrClr)) { pmtdMesgC(); return; } }
            if (btnSE.Tag.ToString() != "1") colorDialogM.Color = rtbDesc.BackColor;
            else
                if (rdoArabic.Checked == true) colorDialogM.Color = txtArabic.BackColor;
                else colorDialogM.Color = txtText.BackColor;

            if (colorDialogM.ShowDialog() != DialogResult.OK) return;

            // A description background is also remembered in defClr.
            if (btnSE.Tag.ToString() != "1") defClr = rtbDesc.BackColor = colorDialogM.Color;
            else
            {
                if (rdoArabic.Checked == true)
                {
                    txtArabic.BackColor = colorDialogM.Color;
                    if (txtArabic.BackColor == txtArabic.ForeColor) txtArabic.ForeColor = Color.FromArgb(txtArabic.BackColor.A, txtArabic.BackColor.R ^ 255, txtArabic.BackColor.G ^ 255, txtArabic.BackColor.B ^ 255);
                }
                else
                {
                    // The translation background goes through lmtdChangeBGclr. The same inverse
                    // rule then recolours the text if it now matches.
                    lmtdChangeBGclr(colorDialogM.Color);
                    if (txtText.BackColor == txtText.ForeColor) txtText.ForeColor = Color.FromArgb(txtText.BackColor.A, txtText.BackColor.R ^ 255, txtText.BackColor.G ^ 255, txtText.BackColor.B ^ 255);
                }
            }
        }
        #endregion
    }
}
