/*
 * Runs the main window's verse display and recitation: it loads the verse lists (hadith, notes,
 * Sufi, favourites, bookmarks) into lists and tree nodes, shows one verse or a page of a chapter
 * with its Arabic text, translation and commentary, and plays audio for a range of verses. Every
 * query shares the one IQurDataRdr field, so each method closes it through lmtdCloseIfOpen before
 * opening another. Recitation is a chain: lmtdPlayNextAyat moves fromVrs towards toVrs, lmtdBismi
 * plays any pre-roll, and WndProc hands each MCI end-of-clip notice to lmtdAfterAudio, which
 * chooses the next piece. The flags biBismi, biSpoken and biRead record what has already played
 * for the current verse. The constructor opens the core databases, and Load then fills the
 * indexes, languages and settings and picks the start verse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Linq;

namespace proQuran
{
	public partial class MdiQuran : Form
	{
		/// <summary>
		/// Rebuilds LlHadith with the distinct verse numbers that the hadith index refers to, in
		/// ascending order.
		/// </summary>
		private void lmtdGetAhadith()
		{
			Cursor.Current = Cursors.WaitCursor;
			lmtdCloseIfOpen();
			string cmdText = "SELECT [ayatNum] FROM [IndexHadith] ORDER BY [ayatNum];";
			// When the query cannot be opened, the method returns before the Clear, so the
			// previous list is kept.
			if (!lmtdFromUpdates(cmdText))
			{
				return;
			}
			LlHadith.Clear();
			try
			{
				while (IQurDataRdr.Read())
				{
					int iVrs = Convert.ToInt32(IQurDataRdr.GetValue(0));
					// Several index rows can name the same verse; Contains keeps each verse once,
					// so rows 5, 5, 9 give [5, 9].
					if (!LlHadith.Contains(iVrs))
					{
						LlHadith.Add(iVrs);
					}
				}
				lmtdCloseIfOpen();
			}
			catch
			{
				// A failed read or conversion sets bTampered and leaves the list holding only the
				// rows read so far; Load calls lmtdIsTampered after all of its loads.
				bTampered = true;
				lmtdCloseIfOpen();
			}
		}

		/// <summary>
		/// Fills LlNotes with the ids of verses whose Notes column is true, read through
		/// ClsQuran.GmtdReadUser; lmtdDisplayVerse uses the list for the notes link and the tint of
		/// the description box.
		/// </summary>
		private void lmtdGetNotes()
		{
			Cursor.Current = Cursors.WaitCursor;
			lmtdCloseIfOpen();
			// The Boolean column serves as the whole WHERE condition, so only rows where it is
			// true are returned.
			string cmdText = "SELECT [ayatID] FROM [IndexAyat] WHERE ([Notes]) ORDER BY [ayatID];";
			if ((IQurDataRdr = ClsQuran.GmtdReadUser(cmdText)) == null)
			{
				return;
			}
			LlNotes.Clear();
			try
			{
				while (IQurDataRdr.Read())
				{
					LlNotes.Add(Convert.ToInt32(IQurDataRdr.GetValue(0)));
				}
				lmtdCloseIfOpen();
			}
			catch
			{
				bTampered = true;
				lmtdCloseIfOpen();
			}
		}

		/// <summary>
		/// Adds the ids of verses whose Sufi column is true to LlSufi, which decides whether
		/// lmtdDisplayVerse shows btnSufi.
		/// </summary>
		private void lmtdGetSufi()
		{
			Cursor.Current = Cursors.WaitCursor;
			lmtdCloseIfOpen();
			string cmdText = "SELECT [ayatID] FROM [IndexAyat] WHERE ([Sufi]) ORDER BY [ayatID];";
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(cmdText)) == null)
			{
				return;
			}
			try
			{
				while (IQurDataRdr.Read())
				{
					LlSufi.Add(Convert.ToInt32(IQurDataRdr.GetValue(0)));
				}
				lmtdCloseIfOpen();
			}
			catch
			{
				bTampered = true;
				lmtdCloseIfOpen();
			}
		}

		/// <summary>
		/// Does nothing when no reader exists yet or it is already closed, so any method can call
		/// it before and after its own query.
		/// </summary>
		private void lmtdCloseIfOpen()
		{
			if (IQurDataRdr != null && !IQurDataRdr.IsClosed)
			{
				IQurDataRdr.Close();
			}
		}

		/// <summary>
		/// Shows the verse isVrs, or with pLocate the verse ClsQuran.isCh : ClsQuran.isAy. It reads
		/// the IndexAyat row for its id, chapter, verse and prostration flag, then fills the text
		/// panes and the marks, and may restart recitation at the new verse.
		/// </summary>
		private void lmtdDisplayVerse(bool pLocate = false)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (pLocate)
			{
				// lmtdLocateVerse closes the shared reader itself, so only the other branch needs
				// to close it here.
				isVrs = lmtdLocateVerse(ClsQuran.isCh, ClsQuran.isAy);
			}
			else
			{
				lmtdCloseIfOpen();
			}
			string cmdText = "SELECT * FROM [IndexAyat] WHERE ([ayatID] = " + isVrs + ");";
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(cmdText)) == null)
			{
				return;
			}
			// With no row for the id, the display falls back to prVrs[1] and calls itself once.
			// isChange is set false so that this second pass does not restart recitation.
			if (!IQurDataRdr.Read())
			{
				lmtdCloseIfOpen();
				isVrs = prVrs[1];
				isChange = false;
				lmtdDisplayVerse(false);
				Application.DoEvents();
				return;
			}
			try
			{
				isVrs = Convert.ToInt32(IQurDataRdr.GetValue(0));
				ClsQuran.isCh = Convert.ToInt32(IQurDataRdr.GetValue(1));
				ClsQuran.isAy = Convert.ToInt32(IQurDataRdr.GetValue(2));
				isSajda = Convert.ToBoolean(IQurDataRdr.GetValue(3));
				lmtdCloseIfOpen();
				// Accepted ranges are ids 1 to 6236, chapters 1 to 114, and verse numbers 1 to 286
				// within a chapter. A row outside them only raises the status message and nothing
				// else is updated.
				if (isVrs < 1 || isVrs > 6236 || ClsQuran.isCh < 1 || ClsQuran.isCh > 114 || ClsQuran.isAy < 1 || ClsQuran.isAy > 286)
				{
					ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, pSignQuote: false, pSignAnyway: true);
					return;
				}
			}
			catch
			{
				ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, pSignQuote: false, pSignAnyway: true);
				lmtdCloseIfOpen();
				return;
			}
			txtGoto.Text = ClsQuran.isCh + " : " + ClsQuran.isAy;
			lblBMnew.Text = txtGoto.Text;
			if (bStory)
			{
				btnSE_Click(null, null);
			}
			if (nzPressed || ahPressed)
			{
				lmtdNotNazool();
			}
			// Chapter mode fetches only the pane of the checked language and returns, so the
			// notes, Sufi and recitation steps below run only in single-verse mode.
			if (chkChapter.Checked)
			{
				if (rdoArabic.Checked)
				{
					lmtdFetchVerses(pArabic: true);
				}
				else
				{
					lmtdFetchVerses(pArabic: false);
				}
				return;
			}
			// The Arabic pass ends in lmtdTafseerVerse, which fills the commentary. The
			// translation pass then fills txtText.
			lmtdFetchVerses(pArabic: true);
			lmtdFetchVerses(pArabic: false);
			lmtdCheckNazool();
			lmtdCheckFavourites();
			lmtdCheckAhadith();
			Color color = defClr;
			if (LlNotes.Contains(isVrs))
			{
				if (!btnNotes.Visible && !IdxRt)
				{
					lnkNotes.Visible = true;
				}
				// The notes tint is whichever of DarkSeaGreen and Lavender differs from defClr, so
				// it stands out under either preset: with defClr Lavender it is DarkSeaGreen.
				color = ((!defClr.Equals(Color.DarkSeaGreen)) ? Color.DarkSeaGreen : Color.Lavender);
			}
			else
			{
				lnkNotes.Visible = false;
			}
			if (rtbDesc.BackColor != color)
			{
				rtbDesc.BackColor = color;
			}
			if (LlSufi.Contains(isVrs))
			{
				btnSufi.Visible = true;
			}
			else
			{
				// Focus is moved away through lmtdFocus before the focused button is hidden.
				if (btnSufi.Focused)
				{
					lmtdFocus();
				}
				btnSufi.Visible = false;
			}
			// Recitation reacts only to a real change of verse (isChange) while Auto-Recite is
			// ticked.
			if (chkRecite.Checked && isChange)
			{
				// A caption other than "Recite" means a clip is playing, because lmtdBeginRecite
				// sets it to "Pause".
				if (btnRecite.Text != "Recite")
				{
					if (LbSync)
					{
						// In sync mode a jump to another verse stops playback and ticks
						// Auto-Recite again. WndProc then takes the resulting aborted notice as a
						// restart. fromVrs = isVrs - 1 lets the increment in lmtdPlayNextAyat land
						// on the new verse.
						if (fromVrs != isVrs && !chkAdvance.Checked)
						{
							chkRecite.Enabled = false;
							btnStop_Click(null, null);
							chkRecite.Checked = true;
							chkRecite.Enabled = true;
							toVrs = isVrs;
							fromVrs = toVrs - 1;
						}
					}
					else
					{
						// Without sync, Auto-Recite is unticked while the box is briefly disabled,
						// and its former Enabled state is put back afterwards.
						bool enabled = chkRecite.Enabled;
						chkRecite.Enabled = false;
						chkRecite.Checked = false;
						chkRecite.Enabled = enabled;
					}
					Application.DoEvents();
					return;
				}
				// Nothing is playing, so playback starts here. Without Loop, fromVrs is one less
				// because lmtdPlayNextAyat adds one: for isVrs 8 it goes 7 to 8. With Loop nothing
				// is added, so fromVrs starts equal to toVrs.
				toVrs = isVrs;
				if (chkLoop.Checked)
				{
					fromVrs = toVrs;
				}
				else
				{
					fromVrs = toVrs - 1;
				}
				lmtdPlayNextAyat();
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Loads the Arabic text (pArabic) or the translation table Tbl, either for the single
		/// verse isVrs or, in chapter mode, for a page of up to ClsQuran.GiRRvlu verses. Each
		/// result is checked with lmtdChecksum or lmtdCheckhash before the pane keeps it.
		/// </summary>
		private void lmtdFetchVerses(bool pArabic)
		{
			Cursor.Current = Cursors.WaitCursor;
			// UsmaniScript takes precedence over PlainScript; with neither set the ArabicAjmi
			// table is used.
			string LsTbl = (pArabic ? (UsmaniScript ? "ArabicAmiri" : (PlainScript ? "ArabicPlain" : "ArabicAjmi")) : Tbl);
			Action pmtdCheckFailed = delegate
			{
				chkChapter.Enabled = false;
				ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, pSignQuote: false, pSignAnyway: true);
			};
			// Placeholder for a translation with no table or no text. A download hint is added
			// when the table name has no '#' and no "Voice_" file exists for it.
			Action pmtdNoTableOrText = delegate
			{
				txtText.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
				txtText.Text = "(TEXT : coming soon)     إِنْ شَاءَ اللّٰهُ";
				if (!LsTbl.Contains('#') && !ClsQuran.GmtdFileExists("Voice_" + LsTbl))
				{
					txtText.AppendText(Environment.NewLine + "Please download " + LsTbl + " translation audio from the Help menu");
				}
			};
			StringBuilder stringBuilder = new StringBuilder();
			int iAyFrom = ClsQuran.isAy;
			if (chkChapter.Checked)
			{
				pvCh = ClsQuran.isCh;
				pvAy = ClsQuran.isAy;
				lmtdChapterRange(ClsQuran.isCh);
				// VrsChEnd - VrsChStart is the chapter's verse count minus one. When that reaches
				// the page size, capped at 9, the page starts at the current verse, otherwise at
				// verse 1. With GiRRvlu 15, a chapter of 7 verses gives 6 < 9, so the page starts
				// at 1.
				iAyFrom = VrsChEnd - VrsChStart;
				iAyFrom = ((iAyFrom >= ((ClsQuran.GiRRvlu > 9) ? 9 : ClsQuran.GiRRvlu)) ? ClsQuran.isAy : 1);
				StartFromVrs = iAyFrom;
				stringBuilder.Append("SELECT [" + LsTbl + "].* FROM ");
				stringBuilder.Append("[IndexAyat] INNER JOIN [" + LsTbl + "] ON [IndexAyat].[ayatID] = [" + LsTbl + "].[ayatID] ");
				stringBuilder.Append("WHERE (([IndexAyat].[surahID] = " + ClsQuran.isCh + ") ");
				stringBuilder.Append("And ([IndexAyat].[surahAyatID] >= " + iAyFrom);
				// The upper bound is exclusive, so a page holds at most GiRRvlu verses starting at
				// iAyFrom.
				stringBuilder.Append(" And [IndexAyat].[surahAyatID] < " + (iAyFrom + ClsQuran.GiRRvlu) + ")) ");
				stringBuilder.Append("ORDER BY [IndexAyat].[ayatID];");
			}
			else
			{
				stringBuilder.Append("SELECT * FROM [" + LsTbl + "] WHERE ([ayatID] = " + isVrs + ");");
			}
			// iAy counts verse numbers as rows are read. After the loop it is one past the last
			// verse shown, which is why it is decremented again at the end.
			int iAy = iAyFrom;
			if (pArabic)
			{
				// A failed Arabic query is reported through ClsQuran.GmtdError together with the
				// table name.
				if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(stringBuilder.ToString())) == null)
				{
					ClsQuran.GmtdError(ClsQuran.GsDBmsg, LsTbl);
					return;
				}
				stringBuilder.Clear();
				string text = string.Empty;
				while (IQurDataRdr.Read())
				{
					iAy++;
					try
					{
						// Column 2 is appended before column 1. Non-blank column-2 text must pass
						// lmtdChecksum(text, 1), otherwise the whole page is replaced by " ?? "
						// and reading stops.
						stringBuilder.Append(text = (IQurDataRdr.GetValue(2) ?? string.Empty).ToString());
					}
					catch
					{
						stringBuilder.Append(text = string.Empty);
					}
					if (!string.IsNullOrWhiteSpace(text) && !lmtdChecksum(text, 1))
					{
						text = " ?? ";
						stringBuilder.Clear();
						stringBuilder.Append(text);
						break;
					}
					try
					{
						// text now holds column 1, so after the loop it is the last verse's
						// column-1 text that the verse-mode check tests.
						stringBuilder.Append(text = (IQurDataRdr.GetValue(1) ?? "   ").ToString());
					}
					catch
					{
						stringBuilder.Append(text = "   ");
					}
					// Plain script separates verses with " . " in the calligraphic style and with
					// "_  " otherwise.
					if (PlainScript)
					{
						if (Calligraphic)
						{
							stringBuilder.Append(" . ");
						}
						else
						{
							stringBuilder.Append("_  ");
						}
					}
					// In chapter mode isVrs counts the rows read, and is stepped back one at the
					// end.
					if (chkChapter.Checked)
					{
						isVrs++;
					}
				}
				txtArabic.Text = stringBuilder.ToString();
				if (chkChapter.Checked)
				{
					// A page counts as valid only when it contains at least one letter from
					// ArbLtrs.
					if (!ArbLtrs.Any(txtArabic.Text.Contains))
					{
						txtArabic.Text = " ? ";
						ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, pSignQuote: false, pSignAnyway: true);
					}
				}
				else if (!lmtdChecksum(text, isVrs))
				{
					// In verse mode the column-1 text must pass lmtdChecksum against the verse id.
					// On failure pmtdCheckFailed also disables chapter mode.
					txtArabic.Text = " ? ";
					pmtdCheckFailed();
				}
			}
			else
			{
				if (!lmtdFromLanguages(stringBuilder.ToString()))
				{
					pmtdNoTableOrText();
					return;
				}
				stringBuilder.Clear();
				// pVrs keeps -9 in chapter mode, or when column 2 cannot be read, and goes to
				// lmtdCheckhash only in verse mode.
				int pVrs = -9;
				while (IQurDataRdr.Read())
				{
					if (chkChapter.Checked)
					{
						// Chapter mode puts the "chapter:verse" label straight before each text,
						// for example "2:255" for chapter 2 when iAy is 255.
						stringBuilder.Append(ClsQuran.isCh + ":" + iAy);
						isVrs++;
					}
					else
					{
						try
						{
							pVrs = Convert.ToInt32(IQurDataRdr.GetValue(2));
						}
						catch
						{
						}
					}
					try
					{
						stringBuilder.Append((IQurDataRdr.GetValue(1) ?? string.Empty).ToString() + Environment.NewLine);
					}
					catch
					{
						stringBuilder.Append(string.Empty + Environment.NewLine);
					}
					// Commentary rows get an extra blank line between entries.
					if (Tbl == "Tafseer")
					{
						stringBuilder.Append(Environment.NewLine);
					}
					iAy++;
				}
				txtText.Text = stringBuilder.ToString();
				if (string.IsNullOrWhiteSpace(txtText.Text))
				{
					pmtdNoTableOrText();
				}
				else if (!chkChapter.Checked && !lmtdCheckhash(txtText.Text, pVrs, isVrs))
				{
					// In verse mode the whole translation is checked by lmtdCheckhash with the
					// row's stored value and the verse id.
					txtText.Text = " ? ";
					pmtdCheckFailed();
				}
			}
			lmtdCloseIfOpen();
			stringBuilder.Clear();
			if (chkChapter.Checked)
			{
				// Both counters end one past the last row read. Starting from verse 1 with 7 rows,
				// iAy ends at 8, so ClsQuran.isAy becomes 7.
				ClsQuran.isAy = (iAy -= 1);
				isVrs--;
				// Playback in chapter mode stops at the chapter's last verse when synced, and
				// otherwise at verse 6236.
				toVrs = ((!LbSync) ? 6236 : VrsChEnd);
				txtGoto.Text = ClsQuran.isCh + " : " + ClsQuran.isAy;
				lmtdTafseerChapter();
			}
			else if (pArabic)
			{
				lmtdTafseerVerse(isVrs, isSajda);
			}
		}

		/// <summary>
		/// Converts chapter pCh and verse pAy into a verse id. When no row matches exactly and pCh
		/// is 1 to 114, it returns the chapter's highest id. When both queries fail it returns
		/// isVrs unchanged.
		/// </summary>
		private int lmtdLocateVerse(int pCh, int pAy)
		{
			int rtnVrs = isVrs;
			string pCmdTxt = "SELECT [ayatID] FROM [IndexAyat] WHERE ([surahID] = " + pCh + " AND [surahAyatID] = " + pAy + ");";
			Func<bool> pmtdBestMatch = delegate
			{
				lmtdCloseIfOpen();
				// rtnVrs is captured by the delegate, so each Invoke updates the value returned at
				// the end.
				if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(pCmdTxt)) != null && IQurDataRdr.Read())
				{
					try
					{
						rtnVrs = Convert.ToInt32(IQurDataRdr.GetValue(0));
					}
					catch
					{
						rtnVrs = 0;
					}
					// An id outside 1 to 6236 is replaced by isVrs and reported, and the delegate
					// reports failure.
					if (rtnVrs < 1 || rtnVrs > 6236)
					{
						rtnVrs = isVrs;
						ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, pSignQuote: false, pSignAnyway: true);
						return false;
					}
					return true;
				}
				return false;
			};
			// The fallback query only runs when the exact match failed. For example, a verse
			// number past the end of its chapter resolves to that chapter's last verse.
			if (!pmtdBestMatch.Invoke() && pCh > 0 && pCh < 115)
			{
				pCmdTxt = "SELECT TOP 1 [ayatID] FROM [IndexAyat] WHERE ([surahID] = " + pCh + ") ORDER BY [ayatID] DESC;";
				pmtdBestMatch.Invoke();
			}
			lmtdCloseIfOpen();
			return rtnVrs;
		}

		/// <summary>
		/// Sets VrsChStart and VrsChEnd to the first and last verse ids of chapter pCh, from
		/// columns 3 and 4 of IndexSurah. When the read fails, both keep their earlier values.
		/// </summary>
		private void lmtdChapterRange(int pCh)
		{
			lmtdCloseIfOpen();
			string cmdText = "SELECT * FROM [IndexSurah] WHERE [surahID] = " + pCh + ";";
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(cmdText)) == null)
			{
				return;
			}
			try
			{
				if (IQurDataRdr.Read())
				{
					VrsChStart = Convert.ToInt32(IQurDataRdr.GetValue(3));
					VrsChEnd = Convert.ToInt32(IQurDataRdr.GetValue(4));
				}
			}
			catch
			{
			}
			// Values outside these bounds raise the status message, but they are still kept.
			if (VrsChStart < 1 || VrsChStart > 6231 || VrsChEnd < 7 || VrsChEnd > 6236)
			{
				ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, pSignQuote: false, pSignAnyway: true);
			}
			lmtdCloseIfOpen();
		}

		/// <summary>
		/// The chapter number plus 6999 falls in the 7000 band of lmtdDisplayTitles, which
		/// subtracts 7000 and adds 1 back: chapter 5 gives 7004, which gives surahID 5.
		/// </summary>
		private void lmtdTafseerChapter()
		{
			lmtdDisplayTitles(ClsQuran.isCh + 6999);
		}

		/// <summary>
		/// Writes the commentary for verse id pAy into the description box, or the transliteration
		/// when chkTafseer is ticked. It does nothing while scPressed is set. The header uses
		/// isVrs, so callers pass the same id in both.
		/// </summary>
		private void lmtdTafseerVerse(int pAy, bool pSajda)
		{
			if (scPressed)
			{
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			lmtdCloseIfOpen();
			// The box is cleared first, with a prostration line for sajda verses. A failed query
			// returns at this point, leaving only that first text.
			if (pSajda)
			{
				lmtdDescText("PROSTRATION (SAJDA) verse" + Environment.NewLine + Environment.NewLine, pNotes: false);
			}
			else
			{
				lmtdDescText(string.Empty, pNotes: false);
			}
			string sDesc = "Ayat  " + isVrs + "  of  6236" + Environment.NewLine + Environment.NewLine;
			string sTbl = "Tafseer";
			if (chkTafseer.Checked)
			{
				sTbl = "Transliteration";
			}
			string cmdText = "SELECT * FROM [" + sTbl + "] WHERE ([ayatID] = " + pAy + ");";
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(cmdText)) == null)
			{
				return;
			}
			if (IQurDataRdr.Read())
			{
				int num = -9;
				try
				{
					num = Convert.ToInt32(IQurDataRdr.GetValue(2));
				}
				catch
				{
				}
				try
				{
					cmdText = (IQurDataRdr.GetValue(1) ?? string.Empty).ToString().Trim();
				}
				catch
				{
					cmdText = string.Empty;
				}
				// Column 2 holds the value lmtdCheckhash compares with the text. It stays -9 when
				// it cannot be read, and a failed check shows " ? " in place of the text.
				if (lmtdCheckhash(cmdText, num, isVrs))
				{
					sDesc += cmdText;
				}
				else
				{
					sDesc += " ? ";
					ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, pSignQuote: false, pSignAnyway: true);
				}
			}
			lmtdCloseIfOpen();
			// The second call passes pNotes true, unlike the clearing call above.
			lmtdDescText(sDesc + Environment.NewLine, pNotes: true);
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Shows the remarks for a tree tag pJuz. Each list has its own band of numbers, and the
		/// number minus the band start is the row id: for example, 11012 reads topicNumber 12.
		/// </summary>
		private void lmtdDisplayTitles(int pJuz)
		{
			Cursor.Current = Cursors.WaitCursor;
			lmtdCloseIfOpen();
			string cmdText = string.Empty;
			// Each test is only a lower bound, so the chain must run from the highest band down.
			// 16350 must reach the 16300 band before the 16000 test does.
			if (pJuz >= 17000)
			{
				cmdText = "SELECT [truthRemarks] FROM [IndexTruth] WHERE ([truthID] = " + (pJuz - 17000) + ");";
			}
			else if (pJuz >= 16700)
			{
				// The Access query joins the meaning and description columns with " + " and "  -
				// " into a single column.
				cmdText = "SELECT [QnameMeaning] + '  -  ' + [QnameDesc] FROM [99Names] WHERE ([nameID] = " + (pJuz - 16700) + ");";
			}
			else if (pJuz >= 16300)
			{
				cmdText = "SELECT [PnameMeaning] + '  -  ' + [PnameDesc] FROM [99Names] WHERE ([nameID] = " + (pJuz - 16300) + ");";
			}
			else if (pJuz >= 16000)
			{
				cmdText = "SELECT [AnameMeaning] + '  -  ' + [AnameDesc] FROM [99Names] WHERE ([nameID] = " + (pJuz - 16000) + ");";
			}
			else if (pJuz >= 15000)
			{
				cmdText = "SELECT [dayRemarks] FROM [IndexJudgement] WHERE ([dayID] = " + (pJuz - 15000) + ");";
			}
			else if (pJuz >= 14000)
			{
				cmdText = "SELECT [timeRemarks] FROM [Timeline] WHERE ([timeID] = " + (pJuz - 14000) + ");";
			}
			else if (pJuz >= 12000)
			{
				cmdText = "SELECT [situationRemarks] FROM [IndexSituations] WHERE ([situationID] = " + (pJuz - 12000) + ");";
			}
			else if (pJuz >= 11000)
			{
				cmdText = "SELECT [topicRemarks] FROM [IndexTopics] WHERE ([topicNumber] = " + (pJuz - 11000) + ");";
			}
			else if (pJuz >= 10000)
			{
				cmdText = "SELECT [duaRemarks] FROM [IndexDuas] WHERE ([duaNumber] = " + (pJuz - 10000) + ");";
			}
			else if (pJuz >= 9000)
			{
				// The manzil, para and surah bands add 1, so their lowest tag maps to id 1: 9000
				// gives manzilID 1.
				cmdText = "SELECT [manzilRemarks] FROM [IndexManzil] WHERE ([manzilID] = " + (pJuz - 9000 + 1) + ");";
			}
			else if (pJuz >= 8000)
			{
				cmdText = "SELECT [paraRemarks] FROM [IndexPara] WHERE ([paraID] = " + (pJuz - 8000 + 1) + ");";
			}
			else if (pJuz >= 7000)
			{
				cmdText = "SELECT [surahRemarks] FROM [IndexSurah] WHERE ([surahID] = " + (pJuz - 7000 + 1) + ");";
			}
			else
			{
				return;
			}
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(cmdText)) == null)
			{
				return;
			}
			// With no matching row the box is left as it was and the wait cursor is not reset
			// here.
			if (!IQurDataRdr.Read())
			{
				lmtdCloseIfOpen();
				return;
			}
			lmtdDescText((IQurDataRdr.GetValue(0) ?? string.Empty).ToString() + Environment.NewLine, pNotes: false);
			lmtdCloseIfOpen();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Plays the recitation of verse id pVrs. It reads the verse's chapter and number, then
		/// either takes the audio from the Recitation table (GbMedia) or plays the mp3 file named
		/// sFN. pOwn chooses the in-window player (GmtdProcessStream) or GmtdProcessStreamExt.
		/// </summary>
		private void lmtdRecite(int pVrs, bool pOwn)
		{
			// Status text for a missing recitation: pOD true gives the offline download hint,
			// otherwise the verse number. Both cases untick Loop.
			Action<bool> pmtdNoAudio = delegate(bool pOD)
			{
				if (pOD)
				{
					tsslStatus.Text = ClsQuran.GsTssl + " For offline use, please download a free Recitation of your choice from the Help menu";
				}
				else
				{
					tsslStatus.Text = ClsQuran.GsTssl + " No recitation:  Verse " + pVrs;
				}
				chkLoop.Checked = false;
			};
			Cursor.Current = Cursors.WaitCursor;
			biBismi = false;
			string cmdText = "SELECT * FROM [IndexAyat] WHERE ([ayatID] = " + pVrs + ");";
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(cmdText)) == null)
			{
				return;
			}
			if (!IQurDataRdr.Read())
			{
				lmtdCloseIfOpen();
				return;
			}
			int iCh = 1;
			int iAy = 1;
			try
			{
				// The defaults of 1 are never used, because a failed conversion returns at once.
				iCh = Convert.ToInt32(IQurDataRdr.GetValue(1));
				iAy = Convert.ToInt32(IQurDataRdr.GetValue(2));
				lmtdCloseIfOpen();
			}
			catch
			{
				lmtdCloseIfOpen();
				return;
			}
			lblBMnew.Text = iCh + " : " + iAy;
			// Adding 1000 and dropping the first digit zero-pads to three digits: chapter 2, verse
			// 255 gives "002255.mp3".
			sFN = (iCh + 1000).ToString().Substring(1);
			sFN += (iAy + 1000).ToString().Substring(1);
			sFN += ".mp3";
			if (ClsQuran.GbMedia)
			{
				// With no Recitation row in connection 3, playback is stopped.
				if (ClsQuran.GmtdAdapterTrgt(3, "Recitation", "*", "WHERE ([ayatID] = " + pVrs + ")", ";") < 1)
				{
					btnStop_Click(null, null);
					return;
				}
				bool bNoAudio = false;
				try
				{
					DataRow dr = ClsQuran.GdstRct.Tables["Recitation"].Rows[0];
					if (dr[1] == DBNull.Value)
					{
						bNoAudio = true;
					}
					else
					{
						byteArray = (byte[])dr[1];
					}
				}
				catch
				{
					lmtdHalt(pStop: true);
					return;
				}
				// An empty audio cell either moves the reciter cycle on or halts with a message,
				// unless pbDown allows a download through GmtdOnDemand. After a download, fewer
				// than two reciters in the list brings up the offline hint.
				if (bNoAudio)
				{
					if (!pbDown)
					{
						if (bReciter)
						{
							lmtdNextReciter();
						}
						else
						{
							lmtdHalt(pStop: true);
							pmtdNoAudio(false);
						}
						return;
					}
					tsslStatus.Text = ClsQuran.GsTssl + " Attempting to download Recitation for this Verse, please wait...";
					Application.DoEvents();
					byteArray = ClsQuran.GmtdOnDemand(pVrs);
					if (cmbReciter.Items.Count < 2)
					{
						pmtdNoAudio(true);
					}
					else
					{
						tsslStatus.Text = ClsQuran.GsTssl;
					}
					Application.DoEvents();
				}
				if (byteArray.Length != 0)
				{
					if (pOwn)
					{
						lmtdBeginRecite();
						ClsQuran.GmtdProcessStream(ref byteArray, sFN, pMedia: true, this);
					}
					else
					{
						ClsQuran.GmtdProcessStreamExt(ref byteArray, sFN, pMedia: true);
					}
				}
				else if (bReciter)
				{
					lmtdNextReciter();
					return;
				}
				else
				{
					btnStop_Click(null, null);
					// A GsDBmsg that is empty or contains "resolved" leads to the connection hint.
					// pbDown is cleared so that later verses do not attempt the download again.
					if (ClsQuran.GsDBmsg.Contains("resolved") || string.IsNullOrWhiteSpace(ClsQuran.GsDBmsg))
					{
						tsslStatus.Text += " Check your Internet connection please";
					}
					else
					{
						tsslStatus.Text += "Please try again later or download a free Recitation from the Help menu";
					}
					pbDown = false;
					return;
				}
			}
			else
			{
				// File mode: isOwn records whether GmtdProcessStream played the file, and GbMp3 is
				// set true before the call.
				isOwn = false;
				ClsQuran.GbMp3 = true;
				if (pOwn)
				{
					lmtdBeginRecite();
					isOwn = ClsQuran.GmtdProcessStream(ref byteArray, sFN, pMedia: false, this);
				}
				else
				{
					ClsQuran.GmtdProcessStreamExt(ref byteArray, sFN, pMedia: false);
				}
				if (isOwn)
				{
					// When GmtdProcessStream has cleared GbMp3, the chain goes on at once through
					// lmtdAfterAudio and does not wait for a WndProc notice.
					if (!ClsQuran.GbMp3)
					{
						lmtdAfterAudio();
					}
				}
				else
				{
					tsslStatus.Text = ClsQuran.GsTssl;
					tsslStatus.Text += "  Couldn't play " + ClsQuran.GsFolder + "\\" + sFN;
					tsslStatus.Text += "  -  Switching to normal mode...";
					Application.DoEvents();
					// After a file fails to play, GbMedia is switched on, so later verses read
					// their audio from the database.
					ClsQuran.GbMedia = true;
					chkLoop.Checked = false;
				}
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Marks the start of a clip: the speech reader is stopped, Read is disabled, the start
		/// time goes into LlTt, and the caption "Pause" makes other code treat playback as running.
		/// </summary>
		private void lmtdBeginRecite()
		{
			ClsQuran.media.reader_Stop();
			btnRead.Enabled = false;
			LlTt = DateTime.Now;
			btnRecite.Text = "Pause";
		}

		/// <summary>
		/// Plays the pre-roll of verse pVrsBs. biBismi is set first, so the next lmtdAfterAudio
		/// goes on to the verse itself. Any failure calls lmtdAfterAudio straight away, so a
		/// missing pre-roll only skips to the verse.
		/// </summary>
		private void lmtdBismi(int pVrsBs, bool pQbs)
		{
			biBismi = true;
			// Loop and file mode (GbMedia false) skip the pre-roll.
			if (chkLoop.Checked || ClsQuran.GbMedia.Equals(false))
			{
				lmtdAfterAudio();
				return;
			}
			if (pQbs && (pVrsBs.Equals(1) || ClsQuran.GmtdIsBismi(pVrsBs)))
			{
				lmtdBeginRecite();
				byte[] pRcode = new byte[0];
				// Verse 1 plays the row with ayatID 6237 and every other qualifying verse plays
				// the row with ayatID 1, both from connection 3.
				if (ClsQuran.GmtdAdapterTrgt(3, "Recitation", "*", "WHERE ([ayatID] = " + ((!pVrsBs.Equals(1)) ? 1 : 6237) + ")", ";") < 1)
				{
					lmtdAfterAudio();
					return;
				}
				try
				{
					pRcode = (byte[])ClsQuran.GdstRct.Tables["Recitation"].Rows[0][1];
				}
				catch
				{
					lmtdAfterAudio();
					return;
				}
				ClsQuran.GmtdProcessStream(ref pRcode, "qBS.mp3", pMedia: true, this);
			}
			else if (notifyMeAtProstrationVerseToolStripMenuItem.Checked && ClsQuran.GiPros.Contains(pVrsBs))
			{
				lmtdProstration();
			}
			else
			{
				lmtdAfterAudio();
			}
		}

		/// <summary>
		/// Plays the prostration clip, row 4 of connection 2, as "qPros.mp3". Failures go on
		/// through lmtdAfterAudio, so the verse still plays.
		/// </summary>
		private void lmtdProstration()
		{
			lmtdBeginRecite();
			byte[] pRcode = new byte[0];
			if (ClsQuran.GmtdAdapterTrgt(2, "Recitation", "*", "WHERE ([ayatID] = 4)", ";") < 1)
			{
				lmtdAfterAudio();
				return;
			}
			try
			{
				pRcode = (byte[])ClsQuran.GdstRct.Tables["Recitation"].Rows[0][1];
			}
			catch
			{
				lmtdAfterAudio();
				return;
			}
			ClsQuran.GmtdProcessStream(ref pRcode, "qPros.mp3", pMedia: true, this);
		}

		/// <summary>
		/// Plays the closing clip, row 2 of connection 2, after the last verse of a range. Unlike
		/// the pre-rolls, a failure here stops playback.
		/// </summary>
		private void lmtdSadaqta()
		{
			lmtdBeginRecite();
			byte[] pRcode = new byte[0];
			if (ClsQuran.GmtdAdapterTrgt(2, "Recitation", "*", "WHERE ([ayatID] = 2)", ";") < 1)
			{
				btnStop_Click(null, null);
				return;
			}
			try
			{
				pRcode = (byte[])ClsQuran.GdstRct.Tables["Recitation"].Rows[0][1];
			}
			catch
			{
				btnStop_Click(null, null);
				return;
			}
			ClsQuran.GmtdProcessStream(ref pRcode, "qSdq.mp3", pMedia: true, this);
		}

		/// <summary>
		/// Plays the translation audio of verse pVrs from the voice database GsVoice, opened as
		/// connection 4 after any earlier open connection is closed. biSpoken is set so that
		/// lmtdAfterAudio does not ask for it again for this verse.
		/// </summary>
		private void lmtdBiLingual(int pVrs, bool pOwn)
		{
			// Falls back to Arabic-only playback for the rest of the run: Loop off, biLang
			// "Arabic", biLingual true.
			Action NoMoreAudio = delegate
			{
				chkLoop.Checked = false;
				biLang = "Arabic";
				biLingual = true;
			};
			Cursor.Current = Cursors.WaitCursor;
			biBismi = false;
			biSpoken = true;
			sFN = pVrs + ".mp3";
			try
			{
				if (ClsQuran.GconnVoice.State == ConnectionState.Open)
				{
					ClsQuran.GconnVoice.Close();
				}
			}
			catch
			{
			}
			if (!ClsQuran.GmtdOpenDB(ClsQuran.GsVoice, 4))
			{
				NoMoreAudio();
				lmtdAfterAudio();
				return;
			}
			if (ClsQuran.GmtdAdapterTrgt(4, "Recitation", "*", "WHERE ([ayatID] = " + pVrs + ")", ";") < 1)
			{
				NoMoreAudio();
				lmtdAfterAudio();
				return;
			}
			try
			{
				DataRow dr = ClsQuran.GdstRct.Tables["Recitation"].Rows[0];
				byteArray = (byte[])dr[1];
				if (byteArray.Length != 0)
				{
					if (pOwn)
					{
						lmtdBeginRecite();
						ClsQuran.GmtdProcessStream(ref byteArray, sFN, pMedia: true, this);
					}
					else
					{
						ClsQuran.GmtdProcessStreamExt(ref byteArray, sFN, pMedia: true);
					}
				}
			}
			catch
			{
				tsslStatus.Text = ClsQuran.GsTssl + " No audio:  Verse " + pVrs;
				Application.DoEvents();
				// With Auto-Advance on, playback falls back to Arabic only for the rest of the
				// run; otherwise only Loop is switched off. Either way the chain continues.
				if (chkAdvance.Checked)
				{
					NoMoreAudio();
				}
				else
				{
					chkLoop.Checked = false;
				}
				lmtdAfterAudio();
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Speaks the translation of verse pVrs through ClsQuran.media.reader_Speak. The table is
		/// biDefaultTrans, or Tbl when that is empty and the reader menu item is enabled. Any
		/// missing table or blank text continues the chain without speaking.
		/// </summary>
		private void lmtdEnglishReader(int pVrs)
		{
			Cursor.Current = Cursors.WaitCursor;
			biRead = true;
			ClsQuran.media.reader_Stop();
			ClsQuran.media.Stop();
			btnRecite.Text = "Recite";
			string sTbl = biDefaultTrans;
			if (string.IsNullOrWhiteSpace(biDefaultTrans))
			{
				// The drop-down handler is run here so that the menu item's Enabled state is
				// brought up to date before it is read.
				reciteToolStripMenuItem_DropDownOpened(null, null);
				if (!readEnglishAfterArabicToolStripMenuItem.Enabled)
				{
					chkLoop.Checked = false;
					lmtdAfterAudio();
					return;
				}
				sTbl = Tbl;
			}
			StringBuilder stringBuilder = new StringBuilder("SELECT * FROM [" + sTbl + "] WHERE ([ayatID] = " + pVrs + ");");
			if (!lmtdFromLanguages(stringBuilder.ToString()))
			{
				chkLoop.Checked = false;
				biEnglish = false;
				lmtdAfterAudio();
				return;
			}
			LlTt = DateTime.Now;
			if (IQurDataRdr.Read())
			{
				string sTxt;
				if (string.IsNullOrWhiteSpace(sTxt = (IQurDataRdr.GetValue(1) ?? string.Empty).ToString()))
				{
					lmtdCloseIfOpen();
					chkLoop.Checked = false;
					lmtdAfterAudio();
					return;
				}
				isStopped = false;
				btnRead.ForeColor = Color.Yellow;
				Application.DoEvents();
				// A named voice (biDefaultVoice) takes precedence; otherwise the culture biCulture
				// is passed.
				if (string.IsNullOrWhiteSpace(biDefaultVoice))
				{
					ClsQuran.media.reader_Speak(sTxt, biCulture, btnRead, false);
				}
				else
				{
					ClsQuran.media.reader_Speak(sTxt, biDefaultVoice, btnRead, false);
				}
			}
			lmtdCloseIfOpen();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Moves the reciter cycle on: stops, selects the next reciter in cmbReciter and recites
		/// isVrs again. Past the last reciter the cycle ends and chapter mode is enabled again.
		/// </summary>
		private void lmtdNextReciter()
		{
			if (bReciter)
			{
				btnStop_Click(null, null);
				// bReciter is set again after btnStop_Click so that the cycle continues.
				bReciter = true;
				lmtdActive();
				iPlay++;
				// iPlay starts at -1, so the first step selects item 0; any lower value is clamped
				// to 0.
				if (iPlay < 0)
				{
					iPlay = 0;
				}
				if (iPlay < cmbReciter.Items.Count)
				{
					lmtdModes();
					cmbReciter.SelectedIndex = iPlay;
					lmtdRecite(isVrs, pOwn: true);
				}
				else
				{
					bReciter = false;
					chkChapter.Enabled = true;
					lblStatus.Text = " ";
				}
			}
		}

		/// <summary>
		/// The single reader shared by every query here, so only one can be open at a time.
		/// </summary>
		private IDataReader IQurDataRdr;
		/// <summary>
		/// The current clip's bytes, passed by ref to the stream players and emptied by lmtdFreeUp.
		/// </summary>
		private byte[] byteArray = new byte[0];
		private string sFN;
		/// <summary>
		/// isVrs is the shown verse id, 1 to 6236. fromVrs and toVrs are the position and the end
		/// of playback.
		/// </summary>
		private int isVrs = 1, hsVrs = 1, lstVrs, fromVrs, toVrs, StartFromVrs = 1;
		// The two previous distinct verses; lmtdDisplayVerse falls back to prVrs[1], so both hold valid ids.
		private int[] prVrs = { 1, 1 };
		/// <summary>
		/// VrsChStart and VrsChEnd hold the first and last verse ids of the chapter last read by
		/// lmtdChapterRange.
		/// </summary>
		private int VrsChStart, VrsChEnd, JuzStart, JuzEnd, pvCh, pvAy, iChPrsd, nzVrs, ptMid;
		/// <summary>
		/// LbSync, on by default, makes the display follow recitation. isChange tells
		/// lmtdDisplayVerse whether the verse really changed.
		/// </summary>
		private bool isSajda, LbRepeat, LbSync = true, bTreeNode, bReciter, bTrans, isStopped, isOwn = true, isChange, pbDown;
		/// <summary>
		/// Repeat range LiRepeatFrom to LiRepeatTo; LiRepeatTimes 0 repeats without end, and rTimes
		/// counts the passes done. iPlay starts at -1 for the reciter cycle.
		/// </summary>
		private int LiRepeatFrom, LiRepeatTo, LiRepeatTimes, rTimes, bTreeTag, iPlay = -1;
		private string bTreeTxt = string.Empty;
		/// <summary>
		/// Per-verse progress of the playback chain; lmtdPlayNextAyat clears biSpoken and biRead
		/// for each new verse.
		/// </summary>
		private bool biBismi, biSpoken = true, biRead = true, biLingual = true, biEnglish;
		private DateTime LlTt;
		private string biLang = "Arabic", biDefaultLang = string.Empty, biDefaultTrans = string.Empty, biDefaultVoice = string.Empty, biLocalVoice = string.Empty;
		private string biCulture = string.Empty, biTl1Cul = string.Empty, biTl2Cul = string.Empty, biTl1Voice = string.Empty, biTl2Voice = string.Empty, biEngCul = string.Empty, biEngVoice = string.Empty;
		private string Tbl = "English", TL0 = "Transliteration", TL1 = "English", TL2 = "Urdu", TL1v = string.Empty, TL2v = string.Empty, Tblv = string.Empty, TLAs, sTblVc;
		private int R2L;
		private bool isUser, bTT, bTblV;
		private bool UsmaniScript, PlainScript, Calligraphic;
		private float aFntSz = 28f, fFntSz = 18f, sFntSz = 18f, oSize = 18f;
		private string fFntNm = "Microsoft Sans Serif", sFntNm = "Microsoft Sans Serif", oFont = "Times New Roman";
		private Color bgTclr = Color.FromArgb(64, 64, 0), bgT1clr = Color.FromArgb(64, 64, 0), bgT2clr = Color.FromArgb(64, 64, 0);
		/// <summary>
		/// Background of the description box; the notes tint is chosen against it.
		/// </summary>
		private Color defClr = Color.Lavender;
		// Background of user-imported translations; none of the colour presets uses it.
		private readonly Color uzrClr = Color.Maroon;
		private bool ahPressed, nzPressed, scPressed, bStory, IdxRt, bTampered;
		private int iRtbTx, iDh;
		private string sCxSel = string.Empty, sCxTxt = string.Empty, rWrd = string.Empty, PsMe;
		// Positions of Favourites, Bookmarks, Translation Languages and Search Results under the root node.
		private readonly int numFav = 11, numBM = 12, numLang = 13, numSrch = 14;
		private int nBM = 1, curHD = 1, maxHD = 1, maxQHD = 1;
		/// <summary>
		/// LlFavr stays in step with the Favourites tree branch; the other three lists are only
		/// looked up with Contains.
		/// </summary>
		private readonly List<int> LlFavr = new List<int>(), LlHadith = new List<int>(), LlNotes = new List<int>(), LlSufi = new List<int>();
		/// <summary>
		/// Bookmark key of the user's settings record, which lmtdGetBookmarks leaves out of the
		/// list.
		/// </summary>
		private string eBM = "_userSettings_";
		private bool notQHD;
		private string psCod, psHSfn, psHStmp, LlHs;
		private readonly string[] cmdArgs;
		private bool inRegistry, inMinimized;
		private InputLanguage LsKbdLang;
		private string LsKbdPath = string.Empty;
		private bool bKbdClk;
		private ContextMenuStrip contextMenuStripLangs;
		private NotifyIcon TrayIcon;
		private FrmExtract frmDev;
		private FrmImport frmImpo;
		private FrmRecordAudio frmMpeg;
		private Form frmPDF;
		private readonly Random rnd = new Random();

		// Letters with their abjad values, in the same order; variants take the value of the letter
		// lmtdCleanUp folds them into.
		private static readonly string[] ArbLtrs = { "ا", "ب", "ت", "ث", "ج", "ح", "خ", "د", "ذ", "ر", "ز", "س", "ش", "ص", "ض", "ط", "ظ", "ع", "غ", "ف", "ق", "ك", "ل", "م", "ن", "ه", "و", "ي",
			"ء", "آ", "أ", "إ", "ٱ", "ؤ", "ئ", "ة", "ۃ", "ى", "ی", "ک", "ہ", "ھ" };
		/// <summary>
		/// Both arrays have 42 entries, so an index into ArbLtrs is also valid in ArbVlus.
		/// </summary>
		private static readonly int[] ArbVlus = { 1, 2, 400, 500, 3, 8, 600, 4, 700, 200, 7, 60, 300, 90, 800, 9, 900, 70, 1000, 80, 100, 20, 30, 40, 50, 5, 6, 10,
			1, 1, 1, 1, 1, 1, 1, 5, 400, 10, 10, 20, 5, 5 };
		// Vowel signs, Quranic annotation marks and the tatweel.
		private static readonly string[] DiaLtr = { "ً", "ٌ", "ٍ", "َ", "ُ", "ِ", "ّ", "ْ", "ٓ", "ٔ", "ٕ", "ٖ", "ٗ", "٘", "ٙ", "ٚ", "ٛ", "ٜ", "ٝ", "ٞ", "ٟ", "ٰ", "ـ",
			"ۖ", "ۗ", "ۘ", "ۙ", "ۚ", "ۛ", "ۜ", "۟", "۠", "ۡ", "ۢ", "ۣ", "ۤ", "ۥ", "ۦ", "ۧ", "ۨ", "۪", "۫", "۬", "ۭ" };
		// Digits and verse ornaments, which the checksum skips.
		private static readonly string[] numChar = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "٠", "١", "٢", "٣", "٤", "٥", "٦", "٧", "٨", "٩",
			"۰", "۱", "۲", "۳", "۴", "۵", "۶", "۷", "۸", "۹", "﴿", "﴾", "٪", "۝", "۞", "۩" };

		/// <summary>
		/// Keeps the command-line arguments for Load, builds the controls and opens the core
		/// databases in connection slots 1, 2, 5 and 6. Slots 3 and 4 are used by the recitation
		/// and voice reads.
		/// </summary>
		public MdiQuran(string[] args)
		{
			cmdArgs = args;
			InitializeComponent();
			// Mono's text boxes bring a menu of their own, which would show instead of contextMenuStripM.
			txtArabic.ContextMenu = txtText.ContextMenu = null;
			Icon = Properties.Resources.Quran;
			contextMenuStripLangs = new ContextMenuStrip(components);
			contextMenuStripLangs.ItemClicked += contextMenuStripLangs_ItemClicked;
			// Gives ClsQuran the form's alert timer.
			ClsQuran.GtwAlert = timerAlert;
			LsKbdLang = InputLanguage.CurrentInputLanguage;
			// Keeps the description box's designed height.
			iDh = rtbDesc.Height;
			// numAdvance's ValueChanged is wired after its first value is set, so the interval is applied here.
			lmtdInterval();
			ClsQuran.GmtdOpenDB("dbQuran", 1);
			ClsQuran.GmtdOpenDB("dbUpdts", 2);
			ClsQuran.GmtdOpenDB("dbLang", 5);
			ClsQuran.GmtdOpenDB("dbUser", 6);
			// Load is attached last, after the databases it reads are open.
			Load += MdiQuran_Load;
		}

		/// <summary>
		/// Loads the lists and indexes, the languages from three databases and the voice files, and
		/// the reciters and options. It then applies the settings and picks a single start verse,
		/// arms the alert, and may move the window to the tray.
		/// </summary>
		private void MdiQuran_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			psCod = Path.Combine(ClsQuran.GsDataPath, "Cords.log");
			psHSfn = Path.Combine(ClsQuran.GsDataPath, "History.log");
			psHStmp = Path.Combine(ClsQuran.GsDataPath, "History.tmp");
			LlHs = DateTime.Today.ToString("yyyyMMdd");
			try
			{
				// Any error while deleting the restart marker is ignored.
				File.Delete(ClsQuran.GsRestart);
			}
			catch
			{
			}
			lmtdGetIndexes();
			lmtdGetNotes();
			lmtdGetSufi();
			lmtdGetAhadith();
			lmtdGetFavourites();
			lmtdGetBookmarks(true);
			// Hadith numbers below and above 10000 are counted apart. The second count is
			// relative: a highest number of 10042 gives maxQHD 42.
			maxHD = lmtdLastHadith("SELECT MAX([hadithNum]) FROM [Hadith] WHERE ([hadithNum] < 10000);", 0);
			maxQHD = lmtdLastHadith("SELECT MAX([hadithNum]) FROM [Hadith] WHERE ([hadithNum] > 10000);", 10000);
			// The same language query runs against the main, language and user databases, and each
			// reader adds its rows to d in turn.
			LangScan d = new LangScan { LsLang = new List<string>() };
			string cmdText = "SELECT [langName] FROM [Languages] ORDER BY [langName];";
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(cmdText)) != null)
			{
				lmtdReadLanguages(ref d);
			}
			if ((IQurDataRdr = ClsQuran.GmtdReadLang(cmdText)) != null)
			{
				lmtdReadLanguages(ref d);
			}
			if ((IQurDataRdr = ClsQuran.GmtdReadUser(cmdText)) != null)
			{
				lmtdReadLanguages(ref d);
			}
			lmtdScanVoiceFiles(ref d);
			lmtdFillLangMenu(ref d);
			for (int i = 0; i < d.LsLang.Count; i++)
			{
				// Language nodes get tags from 13001 upward, so the first language is 13001.
				tvDB.Nodes[0].Nodes[numLang].Nodes.Add((i + 1) + ".  " + d.LsLang[i]).Tag = 13001 + i;
			}
			biEngCul = lmtdGetLangCulture("English");
			biEngVoice = ClsQuran.GsSpeech;
			// A hidden prayer-times window with a menu item of its own: a reciter change reads GfFrmPT.Visible.
			ClsQuran.GfFrmPT = new FrmTimes(this, new ToolStripMenuItem(), TopMost);
			lmtdGetReciters();
			lmtdRunAtStartup(true);
			// MaxV is accepted only from 2 to 286, and HD below only from -3 to 2; anything else
			// keeps the default.
			if (int.TryParse(ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "MaxV", false), out int iVlu) && iVlu > 1 && iVlu < 287)
			{
				ClsQuran.GiRRvlu = iVlu;
			}
			if (int.TryParse(ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "HD", false), out iVlu) && iVlu > -4 && iVlu < 3)
			{
				ClsQuran.GiAdjust = iVlu;
			}
			lmtdHijriAdjust(true);
			// The settings check the language radios, whose handlers show the verse.
			if (!lmtdLoadSettings("_userSettings_") && !lmtdLoadSettings("_defaultSettings_"))
			{
				lmtdLang();
			}
			lmtdDefBMs(false);
			// TryParse leaves iVlu at 0 when "Contd" is missing, which unticks the option and
			// skips the resume branch.
			int.TryParse(ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "Contd", false), out iVlu);
			continueFromWhereILeaveOffToolStripMenuItem.Checked = iVlu > 0;
			string sAutoBM = ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "BM", false);
			autoLoadBookmarkToolStripMenuItem.Checked = false;
			foreach (TreeNode treeNode in tvDB.Nodes[0].Nodes[numBM].Nodes)
			{
				// A node reads "n. name (verse)". Cutting at the first space and then at the last
				// space leaves the name: "3. Morning (255)" gives "Morning".
				string sBm = treeNode.Text.Substring(treeNode.Text.IndexOf(' ')).Trim();
				if (sBm.Substring(0, sBm.LastIndexOf(' ')).Trim().Equals(sAutoBM))
				{
					autoLoadBookmarkToolStripMenuItem.Checked = true;
					tvDB.SelectedNode = treeNode;
					break;
				}
			}
			// Only one start verse applies: the auto-loaded bookmark, Kahf on Fridays, the verse left off, or the verse of the day.
			if (autoLoadBookmarkToolStripMenuItem.Checked)
			{
				// These calls with false only restore the menu ticks; the bookmark's verse takes
				// precedence.
				lmtdFriday(false);
				lmtdAotd(false);
			}
			else if (lmtdFriday(true))
			{
				lmtdAotd(false);
			}
			else if (iVlu > 0)
			{
				lmtdAotd(false);
				// Here iVlu is the verse id saved by lmtdResume.
				lmtdGoto(iVlu.ToString());
			}
			else
			{
				lmtdAotd(true);
			}
			if (ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "Alert", false).Equals(bool.TrueString))
			{
				prayerAlertToolStripMenuItem.Checked = true;
				lmtdAlert();
			}
			// The window goes to the tray only when the program was started with arguments and the
			// start-up entry asks for a minimised start.
			if (cmdArgs.Length > 0 && inRegistry && inMinimized)
			{
				ShowInTaskbar = false;
				WindowState = FormWindowState.Minimized;
				// Deferred, because a form hidden during Load is shown again when Load returns.
				BeginInvoke(new Action(lmtdTrayIcon));
			}
			// Runs after every load that can set bTampered.
			lmtdIsTampered();
			Cursor.Current = Cursors.Default;
		}

		protected override void WndProc(ref Message m)
		{
			// The base handler runs first, so the message keeps its normal processing.
			base.WndProc(ref m);
			// MCI_NOTIFY_SUCCESSFUL (1): the clip played to its end. MCI_NOTIFY_ABORTED (4): it was stopped
			// or closed, which goes on only where Auto-Recite was ticked again after the stop, so that
			// sync mode restarts from the newly shown verse; the user's Stop unticks it.
			int code = m.WParam.ToInt32();
			if (m.Msg == ClsAudio.MM_MCINOTIFY && (code == 1 || code == 4 && chkRecite.Checked && btnRecite.Text == "Recite"))
			{
				// bTrans routes the end of a clip to lmtdNextLang; otherwise the recitation chain
				// continues.
				if (bTrans)
				{
					lmtdNextLang();
				}
				else
				{
					lmtdAfterAudio();
				}
			}
		}

		/// <summary>
		/// Fills the chapter, part and station branches of the tree and the chapter list. A chapter
		/// node reads "n. (name)  meaning  {Arabic name}", its image is 1 for a Makki chapter and 2
		/// for a Madani one, and every node's Tag is the first verse of its range. Then the reference
		/// lists and the blessed names, as tvDB_AfterSelect and lmtdDisplayTitles read them.
		/// </summary>
		private void lmtdGetIndexes()
		{
			lmtdCloseIfOpen();
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ("SELECT [surahID], [surahNameEnglish], [surahNameMeaning], [surahNameArabic], [surahAyatFrom], [surahMakki] FROM [IndexSurah] ORDER BY [surahID];")) != null)
			{
				while (IQurDataRdr.Read())
				{
					// For example, a row for chapter 2 gives "2. (name)  meaning  {Arabic name}"
					// in the tree and "name (2)" in cmbSurahs.
					TreeNode treeNode = tvDB.Nodes[0].Nodes[0].Nodes.Add(IQurDataRdr.GetValue(0) + ". (" + IQurDataRdr.GetValue(1) + ")  " + IQurDataRdr.GetValue(2) + "  {" + IQurDataRdr.GetValue(3) + "}");
					treeNode.Tag = Convert.ToInt32(IQurDataRdr.GetValue(4));
					treeNode.ImageIndex = Convert.ToBoolean(IQurDataRdr.GetValue(5)) ? 1 : 2;
					cmbSurahs.Items.Add(IQurDataRdr.GetValue(1) + " (" + IQurDataRdr.GetValue(0) + ")");
				}
				lmtdCloseIfOpen();
			}
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ("SELECT [paraID], [paraNameEnglish], [ayat1From] FROM [IndexPara] ORDER BY [paraID];")) != null)
			{
				while (IQurDataRdr.Read())
				{
					tvDB.Nodes[0].Nodes[1].Nodes.Add(IQurDataRdr.GetValue(0) + ". " + IQurDataRdr.GetValue(1)).Tag = Convert.ToInt32(IQurDataRdr.GetValue(2));
				}
				lmtdCloseIfOpen();
			}
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ("SELECT [manzilID], [ayatFrom] FROM [IndexManzil] ORDER BY [manzilID];")) != null)
			{
				while (IQurDataRdr.Read())
				{
					tvDB.Nodes[0].Nodes[2].Nodes.Add("Manzil " + IQurDataRdr.GetValue(0)).Tag = Convert.ToInt32(IQurDataRdr.GetValue(1));
				}
				lmtdCloseIfOpen();
			}
			// A title per row (Tag: its list's band plus its ID) over its verse, or its first ("From") and last ("To") verse.
			foreach (var list in new[] { (3, "timeID", "timeTitle", "Timeline", 14000), (5, "duaNumber", "duaTitle", "IndexDuas", 10000),
				(6, "topicNumber", "topicTitle", "IndexTopics", 11000), (7, "situationID", "situationTitle", "IndexSituations", 12000),
				(8, "truthID", "truthTitle", "IndexTruth", 17000), (9, "dayID", "dayTitle", "IndexJudgement", 15000) })
			{
				if ((IQurDataRdr = ClsQuran.GmtdReadDBQ("SELECT [t].[" + list.Item2 + "], [t].[" + list.Item3 + "], [t].[ayatFrom], [f].[surahID], [f].[surahAyatID], [t].[ayatTo], [e].[surahID], [e].[surahAyatID] FROM ([" + list.Item4
					+ "] AS [t] INNER JOIN [IndexAyat] AS [f] ON [t].[ayatFrom] = [f].[ayatID]) INNER JOIN [IndexAyat] AS [e] ON [t].[ayatTo] = [e].[ayatID] ORDER BY [t].[" + list.Item2 + "];")) == null)
				{
					continue;
				}
				while (IQurDataRdr.Read())
				{
					TreeNode treeNode = tvDB.Nodes[0].Nodes[list.Item1].Nodes.Add(IQurDataRdr.GetValue(0) + ". " + IQurDataRdr.GetValue(1));
					// The tag is the band plus the row id, so topic 12 gets 11012, which
					// lmtdDisplayTitles maps back to topicNumber 12.
					treeNode.Tag = list.Item5 + Convert.ToInt32(IQurDataRdr.GetValue(0));
					string sFrom = "Surah " + IQurDataRdr.GetValue(3) + " Ayat " + IQurDataRdr.GetValue(4);
					// When the first and last verse are the same, one child node is added with no
					// "From"/"To" wording.
					if (IQurDataRdr.GetValue(2).Equals(IQurDataRdr.GetValue(5)))
					{
						treeNode.Nodes.Add(sFrom).Tag = Convert.ToInt32(IQurDataRdr.GetValue(2));
						continue;
					}
					treeNode.Nodes.Add("From " + sFrom).Tag = Convert.ToInt32(IQurDataRdr.GetValue(2));
					treeNode.Nodes.Add("To Surah " + IQurDataRdr.GetValue(6) + " Ayat " + IQurDataRdr.GetValue(7)).Tag = Convert.ToInt32(IQurDataRdr.GetValue(5));
				}
				lmtdCloseIfOpen();
			}
			// The names of Allah, of the Prophet and of the Quran: "n. name (meaning)", Tag the verse.
			TreeNode[] names = { tvDB.Nodes[0].Nodes[10].Nodes.Add("Names of Allah"), tvDB.Nodes[0].Nodes[10].Nodes.Add("Names of the Prophet"), tvDB.Nodes[0].Nodes[10].Nodes.Add("Names of the Quran") };
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ("SELECT [nameID], [Aname], [AnameMeaning], [AnameVerse], [Pname], [PnameMeaning], [PnameVerse], [Qname], [QnameMeaning], [QnameVerse] FROM [99Names] ORDER BY [nameID];")) != null)
			{
				while (IQurDataRdr.Read())
				{
					for (int i = 0; i < 3; i++)
					{
						// Group i reads columns 3i+1 to 3i+3: i = 1 gives columns 4, 5 and 6, the
						// prophet's name, meaning and verse.
						names[i].Nodes.Add(IQurDataRdr.GetValue(0) + ". " + IQurDataRdr.GetValue(3 * i + 1) + " (" + IQurDataRdr.GetValue(3 * i + 2) + ")").Tag = Convert.ToInt32(IQurDataRdr.GetValue(3 * i + 3));
					}
				}
				lmtdCloseIfOpen();
			}
		}

		/// <summary>
		/// Returns the first value of the query minus pBase, or 1 when the query cannot be opened
		/// or nothing can be read. A MAX over no rows gives a null, whose conversion fails, so the
		/// result is 1.
		/// </summary>
		private int lmtdLastHadith(string pCmdTxt, int pBase)
		{
			int rtnVlu = 1;
			lmtdCloseIfOpen();
			if (!lmtdFromUpdates(pCmdTxt))
			{
				return rtnVlu;
			}
			try
			{
				if (IQurDataRdr.Read())
				{
					rtnVlu = Convert.ToInt32(IQurDataRdr.GetValue(0)) - pBase;
				}
			}
			catch
			{
			}
			lmtdCloseIfOpen();
			return rtnVlu;
		}

		/// <summary>
		/// Advances to the next verse of the range and starts its pre-roll. Past the end of the
		/// range a repeat starts its next pass, a tree selection moves to its next node, and
		/// otherwise the closing recitation plays once before playback stops.
		/// </summary>
		private void lmtdPlayNextAyat()
		{
			// With Loop ticked the position is not advanced, so the same verse plays again.
			if (!chkLoop.Checked)
			{
				fromVrs++;
			}
			if (fromVrs > toVrs)
			{
				// Each restart adds one to rTimes until it reaches LiRepeatTimes; with
				// LiRepeatTimes 0 restarts continue without end.
				if (LbRepeat && (LiRepeatTimes == 0 || rTimes < LiRepeatTimes))
				{
					rTimes++;
					fromVrs = LiRepeatFrom;
				}
				else if (bTreeNode)
				{
					lmtdTreeMode();
					return;
				}
				else
				{
					// The first step past the end plays the closing clip. Its own end brings
					// another step, so fromVrs becomes toVrs + 2 and playback stops: with toVrs 7
					// the sequence is 8 (clip), then 9 (stop).
					if (fromVrs == toVrs + 1 && fromVrs < 6237)
					{
						lmtdSadaqta();
					}
					else
					{
						// Past the last verse the position stays on it, so that a later lmtdStatus
						// (F5, Auto-Advance) does not take it for a recitation running past the end.
						fromVrs = Math.Min(fromVrs, 6236);
						btnStop_Click(null, null);
					}
					return;
				}
			}
			// In chapter mode the page is followed only once the verse leaves it.
			if (LbSync && (!chkChapter.Checked || fromVrs > isVrs))
			{
				lmtdSync(false);
			}
			isStopped = false;
			biSpoken = false;
			biRead = false;
			// Each verse starts with its pre-roll, and lmtdBismi continues into the verse through
			// lmtdAfterAudio.
			lmtdBismi(fromVrs, true);
			lmtdStatus();
		}

		/// <summary>
		/// Continues after a piece of audio or speech: the pre-roll is followed by the verse, the
		/// verse by its translation audio or spoken text when those are on, and then by the next
		/// reciter of the cycle or the next verse.
		/// </summary>
		private void lmtdAfterAudio()
		{
			// After the pre-roll the verse follows: Arabic recitation when biLingual, spoken text
			// when biEnglish, and otherwise translation audio. The next branches add Urdu audio
			// and spoken text only where biSpoken or biRead show they have not yet played.
			if (biBismi)
			{
				biBismi = false;
				if (biLingual)
				{
					lmtdRecite(fromVrs, pOwn: true);
				}
				else if (biEnglish)
				{
					lmtdEnglishReader(fromVrs);
				}
				else
				{
					lmtdBiLingual(fromVrs, pOwn: true);
				}
			}
			else if (biLingual && !biSpoken && biLang.Equals("Urdu"))
			{
				lmtdBiLingual(fromVrs, pOwn: true);
			}
			else if (biLingual && !biRead && biEnglish)
			{
				lmtdEnglishReader(fromVrs);
			}
			else if (bReciter)
			{
				lmtdNextReciter();
			}
			else
			{
				lmtdPlayNextAyat();
			}
		}

		private void lmtdHalt(bool pStop)
		{
			// Playback is stopped only when pStop is true.
			if (pStop)
			{
				btnStop_Click(null, null);
			}
		}

		private void lmtdFreeUp()
		{
			// Empties the clip bytes and drops the Recitation table from ClsQuran.GdstRct when it
			// is there.
			byteArray = new byte[0];
			if (ClsQuran.GdstRct.Tables.Contains("Recitation"))
			{
				ClsQuran.GdstRct.Tables.Remove("Recitation");
			}
		}

		private void lmtdInterval()
		{
			// numAdvance holds seconds: a value of 5 sets a 5000 ms interval.
			timerOne.Interval = Convert.ToInt32(numAdvance.Value) * 1000;
		}

		/// <summary>
		/// Saves or applies the window's position and size under pKey in the coordinates file, as
		/// "left,top,width,height,maximised". Nothing is saved unless the position is to be kept.
		/// </summary>
		private void lmtdCords(bool pSave, string pKey)
		{
			if (pSave)
			{
				if (savewindowPositionOnExitToolStripMenuItem.Checked)
				{
					// RestoreBounds is saved when the window is maximised or minimised, so its
					// normal size is kept; a saved entry looks like "100,50,800,600,False".
					Rectangle rectangle = (WindowState == FormWindowState.Normal) ? Bounds : RestoreBounds;
					ClsQuran.GmtdWriteKey(psCod, pKey, rectangle.Left + "," + rectangle.Top + "," + rectangle.Width + "," + rectangle.Height + "," + (WindowState == FormWindowState.Maximized), false);
				}
				return;
			}
			string[] saCord = ClsQuran.GmtdReadLog(psCod, pKey, false).Split(',');
			// A record without exactly five fields is ignored, and parse errors are swallowed.
			if (saCord.Length != 5)
			{
				return;
			}
			try
			{
				if (Convert.ToBoolean(saCord[4]))
				{
					WindowState = FormWindowState.Maximized;
				}
				else
				{
					WindowState = FormWindowState.Normal;
					Bounds = new Rectangle(Convert.ToInt32(saCord[0]), Convert.ToInt32(saCord[1]), Convert.ToInt32(saCord[2]), Convert.ToInt32(saCord[3]));
				}
			}
			catch
			{
			}
		}

		private void lmtdResume()
		{
			if (continueFromWhereILeaveOffToolStripMenuItem.Checked)
			{
				// Load reads this "Contd" value back and goes to that verse.
				ClsQuran.GmtdWriteKey(ClsQuran.GsOptfn, "Contd", isVrs.ToString(), false);
			}
		}

		/// <summary>
		/// Lists the bookmarks as "n. name (verse)" with the verse in the Tag; the two settings
		/// records are left out. nBM becomes the next free serial number.
		/// </summary>
		private void lmtdGetBookmarks(bool pReload)
		{
			lmtdCloseIfOpen();
			if (pReload)
			{
				// Without pReload new nodes are appended, and the numbering goes on from the nodes
				// already there.
				tvDB.Nodes[0].Nodes[numBM].Nodes.Clear();
			}
			if (lmtdFromUserData("SELECT [bmName], [bmVerse] FROM [Bookmarks] WHERE ([bmName] <> '_defaultSettings_' AND [bmName] <> '_userSettings_');"))
			{
				while (IQurDataRdr.Read())
				{
					int iVrs = Convert.ToInt32(IQurDataRdr.GetValue(1));
					tvDB.Nodes[0].Nodes[numBM].Nodes.Add(tvDB.Nodes[0].Nodes[numBM].Nodes.Count + 1 + ". " + IQurDataRdr.GetValue(0) + " (" + iVrs + ")").Tag = iVrs;
				}
				lmtdCloseIfOpen();
			}
			nBM = tvDB.Nodes[0].Nodes[numBM].Nodes.Count + 1;
		}

		/// <summary>
		/// Rebuilds LlFavr and the Favourites branch together, so list index i matches node i; a
		/// node reads "n.  Surah c Ayat v" and its Tag is the verse id.
		/// </summary>
		private void lmtdGetFavourites()
		{
			lmtdCloseIfOpen();
			LlFavr.Clear();
			tvDB.Nodes[0].Nodes[numFav].Nodes.Clear();
			if (!lmtdFromUserData("SELECT [ayatID], [surahID], [surahAyatID] FROM [IndexAyat] WHERE ([Favourite]) ORDER BY [ayatID];"))
			{
				return;
			}
			while (IQurDataRdr.Read())
			{
				int iVrs = Convert.ToInt32(IQurDataRdr.GetValue(0));
				LlFavr.Add(iVrs);
				tvDB.Nodes[0].Nodes[numFav].Nodes.Add(LlFavr.Count + ".  Surah " + IQurDataRdr.GetValue(1) + " Ayat " + IQurDataRdr.GetValue(2)).Tag = iVrs;
			}
			lmtdCloseIfOpen();
		}

		/// <summary>
		/// Lists the recitation databases of the data folder by name: every .mdb or .accdb file
		/// except the four core databases and the translation-audio (Voice_) files.
		/// </summary>
		private void lmtdGetReciters()
		{
			string[] saCore = { "dbquran", "dbupdts", "dblang", "dbuser" };
			foreach (string path in Directory.GetFiles(ClsQuran.GsDataPath))
			{
				string sExt = Path.GetExtension(path).ToLower();
				if (!sExt.Equals(".mdb") && !sExt.Equals(".accdb"))
				{
					continue;
				}
				string sName = Path.GetFileNameWithoutExtension(path);
				// A name such as "x.mdb.mdb" still has ".mdb" after the extension is removed, so
				// that is cut too, giving "x".
				if (sName.EndsWith(".mdb"))
				{
					sName = sName.Substring(0, sName.LastIndexOf("."));
				}
				// Names are compared in lower case, and names already listed are skipped.
				if (!saCore.Contains(sName.ToLower()) && !sName.ToLower().Contains("voice_") && !cmbReciter.Items.Contains(sName))
				{
					cmbReciter.Items.Add(sName);
				}
			}
		}

		private void lmtdLocalVoice()
		{
			// The language as the file in Data spells it, where the file system tells capitals apart.
			string file = Directory.GetFiles(ClsQuran.GsDataPath).Select(Path.GetFileNameWithoutExtension)
				.FirstOrDefault(n => n.Equals("Voice_" + biLocalVoice, StringComparison.OrdinalIgnoreCase));
			// Substring(6) drops the six letters of "Voice_": "Voice_Urdu" gives "Urdu". With no
			// such file, biLocalVoice is passed unchanged.
			lmtdVoice(file == null ? biLocalVoice : file.Substring(6));
		}

		private bool lmtdLangInUse(string pLang)
		{
			// Case-insensitive comparison with either of the two languages shown.
			return pLang.Equals(TL1, StringComparison.OrdinalIgnoreCase) || pLang.Equals(TL2, StringComparison.OrdinalIgnoreCase);
		}

		private void lmtdSelect(string pLang)
		{
			// The small wrappers below build a fresh state record and pass it by ref to the method
			// that does the work.
			LangMatch d = new LangMatch { pLang = pLang };
			lmtdSelectLangRadio(ref d);
		}

		private void lmtdLnPref()
		{
			LangMatch d = new LangMatch();
			lmtdSetTextBackColor(ref d);
			lmtdShowVoiceStatus(ref d);
		}

		private bool lmtdLangListed(string pLang)
		{
			LangMatch d = new LangMatch { pLang = pLang };
			return lmtdLangTableExists(ref d);
		}

		private string lmtdFindTable(string pLng)
		{
			TableLookup d = new TableLookup { bTblV = bTblV };
			return lmtdFindTable(pLng, ref d);
		}

		private string pmtdLangName(string pLang)
		{
			CmdInfo d = new CmdInfo();
			return lmtdSimilarTable(pLang, ref d);
		}

		private void pmtdBiLingual()
		{
			CmdInfo d = new CmdInfo();
			lmtdSetTranslationVoices(ref d);
		}

		private void lmtdTrayIcon()
		{
			// The tray icon takes over the window's icon, title and tray menu, and double-clicking
			// it runs TrayIcon_DoubleClick.
			TrayIcon = new NotifyIcon(components)
			{
				Icon = Icon,
				Text = Text,
				ContextMenuStrip = contextMenuStripT,
				Visible = true
			};
			TrayIcon.DoubleClick += TrayIcon_DoubleClick;
			Hide();
		}

		/// <summary>
		/// pRead true reads the start-up entry of the current user into inRegistry and
		/// inMinimized; false writes them back. The entry starts the program with an argument, "-m"
		/// for a minimised start.
		/// </summary>
		private void lmtdRunAtStartup(bool pRead)
		{
			try
			{
				// CreateSubKey opens the current user's Run key, creating it if needed. The value
				// is named after the product, and errors are shown in the status bar.
				using (RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run"))
				{
					if (pRead)
					{
						string sCmd = (registryKey.GetValue(Application.ProductName) ?? string.Empty).ToString();
						inRegistry = !string.IsNullOrWhiteSpace(sCmd);
						// Only a command ending in " -m" counts as a minimised start; a write with
						// inMinimized false uses "-s".
						inMinimized = sCmd.EndsWith(" -m");
					}
					else if (inRegistry)
					{
						registryKey.SetValue(Application.ProductName, "\"" + Application.ExecutablePath + "\" " + (inMinimized ? "-m" : "-s"));
					}
					else
					{
						registryKey.DeleteValue(Application.ProductName, false);
					}
				}
			}
			catch (Exception ex)
			{
				tsslStatus.Text = ClsQuran.GsTssl + ex.Message;
			}
		}

		/// <summary>
		/// Arms the prayer alert for the next prayer time, while the alert is switched on.
		/// </summary>
		private void lmtdAlert()
		{
			if (prayerAlertToolStripMenuItem.Checked)
			{
				// The next prayer time is computed from the current time.
				FrmTimes.lmtdPrayerTime(DateTime.Now);
			}
		}

		/// <summary>
		/// Restores the menu tick from the "Aotd" key. With pShow, and the option on, the verse of
		/// the day is shown: the verses follow one another, one a day.
		/// </summary>
		private void lmtdAotd(bool pShow)
		{
			startWithAyatOfTheDayToolStripMenuItem.Checked = ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "Aotd", false).ToLower().Equals(bool.TrueString.ToLower());
			if (pShow && startWithAyatOfTheDayToolStripMenuItem.Checked)
			{
				// Whole days since DateTime.MinValue, modulo 6236, plus 1 give a verse id that
				// moves on by one each day and wraps after 6236. A day count of 739000 gives 3152
				// + 1 = verse 3153.
				isVrs = (int)(DateTime.Today.Ticks / TimeSpan.TicksPerDay % 6236) + 1;
				lmtdCmn();
				lmtdDisplayVerse(false);
			}
		}

		/// <summary>
		/// Restores the menu tick from the "KF" key, the number of verses of Surah Al-Kahf to
		/// recite on Fridays. With pRecite, on a Friday, they are recited once; the return value
		/// tells whether that started.
		/// </summary>
		private bool lmtdFriday(bool pRecite)
		{
			int.TryParse(ClsQuran.GmtdReadLog(ClsQuran.GsOptfn, "KF", false), out int iKfVrs);
			// A missing or non-numeric "KF" value reads as 0, which unticks the option.
			reciteSurahAlKahf110OnFridaysToolStripMenuItem.Checked = iKfVrs > 0;
			if (!pRecite || iKfVrs < 1 || DateTime.Today.DayOfWeek != DayOfWeek.Friday)
			{
				return false;
			}
			// Chapter 18 from verse 1 to verse iKfVrs. lmtdLocateVerse turns a count beyond the
			// chapter into its last verse, and LiRepeatTimes 1 limits the repeat to a single pass.
			LiRepeatFrom = lmtdLocateVerse(18, 1);
			LiRepeatTo = lmtdLocateVerse(18, iKfVrs);
			LiRepeatTimes = 1;
			lmtdRepeat();
			return true;
		}

		[DllImport("kernel32.dll")]
		private static extern uint SetThreadExecutionState(uint esFlags);

		/// <summary>
		/// Keeps the system and the display awake (ES_CONTINUOUS | ES_SYSTEM_REQUIRED |
		/// ES_DISPLAY_REQUIRED); false where the system offers no such call.
		/// </summary>
		private static bool PreventSleep()
		{
			try
			{
				// A zero return means the call failed, so only a nonzero result reports success.
				return SetThreadExecutionState(0x80000003u) != 0;
			}
			catch
			{
				return false;
			}
		}
	}
}
