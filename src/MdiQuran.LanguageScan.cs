using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace proQuran {
	public partial class MdiQuran : Form {
		/// <summary>
		/// Collects languages that have a voice_ file in the data folder; the first one found that
		/// is usable becomes biLocalVoice unless it is already set.
		/// </summary>
		void lmtdScanVoiceFiles (ref LangScan d) {
			// The match is case-insensitive and anywhere in the name, so "myvoice_x.mdb" also
			// counts.
			List<string> LsLgDB = Directory.GetFiles(ClsQuran.GsDataPath).Where(s => s.ToLower().Contains("voice_")).ToList();
			if (LsLgDB.Count < 1) { return; }
			for (int Li = 0; Li < LsLgDB.Count; Li++) {
				try {
					d.pLang = (Path.GetFileNameWithoutExtension(LsLgDB[Li])).ToLower();
					// Names longer than 40 characters are skipped before the prefix is cut off.
					if (d.pLang.Length > 40) { continue; }
					// Everything after "voice_" is kept, e.g. "Voice_Urdu.mdb" gives "urdu"; a
					// file with no extension and this prefix also works.
					d.pLang = d.pLang.Substring(d.pLang.IndexOf("voice_") + 6);
				} catch { continue; }
				// Handles a name like "voice_x.mdb.mdb", where GetFileNameWithoutExtension removes
				// only the last extension.
				if (d.pLang.EndsWith(".mdb")) { d.pLang = d.pLang.Substring(0, d.pLang.LastIndexOf(".")); }
				if (lmtdLangListed(ref d)) { if (string.IsNullOrWhiteSpace(biLocalVoice)) { biLocalVoice = d.pLang; } } // already found in table so no need to add it once more
				else { lmtdAddNewLang(ref d); }
			} // for (int Li = 0; Li < LsLgDB.Count; Li++) {
			// After the loop d.pLang holds the last file's language, so this fallback only checks
			// that one.
			if (string.IsNullOrWhiteSpace(biLocalVoice) && !string.IsNullOrWhiteSpace(ClsQuran.GmtdCheckNewLang(d.pLang))) { biLocalVoice = d.pLang; }
		} // private void lmtdScanVoiceFiles (ref LangScan d) {
		void lmtdReadLanguages (ref LangScan d) {
			while (IQurDataRdr.Read()) {
				// Assigns and tests in one step; blank or null first columns are skipped.
				if (string.IsNullOrWhiteSpace(d.pLang = (IQurDataRdr.GetValue(0) ?? string.Empty).ToString())) { continue; }
				if (!d.LsLang.Contains(d.pLang)) { d.LsLang.Add(d.pLang); }
			}
			// The shared reader is closed here, so callers must not read from it after this.
			lmtdCloseIfOpen();
		} // void lmtdReadLanguages (ref LangScan d) {
		bool lmtdLangListed (ref LangScan d) {
			// Spaces are ignored and case is ignored, so "Urdu Ahmed" matches "urduahmed".
			foreach (string sItm in d.LsLang) { if (sItm.Replace(" ", "").Equals(d.pLang.Replace(" ", ""), StringComparison.OrdinalIgnoreCase)) { return true;} }
			return false;
		} // private bool lmtdLangListed (ref LangScan d) {
		void lmtdAddNewLang (ref LangScan d) {
			// found a voice_x.mdb but buk_name and/or tafseer_name does not have entry of it!
			if (string.IsNullOrWhiteSpace(ClsQuran.GmtdCheckNewLang(d.pLang))) { return; }
			try {
				// Capitalises the first letter and the letter after '#', e.g. "urdu#ali" gives
				// "Urdu#Ali"; a '#' at the end throws and leaves the earlier capitalisation in
				// place.
				d.pLang = d.pLang[0].ToString().ToUpper() + d.pLang.Substring(1);
				if (d.pLang.Contains('#')) {
					int Li = d.pLang.IndexOf('#');
					d.pLang = d.pLang.Substring(0, Li + 1) + d.pLang[Li + 1].ToString().ToUpper() + d.pLang.Substring(Li + 2);
				}
			} catch { }
			d.LsLang.Add(d.pLang);
			if (string.IsNullOrWhiteSpace(biLocalVoice)) { biLocalVoice = d.pLang; }
		} // private void lmtdAddNewLang (ref LangScan d) {
		void lmtdFillLangMenu (ref LangScan d) {
			foreach (string sItm in d.LsLang) {
				// Entries with '#' are voice variants and stay out of the menu, but they remain in
				// LsLang for lookups.
				if (sItm.Contains('#')) { continue; }
				contextMenuStripLangs.Items.Add(sItm);
			}
		} // private void lmtdFillLangMenu (ref LangScan d) {
		/// <summary>
		/// Returns the similar-language table when one is found, otherwise the name that was passed
		/// in.
		/// </summary>
		string lmtdSimilarTable (string pBMtbl, ref CmdInfo d) {
			d.pCmdTxt = lmtdSimilarLang(pBMtbl);
			if (!string.IsNullOrWhiteSpace(d.pCmdTxt)) { pBMtbl = d.pCmdTxt; }
			return pBMtbl;
		} // string lmtdSimilarTable (string pBMtbl, ref CmdInfo d) {
		void lmtdSetTranslationVoices (ref CmdInfo d) {
			// there is possibility the same language is loaded with a differant voice so check for it
			// if a user choice exist, then obviously use it. user is always right!
			// if a user choice exist, but the table doesn't exist in db, then use the same language
			// if the same language found, use it or else use the choosen new voice
			d.pCmdTxt = (string.IsNullOrWhiteSpace(TL1v)) ? lmtdSimilarLang(TL1) :
				(string.IsNullOrWhiteSpace(d.pCmdTxt = lmtdVloaded(TL1v))) ? lmtdSimilarLang(TL1) : d.pCmdTxt;
			TL1v = (string.IsNullOrWhiteSpace(d.pCmdTxt)) ? TL1 : d.pCmdTxt;
			d.pCmdTxt = (string.IsNullOrWhiteSpace(TL2v)) ? lmtdSimilarLang(TL2) :
				(string.IsNullOrWhiteSpace(d.pCmdTxt = lmtdVloaded(TL2v))) ? lmtdSimilarLang(TL2) : d.pCmdTxt;
			TL2v = (string.IsNullOrWhiteSpace(d.pCmdTxt)) ? TL2 : d.pCmdTxt;
			// Tblv is only synced on first load, while biDefaultLang is still empty.
			if (!string.IsNullOrWhiteSpace(biDefaultLang)) { return; }
			// initial load of programme just to ensure that Tblv matches with current Language...
			if (Tbl.Equals(TL1)) { Tblv = TL1v; } else if (Tbl.Equals(TL2)) { Tblv = TL2v; }
			lmtdVoice(Tblv);
		} // private void lmtdSetTranslationVoices (ref CmdInfo d) {
		string lmtdFindTable (string sTV, ref TableLookup d) {
			// Looks at the table nodes under the current language; the name starts 3 characters
			// after the first '.', so a node text like "1.  Urdu" (as the nodes are built, with two
			// spaces) gives "Urdu".
			foreach (TreeNode tNd in tvDB.Nodes[0].Nodes[numLang].Nodes) {
				d.sTblVc = tNd.Text.Substring(tNd.Text.IndexOf(".") + 3);
				if (!d.sTblVc.StartsWith(sTV, StringComparison.OrdinalIgnoreCase) && 
					!d.sTblVc.Replace(" ", "").StartsWith(sTV.Replace(" ", ""), StringComparison.OrdinalIgnoreCase)) { continue; }
				// for new loading, there is voice file with same lang, but table doesn't exist as export file not given, so look into Voice
				if (d.bTblV) {
					// With bTblV set, a match counts only if its Voice_ file exists and the check
					// left no DB message.
					if (ClsQuran.GmtdFileExists("Voice_" + d.sTblVc) && string.IsNullOrWhiteSpace(ClsQuran.GsDBmsg)) { return d.sTblVc; }
				} else {
					// check if the file is voice file loaded as text, so avoid it. Need to make it voice
					if (lmtdTableIs(d.sTblVc)) { return d.sTblVc; }
				} // if (d.bTblV) else
			} // foreach (TreeNode tNd in tvDB.Nodes[0].Nodes[numLang].Nodes) {
			return string.Empty;
		} // string lmtdFindTable (string sTV, ref TableLookup d) {
		bool lmtdLangTableExists (ref LangMatch d) {
			// An exact table wins; otherwise "x y#v" falls back to the base table "xy", and pLang
			// is rewritten to it.
			if (lmtdTableIs(d.pLang)) { return true; }
			if (d.pLang.Contains('#')) {
				d.sSimilar = d.pLang.Substring(0, d.pLang.IndexOf('#')).Replace(" ", "");
				if (lmtdTableIs(d.sSimilar)) { d.pLang = d.sSimilar; return true; }
			}
			return false;
		} // private bool lmtdLangTableExists (ref LangMatch d) {
		bool lmtdSelectLangRadio (ref LangMatch d) {
			// Setting Checked false then true makes the radio's change handler run even when it is
			// already selected.
			if (d.pLang.Equals(TL1, StringComparison.OrdinalIgnoreCase)) { TL1v = Tblv; rdoEnglish.Checked = false; rdoEnglish.Checked = true; return true; }
			if (d.pLang.Equals(TL2, StringComparison.OrdinalIgnoreCase)) { TL2v = Tblv; rdoUrdu.Checked = false; rdoUrdu.Checked = true; return true; }
			return false;
		} // private bool lmtdSelectLangRadio (ref LangMatch d) {
		void lmtdSetTextBackColor (ref LangMatch d) {
			Color bgNewClr;
			// Stores the colour in the slot of the translation now shown, so each one keeps its
			// own background.
			if (Tbl == TL1) { bgNewClr = bgT1clr = isUser ? uzrClr : bgTclr; }
			else { bgNewClr = bgT2clr = isUser ? uzrClr : bgTclr; }
			txtText.BackColor = bgNewClr;
		} // private void lmtdSetTextBackColor (ref LangMatch d) {
		void lmtdShowVoiceStatus (ref LangMatch d) {
			// "(nothing)" is the marker for no voice; only a real voice is appended to the status
			// text.
			if (!ClsQuran.GsVoice.Equals("(nothing)")) { tsslStatus.Text += "   Translation audio  " + ClsQuran.GsVoice; }
		} // private void lmtdShowVoiceStatus (ref LangMatch d) {
		[StructLayout(LayoutKind.Auto)]
		struct LangScan { public string pLang; public List<string> LsLang; }
		[StructLayout(LayoutKind.Auto)]
		struct VoiceInfo { public string sVoice; }
		[StructLayout(LayoutKind.Auto)]
		struct CmdInfo { public string pCmdTxt; }
		[StructLayout(LayoutKind.Auto)]
		struct TableLookup { public string sTblVc; public bool bTblV; }
		[StructLayout(LayoutKind.Auto)]
		struct LangMatch { public string pLang; public string sSimilar; }
		[StructLayout(LayoutKind.Auto)]
		struct IndexInfo { public int rtnVlu; }
		[StructLayout(LayoutKind.Auto)]
		struct HitInfo { public string tmpCh; public bool rtnHit; }
		[StructLayout(LayoutKind.Auto)]
		struct DataText { public string sDtaTxt; }
		[StructLayout(LayoutKind.Auto)]
		struct DbFile { public string sDBfile; }
	} // public partial class MdiQuran : Form {
}
