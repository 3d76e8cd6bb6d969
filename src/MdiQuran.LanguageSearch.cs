/*
 * Resolves a chosen translation language to a voice name and a table, loads its text direction and
 * font from a Languages table, applies fonts and layout, and runs verse searches that fill the
 * search branch of the tree view. lmtdSetLanguage is the entry point for language changes. It
 * calls lmtdVloaded and then lmtdSimilarLang to set Tblv, and lmtdSetFont to read RtoL and the
 * font. It stores these on whichever of the two translation radio buttons is checked, then calls
 * lmtdLang to redraw. lmtdSearch builds an Access-style LIKE query joined with IndexAyat, counts
 * matches per verse and writes a summary; lmtdSearchHighlight selects a match in the shown verse.
 * Every query goes through the shared IQurDataRdr, which lmtdCloseIfOpen closes before the next
 * one.
 */
using System;
using System.Text;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Speech.Recognition;

namespace proQuran
{
    public partial class MdiQuran : Form
    {
        #region L ==> l
        /// <summary>
        /// Returns the name of a voice file matching pVcFl, or an empty string. The returned name
        /// keeps the "Voice_" prefix only when pVcFl had it. Example: pVcFl "Urdu" becomes
        /// "Voice_Urdu"; if that is not found directly, a data file "Voice_urdu.mdb" matches in the
        /// scan, because the comparison ignores case and spaces, and "urdu" is returned.
        /// </summary>
        private string lmtdVloaded(string pVcFl)
        {
            // The indexing throws when the language branch is absent, and the catch turns that
            // into "no voice" as well.
            try { if (tvDB.Nodes[0].Nodes[numLang].Nodes.Count < 1) { return string.Empty; } }
            catch { return string.Empty; }

            string sCmpr, sVceT;

            if (string.IsNullOrWhiteSpace(pVcFl)) { return string.Empty; }

            // A blank or whitespace-only name was rejected above, so sSimilar always holds text
            // from here on.
            string sSimilar = pVcFl.StartsWith("Voice_", StringComparison.OrdinalIgnoreCase) ? pVcFl : "Voice_" + pVcFl;

            // A direct hit is accepted outright only when GsDBmsg is blank after the check;
            // otherwise pmtdRtnFl must also find the name among the tree's language nodes.
            if (ClsQuran.GmtdFileExists(sSimilar)) { return pmtdRtnFl(string.IsNullOrWhiteSpace(ClsQuran.GsDBmsg)); }

            List<string> fLst = Directory.GetFiles(ClsQuran.GsDataPath).Where(s => s.ToLower().Contains("voice_")).ToList();

            // Compares the text after "Voice_", with spaces removed, against each language node's
            // text taken from three characters past its first "." (so "3.  Urdu" gives "Urdu").
            // When GsDBmsg is not blank, its file name replaces sSimilar first.
            bool pmtdOnTree()
            {
                if (!string.IsNullOrWhiteSpace(ClsQuran.GsDBmsg)) { sSimilar = Path.GetFileNameWithoutExtension(ClsQuran.GsDBmsg); }
                sCmpr = sSimilar.Substring(sSimilar.IndexOf("Voice_", StringComparison.OrdinalIgnoreCase) + 6).Replace(" ", "");
                foreach (TreeNode tNde in tvDB.Nodes[0].Nodes[numLang].Nodes)
                {
                    sVceT = tNde.Text.Substring(tNde.Text.IndexOf(".") + 3);
                    if (sVceT.Replace(" ", "").Equals(sCmpr, StringComparison.OrdinalIgnoreCase)) { return true; }
                }
                return false;
            }
            // With pLdd false, the name must also appear on the tree. When the caller passed a
            // bare language name, the "Voice_" prefix is cut off before returning.
            string pmtdRtnFl(bool pLdd)
            {
                if ((!pLdd) && (!pmtdOnTree())) { return string.Empty; }
                if (!pVcFl.StartsWith("Voice_", StringComparison.OrdinalIgnoreCase)) { sSimilar = sSimilar.Substring(sSimilar.IndexOf("Voice_", StringComparison.OrdinalIgnoreCase) + 6); }
                return sSimilar;
            }

            // With no files containing "voice_" in the data folder, there is nothing to scan.
            if (fLst.Count < 1) { return string.Empty; }

            sCmpr = sSimilar.Replace(" ", "");
            bool fnd = false;

            foreach (string vVce in fLst)
            {
                sVceT = Path.GetFileNameWithoutExtension(vVce);
                // A leftover ".mdb" (as in "Voice_Urdu.mdb.bak", which becomes "Voice_Urdu.mdb")
                // is removed as well, so the bare name can be compared.
                if (sVceT.EndsWith(".mdb")) { sVceT = sVceT.Substring(0, sVceT.LastIndexOf(".")); }
                // On a match, the file's own spelling replaces sSimilar, so the returned name
                // follows the file on disk rather than the caller's casing.
                if (sVceT.Replace(" ", "").Equals(sCmpr, StringComparison.OrdinalIgnoreCase)) { sSimilar = sVceT; fnd = true; break; }
            }
            if (fnd) { return pmtdRtnFl(true); }
            return string.Empty;
        }
        #endregion

        #region All L ==> l
        /// <summary>
        /// Finds a voice table for pLng. It first tries the part before '#' as a "Voice_" file in
        /// .mdb or .accdb form, then falls back to lmtdFindTable on the full name and then on the
        /// part before '#'. bTblV records whether pLng is a table.
        /// </summary>
        private string lmtdSimilarLang(string pLng)
        {
            try { if (tvDB.Nodes[0].Nodes[numLang].Nodes.Count < 1) { return string.Empty; } }
            catch { return string.Empty; }

            // bTblV is set here as a side effect, whichever branch returns.
            if (lmtdTableIs(pLng))
            {
                bTblV = true;
                if (pLng.Contains('#'))
                {
                    // Example: pLng "Urdu # Maududi" gives sTblVc "Urdu", and the method checks
                    // for Voice_Urdu.mdb or Voice_Urdu.accdb.
                    sTblVc = pLng.Substring(0, pLng.IndexOf('#')).Replace(" ", "");
                    if (File.Exists(Path.Combine(ClsQuran.GsDataPath, "Voice_" + sTblVc + ".mdb")) || File.Exists(Path.Combine(ClsQuran.GsDataPath, "Voice_" + sTblVc + ".accdb")))
                    { return sTblVc; }
                }
            }
            else { bTblV = false; }

            // The assignment inside the test overwrites sTblVc, including the value left by the
            // failed file check above.
            if (!string.IsNullOrWhiteSpace(sTblVc = lmtdFindTable(pLng))) { return sTblVc; }
            if (pLng.Contains('#'))
            { if (!string.IsNullOrWhiteSpace(sTblVc = lmtdFindTable(pLng.Substring(0, pLng.IndexOf('#'))))) { return sTblVc; } }
            return string.Empty;
        }
        /// <summary>
        /// Makes pLang the translation shown in the checked slot. rdoEnglish and rdoUrdu act as two
        /// slots, TL1 and TL2, whatever language they hold. Tblv is resolved first, falling back to
        /// pLang itself. A language already in use is only selected. RL 9 from lmtdSetFont means no
        /// source had a row; in that case, if no voice file exists either, the status bar reports
        /// it and nothing changes.
        /// </summary>
        private void lmtdSetLanguage(string pLang)
        {
            tsslStatus.Text = ClsQuran.GsTssl; string sSimilar = string.Empty;
            if (string.IsNullOrWhiteSpace(Tblv = lmtdVloaded(pLang))) { Tblv = lmtdSimilarLang(pLang); }
            if (string.IsNullOrWhiteSpace(Tblv)) { Tblv = pLang; }
            // Checked twice: once with the name as given, and again after an unlisted name is
            // replaced by a similar one.
            if (lmtdLangInUse(pLang)) { lmtdSelect(pLang); return; }

            if (!lmtdLangListed(pLang))
            {
                if (!string.IsNullOrWhiteSpace(sSimilar = lmtdSimilarLang(pLang))) { pLang = sSimilar; }
            }
            if (lmtdLangInUse(pLang)) { lmtdSelect(pLang); return; }

            int RL = lmtdSetFont(false, pLang, "", 0);
            // RL 9 alone does not stop the change; it stops only when the voice file is also
            // missing.
            if ((RL == 9) && (!ClsQuran.GmtdFileExists("Voice_" + Tblv))) {
                tsslStatus.Text += Tblv + " inaccessible!";
                return;
            }

            if (rdoEnglish.Checked)
            { 
                // GsSpeech is read right after lmtdGetLangCulture, so the slot keeps whatever
                // value it holds at that moment.
                TL1 = pLang; rdoEnglish.Text = TL1; rdoEnglish.Tag = RL; biTl1Cul = lmtdGetLangCulture(TL1); biCulture = biTl1Cul; biTl1Voice = ClsQuran.GsSpeech;
                TL1v = Tblv;
            }
            else if (rdoUrdu.Checked)
            { 
                TL2 = pLang; rdoUrdu.Text = TL2; rdoUrdu.Tag = RL; biTl2Cul = lmtdGetLangCulture(TL2); biCulture = biTl2Cul; biTl2Voice = ClsQuran.GsSpeech;
                TL2v = Tblv;
            }
            else { lmtdDescText("To use " + Tblv + " translation, select Language to replace first", false); return; }

            // Tbl must be set before lmtdLang, which compares it with TL1 and TL2 to choose the
            // font pair.
            Tbl = pLang; R2L = RL; lmtdLang();
            if (!string.IsNullOrWhiteSpace(biCulture)) {
                // The status line shows only the part before '#', for example "Urdu" for
                // "Urdu#Maududi".
                sSimilar = pLang.Contains('#') ? pLang.Substring(0, pLang.IndexOf('#')) : pLang;
                tsslStatus.Text += sSimilar + " compatible voice detected: " + ClsQuran.GsSpeech + " (" + biCulture + ")";
            }
            else if (!string.IsNullOrWhiteSpace(ClsQuran.GsIsLang)) { tsslStatus.Text += ClsQuran.GsIsLang; }
            lmtdVoice(Tblv); lmtdSelect(pLang); lmtdLnPref();
        }
        /// <summary>
        /// With pGetSet true, writes the font name and size for pLang and returns 0. Otherwise it
        /// reads RtoL, font name and size from three sources in order: GmtdReadDBQ, GmtdReadLang,
        /// then GmtdReadUser. The first row with numeric RtoL and size and a non-blank font name
        /// wins, and its RtoL is returned; 9 means no source gave one. A successful read also
        /// stores the font in the checked slot's fields and in oFont and oSize.
        /// </summary>
        private int lmtdSetFont(bool pGetSet, string pLang, string pFntNm, float pFntSz)
        {
            int rtnVlu = 0;
            bool pmtdGetIt()
            {
                if (IQurDataRdr.Read())
                {
                    float dDlt;
                    try
                    {
                        rtnVlu = Convert.ToInt32(IQurDataRdr.GetValue(0));
                        // The size passes through Convert.ToInt32, so a stored 11.6 becomes 12
                        // before it is assigned to the float.
                        dDlt = Convert.ToInt32(IQurDataRdr.GetValue(2));
                    }
                    catch { return false; }
                    string fntN = (IQurDataRdr.GetValue(1) ?? string.Empty).ToString();
                    if (string.IsNullOrWhiteSpace(fntN)) { return false; }
                    if (rdoEnglish.Checked) { fFntNm = fntN; fFntSz = dDlt; oFont = fFntNm; oSize = fFntSz; }
                    else if (rdoUrdu.Checked) { sFntNm = fntN; sFntSz = dDlt; oFont = sFntNm; oSize = sFntSz; }
                    
                    return true;
                }
                return false;
            }

            // IQurDataRdr is shared, so any reader still open is closed before a new query
            // replaces it.
            lmtdCloseIfOpen();
            StringBuilder sb;
            // Doubling quotes keeps pLang inside the double-quoted SQL literal; My"Lang becomes
            // My""Lang.
            string sLang = (pLang ?? string.Empty).Replace("\"", "\"\"");

            if (pGetSet) // Set
            {
                sb = new StringBuilder("UPDATE [Languages]");
                sb.Append(" SET [langFntNm] = \"" + pFntNm.Replace('"', '\'') + "\"");
                // The invariant culture writes a '.' decimal separator, for example 10.5, whatever
                // the user's locale.
                sb.Append(", [langFntSz] = " + pFntSz.ToString(System.Globalization.CultureInfo.InvariantCulture));
                sb.Append(" WHERE ([langName] = \"" + sLang + "\");");
                lmtdToLanguages(sb.ToString()); return rtnVlu;
            }

            // Get
            sb = new StringBuilder("SELECT [RtoL], [langFntNm], [langFntSz] FROM [Languages] WHERE ([langName] = \"" + sLang + "\");");

            // Each reader is closed whether or not it gave a row, before the next source is tried.
            if (((IQurDataRdr = ClsQuran.GmtdReadDBQ(sb.ToString())) != null) && (pmtdGetIt())) { lmtdCloseIfOpen(); return rtnVlu; }
            lmtdCloseIfOpen();

            if (((IQurDataRdr = ClsQuran.GmtdReadLang(sb.ToString())) != null) && (pmtdGetIt())) { lmtdCloseIfOpen(); return rtnVlu; }
            lmtdCloseIfOpen();

            if (((IQurDataRdr = ClsQuran.GmtdReadUser(sb.ToString())) != null) && (pmtdGetIt())) { lmtdCloseIfOpen(); return rtnVlu; }
            lmtdCloseIfOpen();

            return 9; // No results found
        }

        /// <summary>
        /// scBx 0 applies the stored translation font, falling back to Times New Roman when it is
        /// not installed. It also picks the Arabic font by script: Amiri at +6 for Usmani,
        /// calligraphic at +4 or bold plain for plain script, otherwise Ajmi. A value strictly
        /// between 7 and 72 resizes only the description box; other values do nothing. Exceptions
        /// from font creation are swallowed.
        /// </summary>
        private void lmtdFont(float scBx)
        {
            try
            {
                if (scBx.Equals(0f))
                {
                    txtText.Font = new Font((ClsQuran.GmtdIsFontInstalled(oFont) ? oFont : "Times New Roman"), oSize, FontStyle.Regular, GraphicsUnit.Point, 0);
                    float arbSz = aFntSz;
                    if (UsmaniScript) { arbSz += 6; txtArabic.Font = new Font(ClsQuran.fAmiri, arbSz, FontStyle.Regular, GraphicsUnit.Point, 0); }
                    else if (PlainScript)
                    {
                        if (Calligraphic) { arbSz += 4; txtArabic.Font = new Font(ClsQuran.fCalig, arbSz, FontStyle.Regular, GraphicsUnit.Point, 0); }
                        else { txtArabic.Font = new Font(ClsQuran.fPlain, arbSz, FontStyle.Bold, GraphicsUnit.Point, 0); }
                    }
                    else { txtArabic.Font = new Font(ClsQuran.fAjmi, arbSz, FontStyle.Regular, GraphicsUnit.Point, 0); }
                }
                else if ((scBx > 7) && (scBx < 73)) { rtbDesc.Font = new Font(rtbDesc.Font.Name, scBx, FontStyle.Regular, GraphicsUnit.Point, 0); }
            }
            catch { return; }
        }
        #endregion

        #region M
        private void lmtdLang()
        {
            // In chapter mode, the verse position returns to pvAy and the panes are rearranged
            // before the text is redrawn.
            if (chkChapter.Checked) { ClsQuran.isAy = pvAy; lmtdShow(); }
            // R2L 0 means left to right; any other value lays out the translation right to left.
            txtText.RightToLeft = R2L == 0 ? RightToLeft.No : RightToLeft.Yes;
            if (Tbl == TL1) { oFont = fFntNm; oSize = fFntSz; }
            else if (Tbl == TL2) { oFont = sFntNm; oSize = sFntSz; }
            else { lmtdEnglish(); }
            // pvCh is reset to 0 so the next display does not treat the chapter as unchanged.
            lmtdFont(0); pvCh = 0; isChange = false;
            lmtdDisplayVerse(true);
            lmtdRead();
        }
        #endregion
        #region R
        /// <summary>
        /// Read stays disabled while a recitation runs, that is, while the button does not show
        /// "Recite". When nzPressed or ahPressed is set, or when Tafseer is shown with
        /// transliteration selected, an English culture is enough. Otherwise biCulture must be set;
        /// with a blank biEngCul, the first case also falls through to that check.
        /// </summary>
        private void lmtdRead()
        {
            btnRead.Enabled = false;
            if (!btnRecite.Text.Equals("Recite")) { return; }

            if (nzPressed || ahPressed || (TL0 == "Tafseer" && rdoTransliteration.Checked))
            {
                if (!string.IsNullOrWhiteSpace(biEngCul)) { btnRead.Enabled = true; return; }
            }
            if (string.IsNullOrWhiteSpace(biCulture)) { return; }
            btnRead.Enabled = true;
        }
        #endregion
        #region S
        /// <summary>
        /// While reciting, isVrs returns to fromVrs. Otherwise lblBMnew's "chapter:verse" text is
        /// parsed ("2:255" gives 2 and 255), with the verse replaced by StartFromVrs in chapter
        /// mode. The verse is located only if it differs from the current position. A parse failure
        /// leaves isVrs unchanged. pXt true stops before the redisplay.
        /// </summary>
        private void lmtdSeek(bool pXt = false)
        {
            if (!btnRecite.Text.Equals("Recite")) { isVrs = fromVrs; }
            else
            {
                try
                {
                    int iCh = Convert.ToInt32(lblBMnew.Text.Substring(0, lblBMnew.Text.IndexOf(":")));
                    int iAy = Convert.ToInt32(lblBMnew.Text.Substring(lblBMnew.Text.IndexOf(":") + 1));
                    if (chkChapter.Checked) { iAy = StartFromVrs; }
                    if ((iCh != ClsQuran.isCh) || (iAy != ClsQuran.isAy)) { isVrs = lmtdLocateVerse(iCh, iAy); }
                }
                catch { }
            }
            if (pXt) { return; }
            lmtdCmn(); lmtdDisplayVerse(false);
        }
        private void lmtdShow()
        {
            // Chapter mode shows a single pane, the Arabic one or the translation one, and clears
            // the hidden box; verse mode shows both.
            if (chkChapter.Checked)
            {
                if (rdoArabic.Checked)
                {
                    scBoxes.Panel1Collapsed = false; scBoxes.Panel2Collapsed = true; txtText.Text = ""; 
                }
                else
                {
                    scBoxes.Panel1Collapsed = true; scBoxes.Panel2Collapsed = false; txtArabic.Text = "";
                }
            }
            else { scBoxes.Panel1Collapsed = false; scBoxes.Panel2Collapsed = false; }
            
        }
        /// <summary>
        /// Plain script forces diacritic-free search: chkDC is checked and stays disabled. Other
        /// scripts leave it unchecked and enabled. After refreshing fonts, chapter mode refetches
        /// only when Arabic is shown, starting from StartFromVrs.
        /// </summary>
        private void lmtdScript()
        {
            txtSearch.Text = string.Empty; chkDC.Enabled = false;

            if (PlainScript) { chkDC.Checked = true; } else { chkDC.Checked = false; }
            if (!PlainScript) { chkDC.Enabled = true; }
            lmtdFont(0);
            
            if (chkChapter.Checked) { if (rdoArabic.Checked) { ClsQuran.isAy = StartFromVrs; } else { return; } }
            else { txtArabic.RightToLeft = RightToLeft.Inherit; txtArabic.RightToLeft = RightToLeft.Yes; }
            lmtdFetchVerses(true);
        }
        #endregion
        #region S ==> z
       /// <summary>
       /// Lists the words whose root equals pWrd under the search branch, numbered from 1. Each
       /// word node gets an integer tag from 41000 up (the third word gets 41002), while search
       /// results carry the ayatID as a string. A blank pWrd disables the roots button and returns.
       /// </summary>
       private void lmtdRoots(string pWrd)
        {
            Cursor.Current = Cursors.WaitCursor;
            lmtdCloseIfOpen();

            if (string.IsNullOrWhiteSpace(pWrd)) { btnRoots.Enabled = false; return; }
            string gLn = "SELECT [ArabicWord] FROM [ArabicWords] WHERE " + "([rootArabic] = \"" + pWrd.Replace("\"", "\"\"") + "\") ORDER BY [ArabicWord];";

            if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(gLn)) == null) { return; }

            tvDB.Nodes[0].Nodes[numSrch].Nodes.Clear();
            tvDB.Nodes[0].Nodes[numSrch].Text = "Same-root words"; tvDB.CollapseAll(); tvDB.Nodes[0].Expand();
            int i = 0;
            while (IQurDataRdr.Read())
            {
                tvDB.Nodes[0].Nodes[numSrch].Nodes.Add((i + 1).ToString() + ". " + (IQurDataRdr.GetValue(0) ?? string.Empty).ToString());
                tvDB.Nodes[0].Nodes[numSrch].Nodes[i].Tag = i + 41000;
                i++;
            }
            lmtdCloseIfOpen(); tvDB.Nodes[0].Nodes[numSrch].Expand(); btnLast.Visible = false;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Collapses tabs and runs of spaces into single spaces and trims the ends; "a\t\tb  c "
        /// gives "a b c". Other whitespace, such as newlines, is left inside words.
        /// </summary>
        private string lmtdSpaces(string pIn)
        {
            pIn = pIn.Replace('\t', ' ');
            string[] sBdg = pIn.Split(new char[] { ' ' });
            string sDne = "";
            for (int i = 0; i < sBdg.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(sBdg[i]))
                { sDne = sDne + sBdg[i] + " "; }
            }
            return sDne.Trim();
        }
        /// <summary>
        /// Runs a verse search and fills the search branch with one node per matching verse.
        /// Results are limited to the previous results when pSR is true, otherwise to the current
        /// chapter unless All is selected. The method does nothing when ahPressed is set, when
        /// rtbDesc sits above btnPrVr, or when the trimmed text is empty.
        /// </summary>
        private void lmtdSearch(string pSrchO, bool pSR)
        {
            if (ahPressed || (rtbDesc.Top < btnPrVr.Top)) { return; }
            Cursor.Current = Cursors.WaitCursor; Application.DoEvents(); lmtdCloseIfOpen(); btnRoots.Enabled = false;

            // Quotes would end the SQL literal, and '[' opens a LIKE character list, so both
            // become spaces.
            pSrchO = pSrchO.Replace('"', ' '); pSrchO = pSrchO.Replace('[', ' '); string sSrch = pSrchO.Trim();

            if (string.IsNullOrWhiteSpace(sSrch)) { return; }
            IdxRt = false;

            if (rdoArabic.Checked)
            {
                // In plain script, an unchecked chkDC is checked and the method returns without
                // searching.
                if ((PlainScript) && (!chkDC.Checked)) { chkDC.Checked = true; return; }
                if ((!UsmaniScript) || (chkDC.Checked))
                {
                    // Folds alef forms to bare alef, Arabic kaf to keheh, heh to heh goal and yeh
                    // to alef maksura. This happens unless the script is Usmani and diacritics are
                    // kept.
                    if (sSrch.Contains("آ")) { sSrch = sSrch.Replace('آ', 'ا'); }
                    if (sSrch.Contains("أ")) { sSrch = sSrch.Replace('أ', 'ا'); }
                    if (sSrch.Contains("إ")) { sSrch = sSrch.Replace('إ', 'ا'); }
                    if (sSrch.Contains("ٱ")) { sSrch = sSrch.Replace('ٱ', 'ا'); }
                    if (sSrch.Contains("ك")) { sSrch = sSrch.Replace('ك', 'ک'); }
                    if (sSrch.Contains("ه")) { sSrch = sSrch.Replace('ه', 'ہ'); }
                    if (sSrch.Contains("ي")) { sSrch = sSrch.Replace('ي', 'ى'); }
                }

                if (chkDC.Checked)
                { TLAs = "ArabicPlain"; if (rdoArabic.Checked) { sSrch = lmtdDiacritics(sSrch); if (string.IsNullOrWhiteSpace(sSrch)) { return; } } }
                else { TLAs = UsmaniScript ? "ArabicAmiri" : "ArabicAjmi"; }
            }

            // The Arabic table name set above is used for Arabic; otherwise the current
            // translation table. nzPressed overrides both with "Nazool".
            string pTbl = rdoArabic.Checked ? TLAs : Tbl;
            if (nzPressed) { pTbl = "Nazool"; }

            pSrchO = sSrch;

            // Word separators for whole-word counting, the same characters as the LIKE classes
            // built below.
            char[] SRC = new char[] { ' ', '“', '«', '(', '”', '»', ')', '.', ',', ';', ':', '!', '?', '،', '؛', '।', '؟' };
            tvDB.Nodes[0].Nodes[numSrch].Nodes.Clear();
            tvDB.Nodes[0].Nodes[numSrch].Text = "Search Results"; tvDB.Nodes[0].Nodes[numSrch].Tag = pSrchO; tvDB.CollapseAll(); tvDB.Nodes[0].Expand();

            if (chkWhole.Checked)
            {
                tvDB.Nodes[0].Nodes[numSrch].Tag = " " + sSrch + " ";
                if (rdoArabic.Checked) { sSrch = " " + sSrch + " "; pSrchO = sSrch; }
                else { sSrch = "[ “«(]" + sSrch + "[ ”»).,;:!?،؛।؟]"; }
            }

            StringBuilder sd = new StringBuilder("SELECT [" + pTbl + "].[ayatID], [" + pTbl + "].[ayatText], [IndexAyat].[surahID], [IndexAyat].[surahAyatID] FROM ");
            sd.Append("[IndexAyat] INNER JOIN [" + pTbl + "] ON [IndexAyat].[ayatID] = [" + pTbl + "].[ayatID] WHERE (");

            // LastSearch limits the search to rows flagged by an earlier search.
            if (pSR) { sd.Append("([IndexAyat].[LastSearch]) And "); }
            else { if (!rdoSrchALL.Checked) { sd.Append("([IndexAyat].[surahID] = " + ClsQuran.isCh.ToString() + ") And "); } }

            // Containing uses a leading "%". Beginning uses a single space, so the text must
            // follow a space, or nothing when whole-word matching already supplies the leading
            // class.
            string sBgn = "%"; if (rdoBeginning.Checked) { if (chkWhole.Checked) { sBgn = ""; } else { sBgn = " "; } }
            StringBuilder sc = new StringBuilder("(([ayatText] like \"" + sBgn + sSrch + "%\")");


            if (rdoArabic.Checked)
            {
                // Each hamza form ء, ؤ, ئ adds patterns with the other two forms, ۃ and ت are
                // tried both ways, and so are ی and ى. All patterns are joined with Or.
                if (sSrch.Contains("ء")) { sc.Append( " Or ([ayatText] like \"" + sBgn + sSrch.Replace('ء', 'ؤ') + "%\")"); sc.Append(" Or ([ayatText] like \"" + sBgn + sSrch.Replace('ء', 'ئ') + "%\")"); }
                if (sSrch.Contains("ؤ")) { sc.Append(" Or ([ayatText] like \"" + sBgn + sSrch.Replace('ؤ', 'ء') + "%\")"); sc.Append(" Or ([ayatText] like \"" + sBgn + sSrch.Replace('ؤ', 'ئ') + "%\")"); }
                if (sSrch.Contains("ئ")) { sc.Append(" Or ([ayatText] like \"" + sBgn + sSrch.Replace('ئ', 'ء') + "%\")"); sc.Append(" Or ([ayatText] like \"" + sBgn + sSrch.Replace('ئ', 'ؤ') + "%\")"); }
                if (sSrch.Contains("ۃ")) { sc.Append(" Or ([ayatText] like \"" + sBgn + sSrch.Replace('ۃ', 'ت') + "%\")"); }
                if (sSrch.Contains("ت")) { sc.Append(" Or ([ayatText] like \"" + sBgn + sSrch.Replace('ت', 'ۃ') + "%\")"); }
                if (sSrch.Contains("ی")) { sc.Append(" Or ([ayatText] like \"" + sBgn + sSrch.Replace('ی', 'ى') + "%\")"); }
                if (sSrch.Contains("ى")) { sc.Append(" Or ([ayatText] like \"" + sBgn + sSrch.Replace('ى', 'ی') + "%\")"); }
            }
            sc.Append(")");

            // NOT wraps the whole Or group, so listed verses match none of the patterns.
            if (chkNot.Checked) { sc = new StringBuilder("NOT " + sc); }
            sd.Append(sc + ") ORDER BY [" + pTbl + "].[ayatID];");

            // On failure, GsDBmsg is reported and the method stops; on success the loop reads the
            // rows from IQurDataRdr.
            if (!lmtdFromLanguages(sd.ToString())) { ClsQuran.GmtdError(ClsQuran.GsDBmsg, "Search " + pTbl); return; }

            // fdc counts matches in one verse, f totals them for the summary, and ipp counts the
            // listed verses.
            int fdc, f = 0;
            int ifd = 0; int ipp = 0;

            while (IQurDataRdr.Read())
            {
                string sVrc = (IQurDataRdr.GetValue(1) ?? string.Empty).ToString();
                if (string.IsNullOrWhiteSpace(sVrc)) { continue; }
                fdc = 0; ifd = 0;
                if (!chkNot.Checked)
                {
                    if (rdoArabic.Checked)
                    {
                        // Counts non-overlapping matches by moving past each hit; pSrchO and sSrch
                        // are the same string for Arabic here.
                        while ((ifd = sVrc.IndexOf(pSrchO, ifd, StringComparison.OrdinalIgnoreCase)) != -1) { ifd += pSrchO.Length; fdc++; }

                        // The same letter swaps as the query are counted again; a single-character
                        // swap keeps the length, so advancing by sSrch.Length is exact.
                        if (sSrch.Contains("ء")) { ifd = 0; string Hmza = sSrch.Replace('ء', 'ؤ'); while ((ifd = sVrc.IndexOf(Hmza, ifd, StringComparison.OrdinalIgnoreCase)) != -1) { ifd += sSrch.Length; fdc++; } ifd = 0; Hmza = sSrch.Replace('ء', 'ئ'); while ((ifd = sVrc.IndexOf(Hmza, ifd, StringComparison.OrdinalIgnoreCase)) != -1) { ifd += sSrch.Length; fdc++; } }
                        if (sSrch.Contains("ؤ")) { ifd = 0; string Hmza = sSrch.Replace('ؤ', 'ء'); while ((ifd = sVrc.IndexOf(Hmza, ifd, StringComparison.OrdinalIgnoreCase)) != -1) { ifd += sSrch.Length; fdc++; } ifd = 0; Hmza = sSrch.Replace('ؤ', 'ئ'); while ((ifd = sVrc.IndexOf(Hmza, ifd, StringComparison.OrdinalIgnoreCase)) != -1) { ifd += sSrch.Length; fdc++; } }
                        if (sSrch.Contains("ئ")) { ifd = 0; string Hmza = sSrch.Replace('ئ', 'ء'); while ((ifd = sVrc.IndexOf(Hmza, ifd, StringComparison.OrdinalIgnoreCase)) != -1) { ifd += sSrch.Length; fdc++; } ifd = 0; Hmza = sSrch.Replace('ئ', 'ؤ'); while ((ifd = sVrc.IndexOf(Hmza, ifd, StringComparison.OrdinalIgnoreCase)) != -1) { ifd += sSrch.Length; fdc++; } }

                        if (sSrch.Contains("ۃ")) { ifd = 0; string Hmza = sSrch.Replace('ۃ', 'ت'); while ((ifd = sVrc.IndexOf(Hmza, ifd, StringComparison.OrdinalIgnoreCase)) != -1) { ifd += sSrch.Length; fdc++; } }
                        if (sSrch.Contains("ت")) { ifd = 0; string Hmza = sSrch.Replace('ت', 'ۃ'); while ((ifd = sVrc.IndexOf(Hmza, ifd, StringComparison.OrdinalIgnoreCase)) != -1) { ifd += sSrch.Length; fdc++; } }

                        if (sSrch.Contains("ی")) { ifd = 0; string Hmza = sSrch.Replace('ی', 'ى'); while ((ifd = sVrc.IndexOf(Hmza, ifd, StringComparison.OrdinalIgnoreCase)) != -1) { ifd += sSrch.Length; fdc++; } }
                        if (sSrch.Contains("ى")) { ifd = 0; string Hmza = sSrch.Replace('ى', 'ی'); while ((ifd = sVrc.IndexOf(Hmza, ifd, StringComparison.OrdinalIgnoreCase)) != -1) { ifd += sSrch.Length; fdc++; } }
                    }
                    else
                    {
                        if (chkWhole.Checked)
                        {
                            // Example: "Mercy, mercy!" split on SRC gives two words equal to
                            // "mercy" ignoring case, so fdc is 2.
                            foreach (string sWrd in sVrc.Split(SRC, StringSplitOptions.RemoveEmptyEntries)) { if (string.Compare(sWrd, pSrchO, true).Equals(0)) { fdc++; } }
                        }
                        else
                        {
                            while ((ifd = sVrc.IndexOf(pSrchO, ifd, StringComparison.OrdinalIgnoreCase)) != -1)
                            { ifd += pSrchO.Length; fdc++; }
                        }
                    }
                    // A verse that SQL matched but the in-memory count found 0 or 1 times still
                    // adds 1 to f. In NOT mode, f is not touched.
                    if (fdc > 1) { f += fdc; } else { f++; }
                }

                // Node text looks like "3.  Surah 2 Ayat 255  (2)", and its tag holds the ayatID
                // used to open the verse.
                tvDB.Nodes[0].Nodes[numSrch].Nodes.Add((ipp + 1).ToString() + ".  Surah " + (IQurDataRdr.GetValue(2) ?? string.Empty).ToString() + " Ayat " + (IQurDataRdr.GetValue(3) ?? string.Empty).ToString() + "  (" + fdc.ToString() + ")");
                tvDB.Nodes[0].Nodes[numSrch].Nodes[ipp].Tag = (IQurDataRdr.GetValue(0) ?? string.Empty).ToString();
                ipp++;
            }
            lmtdCloseIfOpen();
            #region D
            if (ipp > 0)
            {
                tvDB.Nodes[0].Nodes[numSrch].Expand();
                tvDB.SelectedNode = tvDB.Nodes[0].Nodes[numSrch].FirstNode;
                lmtdDescText(pSrchO + Environment.NewLine, false);
                if (chkNot.Checked)
                {
                    lmtdDescText("Verses not containing search text = " + ipp.ToString(), true);
                }
                else
                {
                    if (rdoSrchALL.Checked) { lmtdDescText("Occurences in ALL Chapters = " + f.ToString(), true); }
                    else { lmtdDescText("Occurences in this Chapter = " + f.ToString(), true); }
                    lmtdDescText("  (in " + ipp.ToString(), true);
                    if (pSR) { lmtdDescText(" search results", true); }
                    else { lmtdDescText(" verse/s", true); }
                    if (rdoContaining.Checked) { lmtdDescText(")", true); }
                    else { lmtdDescText("  -  Beginning with)", true); }
                }
                // btnLast is shown only when there is more than one result.
                if (ipp > 1) { btnLast.Visible = true; } else { btnLast.Visible = false; }
            }
            else
            {
                lmtdDescText(pSrchO + Environment.NewLine, false);
                lmtdDescText("No match found in ", true);
                // With no match, an Arabic search reports "any Verse"; other searches name the
                // table that was searched.
                if (rdoArabic.Checked) { lmtdDescText("any Verse", true); } else { lmtdDescText("" + pTbl + "", true); }
                lmtdDescText("!", true);
                btnLast.Visible = false;
            }
            #endregion
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Selects pSrTx in the shown verse. A literal hit in txtArabic is selected directly.
        /// Otherwise the verse's plain text locates the match by word position, and that word is
        /// selected in the displayed script. If the plain text lacks pSrTx, the translation box is
        /// tried instead. The method returns without highlighting for ayatID 5463 in Usmani script.
        /// </summary>
        private void lmtdSearchHighlight(string pSrTx, int pVr)
        {
            try
            {
                if (txtArabic.Text.Contains(pSrTx)) { txtArabic.SelectionStart = txtArabic.Text.IndexOf(pSrTx); txtArabic.SelectionLength = pSrTx.Length; return; }
            }
            catch { }
            
            if (UsmaniScript && pVr.Equals(5463)) { return; }
            lmtdCloseIfOpen();

            string tLn = "SELECT [ayatText] FROM [ArabicPlain] WHERE ([ayatID] = " + pVr.ToString() + ");";

            if ((IQurDataRdr = ClsQuran.GmtdReadDBQ(tLn)) == null) { return; }
            if (IQurDataRdr.Read()) { tLn = IQurDataRdr.GetValue(0).ToString(); }
            lmtdCloseIfOpen();

            if (tLn.Contains(pSrTx))
            {
                int iSp = 0;
                string xSText = tLn.Substring(0, tLn.IndexOf(pSrTx));

                // iSp is the number of words before the match; "a b c " before it gives 3, so the
                // match is the fourth word.
                for (int i = 0; i < xSText.Length; i++) { if (xSText[i].Equals(' ')) { iSp++; } }
                // A leading space in the search means the match begins at the word after that
                // space.
                if (pSrTx.StartsWith(" ")) { iSp++; pSrTx = pSrTx.Trim(); }

                // Bismillah is in first line, but Ayat-Id of it is 1 and to take care of it while highlighting
                string tLnAB;
                int mLn = 0;
                tLnAB = txtArabic.Text;
                // When the display has a first line, such as Bismillah, the search starts after
                // it. mLn holds the skipped length, including the newline, so SelectionStart
                // lands in the full text.
                if (tLnAB.Contains(Environment.NewLine)) { tLnAB = tLnAB.Substring(tLnAB.IndexOf(Environment.NewLine) + Environment.NewLine.Length); mLn = txtArabic.Text.Length - tLnAB.Length; }

                int iStx = 0;
                int i_N = 0;
                xSText = tLnAB;
                // A match on the first word (no space before it) starts at 0, so nothing is counted.
                for (int i = 0; iSp > 0 && i < xSText.Length; i++)
                {
                    char SpE = xSText[i];
                    iStx++;
                    if (SpE.Equals(' '))
                    {
                        i_N++;
                        // A space followed by a non-letter that has another space within three
                        // characters is not counted, so short standalone marks do not shift the
                        // word count.
                        if (!ArbLtrs.Contains<string>(tLnAB.Substring(iStx, 1)))
                        {
                            // Substring throws near the end of the text; the catch keeps the count
                            // as it is.
                            try { if (tLnAB.Substring(iStx + 1, 1).Equals(" ") || tLnAB.Substring(iStx + 2, 1).Equals(" ") || tLnAB.Substring(iStx + 3, 1).Equals(" ")) { i_N--; } }
                            catch { }
                        }
                        if (i_N.Equals(iSp)) { break; }
                    }
                }
                // tLn is reused to hold the target word, cut at its next space.
                txtArabic.SelectionStart = iStx + mLn; tLn = tLnAB.Substring(iStx); if (tLn.Contains(' ')) { tLn = tLn.Substring(0, tLn.IndexOf(' ')); }

                int inL = tLn.Length;

                // Each space in the search text extends the selection by one space plus the next
                // displayed word. For a two-word search, the length is word one plus 1 plus word
                // two.
                if (pSrTx.Contains(" "))
                {
                    int iSS = 0; int inS = 0;
                    while ((iSS = pSrTx.IndexOf(" ", iSS)) != -1) { iSS++; inS++; }
                    for (int inI = 0; inI < inS; inI++)
                    {
                        inL++;
                        tLn = tLnAB.Substring(iStx + inL);
                        if (tLn.Contains(' ')) { tLn = tLn.Substring(0, tLn.IndexOf(' ')); }
                        inL += tLn.Length;
                    }
                }

                txtArabic.SelectionLength = inL;
            }
            else
            {
                // Quotes become apostrophes and case is ignored. If nothing is found, an empty
                // search box is filled with pSrTx.
                tLn = txtText.Text.Replace('"', '\'').ToLower();
                if (tLn.Contains(pSrTx.ToLower()))
                {
                    txtText.SelectionStart = tLn.IndexOf(pSrTx.ToLower());
                    txtText.SelectionLength = pSrTx.Length; return;
                }
                if (string.IsNullOrWhiteSpace(txtSearch.Text)) { txtSearch.Text = pSrTx; }
            }
        }
        #endregion
    }
}
