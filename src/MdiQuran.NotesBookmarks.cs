/*
 * Sequences playback across translation voices, keeps the status bar current, and handles the
 * per-verse extras: commentary, nazool, favourites, notes and hadith. It also manages named
 * bookmarks whose rows carry the form's settings. Most methods build an SQL string keyed on the
 * current verse isVrs, read it through the shared IQurDataRdr reader and call lmtdCloseIfOpen
 * around its use, so two of these reads must not overlap. lmtdSetBM writes a bookmark row and then
 * calls lmtdSaveSettings to fill its settings columns by name. lmtdLoadSettings reads them back by
 * ordinal position, so the Bookmarks column order must match the ordinals 3 to 38 used there.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Drawing;
using System.Device.Location;
using System.Speech.Synthesis;
using System.Speech.Recognition;
using System.Data.OleDb;
using System.IO;

namespace proQuran
{
    public partial class MdiQuran : Form
    {
        #region MISC
        //---------------------------------------------------------------
        #region -  playing logic/status
        private void lmtdNextLang()
        {
            // Shared with the local function pmtdPlay, which overwrites it in stages: first the
            // node text suffix, then the voice database name, and on the speech path the text to
            // speak.
            string sVoice;

            // Plays the current verse isVrs in the voice picked from the tree. It tries the voice
            // database first and falls back to speech synthesis. Every dead end calls lmtdNextLang
            // again, so each skipped node adds one nested call until a node plays or iPlay passes
            // the last child.
            void pmtdPlay()
            {
                try
                {
                    // Any voice connection left open from the previous node is closed before the
                    // next database is opened; an error while closing is ignored.
                    if (ClsQuran.GconnVoice.State == ConnectionState.Open)
                    {
                        ClsQuran.GconnVoice.Close();
                    }
                }
                catch
                {
                }

                // The suffix taken from the node text gets a fixed prefix, so a suffix Xyz opens
                // the database Voice_Xyz.
                sVoice = "Voice_" + sVoice;

                // The database is opened with index 4, and the adapter below reads through the
                // same index.
                if (ClsQuran.GmtdOpenDB(sVoice, 4))
                {
                    // A result below 1 is taken as no Recitation row for this verse in this voice,
                    // so the sequence moves to the next node.
                    if (ClsQuran.GmtdAdapterTrgt(4, "Recitation", "*",
                            "WHERE ([ayatID] = " + isVrs.ToString() + ")", ";") < 1)
                    {
                        lmtdNextLang();
                        return;
                    }

                    try
                    {
                        // Column 1 of the first row is cast to the audio bytes. A missing row or a
                        // failed cast lands in the catch, which shows the message and advances to
                        // the next node.
                        DataRow dr = ClsQuran.GdstRct.Tables["Recitation"].Rows[0];
                        byteArray = (byte[])dr[1];

                        if (byteArray.Length != 0)
                        {
                            // The file is named after the verse number in the Temp folder, so
                            // verse 255 becomes 255.mp3 there and is overwritten each time that
                            // verse plays.
                            sFN = isVrs.ToString() + ".mp3";
                            sFN = Path.Combine(Environment.GetEnvironmentVariable("Temp"), sFN);
                            File.WriteAllBytes(sFN, byteArray);
                            // Other methods compare this button text with "Recite" to decide
                            // whether playback is running. DoEvents repaints the button before
                            // Play starts.
                            btnRecite.Text = "Pause";
                            Application.DoEvents();
                            ClsQuran.media.Play(sFN, this, null);
                        }
                        else
                        {
                            lmtdNextLang();
                        }
                    }
                    catch (Exception ex)
                    {
                        tsslStatus.Text = ClsQuran.GsTssl + " " + ex.Message;
                        lmtdNextLang();
                    }
                }
                else
                {
                    // When the voice database cannot be opened, the text box content is spoken
                    // with biCulture, but only while btnRead is enabled. Otherwise the code waits
                    // 11 ms and moves on.
                    if (btnRead.Enabled)
                    {
                        isStopped = false;
                        btnRead.Text = "Pause";
                        btnRead.ForeColor = Color.Yellow;
                        Application.DoEvents();
                        sVoice = txtText.Text.Trim();

                        if (sVoice.Length > 0)
                        {
                            ClsQuran.media.reader_Speak(sVoice, biCulture, btnRead, false);
                        }
                        else
                        {
                            lmtdNextLang();
                        }
                    }
                    else
                    {
                        Thread.Sleep(11);
                        lmtdNextLang();
                    }
                }
            }

            // When bTrans is false the call does nothing, which also ends any recursion that
            // reaches this point.
            if (bTrans)
            {
                btnStop_Click(null, null);
                // bTrans is set back to true after the stop call, so the sequence continues
                // whatever the stop handler did to the flag.
                bTrans = true;

                // iPlay is advanced before use. A start value of -1 gives 0, the first child, and
                // any negative result is clamped to 0.
                if (++iPlay < 0)
                {
                    iPlay = 0;
                }

                // Once iPlay reaches the child count of branch numLang under the root, the run
                // ends: bTrans is cleared, chkChapter is re-enabled and the status label is
                // blanked.
                if (iPlay < tvDB.Nodes[0].Nodes[numLang].GetNodeCount(false))
                {
                    lmtdModes();
                    tvDB.SelectedNode = tvDB.Nodes[0].Nodes[numLang].Nodes[iPlay];
                    sVoice = tvDB.SelectedNode.Text;
                    // Keeps the text from three characters past the first '.'. For example, "12.
                    // Xyz" has its '.' at index 2, so the result starts at index 5 and is "Xyz".
                    // Text with no '.' loses its first two characters.
                    sVoice = sVoice.Substring(sVoice.IndexOf(".") + 3);
                    lmtdActive();
                    pmtdPlay();
                }
                else
                {
                    bTrans = false;
                    chkChapter.Enabled = true;
                    lblStatus.Text = " ";
                }
            }
        }

        /// <summary>
        /// Sets the label and pumps messages so "active" is painted before the blocking database
        /// and playback work in lmtdNextLang.
        /// </summary>
        private void lmtdActive()
        {
            lblStatus.Text = "active";
            Application.DoEvents();
        }

        /// <summary>
        /// Refreshes the status label and strip from ClsQuran.media. It stops playback when fromVrs
        /// passes the upper bound, or when the player reports a blank status while the Recite
        /// button shows a playing state.
        /// </summary>
        private void lmtdStatus()
        {
            // A fromVrs above 6236 is clamped to 6236 and playback is stopped; no status text is
            // updated on that call.
            if (fromVrs > 6236)
            {
                fromVrs = 6236;
                btnStop_Click(null, null);
                return;
            }

            // The status is compared trimmed and in lower case. A "stopped" player gets a Pause
            // followed at once by a Resume.
            if (ClsQuran.media.Status().Trim().ToLower() == "stopped")
            {
                ClsQuran.media.Pause();
                ClsQuran.media.Resume();
            }

            lblStatus.Text = ClsQuran.media.Status();

            if (LbRepeat)
            {
                // With LiRepeatFrom 10, toVrs 20, rTimes 2 and LiRepeatTimes 5 this yields "Verses
                // 10 to 20   (Pass 2 of 5)". When LiRepeatTimes is 0 or less, the " of" part is
                // left out.
                tsslStatus.Text = ClsQuran.GsTssl + " In Repeat mode:  Verses " + LiRepeatFrom.ToString() +
                                  " to " + toVrs.ToString() + "   (Pass " + rTimes.ToString();
                if (LiRepeatTimes > 0)
                    tsslStatus.Text += " of " + LiRepeatTimes.ToString() + ")";
                else
                    tsslStatus.Text += ")";
            }

            // Tree-view mode is checked last, so its text replaces the repeat text when both flags
            // are set.
            if (bTreeNode)
                tsslStatus.Text = ClsQuran.GsTssl + " In Tree-view mode";

            // A blank status while the button does not read "Recite" is treated as playback having
            // ended, so stop is triggered.
            if (string.IsNullOrWhiteSpace(lblStatus.Text) && btnRecite.Text != "Recite")
            {
                btnStop_Click(null, null);
            }
        }
        #endregion

        #region - sufi commentary
        /// <summary>
        /// Works as a toggle. If commentary is already shown, the verse tafseer is restored
        /// instead; otherwise the Commentary row for isVrs is shown and scPressed is set.
        /// </summary>
        private void lmtdDisplaySufiCommentary()
        {
            if (scPressed)
            {
                lmtdNoCommentary();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            string sQry;
            sQry = "SELECT * FROM [Commentary] WHERE ([ayatID] = " + isVrs.ToString() + ");";

            // A null reader returns at once, leaving scPressed and the display unchanged.
            IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry);

            if (IQurDataRdr == null)
            {
                return;
            }

            //else
            IdxRt = false;

            if (IQurDataRdr.Read())
            {
                // The value -9 stays when column 2 is DBNull or not numeric. That value and the
                // column 1 text go to lmtdCheckhash together with the verse number.
                int iTmp = -9;

                try
                {
                    iTmp = Convert.ToInt32(IQurDataRdr.GetValue(2));
                }
                catch
                {
                }

                try
                {
                    sQry = (IQurDataRdr.GetValue(1) ?? string.Empty).ToString();
                }
                catch
                {
                    sQry = string.Empty;
                }

                // The text is shown, and scPressed set so the next call toggles back, only when
                // lmtdCheckhash accepts it. Otherwise " ? " is shown and GmtdMSmessage reports to
                // the status strip. When no row is found, nothing is shown at all.
                if (lmtdCheckhash(sQry, iTmp, isVrs))
                {
                    lmtdDescText(sQry, false);
                    scPressed = true;
                }
                else
                {
                    lmtdDescText(" ? ", false);
                    ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, false, true);
                }
            }

            lmtdCloseIfOpen();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears the toggle and redisplays the verse through lmtdTafseerVerse with isVrs and
        /// isSajda.
        /// </summary>
        private void lmtdNoCommentary()
        {
            scPressed = false;
            lmtdTafseerVerse(isVrs, isSajda);
        }
        #endregion

        #region - nazool (Makkan /Madinan)
        /// <summary>
        /// Stores column 2 of the Nazool row for isVrs in nzVrs and enables btnNazool only when
        /// that value is 1 or more. lmtdDisplayNazool then looks up the Nazool row whose ayatID
        /// equals nzVrs.
        /// </summary>
        private void lmtdCheckNazool()
        {
            Cursor.Current = Cursors.WaitCursor;
            string sQry;
            sQry = "SELECT * FROM [Nazool] WHERE ([ayatID] = " + isVrs.ToString() + ");";
            IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry);

            // A null reader returns with nzVrs and the button state unchanged.
            if (IQurDataRdr == null)
            {
                return;
            }

            if (!IQurDataRdr.Read())
            {
                lmtdCloseIfOpen();
                // A verse without a row has no note, as a value of 0 below.
                nzVrs = 0;
                btnNazool.Enabled = false;
                return;
            }

            try
            {
                // DBNull or non-numeric text makes Convert.ToInt32 throw, and the catch turns that
                // into 0, which disables the button below.
                nzVrs = Convert.ToInt32(IQurDataRdr.GetValue(2));
            }
            catch
            {
                nzVrs = 0;
            }

            lmtdCloseIfOpen();

            if (nzVrs < 1)
            {
                btnNazool.Enabled = false;
            }
            else
            {
                btnNazool.Enabled = true;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the Nazool row whose ayatID is nzVrs. Column 1 is the text and column 3 the value
        /// checked by lmtdCheckhash.
        /// </summary>
        private void lmtdDisplayNazool()
        {
            Cursor.Current = Cursors.WaitCursor;
            string sQry;
            sQry = "SELECT * FROM [Nazool] WHERE ([ayatID] = " + nzVrs.ToString() + ");";
            IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry);

            if (IQurDataRdr == null)
            {
                return;
            }

            if (!IQurDataRdr.Read())
            {
                lmtdCloseIfOpen();
                return;
            }

            // The layout switches to left-to-right with Panel1 collapsed only after a row is
            // found, so a missing row leaves the display as it was.
            txtText.RightToLeft = RightToLeft.No;
            scBoxes.Panel1Collapsed = true;

            int iTmp = -9;

            try
            {
                iTmp = Convert.ToInt32(IQurDataRdr.GetValue(3));
            }
            catch
            {
            }

            try
            {
                // DBNull is not null, so it passes the ?? and its ToString yields an empty string;
                // only a thrown error gives " ".
                sQry = (IQurDataRdr.GetValue(1) ?? " ").ToString();
            }
            catch
            {
                sQry = " ";
            }

            if (lmtdCheckhash(sQry, iTmp, nzVrs))
            {
                txtText.Text = sQry + Environment.NewLine;
            }
            else
            {
                txtText.Text = " ? " + Environment.NewLine;
                ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, false, true);
            }

            lmtdCloseIfOpen();

            // nzPressed is set and ahPressed cleared whichever way the check went; lmtdNotNazool
            // clears both.
            nzPressed = true;
            ahPressed = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Restores the normal view. Panel1 comes back only when chkChapter is unchecked, and the
        /// text direction follows R2L: 0 means left-to-right, any other value right-to-left.
        /// </summary>
        private void lmtdNotNazool()
        {
            lmtdFocus();
            nzPressed = false;
            ahPressed = false;

            if (!chkChapter.Checked)
            {
                scBoxes.Panel1Collapsed = false;
            }

            if (R2L == 0)
            {
                txtText.RightToLeft = RightToLeft.No;
            }
            else
            {
                txtText.RightToLeft = RightToLeft.Yes;
            }
        }
        #endregion

        #region - favourites
        /// <summary>
        /// Checked is set while the box is disabled and re-enabled afterwards; chkAutoUpdate and
        /// chkSettings are handled the same way elsewhere in this class.
        /// </summary>
        private void lmtdCheckFavourites()
        {
            chkFavourites.Enabled = false;

            if (LlFavr.Contains(isVrs))
            {
                chkFavourites.Checked = true;
            }
            else
            {
                chkFavourites.Checked = false;
            }

            chkFavourites.Enabled = true;
        }

        /// <summary>
        /// The bool is written unquoted as "True" or "False" into the UPDATE for isVrs.
        /// lmtdGetFavourites is then called so the favourites list is read again after the write.
        /// </summary>
        private void lmtdSetFavourite(bool pAR)
        {
            Cursor.Current = Cursors.WaitCursor;
            string sQry;
            sQry = "UPDATE [IndexAyat]" + " SET [Favourite] = " + pAR.ToString()
            + " WHERE ([ayatID] = " + isVrs.ToString() + ");";
            lmtdToUserData(sQry);
            lmtdGetFavourites();
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region - notes
        /// <summary>
        /// Saves rtbDesc as the note for pVrs, then sets the Notes flag for that verse in
        /// indexAyat, colours the box and calls lmtdGetNotes.
        /// </summary>
        private void lmtdSetNote(int pVrs)
        {
            Cursor.Current = Cursors.WaitCursor;
            string sTxt;
            sTxt = rtbDesc.Text;

            if (!string.IsNullOrWhiteSpace(sTxt))
            {
                // Double quotes become single quotes because the text sits inside a double-quoted
                // SQL literal. Non-blank text gets a '.' appended, so "read again" is stored as
                // "read again.". Whitespace-only text is stored as it is, and its flag below is
                // False.
                sTxt = sTxt.Replace('"', '\'');
                sTxt += ".";
            }

            // A result below 1 reports an error and returns before the flag, the colour or the
            // cursor are touched; this happens, for example, when no Notes row exists for pVrs.
            if (ClsQuran.GmtdWriteUser("UPDATE [Notes] SET [ayatText] = \"" + sTxt + "\""
                + " WHERE ([ayatID] = " + pVrs.ToString() + ");") < 1)
            {
                ClsQuran.GmtdError(ClsQuran.GsDBmsg, "NOTES");
                return;
            }

            // The flag is True exactly when the stored note text is not blank.
            if (ClsQuran.GmtdWriteUser("UPDATE [indexAyat] SET [Notes] = " + ((string.IsNullOrWhiteSpace(sTxt) ? false : true)).ToString()
                + " WHERE ([ayatID] = " + pVrs.ToString() + ");") < 1)
            {
                ClsQuran.GmtdError(ClsQuran.GsDBmsg, "NOTES");
            }

            // Lavender marks a verse without a note and DarkSeaGreen one with a note.
            if (string.IsNullOrWhiteSpace(sTxt))
            {
                rtbDesc.BackColor = Color.Lavender;
            }
            else
            {
                rtbDesc.BackColor = Color.DarkSeaGreen;
            }

            lmtdGetNotes();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns " " when the reader is null or no row matches. A DBNull column passes the ?? and
        /// comes back as an empty string.
        /// </summary>
        private string lmtdLoadNotes()
        {
            string sTxt = " ";

            // Closes any reader left open before IQurDataRdr is reassigned.
            lmtdCloseIfOpen();

            string sQry;
            sQry = "SELECT [ayatText] FROM [Notes] WHERE ([ayatID] = " + isVrs.ToString() + ");";
            IQurDataRdr = ClsQuran.GmtdReadUser(sQry);

            if (IQurDataRdr == null)
            {
                return sTxt;
            }

            if (IQurDataRdr.Read())
            {
                sTxt = (IQurDataRdr.GetValue(0) ?? string.Empty).ToString();
            }

            lmtdCloseIfOpen();
            return sTxt;
        }
        #endregion

        #region - ahadith
        /// <summary>
        /// btnAhadith is shown only for verses listed in LlHadith. When it is shown, the previous,
        /// next and ok hadith buttons are hidden until used.
        /// </summary>
        private void lmtdCheckAhadith()
        {
            btnAhadith.Visible = false;

            if (LlHadith.Contains(isVrs))
            {
                btnAhadith.Visible = true;
                btnHprev.Visible = false;
                btnHnxt.Visible = false;
                btnHok.Visible = false;
            }
        }
        #endregion

        #region - bookmarks
        /// <summary>
        /// Collapses the tree to its root and calls lmtdCords with the reserved default row name
        /// when pCod is true, or the user row name otherwise. A tampered flag is reported
        /// afterwards.
        /// </summary>
        private void lmtdDefBMs(bool pCod)
        {
            tvDB.CollapseAll();
            tvDB.Nodes[0].Expand();

            if (pCod)
            {
                lmtdCords(false, "_defaultSettings_");
            }
            else
            {
                lmtdCords(false, "_userSettings_");
            }

            if (bTampered)
            {
                ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, false, true);
            }
        }

        /// <summary>
        /// pAct 1 inserts the named bookmark at pVrs, 2 moves it to pVrs and 3 deletes it. Blank
        /// and reserved names return false. Any other pAct matches no case and still returns true.
        /// pCol asks for the bookmark list to be refreshed and the tree collapsed to the bookmarks
        /// branch.
        /// </summary>
        private bool lmtdSetBM(int pAct, string psBMname, int pVrs, bool pCol)
        {
            if (string.IsNullOrWhiteSpace(psBMname) || psBMname.Equals("_defaultSettings_")
                                                    || psBMname.Equals("_userSettings_"))
            {
                return false;
            }
            // ELSE
            Cursor.Current = Cursors.WaitCursor;
            lmtdCloseIfOpen();

            string sQry;
            long lngRecords = 0;
            // Doubling each double quote escapes it inside the SQL literal, so My "best" becomes
            // My ""best"". The unescaped name is kept for messages and for eBM.
            string sBMname = psBMname.Replace("\"", "\"\"");
            sQry = "SELECT * FROM [Bookmarks] WHERE ([bmName] = \"" + sBMname + "\");";

            // When the read fails, the status strip shows the database message and false is
            // returned.
            if (!lmtdFromUserData(sQry))
            {
                tsslStatus.Text = ClsQuran.GsTssl + ClsQuran.GsDBmsg;
                return false;
            }
            // ELSE
            if (IQurDataRdr.Read())
            {
                try
                {
                    // Column 0 of the matching row decides existence: a value above 0 counts as
                    // existing. With no row, or a value that cannot be converted, lngRecords stays
                    // 0.
                    lngRecords = Convert.ToInt64(IQurDataRdr.GetValue(0));
                }
                catch
                {
                }
            }

            switch (pAct)
            {
                // After inserting, the new name becomes the current bookmark eBM and the list is
                // reloaded. Auto-update is turned off and settings on, each box disabled while
                // set. lmtdSaveSettings then writes the full form settings into the new row.
                case 1:
                    if (lngRecords > 0)
                    {
                        ClsQuran.GmtdError("Bookmark " + psBMname + " already exists" +
                            Environment.NewLine + "Use a different name", this.Text);
                        return false;
                    }
                    // ELSE
                    sQry = "INSERT INTO [Bookmarks] ([bmName], [bmVerse]) VALUES (";
                    sQry += "\"" + sBMname + "\", " + pVrs.ToString() + ");";

                    if (!lmtdToUserData(sQry))
                    {
                        ClsQuran.GmtdError(ClsQuran.GsDBmsg, "INSERT Bookmark");
                        return false;
                    }
                    // ELSE
                    eBM = psBMname;
                    lmtdGetBookmarks(true);
                    chkAutoUpdate.Enabled = false;
                    chkAutoUpdate.Checked = false;
                    chkAutoUpdate.Enabled = true;
                    chkSettings.Enabled = false;
                    chkSettings.Checked = true;
                    chkSettings.Enabled = true;
                    lmtdSaveSettings(eBM, true);
                    break;

                // Moves the bookmark to pVrs. The settings, when saved, go to eBM, the bookmark
                // currently in use, which need not be psBMname.
                case 2:
                    if (lngRecords < 1L)
                    {
                        ClsQuran.GmtdError("Bookmark " + psBMname + " does not exists", this.Text);
                        return false;
                    }
                    // ELSE
                    sQry = "UPDATE [Bookmarks] SET [bmVerse] = " + pVrs.ToString();
                    sQry += " WHERE ([bmName] = \"" + sBMname + "\");";

                    if (!lmtdToUserData(sQry))
                    {
                        ClsQuran.GmtdError(ClsQuran.GsDBmsg, "UPDATE Bookmark");
                        return false;
                    }
                    // ELSE
                    if (pCol)
                        lmtdGetBookmarks(true);

                    if (chkSettings.Checked)
                    {
                        lmtdSaveSettings(eBM, true);
                    }

                    break;

                // After the delete the list is reloaded. Here chkAutoUpdate and chkSettings stay
                // disabled, whereas the insert case re-enables them.
                case 3:
                    if (lngRecords < 1L)
                    {
                        ClsQuran.GmtdError("Bookmark " + psBMname + " does not exists", this.Text);
                        return false;
                    }
                    // ELSE
                    sQry = "DELETE * FROM [Bookmarks]";
                    sQry += " WHERE ([bmName] = \"" + sBMname + "\");";

                    if (!lmtdToUserData(sQry))
                    {
                        ClsQuran.GmtdError(ClsQuran.GsDBmsg, "DELETE Bookmark");
                        return false;
                    }
                    // ELSE
                    lmtdGetBookmarks(true);
                    chkAutoUpdate.Enabled = false;
                    chkAutoUpdate.Checked = false;
                    chkSettings.Enabled = false;
                    chkSettings.Checked = true;
                    break;
            }

            // Leaves only the root and the bookmarks branch numBM expanded.
            if (pCol)
            {
                tvDB.CollapseAll();
                tvDB.Nodes[0].Expand();
                tvDB.Nodes[0].Nodes[numBM].Expand();
            }

            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Builds one UPDATE for row pBM. With pFull false only bmUpdate and bmSettings are
        /// written. The default row is refused, while "_userSettings_" is accepted and marked as
        /// not a bookmark.
        /// </summary>
        private bool lmtdSaveSettings(string pBM, bool pFull)
        {
            if (string.IsNullOrWhiteSpace(pBM) || pBM.Equals("_defaultSettings_"))
                return false;
            // ELSE
            Cursor.Current = Cursors.WaitCursor;

            StringBuilder sb = new StringBuilder("UPDATE [Bookmarks]");
            sb.Append(" SET [bmUpdate] = " + chkAutoUpdate.Checked.ToString());

            sb.Append(", [bmSettings] = " + chkSettings.Checked.ToString());

            if (pFull)
            {
                sb.Append(", [bmRecite] = " + chkRecite.Checked.ToString());
                sb.Append(", [bmAdvance] = " + chkAdvance.Checked.ToString());
                sb.Append(", [bmChapter] = " + chkChapter.Checked.ToString());
                sb.Append(", [bmTafseer] = " + chkTafseer.Checked.ToString());
                // A translation column stores the radio Tag followed by the table name: Tag x with
                // TL1 Abc is stored as xAbc. lmtdLoadSettings splits off the first character as
                // the Tag, so a null Tag would shift the name.
                sb.Append(", [bmTL1] = '" + rdoEnglish.Tag?.ToString() + TL1);
                sb.Append("', [bmTL2] = '" + rdoUrdu.Tag?.ToString() + TL2);
                sb.Append("', [bmLang] = '" + Tbl);

                // A blank reciter is stored under a fixed default name; otherwise double quotes
                // become single quotes to fit the literal.
                if (string.IsNullOrWhiteSpace(cmbReciter.Text))
                {
                    sb.Append("', [bmQari] = 'MisharyRashidAlafasy'");
                }
                else
                {
                    sb.Append("', [bmQari] = \"" + cmbReciter.Text.Replace('"', '\'') + "\"");
                }

                // A font name is written only when it differs from "Microsoft Sans Serif", so
                // choosing that font leaves the stored column as it was.
                if (fFntNm != "Microsoft Sans Serif") sb.Append(", [bmFntNmText] = \"" + fFntNm.Replace('"', '\'') + "\"");
                if (sFntNm != "Microsoft Sans Serif") sb.Append(", [bmFntNmScnd] = \"" + sFntNm.Replace('"', '\'') + "\"");
                // Invariant culture keeps a '.' decimal separator in the SQL under any user
                // culture.
                sb.Append(", [bmFntSzText] = " + fFntSz.ToString(System.Globalization.CultureInfo.InvariantCulture));
                sb.Append(", [bmFntSzScnd] = " + sFntSz.ToString(System.Globalization.CultureInfo.InvariantCulture));
                sb.Append(", [bmFntSzArabic] = " + aFntSz.ToString(System.Globalization.CultureInfo.InvariantCulture));
                // Convert.ToInt32 on the decimal rounds to the nearest even number, so 2.5 is
                // stored as 2 and 3.5 as 4.
                sb.Append(", [bmDelay] = " + Convert.ToInt32(numAdvance.Value).ToString());

                if (rdoArabic.Checked)
                {
                    sb.Append(", [bmRdoA] = " + true.ToString());
                }
                else
                {
                    sb.Append(", [bmRdoA] = " + false.ToString());
                }

                // The playing state is read from the button text; any text other than "Recite"
                // counts as playing.
                if (btnRecite.Text.Equals("Recite"))
                {
                    sb.Append(", [bmPlaying] = " + false.ToString());
                }
                else
                {
                    sb.Append(", [bmPlaying] = " + true.ToString());
                }

                if (savewindowPositionOnExitToolStripMenuItem.Checked)
                    sb.Append(", [bmMax] = " + true.ToString());
                else
                    sb.Append(", [bmMax] = " + false.ToString());

                // colours
                sb.Append(", [bmAfg] = \"" + txtArabic.ForeColor.R.ToString() + "~"
                    + txtArabic.ForeColor.G.ToString() + "~" + txtArabic.ForeColor.B.ToString() + "\"");

                // Each colour is stored as decimal "R~G~B", for example 64~64~0. Alpha is not
                // kept, and Color.FromArgb with three values in lmtdLoadSettings restores it as
                // 255.
                sb.Append(", [bmAbg] = \"" + txtArabic.BackColor.R.ToString() + "~"
                    + txtArabic.BackColor.G.ToString() + "~" + txtArabic.BackColor.B.ToString() + "\"");

                sb.Append(", [bmTfg] = \"" + txtText.ForeColor.R.ToString() + "~"
                    + txtText.ForeColor.G.ToString() + "~" + txtText.ForeColor.B.ToString() + "\"");

                // The text background comes from the bgTclr field, not from txtText.BackColor.
                sb.Append(", [bmTbg] = \"" + bgTclr.R.ToString() + "~"
                    + bgTclr.G.ToString() + "~" + bgTclr.B.ToString() + "\"");

                sb.Append(", [bmES] = ");
                // btnES.Tag must be non-null here. A Tag reading "1" is stored as 0, and any other
                // Tag as 1.
                sb.Append((btnES.Tag.ToString() == "1" ? 0 : 1));

                //bi-lingual
                sb.Append(", [bmBiLang] = \"" + biLang + "\"");
                sb.Append(", [bmBiLingual] = " + biLingual.ToString());
                sb.Append(", [bmBiEnglish] = " + biEnglish.ToString());

                sb.Append(", [bmMushaf] = " + UsmaniScript.ToString());

                // The default row has already returned above, so only "_userSettings_" reaches the
                // False branch.
                if (pBM.Equals("_defaultSettings_") || pBM.Equals("_userSettings_"))
                {
                    sb.Append(", [bmIsBM] = " + false.ToString());
                }
                else
                {
                    sb.Append(", [bmIsBM] = " + true.ToString());
                }

                sb.Append(", [bmBiDefaultLang] = \"" + biDefaultLang + "\"");

                sb.Append(", [bmCntr] = " + centrealignTextToolStripMenuItem.Checked.ToString());
                sb.Append(", [bmDefTrans] = \"" + biDefaultTrans + "\"");
                sb.Append(", [bmDefVoice] = \"" + biDefaultVoice + "\"");
                sb.Append(", [bmWins] = " + PlainScript.ToString());
                sb.Append(", [bmMins] = " + Calligraphic.ToString());
                // TL1v and TL2v are joined with '~'; lmtdLoadSettings splits them at the first
                // '~'.
                sb.Append(", [bmFut] = \"" + TL1v + "~" + TL2v + "\""); 
            }

            sb.Append(" WHERE ([bmName] = \"" + pBM.Replace("\"", "\"\"") + "\");");

            if (!lmtdToUserData(sb.ToString()))
            {
                ClsQuran.GmtdError(ClsQuran.GsDBmsg, "SaveSettings");
                return false;
            }
            // ELSE
            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Reads the named row and applies its settings to fields and controls. It returns false
        /// for a blank name, a failed read or no row. For real bookmarks it may also resume
        /// playback.
        /// </summary>
        private bool lmtdLoadSettings(string pBM)
        {
            #region

            // A translation whose table exists in the user database gets the uzrClr background
            // instead of bgTclr.
            bool pmtdChkUzrTbl(string sTabl)
            {
                if (ClsQuran.GmtdTableExists(ClsQuran.GconnUser, sTabl))
                    return true;
                else
                    return false;
            }
            #endregion

            if (string.IsNullOrWhiteSpace(pBM))
                return false;
            //ELSE
            Cursor.Current = Cursors.WaitCursor;
            lmtdCloseIfOpen();

            string sQry = "SELECT * FROM [Bookmarks] WHERE ([bmName] = \"" + pBM.Replace("\"", "\"\"") + "\");";

            if (!lmtdFromUserData(sQry))
            {
                tsslStatus.Text = ClsQuran.GsTssl + ClsQuran.GsDBmsg;
                return false;
            }
            //ELSE
            bool bAutoUpdate = false;
            // Each local starts from the current value or a fixed default, and the reads below
            // overwrite them in column order. An exception at any column stops the reads there, so
            // later locals keep their defaults while earlier ones hold row values.
            bool bRecite = false;
            bool bAdvance = false;
            bool bChapter = false;
            bool bTafseer = false;
            // As lmtdSaveSettings stores them: the slot's tag, then the table.
            string sTl1 = rdoEnglish.Tag?.ToString() + TL1;
            string sTl2 = rdoUrdu.Tag?.ToString() + TL2;
            string sTbl = Tbl;
            // Kept only if the combo lists this name, so "None" leaves the current reciter in
            // place.
            string sQariName = "None";
            string sTxtFntNm = fFntNm;
            string sScrFntNm = sFntNm;
            int iTxtFntSz = (int)fFntSz;
            int iScrFntSz = (int)sFntSz;
            int iArabtFntSz = (int)aFntSz;
            int iSettingsDelay = 5;
            bool bRdoAr = true;
            bool bPlaying = false;
            bool bMaximised = false;
            string sFgAr = "255~255~255";
            string sBgAr = "64~64~00";
            string sFgTx = "255~255~255";
            string sBgTx = "64~64~00";
            int iScriptType = 1;
            string sBiLang = "Arabic";
            bool bBiLingual = true;
            bool bBiEnglish = false;
            bool bUsmnSpt = false;
            bool bIsBM = false;
            string sBiLangDflt = string.Empty;
            string trans = string.Empty;
            string voice = string.Empty;
            bool bPScript = false;
            bool bCalligraphy = false;
            string sTl1v = string.Empty;
            string sTl2v = string.Empty;

            if (IQurDataRdr.Read())
            {
                #region
                try
                {
                    // bAutoUpdate is used here only to remember whether either box was enabled.
                    // The boxes are disabled while their Checked values are set and re-enabled
                    // after, but only in that case.
                    if (chkAutoUpdate.Enabled || chkSettings.Enabled)
                    {
                        bAutoUpdate = true;
                        chkAutoUpdate.Enabled = false;
                        chkSettings.Enabled = false;
                    }

                    // Ordinals follow the Bookmarks column order: 3 is bmUpdate, 4 bmSettings and
                    // so on up to 38.
                    chkAutoUpdate.Checked = Convert.ToBoolean(IQurDataRdr.GetValue(3));
                    chkSettings.Checked = Convert.ToBoolean(IQurDataRdr.GetValue(4));

                    if (bAutoUpdate)
                    {
                        chkAutoUpdate.Enabled = true;
                        chkSettings.Enabled = true;
                    }

                    bRecite = Convert.ToBoolean(IQurDataRdr.GetValue(5));
                    bAdvance = Convert.ToBoolean(IQurDataRdr.GetValue(6));
                    bChapter = Convert.ToBoolean(IQurDataRdr.GetValue(7));
                    bTafseer = Convert.ToBoolean(IQurDataRdr.GetValue(8));

                    sTl1 = (IQurDataRdr.GetValue(9) ?? string.Empty).ToString();
                    sTl2 = (IQurDataRdr.GetValue(10) ?? string.Empty).ToString();
                    sTbl = (IQurDataRdr.GetValue(11) ?? string.Empty).ToString();
                    sQariName = (IQurDataRdr.GetValue(12) ?? string.Empty).ToString();
                    sTxtFntNm = (IQurDataRdr.GetValue(13) ?? string.Empty).ToString();
                    sScrFntNm = (IQurDataRdr.GetValue(14) ?? string.Empty).ToString();
                    iTxtFntSz = Convert.ToInt32(IQurDataRdr.GetValue(15));
                    iScrFntSz = Convert.ToInt32(IQurDataRdr.GetValue(16));
                    iArabtFntSz = Convert.ToInt32(IQurDataRdr.GetValue(17));
                    iSettingsDelay = Convert.ToInt32(IQurDataRdr.GetValue(18));  //Delay
                    bRdoAr = Convert.ToBoolean(IQurDataRdr.GetValue(19)); //radioAr
                    bPlaying = Convert.ToBoolean(IQurDataRdr.GetValue(20));
                    bMaximised = Convert.ToBoolean(IQurDataRdr.GetValue(21));
                    sFgAr = (IQurDataRdr.GetValue(22) ?? string.Empty).ToString();
                    sBgAr = (IQurDataRdr.GetValue(23) ?? string.Empty).ToString();
                    sFgTx = (IQurDataRdr.GetValue(24) ?? string.Empty).ToString();
                    sBgTx = (IQurDataRdr.GetValue(25) ?? string.Empty).ToString();
                    iScriptType = Convert.ToInt32(IQurDataRdr.GetValue(26));
                    sBiLang = (IQurDataRdr.GetValue(27) ?? string.Empty).ToString();
                    bBiLingual = Convert.ToBoolean(IQurDataRdr.GetValue(28));
                    bBiEnglish = Convert.ToBoolean(IQurDataRdr.GetValue(29));
                    bUsmnSpt = Convert.ToBoolean(IQurDataRdr.GetValue(30));
                    bIsBM = Convert.ToBoolean(IQurDataRdr.GetValue(31));
                    sBiLangDflt = (IQurDataRdr.GetValue(32) ?? string.Empty).ToString();
                    // The stored flag is inverted here, and centrealignTextToolStripMenuItem_Click
                    // is invoked further down after all values are applied.
                    centrealignTextToolStripMenuItem.Checked = !Convert.ToBoolean(IQurDataRdr.GetValue(33));
                    trans = (IQurDataRdr.GetValue(34) ?? string.Empty).ToString();
                    voice = (IQurDataRdr.GetValue(35) ?? string.Empty).ToString();
                    bPScript = Convert.ToBoolean(IQurDataRdr.GetValue(36));
                    bCalligraphy = Convert.ToBoolean(IQurDataRdr.GetValue(37));
                    // sQry is reused to hold column 38, the '~'-joined pair written as bmFut.
                    sQry = (IQurDataRdr.GetValue(38) ?? string.Empty).ToString();
                }
                catch
                {

                }
                #endregion
            }
            else
            {
                lmtdCloseIfOpen();
                return false;
            }
            //else
            lmtdCloseIfOpen();
            PlainScript = bPScript;
            Calligraphic = bCalligraphy;
            UsmaniScript = bUsmnSpt;
            biDefaultTrans = trans;
            biDefaultVoice = voice;

            // "abc~def" gives TL1v "abc" and TL2v "def". A value of one character or with no '~'
            // leaves both empty.
            if (sQry.Length > 1 && sQry.Contains('~'))
            {
                sTl1v = sQry.Substring(0, sQry.IndexOf('~'));
                sTl2v = sQry.Substring(sQry.IndexOf('~') + 1);
            }

            TL1v = sTl1v;
            TL2v = sTl2v;

            // A default language containing '_' supplies Tblv as the text after the first '_', so
            // "x_Abc" gives "Abc". biDefaultLang is blank while lmtdVoice runs and set to the full
            // value afterwards; without a '_' it keeps its current value.
            if (sBiLangDflt.Contains("_"))
            {
                biDefaultLang = "";
                Tblv = sBiLangDflt.Substring(sBiLangDflt.IndexOf("_") + 1);
                lmtdVoice(Tblv);
                setUrduCommentaryAsdefaultToolStripMenuItem.Checked = true;
                biDefaultLang = sBiLangDflt;
            }

            try
            {
                // A malformed colour such as "255~255" throws on the missing part, and the catch
                // skips every colour assignment after it.
                string[] sTmpA = new string[0];

                sTmpA = sFgAr.Split(new char[] { '~' });
                txtArabic.ForeColor = Color.FromArgb(Convert.ToInt32(sTmpA[0]), Convert.ToInt32(sTmpA[1]), Convert.ToInt32(sTmpA[2]));
                sTmpA = sBgAr.Split(new char[] { '~' });
                txtArabic.BackColor = Color.FromArgb(Convert.ToInt32(sTmpA[0]), Convert.ToInt32(sTmpA[1]), Convert.ToInt32(sTmpA[2]));
                sTmpA = sFgTx.Split(new char[] { '~' });
                txtText.ForeColor = Color.FromArgb(Convert.ToInt32(sTmpA[0]), Convert.ToInt32(sTmpA[1]), Convert.ToInt32(sTmpA[2]));
                sTmpA = sBgTx.Split(new char[] { '~' });
                bgTclr = Color.FromArgb(Convert.ToInt32(sTmpA[0]), Convert.ToInt32(sTmpA[1]), Convert.ToInt32(sTmpA[2]));
            }
            catch
            {

            }

            // The stored value must have at least one character, since Substring(1) throws on an
            // empty string outside any try. The first character becomes the radio Tag and the rest
            // the table name.
            TL1 = sTl1.Substring(1);
            // A name that lmtdTableIs does not accept is replaced by the result of pmtdLangName.
            if (!lmtdTableIs(TL1))
            {
                TL1 = pmtdLangName(TL1);
            }

            rdoEnglish.Text = TL1;
            rdoEnglish.Tag = sTl1.Substring(0, 1);
            biTl1Cul = lmtdGetLangCulture(TL1);
            // The voice is read from ClsQuran.GsSpeech right after lmtdGetLangCulture, so it holds
            // whatever that global contains at that moment.
            biTl1Voice = ClsQuran.GsSpeech;
            bgT1clr = pmtdChkUzrTbl(TL1) ? uzrClr : bgTclr;

            TL2 = sTl2.Substring(1);
            if (!lmtdTableIs(TL2))
            {
                TL2 = pmtdLangName(TL2);
            }

            rdoUrdu.Text = TL2;
            rdoUrdu.Tag = sTl2.Substring(0, 1);
            biTl2Cul = lmtdGetLangCulture(TL2);
            biTl2Voice = ClsQuran.GsSpeech;
            bgT2clr = pmtdChkUzrTbl(TL2) ? uzrClr : bgTclr;

            // Applied only when the name is one of the combo's items; otherwise the current
            // selection stays.
            if (cmbReciter.Items.Contains(sQariName))
            {
                cmbReciter.Text = sQariName;
            }

            // Sizes outside 8 to 72 fall back to the current size, so a stored 0 keeps the font as
            // it is.
            if (iArabtFntSz < 8 || iArabtFntSz > 72)
            {
                iArabtFntSz = (int)aFntSz;
            }

            if (iTxtFntSz < 8 || iTxtFntSz > 72)
            {
                iTxtFntSz = (int)fFntSz;
            }

            if (iScrFntSz < 8 || iScrFntSz > 72)
            {
                iScrFntSz = (int)sFntSz;
            }

            aFntSz = iArabtFntSz;
            fFntSz = iTxtFntSz;
            sFntSz = iScrFntSz;
            fFntNm = sTxtFntNm;
            sFntNm = sScrFntNm;
            // All three radios are cleared, then one is checked. A table name matching neither TL1
            // nor TL2 selects transliteration.
            rdoEnglish.Checked = false;
            rdoUrdu.Checked = false;
            rdoTransliteration.Checked = false;
            chkTafseer.Checked = bTafseer;

            if (sTbl == TL1)
            {
                rdoEnglish.Checked = true;
            }
            else if (sTbl == TL2)
            {
                rdoUrdu.Checked = true;
            }
            else
            {
                rdoTransliteration.Checked = true;
            }

            if (bRdoAr)
            {
                rdoArabic.Checked = true;
            }

            // A delay outside the control's range is ignored and the current value kept.
            if (iSettingsDelay >= numAdvance.Minimum && iSettingsDelay <= numAdvance.Maximum)
                numAdvance.Value = iSettingsDelay;

            // lmtdSaveSettings stores 0 when the Tag reads "1" and 1 otherwise. That stored number
            // is put back as the Tag before btnES_Click runs.
            btnES.Tag = iScriptType;
            btnES_Click(null, null);
            biLang = sBiLang;
            biLingual = bBiLingual;
            biEnglish = bBiEnglish;
            pmtdBiLingual();
            savewindowPositionOnExitToolStripMenuItem.Checked = bMaximised;
            centrealignTextToolStripMenuItem_Click(null, null);

            // The recite, advance and chapter boxes and resumed playback apply only to real
            // bookmarks, so the "_userSettings_" row skips them.
            if (bIsBM)
            {
                chkRecite.Checked = bRecite;
                chkAdvance.Checked = bAdvance;
                chkChapter.Checked = bChapter;

                if (bPlaying)
                {
                    // Chapter playback runs from just before the bookmarked verse to the chapter
                    // end. A Tag of 45 gives fromVrs 44, a null Tag converts to 0 and gives -1,
                    // and an unconvertible Tag gives 1.
                    if (chkChapter.Checked)
                    {
                        //Chapter
                        lmtdChapterRange(ClsQuran.isCh);
                        toVrs = VrsChEnd;

                        try
                        {
                            fromVrs = Convert.ToInt32(lblBMedit.Tag) - 1; //On display = BM reference from
                        }
                        catch
                        {
                            fromVrs = 1;
                        }

                        lmtdPlayNextAyat();
                        return true;
                    }
                    else
                    {
                        // Outside chapter mode, recitation is started only when the button shows
                        // it is not already running.
                        if (btnRecite.Text.Equals("Recite"))
                        {
                            btnRecite_Click(null, null);
                            return true;
                        }
                    }
                }
            }
            //else
            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Stores isVrs in lblBMedit.Tag, which lmtdLoadSettings later reads back as the
        /// chapter-play start. It also shows eBM in the label and status strip.
        /// </summary>
        private void lmtdBMinUse()
        {
            lblBMedit.Tag = isVrs;
            lblBMedit.Text = "(" + lblBMnew.Text + ") " + eBM;
            tsslStatus.Text = ClsQuran.GsTssl + "   Bookmark  [" + eBM + "]  in use";
            lmtdCords(false, eBM);
            chkAutoUpdate.Enabled = true;
            chkSettings.Enabled = true;
        }
        #endregion

        //---------------------------------------------------------------

        private string lmtdGetLangCulture(string pLang)
        {
            // Looks up langCulture for pLang in three sources in turn: GmtdReadDBQ, GmtdReadLang
            // and GmtdReadUser. The first non-blank value after GmtdTTS is returned, and an empty
            // string when none gives one.
            Cursor.Current = Cursors.WaitCursor;
            lmtdCloseIfOpen();
            string rtnVlu = string.Empty;

            // Reads one row into the shared rtnVlu. A non-blank value returns at once, so rtnVlu
            // is always blank whenever the next source is tried.
            bool pmtdGetIt()
            {
                if (IQurDataRdr.Read())
                {
                    rtnVlu = ClsQuran.GmtdTTS((IQurDataRdr.GetValue(0) ?? string.Empty).ToString());
                }

                if (string.IsNullOrWhiteSpace(rtnVlu))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            string sQry;
            // A null pLang is treated as empty, and double quotes are doubled for the SQL literal.
            sQry = "SELECT [langCulture] FROM [Languages] WHERE ([langName] = \"" + (pLang ?? string.Empty).Replace("\"", "\"\"") + "\");";

            IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry);

            if (IQurDataRdr != null && pmtdGetIt())
            {
                lmtdCloseIfOpen();
                return rtnVlu;
            }

            //else
            lmtdCloseIfOpen();
            IQurDataRdr = ClsQuran.GmtdReadLang(sQry);

            if (IQurDataRdr != null && pmtdGetIt())
            {
                lmtdCloseIfOpen();
                return rtnVlu;
            }

            //else
            lmtdCloseIfOpen();
            IQurDataRdr = ClsQuran.GmtdReadUser(sQry);

            if (IQurDataRdr != null && pmtdGetIt())
            {
                lmtdCloseIfOpen();
                return rtnVlu;
            }

            //else
            lmtdCloseIfOpen();
            Cursor.Current = Cursors.Default;
            // Reached only when all three sources give nothing, so the value returned is blank.
            return rtnVlu;
        }
        //---------------------------------------------------------------
        #endregion
    }
}
