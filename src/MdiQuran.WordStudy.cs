/*
 * Gives the main form its word-study, integrity-check and navigation helpers. Selecting text in
 * txtArabic runs lmtdArabicSelection and then lmtdArabicWordMeaning, which looks the word up in
 * ArabicWords, can retry with the same-position word from ArabicAjmi via lmtdMeans, and writes
 * word details, root, grammar and lmtdAbjad statistics through lmtdDescText. The root found there
 * is kept in rWrd for lmtdRootMeaning. lmtdChecksum and lmtdCheckhash recompute sums and set
 * bTampered on a mismatch, while lmtdIndexSelection and lmtdGoto turn typed references into a
 * verse to display. Every query reuses the single IQurDataRdr field, so each one calls
 * lmtdCloseIfOpen first and must finish reading before the next query overwrites it.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace proQuran
{
    public partial class MdiQuran : Form
    {
		/// <summary>
		/// Null becomes empty and each double quote is doubled so the value stays inside the
		/// double-quoted SQL literals built below; for example ab"c becomes ab""c.
		/// </summary>
		private static string lmtdSqlText(string pVal) { return (pVal ?? string.Empty).Replace("\"", "\"\""); }

		/// <summary>
		/// Keeps only characters found in ArbLtrs and collapses runs of spaces to one. A leading
		/// space can still be appended while the builder is empty, which is why the result is
		/// trimmed.
		/// </summary>
		private string lmtdDiacritics(string pTxt)
        {
            StringBuilder sb = new StringBuilder();
            string ch; for (int i = 0; i < pTxt.Length; i++)
            { ch = pTxt.Substring(i, 1); if (ArbLtrs.Contains(ch)) { sb.Append(ch); } else if (ch.Equals(" ") && !sb.ToString().EndsWith(" ")) { sb.Append(ch); } }
            return sb.ToString().Trim();
        }
        private void lmtdArabicSelection()
        {
			string sTxtSlct = string.Empty, sTxtBgn = string.Empty; int inVrs = isVrs;
            try
            {
				// sTxtBgn is everything before the selection; pmtdWholeWord may later cut it down
				// to the part after the first line break.
				sTxtSlct = txtArabic.SelectedText; if (sTxtSlct.Length < 1) { return; } IdxRt = false; sTxtBgn = txtArabic.Text.Substring(0, txtArabic.SelectionStart);
				bool pmtdWholeWord()
				{
					// The selection must start on a word boundary: either it starts with a space,
					// or it sits at offset 0, or the text before it ends with a space.
					if (!sTxtSlct.StartsWith(" ")) { if (!txtArabic.SelectionStart.Equals(0) && !sTxtBgn.EndsWith(" ")) { return false; } }
					// The character after the selection must be a space or part of a line break. A
					// selection that runs to the end of the text makes Substring throw, and the
					// catch treats that as not a whole word.
					if (!sTxtSlct.EndsWith(" ")) { try { string sTmp = txtArabic.Text.Substring(txtArabic.SelectionStart + txtArabic.SelectionLength, 1); if (!(sTmp.Equals(" ") || Environment.NewLine.Contains(sTmp))) { return false; } } catch { return false; } }
					if (sTxtBgn.Contains(Environment.NewLine)) { sTxtBgn = sTxtBgn.Substring(sTxtBgn.IndexOf(Environment.NewLine) + Environment.NewLine.Length); }
					else if (txtArabic.Text.Contains(Environment.NewLine)) { inVrs = 1; }
					return true;
				}
				// Only a whole single-line word in Usmani or plain script, with chkChapter
				// unchecked, gets its preceding text passed on. Every other case falls through to
				// the call with "x", which tells lmtdArabicWordMeaning to skip the positional
				// retry.
				if (UsmaniScript || PlainScript) { if (!chkChapter.Checked && !sTxtSlct.Contains(Environment.NewLine) && ArbLtrs.Any(sTxtSlct.Contains) && pmtdWholeWord()) { lmtdArabicWordMeaning(sTxtSlct.Trim(), sTxtBgn.Trim(), inVrs); return; } }
            }
            catch { return; } lmtdArabicWordMeaning(sTxtSlct.Trim(), "x", inVrs); return;
        }
        private void lmtdArabicWordMeaning(string psWord, string psStart, int piVrs)
        {
			Cursor.Current = Cursors.WaitCursor;
			// A blank word has no abjad text, so nothing is shown.
			string sAbjd = lmtdAbjad(psWord); if (string.IsNullOrWhiteSpace(sAbjd)) { return; }
			// A one-character word is shown with its abjad statistics only and never reaches the
			// database.
			lmtdDescText(string.Empty, false); if (psWord.Length < 2) { lmtdDescText(psWord, true); lmtdDescText(sAbjd, true); return; }
			btnRoots.Enabled = false; lmtdCloseIfOpen(); string sQry = "SELECT * FROM [ArabicWords] WHERE ([ArabicWord] = \"" + lmtdSqlText(psWord) + "\"); "; if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry)) == null) { lmtdDescText(sAbjd, true); return; }
			// The eleven labels line up with columns 7 to 17 of an ArabicWords row; pmtdGrammar
			// picks label pCn - 7, so column 7 gets "Word:" and column 17 gets "ISJ mood:".
			StringBuilder sbGrmr = new StringBuilder(); string[] saGrmr = { "Word:\t\t\t\t", "Features:\t\t\t", "Pronoun's detail:\t\t", "Cf#, Pattern & Pair:\t\t", "Inna/KaAd/KaAn:\t\t", "NAG case:\t\t\t", "AP participle/Verbal noun:\t", "AP voice:\t\t\t", "Definite/Indefinite:\t\t", "PII verb:\t\t\t", "ISJ mood:\t\t\t" };
			// pOrg true prints the stored word from column 1. False prints the selected word,
			// because the row was found through the alternate spelling from lmtdMeans.
			void pmtdRoot(bool pOrg)
			{
				string sMean = string.Empty;
				try
				{
					if (pOrg) { lmtdDescText("\t" + (IQurDataRdr.GetValue(1) ?? string.Empty).ToString() + Environment.NewLine, true); }
					else { lmtdDescText("\t" + psWord + Environment.NewLine, true); } lmtdDescText("\t" + (IQurDataRdr.GetValue(2) ?? string.Empty).ToString() + Environment.NewLine, true);
					lmtdDescText("\t" + (IQurDataRdr.GetValue(3) ?? string.Empty).ToString() + Environment.NewLine + Environment.NewLine, true);
					// Column 4 is the root. It is kept in rWrd for lmtdRootMeaning, and it enables
					// btnRoots and lnkRoot only when it is not blank.
					rWrd = (IQurDataRdr.GetValue(4) ?? string.Empty).ToString(); lmtdDescText("ROOT =  " + rWrd, true); btnRoots.Enabled = !string.IsNullOrWhiteSpace(rWrd);
					lnkRoot.Visible = !string.IsNullOrWhiteSpace(rWrd);
					if (!string.IsNullOrWhiteSpace(sMean = (IQurDataRdr.GetValue(5) ?? string.Empty).ToString())) { lmtdDescText("   (" + sMean + ")", true); }
					sMean = Environment.NewLine + (IQurDataRdr.GetValue(6) ?? string.Empty).ToString();
					// The grammar columns are read only when the row has at least 18 fields.
					if (IQurDataRdr.FieldCount > 17) { pmtdGrammar(7); pmtdGrammar(8); pmtdGrammar(9); pmtdGrammar(10); pmtdGrammar(11); pmtdGrammar(12); pmtdGrammar(13); pmtdGrammar(14); pmtdGrammar(15); pmtdGrammar(16); pmtdGrammar(17); }
				}
				catch { } lmtdCloseIfOpen(); if (!string.IsNullOrWhiteSpace(sbGrmr.ToString())) { lmtdDescText(Environment.NewLine + Environment.NewLine + "G r a m m a r" + Environment.NewLine + sbGrmr.ToString(), true); }
				// Output order is word lines, root, grammar block, column 6 text, then the abjad
				// statistics.
				lmtdDescText(sMean, true); lmtdDescText(sAbjd, true);
			}
			void pmtdGrammar(int pCn)
			{
				string sFtr = string.Empty;
				if (!string.IsNullOrWhiteSpace(sFtr = (IQurDataRdr.GetValue(pCn) ?? string.Empty).ToString()))
				{
					// In Usmani script, every grammar column except 10 is cut at its last tab; for
					// example "a\tb" becomes "a".
					if (UsmaniScript && !pCn.Equals(10) && sFtr.Contains("\t")) { sFtr = sFtr.Substring(0, sFtr.LastIndexOf("\t")); }
					sbGrmr.AppendLine(saGrmr[pCn - 7] + sFtr);
				}
			}
			if (IQurDataRdr.Read()) { pmtdRoot(true); return; }
			else
			{
				// If the exact word is not found, a single word that has a known position is
				// retried using the word at the same position in the ArabicAjmi text of the verse.
				lmtdCloseIfOpen(); if (!psWord.Contains(" ") && !psStart.Equals("x"))
				{
					sQry = "SELECT * FROM [ArabicWords] WHERE ([ArabicWord] = \"" + lmtdSqlText(lmtdMeans(psWord, psStart, piVrs)) + "\"); ";
					if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry)) != null) { if (IQurDataRdr.Read()) { pmtdRoot(false); return; } }
				}
				// If both lookups fail, the raw word is echoed (unless it is very long or spans
				// lines), followed by its statistics.
				if (psWord.Length < 1232 && !psWord.Contains(Environment.NewLine)) { lmtdDescText(psWord, true); } lmtdDescText(sAbjd, true);
			}
			Cursor.Current = Cursors.Default;
		}
        private string lmtdMeans(string pAword, string pAtxt, int pAvrs)
        {
            // Split() with no arguments splits on whitespace. An empty preceding text gives one
            // empty token, which contains no letter, so iSpace becomes 0 and the first word is
            // picked.
            if (UsmaniScript && pAvrs.Equals(5463)) { return pAword; } string[] saTxt = pAtxt.Trim().Split(); int iLen = saTxt.Length, iSpace = iLen; string sQry; int iRtno;
            // iSpace ends up as the number of Arabic-letter words before the selection.
            for (int i = 0; i < iLen; i++) { if (!ArbLtrs.Any(saTxt[i].Contains)) { iSpace--; } } if (iSpace < 0) { return pAword; }
            lmtdCloseIfOpen(); sQry = "SELECT [ayatText] FROM [ArabicAjmi] WHERE ([ayatID] = " + pAvrs.ToString() + ");";
            if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry)) == null) { return pAword; } if (IQurDataRdr.Read()) { sQry = (IQurDataRdr.GetValue(0) ?? string.Empty).ToString(); }
            lmtdCloseIfOpen(); saTxt = sQry.Trim().Split(); iLen = saTxt.Length; iRtno = -1;
            // Picks the ArabicAjmi token whose zero-based index among letter-bearing tokens equals
            // iSpace. For example, two words before the selection select the third Arabic word. If
            // there are too few tokens, the original word is returned.
            for (int i = 0; i < iLen; i++) { if (ArbLtrs.Any(saTxt[i].Contains)) { iRtno += 1; if (iRtno.Equals(iSpace)) { pAword = saTxt[i]; break; } } }
            return pAword;
        }
		private void lmtdRootMeaning()
		{
			// rWrd is only set by the last successful lookup in lmtdArabicWordMeaning.
			if (string.IsNullOrWhiteSpace(rWrd)) { return; }
			lmtdCloseIfOpen(); string sQry = "SELECT [rootDesc] FROM [UniqueRoots] WHERE ([rootArabic] = \"" + lmtdSqlText(rWrd) + "\"); ";
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry)) != null)
			{
				// The header is written only when the query ran; the row text is appended below
				// it, or "No details yet" if the row is blank.
				lmtdDescText("Root :  " + rWrd + Environment.NewLine + Environment.NewLine, false);
				if (IQurDataRdr.Read()) { sQry = (IQurDataRdr.GetValue(0) ?? string.Empty).ToString(); if (!string.IsNullOrWhiteSpace(sQry)) { lmtdDescText(sQry, true); } else { lmtdDescText("No details yet", true); } }
				lmtdCloseIfOpen(); lmtdFocus();
			}
		}
		private string lmtdAbjad(string pSel)
        {
			// The trailing space makes the last word end on whitespace so that it is counted.
			if (string.IsNullOrWhiteSpace(pSel)) { return string.Empty; } pSel += " ";
			int iWrd = 0, iChr = 0, iDia = 0, iNum = 0; string sUsd = string.Empty, sTmp; bool bSpc = false; StringBuilder sbr;
			for (int i = 0; i < pSel.Length; i++)
            {
                sTmp = pSel.Substring(i, 1);
				// A word is counted only when whitespace follows at least one ArbLtrs letter, so a
				// token made only of marks or digits is not a word.
				if (string.IsNullOrWhiteSpace(sTmp)) { if (bSpc) { iWrd += 1; bSpc = false; } }
				else
				{
					int iLtr = Array.IndexOf(ArbLtrs, sTmp);
					if (iLtr != -1)
					{
						iChr += 1; bSpc = true; if (!sUsd.Contains(sTmp)) { sUsd = sUsd + sTmp + " "; }
						// ArbVlus is read at the same index as ArbLtrs, so the two arrays must
						// stay parallel. The four alif forms listed count both as a letter and as
						// a diacritic.
						iNum += ArbVlus[iLtr]; if (sTmp.Equals("ٱ") || sTmp.Equals("إ") || sTmp.Equals("أ") || sTmp.Equals("آ")) { iDia += 1; }
					}
					else if (DiaLtr.Contains(sTmp)) { iDia += 1; }
				}
			}
			sbr = new StringBuilder(Environment.NewLine + Environment.NewLine);
			sbr.Append("ABJAD value = " + iNum.ToString() + Environment.NewLine + Environment.NewLine);
			sbr.Append("Words = " + iWrd.ToString()); sbr.Append(",   Alphabets (total) = " + iChr.ToString()); sbr.Append(",   Diacritics = " + iDia.ToString() + Environment.NewLine + Environment.NewLine);
			// With fewer than two letters, only the value and the counts are returned.
			if (iChr < 2) { return sbr.ToString(); }
			if (iWrd > 1)
			{
				StringBuilder sbNo = new StringBuilder();
				for (int i = 0; i < ArbLtrs.Length; i++) { if (!sUsd.Contains(ArbLtrs[i])) { sbNo.Append(ArbLtrs[i] + " "); } }
				StringBuilder sbHz = new StringBuilder(Environment.NewLine);
				if (sUsd.Contains("ء") || sUsd.Contains("ؤ") || sUsd.Contains("ئ")) { sbHz.AppendLine("NOTE: Alif (ا) is counted in place of Hamza (ء) as well"); }
				// Passing ": " as the used list makes the first call only normalise and
				// de-duplicate sUsd, and it drops the empty entry left by the trailing space. The
				// second call removes the normalised used letters from the unused list.
				sUsd = lmtdCleanUp(": ", sUsd); sbNo = new StringBuilder(lmtdCleanUp(sUsd, sbNo.ToString()));
				// Each entry is one letter plus a space, so Length / 2 is the entry count; for
				// example "ا ب " has length 4, which gives 2.
				sbr.AppendLine((sUsd.Length / 2).ToString() + " (unique) alphabets used (in order of appearance) : " + sUsd);
				sbr.AppendLine((sbNo.Length / 2).ToString() + " alphabets Not used : " + sbNo.ToString());
				sbr.Append(sbHz);
			}
			if (UsmaniScript) { sbr.AppendLine("Mushāf : Usmani (Amīrī)"); }
			else if (PlainScript)
			{
				if (Calligraphic) { sbr.AppendLine("Mushāf : Calligraphic (Ajmi)"); }
				else { sbr.AppendLine("Mushāf : Ancient-style (Ajmi)"); }
			}
			else { sbr.AppendLine("Mushāf : Ajmi"); }
			return sbr.ToString();
        }
        private string lmtdCleanUp(string pUsd, string pNUsd)
        {
			// Folds letter variants onto one base form so that variants compare equal: hamza and
			// marked alifs become bare alif, and other forms become ت, ک, ہ or ى.
			string pmtdOne(string pSnd) // related to abjad calculation
			{
				string sRt = ""; for (int i = 0; i < pSnd.Length; i++)
				{
					if (pSnd.Substring(i, 1).Equals("ء") || pSnd.Substring(i, 1).Equals("ؤ") || pSnd.Substring(i, 1).Equals("ئ")) { sRt = sRt + "ا"; }
					else if (pSnd.Substring(i, 1).Equals("آ") || pSnd.Substring(i, 1).Equals("أ") || pSnd.Substring(i, 1).Equals("إ") || pSnd.Substring(i, 1).Equals("ٱ")) { sRt = sRt + "ا"; }
					else if (pSnd.Substring(i, 1).Equals("ۃ")) { sRt = sRt + "ت"; }
					else if (pSnd.Substring(i, 1).Equals("ك")) { sRt = sRt + "ک"; }
					else if (pSnd.Substring(i, 1).Equals("ه") || pSnd.Substring(i, 1).Equals("ھ") || pSnd.Substring(i, 1).Equals("ة")) { sRt = sRt + "ہ"; }
					else if (pSnd.Substring(i, 1).Equals("ی") || pSnd.Substring(i, 1).Equals("ي")) { sRt = sRt + "ى"; }
					else { sRt = sRt + pSnd.Substring(i, 1); }
				} return sRt;
            } string[] sUsd = new string[] { }, sNUsd = new string[] { };
            sUsd = pmtdOne(pUsd).Split(' '); sNUsd = pmtdOne(pNUsd).Split(' '); string sRt = "";
            // Keeps the entries of the second list that are not in the first, with no repeats. The
            // repeat test is a substring test on the space-joined result.
            for (int i = 0; i < sNUsd.Length; i++) { if (!sUsd.Contains(sNUsd[i]) && !sRt.Contains(sNUsd[i])) { sRt = sRt + sNUsd[i] + " "; } }
            return sRt;
        }
        private bool lmtdChecksum(string pAyat, int pVrsNum)
        {
			// iCount is the position weight. It starts at 1 and advances for each letter or
			// diacritic.
			pAyat += " "; string sTxt; char ch; int iValue = 0, iCount = 1, iVal, iWrd = 0; bool bSpc = false;
            for (int i = 0; i < pAyat.Length; i++)
            {
                sTxt = pAyat.Substring(i, 1);
				if (string.IsNullOrWhiteSpace(sTxt)) { if (bSpc) { iWrd += 1; bSpc = false; } }
				else
				{
					iVal = Array.IndexOf(ArbLtrs, sTxt);
					// Letters add their ArbVlus value times the position, diacritics add their
					// character code times the position, and characters in numChar are skipped
					// without advancing the weight. Any other non-space character sets bTampered
					// and fails at once.
					if (iVal != -1) { iValue += ArbVlus[iVal] * iCount++; bSpc = true; }
					else if (DiaLtr.Contains(sTxt)) { ch = sTxt.FirstOrDefault(); iValue += ch * iCount++; }
					else if (!numChar.Contains(sTxt)) { bTampered = true; return false; }
				}
			} iValue += iWrd;
			// The word count is added before the total is compared with the table entry for this
			// verse in the current script. For example, letters worth 1 and 2 forming one word
			// give 1*1 + 2*2 + 1 = 6.
			if (UsmaniScript) { if (ClsChecksum.GriHashAmiri[pVrsNum].Equals(iValue)) { return true; } }
			else if (PlainScript) { if (ClsChecksum.GriHashPlain[pVrsNum].Equals(iValue)) { return true; } }
            else
            {
                if (ClsChecksum.GriHashAjmi[pVrsNum].Equals(iValue)) { return true; }
                if (pVrsNum.Equals(6168)) { txtArabic.Text = " نَارٌ حَامِیَۃٌ ٪﴿۱۱﴾"; return true; }
            } bTampered = true; return false;
        }
        private bool lmtdCheckhash(string pAyat, int pLookup, int pRefVrs)
        {
            // A lookup of -9 or a blank text always passes.
            if (pLookup.Equals(-9) || string.IsNullOrWhiteSpace(pAyat)) { return true; }
            string sTxt; char ch; int iValue = 0, iCount = 1; for (int i = 0; i < pAyat.Length; i++)
            {
                // Adds the character code of each non-whitespace character. iCount ends at that
                // count plus one and is added along with pRefVrs; for example "ab" with pRefVrs 10
                // gives 97 + 98 + 3 + 10 = 208.
                if (!string.IsNullOrWhiteSpace(sTxt = pAyat.Substring(i, 1))) { ch = sTxt.FirstOrDefault(); iValue += ch; iCount++; }
            } iValue += iCount + pRefVrs; if (iValue.Equals(pLookup)) { return true; } bTampered = true; return false;
        }
        private void lmtdIndexSelection(string pTxt)
        {
			if (!pTxt.Contains(":")) { return; } pTxt = pTxt.Trim(); if (pTxt.Length < 3) { return; }
			try
            {
				// Strips non-digits from both ends. Text with no digits makes Substring throw, and
				// the catch ends the call.
				while (!char.IsNumber(pTxt.FirstOrDefault())) { pTxt = pTxt.Substring(1); }
				while (!char.IsNumber(pTxt.Last())) { pTxt = pTxt.Substring(0, pTxt.Length - 1); }
				// In a list, the first comma-separated part is used; if it has no colon, the next
				// part is used instead. For example, "3, 2:10" becomes "2:10".
				if (pTxt.Contains(","))
				{
					string sTmp = pTxt; pTxt = pTxt.Substring(0, pTxt.IndexOf(","));
					if (!pTxt.Contains(":")) { pTxt = sTmp.Substring(sTmp.IndexOf(",") + 1); if (pTxt.Contains(",")) { pTxt = pTxt.Substring(0, pTxt.IndexOf(",")); } }
				}
				// A range keeps only its start, so "2:255-257" becomes "2:255".
				if (pTxt.Contains("-")) { pTxt = pTxt.Substring(0, pTxt.IndexOf("-")); } pTxt = pTxt.Trim();
			}
			catch { return; } int iChpt, iAyat;
			try { iChpt = Convert.ToInt32(pTxt.Substring(0, pTxt.IndexOf(":"))); } catch { return; }
			try { iAyat = Convert.ToInt32(pTxt.Substring(pTxt.IndexOf(":") + 1)); } catch { return; }
			// Out-of-range chapter or verse numbers are ignored without jumping.
			if (iChpt < 1 || iChpt > 114 || iAyat < 1 || iAyat > 286) { return; }
			IdxRt = true; lmtdGoto(iChpt.ToString() + ":" + iAyat.ToString());
        }
        private void lmtdGoto(string pTxt)
        {
			Cursor.Current = Cursors.WaitCursor;
			// The targets start from the current position, so a part that fails to parse keeps its
			// current value.
			string lPrt; int gVrs = isVrs, gCh = ClsQuran.isCh, gAy = ClsQuran.isAy;
			void pmtdHit(bool pFul)
			{
				// True jumps by chapter and ayat through ClsQuran; false jumps by the running
				// verse number isVrs.
				if (pFul) { ClsQuran.isCh = gCh; ClsQuran.isAy = gAy; isChange = true; lmtdDisplayVerse(true); }
				else { isVrs = gVrs; isChange = true; lmtdDisplayVerse(false); }
			}
			void pmtdBfNum(bool pF)
			{
				// Consumes leading digits and leaves pTxt at the first non-digit. If no digit was
				// read, the empty string makes Convert throw and the target is left unchanged.
				string sTxt = string.Empty; for (int i = 0; i < pTxt.Length; i++) { if (char.IsNumber(pTxt[i])) { sTxt += pTxt.Substring(i, 1); } else { pTxt = pTxt.Substring(i); break; } }
				try { if (pF) { gCh = Convert.ToInt32(sTxt); } else { gAy = Convert.ToInt32(sTxt); } } catch { }
			}
			void pmtdBfLtr() { for (int i = 0; i < pTxt.Length; i++) { if (char.IsLetter(pTxt[i])) { lPrt = lPrt + pTxt.Substring(i, 1); } else { pTxt = pTxt.Substring(i); return; } } }
			bool pmtdPart(string pPtMn)
			{
				// Prefixes are tested in this order, so any word starting with "c" or "su" means
				// chapter, "p" or "juz" means para, "man" or "st" means manzil, and "maq" indexes
				// GiRub. The number read after the word must be within each range.
				if (pPtMn.StartsWith("c") || pPtMn.StartsWith("su")) { if (gAy > 0 && gAy < 115) { gVrs = lmtdLocateVerse(gAy, 1); return true; } }
				else if (pPtMn.StartsWith("p") || pPtMn.StartsWith("juz")) { if (gAy > 0 && gAy < 31) { return pmtdLocate(true, gAy); } }
				else if (pPtMn.StartsWith("man") || pPtMn.StartsWith("st")) { if (gAy > 0 && gAy < 8) { return pmtdLocate(false, gAy); } }
				else if (pPtMn.StartsWith("maq")) { if (gAy > 0 && gAy < 241) { gVrs = ClsQuran.GiRub[gAy, 0]; return true; } }
				return false;
			}
			bool pmtdLocate(bool pPM, int pLct)
			{
				lmtdCloseIfOpen(); string sQry = "SELECT "; if (pPM) { sQry = sQry + "[ayat1From] FROM [IndexPara] WHERE ([paraID] = " + pLct.ToString() + ");"; }
				else { sQry = sQry + "[ayatFrom] FROM [IndexManzil] WHERE ([manzilID] = " + pLct.ToString() + ");"; } if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry)) == null) { return false; }
				if (!IQurDataRdr.Read()) { return false; } try { gVrs = Convert.ToInt32(IQurDataRdr.GetValue(0)); } catch { return false; } lmtdCloseIfOpen(); return true;
			}
			bool pmtdSurah(string pSurah)
			{
				bool rtnHit = false; string tmpCh = string.Empty;
				void pmtdSuNum(string pChptr) { try { tmpCh = pChptr.Substring(pChptr.LastIndexOf("(") + 1); tmpCh = tmpCh.Substring(0, tmpCh.IndexOf(")")); gCh = Convert.ToInt32(tmpCh); rtnHit = true; } catch { } }
				// A surah name prefix match is tried before a substring match. The number is taken
				// from the last parenthesised part of the combo item.
				foreach (string s in cmbSurahs.Items) { if (s.ToLower().StartsWith(pSurah)) { pmtdSuNum(s); if (rtnHit) { break; } } }
				if (rtnHit) { return true; } foreach (string s in cmbSurahs.Items) { if (s.ToLower().Contains(pSurah)) { pmtdSuNum(s); if (rtnHit) { break; } } }
				return rtnHit;
			}
			if (string.IsNullOrWhiteSpace(pTxt)) { pmtdHit(false); }
			else
			{
				// A plain integer is treated as a running verse number.
				try { gVrs = Convert.ToInt32(pTxt); pmtdHit(false); }
				catch
				{
					pTxt = pTxt.ToLower(); lPrt = string.Empty; string sCh = pTxt.Substring(0, 1);
					// For "2:255", the leading digits give chapter 2, the loop below reads 255 as
					// the ayat, and pmtdHit(true) jumps there.
					if (char.IsNumber(sCh.FirstOrDefault())) { pmtdBfNum(true); }
					else if (char.IsLetter(sCh.FirstOrDefault())) { pmtdBfLtr(); }
					if (!string.IsNullOrWhiteSpace(pTxt))
					{
						for (int i = 0; i < pTxt.Length; i++)
						{
							if (char.IsNumber(pTxt[i])) { pTxt = pTxt.Substring(i); pmtdBfNum(false); break; }
						}
					}
					if (char.IsLetter(sCh.FirstOrDefault()))
					{
						// For words, keyword parts are tried first, then the typed name, then the
						// first letter alone at ayat 1. If none of these match, the current verse
						// is redisplayed.
						if (pmtdPart(lPrt)) { pmtdHit(false); }
						else if (pmtdSurah(lPrt)) { pmtdHit(true); }
						else if (pmtdSurah(sCh)) { gAy = 1; pmtdHit(true); }
						else { pmtdHit(false); }
					}
					else { pmtdHit(true); }
					Cursor.Current = Cursors.Default;
				}
			}
		}
        private void lmtdCmn()
        {
            // isChange is always the opposite of chkAdvance.
            if (chkAdvance.Checked) { isChange = false; } else { isChange = true; }
        }
        private void lmtdSync(bool pChng) { isVrs = fromVrs; isChange = pChng; lmtdDisplayVerse(false); }
        private void lmtdTajweed(string pRow)
        {
			Cursor.Current = Cursors.WaitCursor;
			// Only the first '&' is removed, as used for WinForms menu access keys, so that the
			// menu text matches the stored name.
			lmtdCloseIfOpen(); if (pRow.Contains("&")) { pRow = pRow.Substring(0, pRow.IndexOf("&")) + pRow.Substring(pRow.IndexOf("&") + 1); }
			string sQry = "SELECT [tajweedDesc] FROM [Tajweed] WHERE ([tajweedName] = \"" + lmtdSqlText(pRow) + "\");";
			if (!lmtdFromUpdates(sQry)) { return; }
			// If the row is missing or blank, the topic name itself is shown instead.
			if (IQurDataRdr.Read()) { if (!string.IsNullOrWhiteSpace(sQry = (IQurDataRdr.GetValue(0) ?? string.Empty).ToString())) { lmtdDescText(sQry + Environment.NewLine, false); } else { lmtdDescText(pRow + Environment.NewLine, false); } }
			else { lmtdDescText(pRow + Environment.NewLine, false); }
			lmtdCloseIfOpen(); Cursor.Current = Cursors.Default;
		}
        private void lmtdIntro(string pTable, string pTopic)
        {
			Cursor.Current = Cursors.WaitCursor;
			lmtdCloseIfOpen(); if (showExpandedViewToolStripMenuItem.Checked) { showExpandedViewToolStripMenuItem.Checked = false; }
			if (pTopic.Contains("&")) { pTopic = pTopic.Substring(0, pTopic.IndexOf("&")) + pTopic.Substring(pTopic.IndexOf("&") + 1); }
			// The table name is spliced in unquoted; only the topic is escaped.
			string sQry = "SELECT [aboutText] FROM [" + pTable + "] WHERE ([aboutTopic] = \"" + lmtdSqlText(pTopic) + "\");"; if (!lmtdFromUpdates(sQry)) { return; }
			// The local function pmtdGetData can be called before its declaration, but sDtaTxt
			// must already be declared.
			string sDtaTxt = string.Empty; pmtdGetData();
			void pmtdGetData() { if (IQurDataRdr.Read()) { sDtaTxt = (IQurDataRdr.GetValue(0) ?? string.Empty).ToString(); } lmtdCloseIfOpen(); }
			void pmtdWhat()
			{
				lmtdDescText("Possible Data Tampering detected...!!" + Environment.NewLine, false); lmtdDescText("Please download Fresh data from the Help menu" + Environment.NewLine, true);
				lmtdDescText("Or from our official website: " + ClsQuran.Llwebsite + Environment.NewLine, true);
			}
			// If lmtdFromUpdates gave no text, the same query is repeated through
			// ClsQuran.GmtdReadDBQ.
			if (string.IsNullOrWhiteSpace(sDtaTxt))
			{
				if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry)) == null) { return; } pmtdGetData();
			}
			// The "About" text must contain PsMe (compared in upper case); otherwise the warning
			// replaces it.
			if (pTopic.Equals("About") && !sDtaTxt.ToUpper().Contains(PsMe)) { pmtdWhat(); return; } lmtdDescText(sDtaTxt + Environment.NewLine + Environment.NewLine, false);
			Cursor.Current = Cursors.Default;
		}
		private void lmtdParaDetails(bool pDes)
		{
			// Finds the para whose verse range contains isVrs.
			Cursor.Current = Cursors.WaitCursor; lmtdCloseIfOpen(); string sQry; sQry = "SELECT [paraID], [paraNameEnglish], [paraRemarks] FROM [IndexPara] WHERE ([ayat1From] <= " + isVrs.ToString() + " AND [ayat8To] >= " + isVrs.ToString() + ");";
			if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry)) == null) { return; }
			if (IQurDataRdr.Read())
			{
				if (pDes) { try { lmtdDescText((IQurDataRdr.GetValue(2) ?? string.Empty).ToString() + Environment.NewLine, false); } catch { } }
				else
				{
					try { sQry = (IQurDataRdr.GetValue(0) ?? string.Empty).ToString(); } catch { sQry = lblChapter.Text; }
					// The label is rebuilt only when it does not already contain the para number.
					// Its text after the first '(' is replaced with "(number. name)", and the
					// label and picMM1 are then right-aligned against btnES.
					if (!lblChapter.Text.Contains(sQry))
					{
						// ptMid keeps the label width measured before the para part is appended.
						lblChapter.Text = lblChapter.Text.Substring(0, lblChapter.Text.IndexOf('(')); ptMid = lblChapter.Width; lblChapter.Text += "(" + sQry + ". ";
						sQry = (IQurDataRdr.GetValue(1) ?? string.Empty).ToString(); lblChapter.Text += sQry + ")     "; lblChapter.Left = btnES.Left - lblChapter.Width; picMM1.Left = lblChapter.Left - picMM1.Width;
					}
				}
			}
			lmtdCloseIfOpen(); Cursor.Current = Cursors.Default;
		}
		private void lmtdParaRange(int pJuz) // paraID
		{
			lmtdCloseIfOpen(); string sQry = "SELECT [ayat1From], [ayat8To] FROM [IndexPara] WHERE [paraID] = " + pJuz.ToString() + ";"; if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(sQry)) == null) { return; }
			// If no row is read, JuzStart and JuzEnd keep their previous values.
			try { if (IQurDataRdr.Read()) { JuzStart = Convert.ToInt32(IQurDataRdr.GetValue(0)); JuzEnd = Convert.ToInt32(IQurDataRdr.GetValue(1)); } } catch { }
			// Bounds outside the accepted range only post an empty status message; the values are
			// not reset.
			if (JuzStart < 1 || JuzStart > 5673 || JuzEnd < 148 || JuzEnd > 6236) { ClsQuran.GmtdMSmessage(string.Empty, tsslStatus, false, true); } lmtdCloseIfOpen();
		}
    }
}
