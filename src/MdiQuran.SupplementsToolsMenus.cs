/*
 * Handles the main form's Tools and Supplements menu commands: colour themes, re-downloading
 * recitation, the tajweed and biography PDF viewers, chapter and Para statistics, Hijri date
 * offsets, prayer alerts, zakat, printing, MP3 and PDF/XPS export, notes and verse navigation. The
 * statistics handlers all follow one pattern: run a query through GmtdReadDBQ into the shared
 * IQurDataRdr, add one child node per row under tvDB.Nodes[0].Nodes[numSrch] with a verse number
 * in its Tag, then call lmtdCloseIfOpen. Some secondary windows are reused rather than rebuilt,
 * and shared state records whether they exist: frmPDF through GiPdf, GfFrmPT through the alert
 * item's Enabled flag, and GfFrmZC through GbZC. GsTmp is a shared string that is set before
 * FrmRange or FrmTimes opens and shown in the status bar after the export dialogs close.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using System.Device.Location;
using System.Speech.Synthesis;
using System.Speech.AudioFormat;
using static proQuran.ClsQuran;
using System.ComponentModel;

namespace proQuran
{
    public partial class MdiQuran : Form
    {
        /// <summary>
        /// Picks a random RGB colour and builds a foreground/background pair from it for the
        /// Arabic, text and description boxes. A draw equal to uzrClr changes nothing and ends the
        /// click.
        /// </summary>
        private void autoadjustColourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var newClr = Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256));
            if (newClr == uzrClr)
                return;
            // By default the text takes the dark shade and the background the very light shade of
            // the random colour.
            var cp1 = ControlPaint.Dark(newClr);
            var cp2 = ControlPaint.LightLight(newClr);
            // Perceived brightness, a weighted root of squared channels with weights summing to 1,
            // so the result runs from 0 to 255. Example: pure blue (0,0,255) gives
            // sqrt(65025*0.068) ≈ 66.5, which is below 130, so the pair is swapped to light text
            // on a dark background.
            var bgLev = Math.Sqrt(Math.Pow(newClr.R, 2) * 0.241 + Math.Pow(newClr.G, 2) * 0.691 + Math.Pow(newClr.B, 2) * 0.068);
            if ((int)bgLev < 130)
            {
                cp1 = ControlPaint.LightLight(newClr);
                cp2 = ControlPaint.Dark(newClr);
            }

            // When the Arabic box currently shows one of these five preset backgrounds, the
            // script's preset pair replaces the random pair. If the box already shows that
            // script's own preset, the random pair is used, so repeated clicks alternate between
            // the preset and random colours. Every else-branch below belongs to the inner if
            // (PlainScript), so the whole chain runs only under this condition.
            if (txtArabic.BackColor.Equals(Color.FromArgb(64, 64, 0))
                        || txtArabic.BackColor.Equals(Color.FromArgb(240, 255, 240))
                        || txtArabic.BackColor.Equals(Color.FromArgb(0, 0, 40))
                        || txtArabic.BackColor.Equals(Color.FromArgb(240, 230, 100)) || txtArabic.BackColor.Equals(Color.Black))
                if (PlainScript)
                {
                    // Plain calligraphic script uses gold on black. Once the background is already
                    // black, the random pair applies.
                    if (Calligraphic)
                    {
                        if (!txtArabic.BackColor.Equals(Color.Black))
                        {
                            cp1 = Color.Gold;
                            cp2 = Color.Black;
                        }
                    }
                    else if (!txtArabic.BackColor.Equals(Color.FromArgb(240, 230, 100)))
                    {
                        cp1 = Color.Black;
                        cp2 = Color.FromArgb(240, 230, 100);
                    }
                }
                else if (UsmaniScript)
                {
                    if (!txtArabic.BackColor.Equals(Color.FromArgb(0, 0, 40)))
                    {
                        cp1 = Color.Aqua;
                        cp2 = Color.FromArgb(0, 0, 40);
                    }
                }
                else if (!txtArabic.BackColor.Equals(Color.FromArgb(240, 255, 240)))
                {
                    cp1 = Color.FromArgb(0, 100, 0);
                    cp2 = Color.FromArgb(240, 255, 240);
                }
            txtArabic.ForeColor = cp1;
            txtArabic.BackColor = cp2;
            txtText.ForeColor = cp1;
            // lmtdChangeBGclr receives only the background shade. The foreground is set directly
            // on the two text boxes above.
            lmtdChangeBGclr(cp2);
            // The description box is recoloured only when btnSE.Tag is not "1".
            if (!btnSE.Tag.ToString().Equals("1"))
            {
                rtbDesc.ForeColor = cp1;
                rtbDesc.BackColor = cp2;
            }
        }


        /// <summary>
        /// Only flips the pbDown flag. The menu item's own check state is not changed here.
        /// </summary>
        private void donotAutodownloadRecitationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pbDown = !pbDown;
        }

        private void redownloadRecitationForThisVerseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler does nothing while the auto-download item is disabled.
            if (!donotAutodownloadRecitationToolStripMenuItem.Enabled)
                return;
            // The reciter list stays disabled while the download runs, so the reciter cannot
            // change mid-request. Application.DoEvents lets the status text paint before
            // GmtdOnDemand blocks the UI thread.
            cmbReciter.Enabled = false;
            var pVrs = isVrs;
            tsslStatus.Text = $"{GsTssl} Attempting to re-download recitation for Verse  {pVrs}";
            Application.DoEvents();
            // The downloaded bytes are kept in the shared byteArray. An empty array is read as
            // failure.
            byteArray = GmtdOnDemand(pVrs);
            if (byteArray.Length > 0)
                tsslStatus.Text = $"{GsTssl} Downloaded recitation for Verse  {pVrs}";
            else
                tsslStatus.Text = $"{GsTssl} Could not download recitation for Verse  {pVrs}";
            cmbReciter.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Each time the menu opens, the alert item's check mark is synced with the GtwAlert timer.
        /// </summary>
        private void supportToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            prayerAlertToolStripMenuItem.Checked = GtwAlert.Enabled;
            if (prayerAlertToolStripMenuItem.Checked)
            {
                // Prayer times are recomputed for the current moment before GdtTod is shown. With
                // "hh\:mm  tt" it appears in 12-hour form, for example "05:07  PM".
                FrmTimes.lmtdPrayerTime(DateTime.Now);
                prayerAlertToolStripMenuItem.Text = "Prayer &Alert set for  " + GdtTod.ToString("hh\\:mm  tt");
            }
            else
                prayerAlertToolStripMenuItem.Text = "Set Prayer &Alert";
        }

        private void tajweed_Click(object sender, EventArgs e)
        {
            lmtdDescUp();
            // For a ToolStripItem sender, ToString returns the item's Text, so the clicked item's
            // caption selects the tajweed topic.
            lmtdTajweed(sender.ToString());
        }

        /// <summary>
        /// frmPDF is one viewer slot shared by this command and the biography command. GiPdf is 1
        /// while it holds the tajweed Mushāf and 2 while it holds the biography. If this viewer is
        /// already open, it is only maximised and focused.
        /// </summary>
        private void showColourcodedTajweedMushāfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GiPdf == 1)
            {
                frmPDF.WindowState = FormWindowState.Maximized;
                frmPDF.Focus();
                return;
            }
            // lb tells FrmBrowser which file to open: true for Tj_Amiri, false for Tj_Ajmi. Usmani
            // script prefers Tj_Amiri and falls back to Tj_Ajmi; the other scripts prefer Tj_Ajmi
            // and fall back to Tj_Amiri. If neither file exists, the user is sent to the Help
            // download links.
            var lb = false;
            if (UsmaniScript)
            {
                lb = true;
                if (!GmtdFileExists("Tj_Amiri"))
                {
                    lb = false;
                    if (!GmtdFileExists("Tj_Ajmi"))
                    {
                        lmtdMsgBr("Help > Tajweed Mushāf download Links", true);
                        return;
                    }
                }
            }
            else
            {
                if (!GmtdFileExists("Tj_Ajmi"))
                {
                    lb = true;
                    if (!GmtdFileExists("Tj_Amiri"))
                    {
                        lmtdMsgBr("Help > Tajweed Mushāf download Links", true);
                        return;
                    }
                }
            }
            // The biography viewer in the same slot is closed before the slot is reused.
            if (GiPdf == 2) frmPDF.Close();
            frmPDF = new FrmBrowser(lb, false, TopMost);
            frmPDF.Show();
            GiPdf = 1;
        }

        private void alphabeticalIndexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdIntro("About", "AlphaIndex");
        }

        /// <summary>
        /// Lists the first word of every verse in the current chapter under the search branch of
        /// tvDB. lmtdChapterRange is called first because VrsChStart and VrsChEnd are read right
        /// after it.
        /// </summary>
        private void verseBeginningWordsOfThischapterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lmtdChapterRange(isCh);
            int iRow = 0, iVrFrom = VrsChStart;

            // Takes the text before the first space, after removing a leading ۞ mark. Example: "۞
            // A B" becomes "A". The word is kept only if it contains some entry of ArbLtrs;
            // otherwise, and on any exception, a numbered empty node is added instead.
            void pmtdFirstWord(string pSwrd)
            {
                var lb = false;
                pSwrd = pSwrd.Trim();
                if (string.IsNullOrWhiteSpace(pSwrd))
                {
                    pmtdDmy();
                    return;
                }
                try
                {
                    if (pSwrd.StartsWith("۞", StringComparison.Ordinal))
                    {
                        pSwrd = pSwrd.Substring(1);
                        pSwrd = pSwrd.Trim();
                    }
                    if (pSwrd.Contains(' '))
                        pSwrd = pSwrd.Substring(0, pSwrd.IndexOf(' '));
                    if (ArbLtrs.Any(pSwrd.Contains))
                    {
                        tvDB.Nodes[0].Nodes[numSrch].Nodes.Add(iRow + 1 + ". " + pSwrd);
                        // Tag = iRow + iVrFrom gives each node its verse ID. This works only
                        // because every row adds exactly one node, either a word or a placeholder,
                        // and the IDs in the range are consecutive.
                        tvDB.Nodes[0].Nodes[numSrch].Nodes[iRow].Tag = iRow + iVrFrom;
                        iRow++;
                    }
                    else
                        lb = true;
                }
                catch
                {
                    lb = true;
                }
                if (lb)
                    pmtdDmy();
            }

            // Placeholder row: it keeps the numbering and the Tag offset aligned with the verse
            // order when a verse yields no word.
            void pmtdDmy()
            {
                tvDB.Nodes[0].Nodes[numSrch].Nodes.Add(iRow + 1 + ". ");
                tvDB.Nodes[0].Nodes[numSrch].Nodes[iRow].Tag = iRow + iVrFrom;
                iRow++;
            }

            var iVrTo = VrsChEnd;
            // The table follows the active script. Only integer verse bounds are placed in the SQL
            // text.
            string pTbl = UsmaniScript ? "ArabicAmiri" : PlainScript ? "ArabicPlain" : "ArabicAjmi";
            var sbSQL = new StringBuilder();
            sbSQL.Append($"SELECT [{pTbl}].[ayatText] FROM [{pTbl}] ");
            sbSQL.Append($"WHERE (([{pTbl}].[ayatID] >= {iVrFrom}) ");
            sbSQL.Append($"And ([{pTbl}].[ayatID] <= {iVrTo})) ");
            sbSQL.Append($"ORDER BY [{pTbl}].[ayatID];");
            tvDB.Nodes[0].Nodes[numSrch].Nodes.Clear();
            tvDB.Nodes[0].Nodes[numSrch].Text = $"Verse beginning words of chapter {isCh}";
            tvDB.CollapseAll();
            tvDB.Nodes[0].Expand();

            // A null reader means the query failed. The error is reported with the table name and
            // the tree is left cleared.
            if ((IQurDataRdr = GmtdReadDBQ(sbSQL.ToString())) == null)
            {
                GmtdError(GsDBmsg, pTbl);
                return;
            }
            sbSQL.Clear();
            while (IQurDataRdr.Read())
                pmtdFirstWord(IQurDataRdr.GetValue(0)?.ToString() ?? string.Empty);

            // The shared reader is closed once it is exhausted, before the branch is expanded.
            lmtdCloseIfOpen();
            tvDB.Nodes[0].Nodes[numSrch].Expand();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lists the word count of each verse in the current chapter, numbered by row and tagged
        /// with its verse ID in the same way as the first-word list.
        /// </summary>
        private void totalWordsPerVerseInThisChapterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            lmtdChapterRange(isCh);
            int iRow = 0, iVrFrom = VrsChStart;

            void pmtdTotalWords(string pSwrd)
            {
                bool lb = false;
                int pWrd = 0;
                pSwrd = pSwrd.Trim();
                if (string.IsNullOrWhiteSpace(pSwrd))
                {
                    pmtdDmy();
                    return;
                }
                try
                {
                    // The parameterless Split breaks on whitespace. Only tokens containing some
                    // ArbLtrs entry are counted, so empty pieces and tokens without Arabic letters
                    // are ignored. Example: a verse whose three tokens include one with no ArbLtrs
                    // entry counts 2.
                    pSwrd += " ";
                    string[] saWords = pSwrd.Split();
                    for (int i = 0; i < saWords.Length; i++)
                        if (ArbLtrs.Any(saWords[i].Contains))
                            pWrd++;
                    tvDB.Nodes[0].Nodes[numSrch].Nodes.Add(iRow + 1 + ". " + pWrd);
                    tvDB.Nodes[0].Nodes[numSrch].Nodes[iRow].Tag = iRow + iVrFrom;
                    iRow++;
                }
                catch
                {
                    lb = true;
                }
                if (lb)
                    pmtdDmy();
            }

            void pmtdDmy()
            {
                tvDB.Nodes[0].Nodes[numSrch].Nodes.Add(iRow + 1 + ". ");
                tvDB.Nodes[0].Nodes[numSrch].Nodes[iRow].Tag = iRow + iVrFrom;
                iRow++;
            }

            var iVrTo = VrsChEnd;
            string pTbl = UsmaniScript ? "ArabicAmiri" : PlainScript ? "ArabicPlain" : "ArabicAjmi";
            var sbSQL = new StringBuilder();

            sbSQL.Append($"SELECT [{pTbl}].[ayatText] FROM [{pTbl}] ");
            sbSQL.Append($"WHERE (([{pTbl}].[ayatID] >= {iVrFrom}) ");
            sbSQL.Append($"And ([{pTbl}].[ayatID] <= {iVrTo})) ");
            sbSQL.Append($"ORDER BY [{pTbl}].[ayatID];");
            tvDB.Nodes[0].Nodes[numSrch].Nodes.Clear();
            tvDB.Nodes[0].Nodes[numSrch].Text = $"Words per verse in chapter {isCh}";
            tvDB.CollapseAll();
            tvDB.Nodes[0].Expand();

            if ((IQurDataRdr = GmtdReadDBQ(sbSQL.ToString())) == null)
            {
                GmtdError(GsDBmsg, pTbl);
                return;
            }
            sbSQL.Clear();
            while (IQurDataRdr.Read())
                pmtdTotalWords(IQurDataRdr.GetValue(0)?.ToString() ?? string.Empty);

            lmtdCloseIfOpen();
            tvDB.Nodes[0].Nodes[numSrch].Expand();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lists the last word of each verse in the current chapter, numbered and tagged like the
        /// other chapter lists.
        /// </summary>
        private void verseEndingWordsOfThischapterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lmtdChapterRange(isCh);
            int iRow = 0, iVrFrom = VrsChStart;

            void pmtdLastWord(string pSwrd)
            {
                var lb = false;
                pSwrd = pSwrd.Trim();
                if (string.IsNullOrWhiteSpace(pSwrd))
                {
                    pmtdDmy();
                    return;
                }
                try
                {
                    // Drops everything from the ﴿ mark on, along with the character just before
                    // it. If ﴿ is the first character, Substring receives length -1 and throws,
                    // and the catch turns the row into a placeholder.
                    if (pSwrd.Contains('﴿'))
                    {
                        pSwrd = pSwrd.Substring(0, pSwrd.IndexOf('﴿') - 1);
                        pSwrd = pSwrd.Trim();
                    }
                    string lsVerse = pSwrd;
                    // Substring from LastIndexOf(' ') keeps the leading space, so the listed word
                    // appears after the row number with an extra space.
                    if (pSwrd.Contains(' '))
                        pSwrd = pSwrd.Substring(pSwrd.LastIndexOf(' '));
                    // If the last token has no Arabic letters, the token before it is used
                    // instead. Example: "A B C" with C lacking letters becomes "A B", giving " B".
                    // With no earlier space, the row becomes a placeholder.
                    if (!ArbLtrs.Any(pSwrd.Contains))
                    {
                        pSwrd = lsVerse.Substring(0, lsVerse.Length - pSwrd.Length);
                        if (pSwrd.Contains(' '))
                            pSwrd = pSwrd.Substring(pSwrd.LastIndexOf(' '));
                        else
                            lb = true;
                    }
                    if (!lb)
                    {
                        if (ArbLtrs.Any(pSwrd.Contains))
                        {
                            tvDB.Nodes[0].Nodes[numSrch].Nodes.Add(iRow + 1 + ". " + pSwrd);
                            tvDB.Nodes[0].Nodes[numSrch].Nodes[iRow].Tag = iRow + iVrFrom;
                            iRow++;
                        }
                        else
                            lb = true;
                    }
                }
                catch
                {
                    lb = true;
                }
                if (lb)
                    pmtdDmy();
            }

            void pmtdDmy()
            {
                tvDB.Nodes[0].Nodes[numSrch].Nodes.Add(iRow + 1 + ". ");
                tvDB.Nodes[0].Nodes[numSrch].Nodes[iRow].Tag = iRow + iVrFrom;
                iRow++;
            }
            var iVrTo = VrsChEnd;
            string pTbl = UsmaniScript ? "ArabicAmiri" : PlainScript ? "ArabicPlain" : "ArabicAjmi";
            var sbSQL = new StringBuilder();

            sbSQL.Append($"SELECT [{pTbl}].[ayatText] FROM [{pTbl}] ");
            sbSQL.Append($"WHERE (([{pTbl}].[ayatID] >= {iVrFrom}) ");
            sbSQL.Append($"And ([{pTbl}].[ayatID] <= {iVrTo})) ");
            sbSQL.Append($"ORDER BY [{pTbl}].[ayatID];");
            tvDB.Nodes[0].Nodes[numSrch].Nodes.Clear();
            tvDB.Nodes[0].Nodes[numSrch].Text = $"Verse ending words of chapter {isCh}";
            tvDB.CollapseAll();
            tvDB.Nodes[0].Expand();

            if ((IQurDataRdr = GmtdReadDBQ(sbSQL.ToString())) == null)
            {
                GmtdError(GsDBmsg, pTbl);
                return;
            }
            sbSQL.Clear();
            while (IQurDataRdr.Read())
                pmtdLastWord(IQurDataRdr.GetValue(0)?.ToString() ?? string.Empty);

            lmtdCloseIfOpen();
            tvDB.Nodes[0].Nodes[numSrch].Expand();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lists the verse count of every chapter from IndexSurah. The reader is closed first, both
        /// before the query and after the loop.
        /// </summary>
        private void totalversesInAllChaptersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lmtdCloseIfOpen();
            int iRow = 0;
            int rowStart = 1;
            int rowEnd = 286;
            bool lb = false;
            var sbSQL = new StringBuilder();

            sbSQL.Append("SELECT [surahAyatFrom], [surahAyatTo] FROM [IndexSurah] ");
            sbSQL.Append("ORDER BY [surahID];");
            tvDB.Nodes[0].Nodes[numSrch].Nodes.Clear();
            tvDB.Nodes[0].Nodes[numSrch].Text = "Total verses per chapter";
            tvDB.CollapseAll();
            tvDB.Nodes[0].Expand();

            if ((IQurDataRdr = GmtdReadDBQ(sbSQL.ToString())) == null)
            {
                GmtdError(GsDBmsg, "IndexSurah");
                return;
            }
            sbSQL.Clear();
            // Count = surahAyatTo - surahAyatFrom + 1. For example, 8 to 14 gives 7. The Tag holds
            // the chapter's last verse ID; a row that cannot be converted gets an empty numbered
            // node with Tag 0.
            while (IQurDataRdr.Read())
            {
                lb = false;
                try
                {
                    rowStart = Convert.ToInt32(IQurDataRdr.GetValue(0));
                    rowEnd = Convert.ToInt32(IQurDataRdr.GetValue(1));
                }
                catch
                {
                    lb = true;
                }
                if (lb)
                {
                    tvDB.Nodes[0].Nodes[numSrch].Nodes.Add(iRow + 1 + ". ");
                    tvDB.Nodes[0].Nodes[numSrch].Nodes[iRow].Tag = 0;
                }
                else
                {
                    tvDB.Nodes[0].Nodes[numSrch].Nodes.Add((iRow + 1) + ". " + (rowEnd - rowStart + 1));
                    tvDB.Nodes[0].Nodes[numSrch].Nodes[iRow].Tag = rowEnd;
                }
                iRow++;
            }

            lmtdCloseIfOpen();
            tvDB.Nodes[0].Nodes[numSrch].Expand();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same as the chapter totals, using IndexPara's ayat1From..ayat8To range, except that the
        /// Tag holds the first verse ID of the Para, not the last.
        /// </summary>
        private void totalversesInAllParasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lmtdCloseIfOpen();
            int iRow = 0;
            int rowStart = 1;
            int rowEnd = 148;
            bool lb = false;
            var sbSQL = new StringBuilder();

            sbSQL.Append("SELECT [ayat1From], [ayat8To] FROM [IndexPara] ");
            sbSQL.Append("ORDER BY [paraID];");
            tvDB.Nodes[0].Nodes[numSrch].Nodes.Clear();
            tvDB.Nodes[0].Nodes[numSrch].Text = "Total verses per Para (Juz)";
            tvDB.CollapseAll();
            tvDB.Nodes[0].Expand();

            if ((IQurDataRdr = GmtdReadDBQ(sbSQL.ToString())) == null)
            {
                GmtdError(GsDBmsg, "IndexPara");
                return;
            }
            sbSQL.Clear();
            while (IQurDataRdr.Read())
            {
                lb = false;
                try
                {
                    rowStart = Convert.ToInt32(IQurDataRdr.GetValue(0));
                    rowEnd = Convert.ToInt32(IQurDataRdr.GetValue(1));
                }
                catch
                {
                    lb = true;
                }
                if (lb)
                {
                    tvDB.Nodes[0].Nodes[numSrch].Nodes.Add(iRow + 1 + ". ");
                    tvDB.Nodes[0].Nodes[numSrch].Nodes[iRow].Tag = 0;
                }
                else
                {
                    tvDB.Nodes[0].Nodes[numSrch].Nodes.Add((iRow + 1) + ". " + (rowEnd - rowStart + 1));
                    tvDB.Nodes[0].Nodes[numSrch].Nodes[iRow].Tag = rowStart;
                }
                iRow++;
            }

            lmtdCloseIfOpen();
            tvDB.Nodes[0].Nodes[numSrch].Expand();
            Cursor.Current = Cursors.Default;
        }

        private void quranicStories_Click(object sender, EventArgs e)
        {
            // The clicked item's Text names the story to open in reading mode.
            lmtdReadMode("Stories", sender.ToString());
        }

        private void reviveASunnahToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdReadMode("About", "Sunnah");
        }

        /// <summary>
        /// Shares the frmPDF slot with the tajweed viewer. GiPdf 2 means the biography is already
        /// shown, so it is only brought forward; GiPdf 1 means the tajweed viewer is closed first.
        /// </summary>
        private void mILLENNIUMBIOGRAPHYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GiPdf == 2)
            {
                frmPDF.WindowState = FormWindowState.Maximized;
                frmPDF.Focus();
                return;
            }
            if (GiPdf == 1)
                frmPDF.Close();
            frmPDF = new FrmBrowser(UsmaniScript, true, TopMost);
            frmPDF.Show();
            GiPdf = 2;
        }

        private void theFarewellSermonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdReadMode("About", "Farewell");
        }

        private void adjustHijridateToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // The status label is refreshed with today's Hijri date in ar-SA form each time the
            // adjust menu opens.
            tsslHijri.Text = GmtdHijri("ar-SA", DateTime.Today);
        }

        private void add2daysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each adjust item stores its day offset in ClsQuran.GiAdjust (+2 to -3) before
            // calling lmtdHijriAdjust(false).
            ClsQuran.GiAdjust = 2;
            lmtdHijriAdjust(false);
        }

        private void add1dayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClsQuran.GiAdjust = 1;
            lmtdHijriAdjust(false);
        }

        private void zerodaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClsQuran.GiAdjust = 0;
            lmtdHijriAdjust(false);
        }

        private void sub1dayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClsQuran.GiAdjust = -1;
            lmtdHijriAdjust(false);
        }

        private void sub2daysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClsQuran.GiAdjust = -2;
            lmtdHijriAdjust(false);
        }

        private void sub3daysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClsQuran.GiAdjust = -3;
            lmtdHijriAdjust(false);
        }

        /// <summary>
        /// The alert item's Enabled flag decides whether a new prayer-times form is built. FrmTimes
        /// receives the item itself. GsTmp is set to the current Hijri text before the form is
        /// constructed.
        /// </summary>
        private void prayerTimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (prayerAlertToolStripMenuItem.Enabled)
            {
                GsTmp = tsslHijri.Text;
                GfFrmPT = new FrmTimes(this, prayerAlertToolStripMenuItem, TopMost);
                GfFrmPT.Show();
            }
            else
            {
                // Otherwise the existing GfFrmPT window is restored and focused.
                GfFrmPT.WindowState = FormWindowState.Normal;
                GfFrmPT.Focus();
            }
        }

        private void prayerAlertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning the alert on saves Alert=True to the options file, then calls lmtdAlert
            // after DoEvents. Turning it off stops GtwAlert first and then saves False.
            prayerAlertToolStripMenuItem.Checked = !prayerAlertToolStripMenuItem.Checked;
            if (prayerAlertToolStripMenuItem.Checked)
            {
                GmtdWriteKey(GsOptfn, "Alert", "True", false);
                Application.DoEvents();
                lmtdAlert();
            }
            else
            {
                GtwAlert.Enabled = false;
                GmtdWriteKey(GsOptfn, "Alert", "False", false);
            }
        }

        private void zakatCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GbZC says whether a zakat form is already up. If so, it is restored rather than a
            // second one being built.
            if (GbZC)
            {
                GfFrmZC.WindowState = FormWindowState.Normal;
                GfFrmZC.Focus();
            }
            else
            {
                GfFrmZC = new FrmZakat(TopMost);
                GfFrmZC.Show();
            }
        }

        /// <summary>
        /// Menu states are recomputed each time the menu opens. When bTampered is set, import,
        /// developer and both export items are disabled. While GbImpo or GbDev is set, the exports
        /// are disabled; otherwise they are available only while GbThread is false.
        /// </summary>
        private void toolsToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            importMP3sToolStripMenuItem.Enabled = !bTampered;
            developersToolStripMenuItem.Enabled = !bTampered;
            alwaysOnTopToolStripMenuItem.Checked = TopMost;
            if (GbImpo || GbDev || bTampered)
            {
                exportToMP3ToolStripMenuItem.Enabled = false;
                exportToPDFOrXPSToolStripMenuItem.Enabled = false;
            }
            else
            {
                exportToMP3ToolStripMenuItem.Enabled = !GbThread;
                exportToPDFOrXPSToolStripMenuItem.Enabled = !GbThread;
            }
            notesAndRemarksToolStripMenuItem.Checked = btnNotes.Visible;
            // Outside notes mode, the notes item is disabled while chkChapter is checked.
            if (!notesAndRemarksToolStripMenuItem.Checked)
                notesAndRemarksToolStripMenuItem.Enabled = !chkChapter.Checked;
            // Printing is offered unless btnSE.Tag is "1", except that nzPressed or ahPressed
            // allows it anyway.
            if (!btnSE.Tag.ToString().Equals("1") || nzPressed || ahPressed)
            {
                printToolStripMenuItem.Enabled = true;
                printSelection1ToolStripMenuItem.Enabled = true;
            }
            else
            {
                printToolStripMenuItem.Enabled = false;
                printSelection1ToolStripMenuItem.Enabled = false;
            }
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // iRtbTx is set to 2 when nzPressed or ahPressed, otherwise 0, before lmtdPrint runs.
            // The whole-document item passes true and the selection item passes false.
            if (nzPressed || ahPressed)
                iRtbTx = 2;
            else
                iRtbTx = 0;
            lmtdPrint(true);
        }

        private void printSelection1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (nzPressed || ahPressed)
                iRtbTx = 2;
            else
                iRtbTx = 0;
            lmtdPrint(false);
        }

        private void exportToMP3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty reciter list and a voice name not starting with "Voice" both become a
            // single space, so the IsNullOrWhiteSpace check below treats them as missing. Export
            // stops only when both are missing.
            var pRctr = cmbReciter.Items.Count > 0 ? cmbReciter.Text.Trim() : " ";
            var pVoic = GsVoice;
            if (!pVoic.StartsWith("Voice"))
                pVoic = " ";
            if (string.IsNullOrWhiteSpace(pRctr) && string.IsNullOrWhiteSpace(pVoic))
            {
                tsslStatus.Text = $"{GsTssl} No audio to export!";
                return;
            }
            if (string.IsNullOrWhiteSpace(pVoic)) pVoic = Tblv;
            // GsTmp is set to "reciter~voice~" just before FrmRange opens in mode 3.
            GsTmp = $"{pRctr}~{pVoic}~";
            // pVn is TL2v when the voice contains TL1v, TL1v when it contains TL2v only, and Tblv
            // when it contains neither.
            string pVn = pVoic.Contains(TL1v) ? TL2v : TL1v;
            if (!pVoic.Contains(TL1v) && !pVoic.Contains(TL2v)) pVn = Tblv;

            lmtdTM();
            var frmRv = new FrmRange(3, isVrs, $"Voice_{pVn}");
            frmRv.ShowDialog();
            // The status shows GsTmp as it stands after the dialog closes.
            tsslStatus.Text = GsTssl + GsTmp;
        }

        private void exportToPDFOrXPSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // GetTypeFromProgID returns null when Word's ProgID is not registered, and the
                // export stops with a timed message. Any other exception also ends the export.
                if (Type.GetTypeFromProgID("Word.Application") == null)
                {
                    GmtdTMmsg(this, "This feature requires MS-WORD to be installed on your System", "PDF/XPS Export", 3000);
                    return;
                }
            }
            // Mono has no unmanaged activation and throws this: the export goes on to the Word stand-in.
            catch (NotImplementedException) { }
            catch (Exception exc)
            {
                GmtdTMmsg(this, exc.Message, "PDF/XPS Export", 5000);
                return;
            }
            lmtdCloseIfOpen();
            tsslStatus.Text = GsTssl;
            // GsTmp is set to "arabicTable~Tbl~", with the Arabic table chosen by the active
            // script, before the range dialog opens in mode 2.
            GsTmp = $"{(UsmaniScript ? "ArabicAmiri" : PlainScript ? "ArabicPlain" : "ArabicAjmi")}~{Tbl}~";

            lmtdTM();
            var frmRv = new FrmRange(2, isVrs, string.Empty);
            frmRv.ShowDialog();
            // Only when GbTmp is set after the range dialog does the export form open, with GsTmp
            // reset to Tbl and the language branch numLang of tvDB.
            if (GbTmp)
            {
                GsTmp = Tbl;
                var frmBx = new FrmExport(tvDB.Nodes[0].Nodes[numLang], TopMost);
                frmBx.ShowDialog();
            }
            tsslStatus.Text = GsTssl + GsTmp;
        }

        private void notesAndRemarksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // While in notes mode, this item acts like the notes button.
            if (btnNotes.Visible)
            {
                btnNotes_Click(sender, e);
                return;
            }
            // Notes need the dbUser file. Without it, the user is asked to update and nothing
            // changes.
            if (!GmtdFileExists("dbUser"))
            {
                GmtdTMmsg(this, "Please UPDATE your software...", "Update", 2000);
                return;
            }
            // The expanded view is turned off and its item disabled. The description box becomes
            // editable with a Cancel button, and btnNotes.Tag records the verse the notes belong
            // to.
            lmtdExView(false);
            showExpandedViewToolStripMenuItem.Enabled = false;
            lmtdDescUp();
            rtbDesc.ReadOnly = false;
            btnCancel.Visible = true;
            btnNotes.Visible = true;
            btnNotes.Tag = isVrs;
            btnNotes.Text = $"Attach notes to Ayat {isVrs}";
            rtbDesc.Text = lmtdLoadNotes();
            rtbDesc.Focus();
        }

        private void locateNextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The IndexAyat table is loaded into GdstRct only when it is missing. If fewer than
            // one row is returned, the search is abandoned.
            if (!GdstRct.Tables.Contains("IndexAyat"))
                if (GmtdAdapterTrgt(6, "IndexAyat", "*", " ", "ORDER BY [ayatID];") < 1)
                    return;
            // GmtdLocate searches forward here (true) and backward in the previous-item handler
            // (false), starting from isVrs and returning the new verse. lmtdCmn then runs before
            // the verse is displayed.
            isVrs = GmtdLocate("IndexAyat", 6, " ", isVrs, true, true);
            lmtdCmn();
            lmtdDisplayVerse(false);
        }

        private void locatePreviousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!GdstRct.Tables.Contains("IndexAyat"))
                if (GmtdAdapterTrgt(6, "IndexAyat", "*", " ", "ORDER BY [ayatID];") < 1)
                    return;
            isVrs = GmtdLocate("IndexAyat", 6, " ", isVrs, false, true);
            lmtdCmn();
            lmtdDisplayVerse(false);
        }

        private void savewindowPositionOnExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only flips the check mark.
            savewindowPositionOnExitToolStripMenuItem.Checked = !savewindowPositionOnExitToolStripMenuItem.Checked;
        }

        private void preventSleepScreenSaverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item is checked and disabled only when PreventSleep reports success, so it
            // cannot be switched back from this menu.
            if (PreventSleep())
            {
                preventSleepScreenSaverToolStripMenuItem.Checked = true;
                preventSleepScreenSaverToolStripMenuItem.Enabled = false;
            }
        }

        private void alwaysOnTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alwaysOnTopToolStripMenuItem.Checked = !alwaysOnTopToolStripMenuItem.Checked;
            // The form's TopMost follows the toggled check. The tools menu re-syncs the check from
            // TopMost when it opens.
            TopMost = alwaysOnTopToolStripMenuItem.Checked;
        }

        private void minimizeToTrayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keyboard exit, lmtdTM and then the tray icon, called in that order.
            lmtdExitKbd();
            lmtdTM();
            lmtdTrayIcon();
        }

        private void importRecitationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lmtdImportMP takes a mode code and a label: 2 and 3 use "Recitation", 1 uses
            // "Translation".
            lmtdImportMP(2, "Recitation");
        }

        private void importTranslationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdImportMP(3, "Recitation");
        }

        private void translationTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lmtdImportMP(1, "Translation");
        }
    }
}
