using System;
using System.Data;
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
		private void lmtdGetAhadith()
		{
			Cursor.Current = Cursors.WaitCursor;
			lmtdCloseIfOpen();
			string text = "SELECT [ayatNum] FROM [IndexHadith] ORDER BY [ayatNum];";
			// Duplicate verse numbers are skipped, so each verse appears once in LlHadith.
			if (!lmtdFromUpdates(text))
			{
				return;
			}
			LlHadith.Clear();
			try
			{
				while (IQurDataRdr.Read())
				{
					int num = Convert.ToInt32(IQurDataRdr.GetValue(0));
					if (!LlHadith.Contains(num))
					{
						LlHadith.Add(num);
					}
				}
				lmtdCloseIfOpen();
			}
			catch
			{
				bTampered = true;
				lmtdCloseIfOpen();
			}
		}

		private void lmtdGetNotes()
		{
			Cursor.Current = Cursors.WaitCursor;
			lmtdCloseIfOpen();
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

		private void lmtdCloseIfOpen()
		{
			if (IQurDataRdr != null && !IQurDataRdr.IsClosed)
			{
				IQurDataRdr.Close();
			}
		}

		private void lmtdDisplayVerse(bool pLocate)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (pLocate)
			{
				// Resolves chapter:verse to the global verse ID before the query below uses isVrs.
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
			// If no row has that ID, fall back to the previous verse and redisplay it without
			// triggering recitation. This recursion ends only if prVrs[1] exists in the table.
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
				// Bounds: 6236 verses, 114 chapters, and the longest chapter has 286 verses.
				// Values outside these ranges are treated as tampered data.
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
			// In chapter mode, only one pane is loaded and the per-verse extras below are skipped.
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
				// The highlight must differ from the default background, so the alternate colour
				// is used when the default is already DarkSeaGreen.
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
				if (btnSufi.Focused)
				{
					lmtdFocus();
				}
				btnSufi.Visible = false;
			}
			if (chkRecite.Checked && isChange)
			{
				// Recitation is already running. In sync mode it restarts from the newly shown
				// verse unless auto-advance is on; otherwise the recite box is unticked without
				// firing its handler's enabled-state logic.
				if (btnRecite.Text != "Recite")
				{
					if (LbSync)
					{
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
						bool enabled = chkRecite.Enabled;
						chkRecite.Enabled = false;
						chkRecite.Checked = false;
						chkRecite.Enabled = enabled;
					}
					Application.DoEvents();
					return;
				}
				toVrs = isVrs;
				if (chkLoop.Checked)
				{
					// Looping repeats the same verse. Otherwise fromVrs sits one before toVrs, so
					// the next-verse logic plays toVrs.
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

		private void lmtdFetchVerses(bool pArabic)
		{
			Cursor.Current = Cursors.WaitCursor;
			string LsTbl = (pArabic ? (UsmaniScript ? "ArabicAmiri" : (PlainScript ? "ArabicPlain" : "ArabicAjmi")) : Tbl);
			Action pmtdCheckFailed = delegate
			{
				chkChapter.Enabled = false;
				ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, pSignQuote: false, pSignAnyway: true);
			};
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
			int num = ClsQuran.isAy;
			if (chkChapter.Checked)
			{
				pvCh = ClsQuran.isCh;
				pvAy = ClsQuran.isAy;
				lmtdChapterRange(ClsQuran.isCh);
				num = VrsChEnd - VrsChStart;
				// If the chapter has fewer verses than the page size (capped at 9), the page
				// starts at verse 1 so the whole short chapter shows; otherwise it starts at the
				// current verse. For example, a chapter with ayat IDs 1 to 7 gives 6, which is
				// below a page size of 10 capped to 9, so the page starts at 1.
				num = ((num >= ((ClsQuran.GiRRvlu > 9) ? 9 : ClsQuran.GiRRvlu)) ? ClsQuran.isAy : 1);
				StartFromVrs = num;
				stringBuilder.Append("SELECT [" + LsTbl + "].* FROM ");
				stringBuilder.Append("[IndexAyat] INNER JOIN [" + LsTbl + "] ON [IndexAyat].[ayatID] = [" + LsTbl + "].[ayatID] ");
				stringBuilder.Append("WHERE (([IndexAyat].[surahID] = " + ClsQuran.isCh + ") ");
				stringBuilder.Append("And ([IndexAyat].[surahAyatID] >= " + num);
				// The upper bound is exclusive, so a page holds at most GiRRvlu verses starting at
				// num.
				stringBuilder.Append(" And [IndexAyat].[surahAyatID] < " + (num + ClsQuran.GiRRvlu) + ")) ");
				stringBuilder.Append("ORDER BY [IndexAyat].[ayatID];");
			}
			else
			{
				stringBuilder.Append("SELECT * FROM [" + LsTbl + "] WHERE ([ayatID] = " + isVrs + ");");
			}
			// num2 counts verse numbers as rows are read. After the loop it is one past the last
			// verse shown, which is why it is decremented again at the end.
			int num2 = num;
			if (pArabic)
			{
				if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(stringBuilder.ToString())) == null)
				{
					ClsQuran.GmtdError(ClsQuran.GsDBmsg, LsTbl);
					return;
				}
				stringBuilder.Clear();
				string text = string.Empty;
				while (IQurDataRdr.Read())
				{
					num2++;
					try
					{
						// Column 2 is the verse text that the checksum validates. Column 1,
						// appended next, is what follows it in the display.
						stringBuilder.Append(text = (IQurDataRdr.GetValue(2) ?? string.Empty).ToString());
					}
					catch
					{
						stringBuilder.Append(text = string.Empty);
					}
					// One tampered verse replaces the whole page with a marker and stops reading,
					// so no mix of valid and invalid text is shown.
					if (!string.IsNullOrWhiteSpace(text) && !lmtdChecksum(text, 1))
					{
						text = " ?? ";
						stringBuilder.Clear();
						stringBuilder.Append(text);
						break;
					}
					try
					{
						stringBuilder.Append(text = (IQurDataRdr.GetValue(1) ?? "   ").ToString());
					}
					catch
					{
						stringBuilder.Append(text = "   ");
					}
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
					if (chkChapter.Checked)
					{
						// isVrs advances once per row so that, after the loop, it points one past
						// the last verse shown; it is stepped back below.
						isVrs++;
					}
				}
				txtArabic.Text = stringBuilder.ToString();
				if (chkChapter.Checked)
				{
					// In chapter mode, only the per-row checksums run. As a final check, the page
					// must contain at least one Arabic letter.
					if (!ArbLtrs.Any(txtArabic.Text.Contains))
					{
						txtArabic.Text = " ? ";
						ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, pSignQuote: false, pSignAnyway: true);
					}
				}
				else if (!lmtdChecksum(text, isVrs))
				{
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
				// -9 stays in place if the row carries no usable hash value, so the hash check
				// below is given a value it cannot match.
				int pVrs = -9;
				while (IQurDataRdr.Read())
				{
					if (chkChapter.Checked)
					{
						stringBuilder.Append(ClsQuran.isCh + ":" + num2);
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
					if (Tbl == "Tafseer")
					{
						stringBuilder.Append(Environment.NewLine);
					}
					num2++;
				}
				txtText.Text = stringBuilder.ToString();
				if (string.IsNullOrWhiteSpace(txtText.Text))
				{
					pmtdNoTableOrText();
				}
				else if (!chkChapter.Checked && !lmtdCheckhash(txtText.Text, pVrs, isVrs))
				{
					txtText.Text = " ? ";
					pmtdCheckFailed();
				}
			}
			lmtdCloseIfOpen();
			stringBuilder.Clear();
			if (chkChapter.Checked)
			{
				// Leaves the current verse at the last verse on the page, so the next page or
				// recitation continues from there.
				ClsQuran.isAy = (num2 -= 1);
				isVrs--;
				// With sync on, recitation stops at the chapter's end; otherwise it may run to the
				// last verse of the Qur'an.
				toVrs = ((!LbSync) ? 6236 : VrsChEnd);
				txtGoto.Text = ClsQuran.isCh + " : " + ClsQuran.isAy;
				lmtdTafseerChapter();
			}
			else if (pArabic)
			{
				lmtdTafseerVerse(isVrs, isSajda);
			}
		}

		private int lmtdLocateVerse(int pCh, int pAy)
		{
			int rtnVrs = isVrs;
			string pCmdTxt = "SELECT [ayatID] FROM [IndexAyat] WHERE ([surahID] = " + pCh + " AND [surahAyatID] = " + pAy + ");";
			Func<bool> pmtdBestMatch = delegate
			{
				lmtdCloseIfOpen();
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
					// A row outside 1..6236 is rejected and the previous verse is kept.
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
			// If the exact verse is missing but the chapter number is valid, the chapter's last
			// verse is used instead. This clamps an over-long verse number.
			if (!pmtdBestMatch.Invoke() && pCh > 0 && pCh < 115)
			{
				pCmdTxt = "SELECT TOP 1 [ayatID] FROM [IndexAyat] WHERE ([surahID] = " + pCh + ") ORDER BY [ayatID] DESC;";
				pmtdBestMatch.Invoke();
			}
			lmtdCloseIfOpen();
			return rtnVrs;
		}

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
			// A chapter has at least 7 verses at its end ID (Al-Fatiha ends at 7), and the last
			// chapter starts no later than 6231.
			if (VrsChStart < 1 || VrsChStart > 6231 || VrsChEnd < 7 || VrsChEnd > 6236)
			{
				ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, pSignQuote: false, pSignAnyway: true);
			}
			lmtdCloseIfOpen();
		}

		private void lmtdTafseerChapter()
		{
			// Surah remarks are keyed from 7000; lmtdDisplayTitles adds 1 back, so chapter n maps
			// to surahID n.
			lmtdDisplayTitles(ClsQuran.isCh + 6999);
		}

		private void lmtdTafseerVerse(int pAy, bool pSajda)
		{
			if (scPressed)
			{
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			lmtdCloseIfOpen();
			if (pSajda)
			{
				lmtdDescText("PROSTRATION (SAJDA) verse" + Environment.NewLine + Environment.NewLine, pNotes: false);
			}
			else
			{
				lmtdDescText(string.Empty, pNotes: false);
			}
			string text = "Ayat  " + isVrs + "  of  6236" + Environment.NewLine + Environment.NewLine;
			string text2 = "Tafseer";
			if (chkTafseer.Checked)
			{
				text2 = "Transliteration";
			}
			string cmdText = "SELECT * FROM [" + text2 + "] WHERE ([ayatID] = " + pAy + ");";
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
				if (lmtdCheckhash(cmdText, num, isVrs))
				{
					text += cmdText;
				}
				else
				{
					text += " ? ";
					ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, pSignQuote: false, pSignAnyway: true);
				}
			}
			lmtdCloseIfOpen();
			lmtdDescText(text + Environment.NewLine, pNotes: true);
			Cursor.Current = Cursors.Default;
		}

		private void lmtdDisplayTitles(int pJuz)
		{
			Cursor.Current = Cursors.WaitCursor;
			lmtdCloseIfOpen();
			string cmdText = string.Empty;
			// pJuz encodes both the table and the row ID. The ranges are tested from highest to
			// lowest so that each value falls into exactly one band.
			if (pJuz >= 17000)
			{
				cmdText = "SELECT [truthRemarks] FROM [IndexTruth] WHERE ([truthID] = " + (pJuz - 17000) + ");";
			}
			else if (pJuz >= 16700)
			{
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
				cmdText = "SELECT [situationRemarks] FROM [IndexSituations] WHERE ([situationID] = 1);";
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
				// Manzil, para and surah bands are zero-based offsets, so one is added to get the
				// one-based ID.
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
			if (!IQurDataRdr.Read())
			{
				lmtdCloseIfOpen();
				return;
			}
			lmtdDescText((IQurDataRdr.GetValue(0) ?? string.Empty).ToString() + Environment.NewLine, pNotes: false);
			lmtdCloseIfOpen();
			Cursor.Current = Cursors.Default;
		}

		private void lmtdRecite(int pVrs, bool pOwn)
		{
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
			int num = 1;
			int num2 = 1;
			try
			{
				num = Convert.ToInt32(IQurDataRdr.GetValue(1));
				num2 = Convert.ToInt32(IQurDataRdr.GetValue(2));
				lmtdCloseIfOpen();
			}
			catch
			{
				lmtdCloseIfOpen();
				return;
			}
			lblBMnew.Text = num + " : " + num2;
			// Adding 1000 and dropping the first digit pads to three digits. For example, chapter
			// 2, verse 5 gives "002005.mp3".
			sFN = (num + 1000).ToString().Substring(1);
			sFN += (num2 + 1000).ToString().Substring(1);
			sFN += ".mp3";
			if (ClsQuran.GbMedia)
			{
				if (ClsQuran.GmtdAdapterTrgt(3, "Recitation", "*", "WHERE ([ayatID] = " + pVrs + ")", ";") < 1)
				{
					btnStop_Click(null, null);
					return;
				}
				bool flag = false;
				try
				{
					DataRow dataRow = ClsQuran.GdstRct.Tables["Recitation"].Rows[0];
					if (dataRow[1] == DBNull.Value)
					{
						flag = true;
					}
					else
					{
						byteArray = (byte[])dataRow[1];
					}
				}
				catch
				{
					lmtdHalt(pStop: true);
					return;
				}
				// No stored audio: without download permission, try the next reciter or stop. With
				// permission, fetch this verse on demand.
				if (flag)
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
				// An empty array means the download failed. A status hint is chosen from the
				// database message.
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
					if (ClsQuran.GsDBmsg.Contains("resolved") || string.IsNullOrWhiteSpace(ClsQuran.GsDBmsg))
					{
						tsslStatus.Text += " Check your Internet connection please";
					}
					else
					{
						tsslStatus.Text += "Please try again later or download a free Recitation from the Help menu";
					}
					// Download mode is turned off after a failure, so later verses do not retry
					// automatically.
					pbDown = false;
					return;
				}
			}
			else
			{
				// File mode: if the local mp3 cannot be played, playback switches back to database
				// (media) mode.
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
					ClsQuran.GbMedia = true;
					chkLoop.Checked = false;
				}
			}
			Cursor.Current = Cursors.Default;
		}

		private void lmtdBeginRecite()
		{
			// Stops any text-to-speech first, so the reader and the recitation never play over
			// each other.
			ClsQuran.media.reader_Stop();
			btnRead.Enabled = false;
			LlTt = DateTime.Now;
			btnRecite.Text = "Pause";
		}

		private void lmtdBismi(int pVrsBs, bool pQbs)
		{
			biBismi = true;
			if (chkLoop.Checked || ClsQuran.GbMedia.Equals(false))
			{
				lmtdAfterAudio();
				return;
			}
			if (pQbs && (pVrsBs.Equals(1) || ClsQuran.GmtdIsBismi(pVrsBs)))
			{
				lmtdBeginRecite();
				byte[] pRcode = new byte[0];
				// Bismillah audio is stored under ID 1, except before chapter 1's first verse,
				// where ID 6237 is used.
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

		private void lmtdBiLingual(int pVrs, bool pOwn)
		{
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
			// The voice connection is reopened for each verse, so the database in GsVoice is
			// always the current one.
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
				DataRow dataRow = ClsQuran.GdstRct.Tables["Recitation"].Rows[0];
				byteArray = (byte[])dataRow[1];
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

		private void lmtdEnglishReader(int pVrs)
		{
			Cursor.Current = Cursors.WaitCursor;
			biRead = true;
			ClsQuran.media.reader_Stop();
			ClsQuran.media.Stop();
			btnRecite.Text = "Recite";
			// With no chosen translation, the recite menu is refreshed to find one. If reading is
			// unavailable, the sequence continues without speech.
			string text = biDefaultTrans;
			if (string.IsNullOrWhiteSpace(biDefaultTrans))
			{
				reciteToolStripMenuItem_DropDownOpened(null, null);
				if (!readEnglishAfterArabicToolStripMenuItem.Enabled)
				{
					chkLoop.Checked = false;
					lmtdAfterAudio();
					return;
				}
				text = Tbl;
			}
			StringBuilder stringBuilder = new StringBuilder("SELECT * FROM [" + text + "] WHERE ([ayatID] = " + pVrs + ");");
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
				string text2;
				if (string.IsNullOrWhiteSpace(text2 = (IQurDataRdr.GetValue(1) ?? string.Empty).ToString()))
				{
					lmtdCloseIfOpen();
					chkLoop.Checked = false;
					lmtdAfterAudio();
					return;
				}
				isStopped = false;
				btnRead.ForeColor = Color.Yellow;
				Application.DoEvents();
				if (string.IsNullOrWhiteSpace(biDefaultVoice))
				{
					ClsQuran.media.reader_Speak(text2, biCulture, btnRead, false);
				}
				else
				{
					ClsQuran.media.reader_Speak(text2, biDefaultVoice, btnRead, false);
				}
			}
			lmtdCloseIfOpen();
			Cursor.Current = Cursors.Default;
		}

		private void lmtdNextReciter()
		{
			if (bReciter)
			{
				btnStop_Click(null, null);
				// btnStop_Click may clear bReciter, so it is set again to keep the reciter cycle
				// going.
				bReciter = true;
				lmtdActive();
				iPlay++;
				// Guards against iPlay starting below -1, so the first index tried is never
				// negative.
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
					// All reciters have been tried for this verse, so the cycle ends and chapter
					// mode is re-enabled.
					bReciter = false;
					chkChapter.Enabled = true;
					lblStatus.Text = " ";
				}
			}
		}
	}
}
