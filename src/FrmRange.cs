/*
 * Lets the user pick a span of verses in one of four ways (verse numbers, Maqra, Surah or Para),
 * turns it into a first and last verse number, and stores it in ClsQuran.GiRepeatFrom and
 * GiRepeatTo for the caller. The mode number passed to the constructor decides which buttons show,
 * and lmtdInit rebuilds the dialog for modes above 1 from the text the caller left in
 * ClsQuran.GsTmp. lmtdSetValues seeds all four box pairs from the current verse. Each button then
 * calls lmtdRange to validate the active option and convert it to verses, and either closes with
 * ClsQuran.GbTmp set true or runs the PDF/XPS or MP3 export itself. All database lookups share one
 * IDataReader field, which is closed after each query.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace proQuran
{
  /// <summary>
  /// Set a range of verses to use (export to PDF, recite or extract audio)
  /// </summary>
  public class FrmRange : System.Windows.Forms.Form
  {
    /// <summary>
    /// Shared reader for every query in this form; each lookup closes it through lmtdCloseIfOpen
    /// before the next one reuses the field.
    /// </summary>
    private IDataReader IGnrDataRdr;
    /// <summary>
    /// LiRep is the mode passed in (1 shows the repetition count, 3 is MP3 export, 4 is
    /// extraction), LiVrs the verse the dialog starts from, LiFrom/LiTo the working range, and LiCh
    /// and LiPa the chapter and paragraph found for LiVrs. LiPS/LiPE hold the last paragraph
    /// lookup's first and last verse.
    /// </summary>
    private int LiRep, LiVrs, LiFrom, LiTo, LiCh, LiPa, LiPS, LiPE;
    /// <summary>
    /// Reciter, first voice and second voice names, each kept with its trailing '~' separator when
    /// set by lmtdInit or lmtdMP3s, and handed on to the MP3 or PDF exporter.
    /// </summary>
    private string LsTBA, LsTBL, LsTBL2;

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Label lblRangeV;
    private System.Windows.Forms.TextBox txtToV;
    private System.Windows.Forms.TextBox txtFromV;
    private System.Windows.Forms.Label lblRangeC;
    private System.Windows.Forms.TextBox txtToC;
    private System.Windows.Forms.TextBox txtFromC;
    private System.Windows.Forms.GroupBox grpSelect;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnRecite;
    private System.Windows.Forms.RadioButton rdoChapter;
    private System.Windows.Forms.RadioButton rdoVerses;
    private System.Windows.Forms.Label lblTimes;
    private System.Windows.Forms.TextBox txtIBtxt;
    private System.Windows.Forms.Label lblIBmsg;
    private System.Windows.Forms.Button btnExport;
    private System.Windows.Forms.Button btnSaveAs;
    private System.Windows.Forms.RadioButton rdoMaqra;
    private System.Windows.Forms.TextBox txtToM;
    private System.Windows.Forms.TextBox txtFromM;
    private System.Windows.Forms.Label lblFrom;
    private System.Windows.Forms.Label lblTo;
    private System.Windows.Forms.GroupBox grpOpt;
    private System.Windows.Forms.Label lblRangeM;
    private System.Windows.Forms.Label lblRangeP;
    private System.Windows.Forms.TextBox txtToP;
    private System.Windows.Forms.TextBox txtFromP;
    private System.Windows.Forms.RadioButton rdoPara;
    private System.Windows.Forms.Label lblRange;
    private System.Windows.Forms.CheckBox chkLang2;
    private System.Windows.Forms.CheckBox chkLang1;
    private System.Windows.Forms.CheckBox chkReciter;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.CheckBox chkTiming;
    private System.Windows.Forms.GroupBox grpTimings;
    private System.Windows.Forms.RadioButton rdoAuto;
    private System.Windows.Forms.RadioButton rdoStereo;
    private System.Windows.Forms.RadioButton rdoMono;
    //
    // frmRange Class Constructor:
    public FrmRange(int pIrep, int pVrsM, string pVoice2)
    {
      // Controls must exist before any of the following lines touch them.
      InitializeComponent();           // Initialize Form's Components
      Icon = proQuran.Properties.Resources.Quran;
      LiRep = pIrep;                   // Set initial values...
      // Starts false so that closing by Cancel or the window box tells the caller nothing was
      // accepted; only Recite and OK set it true.
      ClsQuran.GbTmp = false;
      LiVrs = pVrsM;
      LsTBL2 = pVoice2;
      // For any mode but MP3 export, the form is cut off just below the top of the timing
      // checkbox, leaving the audio quality group out of view.
      if (!LiRep.Equals(3))
      {
        Height = chkTiming.Top + 19;
      }
      // lmtdInit reads ClsQuran.GsTmp as the caller left it, so it must run before the next line
      // resets GsTmp to a single space.
      if (LiRep > 1)
        lmtdInit();
      ClsQuran.GsTmp = " ";            // Init partial recitation text
      txtIBtxt.Text = ClsQuran.GiRepeatTimes.ToString();  // Number of Repetitions
      lmtdSetValues();
    } // frmRange

    //
    // Initialize Form's fields, as per requirement, which could be:
    // 1. Repeat selected verses, with number of repetitions specified
    // 2. Export selected range to Acrobat files (PDF or XPS)
    // 3. Export selected range to MP3 files
    // 4. Extract Audio ... just Range specifications
    private void lmtdInit()
    {
      // Each export or extraction starts with timing output off and the set value that rdoMono
      // also stores, whatever an earlier dialog chose.
      ClsQuran.GiTimingSet = 0;
      ClsQuran.GbTiming = false;
      lblIBmsg.Visible = false;
      txtIBtxt.Visible = false;
      lblTimes.Visible = false;
      if (LiRep == 4)
      { // Audio Extraction ...
        Text = "Select range to Extract";
        btnRecite.Visible = false;
        btnSaveAs.Visible = false;
        btnExport.Visible = false;
        btnOK.Visible = true;
      }
      else
      { // Export ...
        Text = "Set range to Export";
        btnExport.Visible = true;
        btnSaveAs.Visible = true;
        // Splits GsTmp at its first '~': LsTBA keeps the part up to and including it, LsTBL the
        // rest. For "R~Voice_X~", LsTBA is "R~" and LsTBL is "Voice_X~". With no '~', IndexOf
        // gives -1, so LsTBA is empty and LsTBL is the whole string.
        LsTBA = ClsQuran.GsTmp.Substring(0, ClsQuran.GsTmp.IndexOf('~') + 1);
        LsTBL = ClsQuran.GsTmp.Substring(ClsQuran.GsTmp.IndexOf('~') + 1);
        if (LiRep.Equals(3))
        { // MP3 Export ...
          btnRecite.Visible = false;
          btnExport.Text = "&Export to MP3";
          // A reciter part that is only "~" (after trimming) means no reciter was given, so the
          // reciter box keeps its designer text and stays disabled.
          if (LsTBA.Trim() != "~")
          {
            // Drops the trailing '~' to leave the reciter name, which is also the name checked by
            // GmtdFileExists.
            chkReciter.Text = LsTBA.Substring(0, LsTBA.Length - 1);
            if (ClsQuran.GmtdFileExists(chkReciter.Text))
            {
              chkReciter.Enabled = true;
              chkReciter.Checked = true;
            }
          }
          chkReciter.Visible = true;
          // Takes the text after the first '_' and then drops its last character (the '~'), so
          // "Voice_X~" becomes "X"; the same name with "Voice_" put back is checked for existence.
          chkLang1.Text = LsTBL.Substring(LsTBL.IndexOf('_') + 1);
          chkLang1.Text = chkLang1.Text.Substring(0, chkLang1.Text.Length - 1);
          if (ClsQuran.GmtdFileExists("Voice_" + chkLang1.Text))
          {
            chkLang1.Enabled = true;
            chkLang1.Checked = true;
          }
          chkLang1.Visible = true;
          // The second voice carries no '~', so nothing is trimmed; it is offered only if its file
          // exists and it differs from the first voice, and unlike the others it is never
          // pre-checked.
          chkLang2.Text = LsTBL2.Substring(LsTBL2.IndexOf('_') + 1);
          if (ClsQuran.GmtdFileExists("Voice_" + chkLang2.Text) && (chkLang2.Text != chkLang1.Text))
          {
            chkLang2.Enabled = true;
          }
          chkLang2.Visible = true;
        }
        else
          btnRecite.Text = "Export &options";
      }
    } // lmtdInit

    // Utility function:
    // Close DataReader, if it's open ...
    private void lmtdCloseIfOpen()
    {
      // Guards against both a reader never opened and one already closed, so it can be called
      // before and after any query.
      if (IGnrDataRdr != null && !IGnrDataRdr.IsClosed)
        IGnrDataRdr.Close();
    } // lmtdCloseIfOpen

    // Initialize form values ...
    // Paragraph & Maqraa set by verse number,
    // Surah set by Chapter number ...
    private void lmtdSetValues()
    {
      LiFrom = ClsQuran.GiRepeatFrom;
      LiTo = ClsQuran.GiRepeatTo;
      // A stored range of exactly 1 to 7 is taken as no earlier choice; the range is then rebuilt
      // to run from the start of the current chapter to the current verse.
      if (LiTo.Equals(7) && LiFrom.Equals(1))
      { // New range selection
        LiTo = LiVrs;
        // lmtdGetVerseNos treats LiFrom as a chapter number and replaces it with that chapter's
        // first verse.
        LiFrom = ClsQuran.isCh;
        if (!lmtdGetVerseNos(false))
          LiFrom = 1;
        // Keeps the range non-empty if the chapter lookup gives a start past the current verse.
        if (LiFrom > LiTo)
          LiFrom = LiTo;
      }
      txtFromV.Text = LiFrom.ToString();
      txtToV.Text = LiTo.ToString();
      LiCh = ClsQuran.isCh;
      txtFromC.Text = LiCh.ToString();
      txtToC.Text = LiCh.ToString();
      Int32 j;
      // Finds the Maqra holding the verse: the loop stops at the first entry whose start verse is
      // beyond LiVrs, and j-- steps back to the one before it. If no entry up to 240 starts beyond
      // LiVrs, j leaves the loop as 241 and becomes 240; if entry 2 already does, j becomes 1.
      for (j = 2; j <= 240; j++)
      {
        if (LiVrs < ClsQuran.GiRub[j, 0])
          break;
      }
      j--;
      txtFromM.Text = j.ToString();
      txtToM.Text = j.ToString();
      // Picks the paragraph whose verse span contains LiVrs. If the query gives no reader or no
      // row, LiPa keeps its previous value; an exception sets it to 30.
      string sqlSt = "SELECT [paraID] FROM [IndexPara] WHERE ([ayat1From] <= " + LiVrs.ToString() + " AND [ayat8To] >= " + LiVrs.ToString() + ");";
      try
      {
        if ((IGnrDataRdr = ClsQuran.GmtdReadDBQ(sqlSt)) != null)
          if (IGnrDataRdr.Read())
            LiPa = Convert.ToInt32(IGnrDataRdr.GetValue(0));
        lmtdCloseIfOpen();
      }
      catch { LiPa = 30; }
      txtFromP.Text = LiPa.ToString();
      txtToP.Text = LiPa.ToString();
    } // lmtdSetValues

    // Set start and end range for paragraph requested ...
    private void lmtdParaRange(int pPa)
    {
      // On success LiPS/LiPE become the paragraph's first and last verse. With no reader or no row
      // they keep their previous values, and an exception sets the fixed pair below.
      string sqlCmdSt = "SELECT [ayat1From], [ayat8To] FROM [IndexPara] WHERE ([paraID] = " + pPa.ToString() + ");";
      lmtdCloseIfOpen();
      try
      {
        if ((IGnrDataRdr = ClsQuran.GmtdReadDBQ(sqlCmdSt)) != null)
          if (IGnrDataRdr.Read())
          {
            LiPS = Convert.ToInt32(IGnrDataRdr.GetValue(0));
            LiPE = Convert.ToInt32(IGnrDataRdr.GetValue(1));
          }
        lmtdCloseIfOpen();
      }
      catch
      {
        LiPS = 5673;
        LiPE = 6236;
      }
    } // lmtdParaRange

    // Set verse values from user ... adequate size validations
    private Boolean lmtdAyat()
    {
      // Parsing through double accepts decimal input and truncates it, so "12.9" becomes verse 12.
      // A box that fails to parse is reset to the stored range value.
      try { LiFrom = (int)Convert.ToDouble(txtFromV.Text.Trim()); }
      catch { txtFromV.Text = ClsQuran.GiRepeatFrom.ToString(); return false; }
      try { LiTo = (int)Convert.ToDouble(txtToV.Text.Trim()); }
      catch { txtToV.Text = ClsQuran.GiRepeatTo.ToString(); return false; }
      // Each failed check writes a corrected value back into the box and returns false without
      // closing, so the user sees the correction and must press the button again. Only the first
      // problem found is corrected per press.
      if (LiFrom < 1)
      {
        txtFromV.Text = "1";
        return false;
      }
      if (LiFrom > 6236)
      {
        txtFromV.Text = "6236";
        return false;
      }
      if (LiTo < 1)
      {
        txtToV.Text = "1";
        return false;
      }
      if (LiTo > 6236)
      {
        txtToV.Text = "6236";
        return false;
      }
      // A reversed range is swapped in the boxes rather than accepted, e.g. 50 to 10 becomes 10 to
      // 50 after the next press.
      if (LiFrom > LiTo)
      {
        txtFromV.Text = LiTo.ToString();
        txtToV.Text = LiFrom.ToString();
        return false;
      }
      return true;
    } // lmtdAyat

    // Set Maqra values from user ... adequate size validations
    private Boolean lmtdMaqra()
    {
      // Same checks as lmtdAyat, but within 1 to 240, and a box that fails to parse is reset to
      // "1".
      try { LiFrom = (int)Convert.ToDouble(txtFromM.Text.Trim()); }
      catch { txtFromM.Text = "1"; return false; }
      try { LiTo = (int)Convert.ToDouble(txtToM.Text.Trim()); }
      catch { txtToM.Text = "1"; return false; }
      if (LiFrom < 1)
      {
        txtFromM.Text = "1";
        return false;
      }
      if (LiFrom > 240)
      {
        txtFromM.Text = "240";
        return false;
      }
      if (LiTo < 1)
      {
        txtToM.Text = "1";
        return false;
      }
      if (LiTo > 240)
      {
        txtToM.Text = "240";
        return false;
      }
      if (LiFrom > LiTo)
      {
        txtFromM.Text = LiTo.ToString();
        txtToM.Text = LiFrom.ToString();
        return false;
      }
      // Maps the Maqra numbers to verses through the GiRub table: column 0 of the first Maqra
      // gives the start verse and column 1 of the last gives the end verse. The two checks after
      // it keep the result at least 1 and not reversed.
      LiFrom = ClsQuran.GiRub[LiFrom, 0];
      LiTo = ClsQuran.GiRub[LiTo, 1];
      if (LiFrom < 1)
        LiFrom = 1;
      if (LiTo < LiFrom)
        LiTo = LiFrom;
      return true;
    } // lmtdMaqra

    // Set Surah verse value from user ... adequate size validations
    private Boolean lmtdSurah()
    {
      // Same checks within 1 to 114; a box that fails to parse falls back to the current chapter
      // LiCh. The chapter numbers are then replaced by verse numbers through lmtdGetVerseNos.
      try { LiFrom = (int)Convert.ToDouble(txtFromC.Text.Trim()); }
      catch { txtFromC.Text = LiCh.ToString(); return false; }
      try { LiTo = (int)Convert.ToDouble(txtToC.Text.Trim()); }
      catch { txtToC.Text = LiCh.ToString(); return false; }
      if (LiFrom < 1)
      {
        txtFromC.Text = "1";
        return false;
      }
      if (LiFrom > 114)
      {
        txtFromC.Text = "114";
        return false;
      }
      if (LiTo < 1)
      {
        txtToC.Text = "1";
        return false;
      }
      if (LiTo > 114)
      {
        txtToC.Text = "114";
        return false;
      }
      if (LiFrom > LiTo)
      {
        txtFromC.Text = LiTo.ToString();
        txtToC.Text = LiFrom.ToString();
        return false;
      }
      if (!lmtdGetVerseNos(true))
        return false;
      return true;
    } // lmtdSurah

    // Set Surah verse value to Paragrah number selected ...
    private Boolean lmtdPara()
    {
      // Same checks within 1 to 30, with a failed parse falling back to the current paragraph
      // LiPa.
      try { LiFrom = (int)Convert.ToDouble(txtFromP.Text.Trim()); }
      catch { txtFromP.Text = LiPa.ToString(); return false; }
      try { LiTo = (int)Convert.ToDouble(txtToP.Text.Trim()); }
      catch { txtToP.Text = LiPa.ToString(); return false; }
      if (LiFrom < 1)
      {
        txtFromP.Text = "1";
        return false;
      }
      if (LiFrom > 30)
      {
        txtFromP.Text = "30";
        return false;
      }
      if (LiTo < 1)
      {
        txtToP.Text = "1";
        return false;
      }
      if (LiTo > 30)
      {
        txtToP.Text = "30";
        return false;
      }
      if (LiFrom > LiTo)
      {
        txtFromP.Text = LiTo.ToString();
        txtToP.Text = LiFrom.ToString();
        return false;
      }
      // The first paragraph number is kept because LiFrom is overwritten with its start verse. If
      // both ends name the same paragraph, the second lookup is skipped, since LiPE already holds
      // that paragraph's last verse. Paragraphs 3 to 3 cost one query; 3 to 5 cost two.
      int j = LiFrom;
      lmtdParaRange(LiFrom);
      LiFrom = LiPS;
      if (j != LiTo)
        lmtdParaRange(LiTo);
      LiTo = LiPE;
      return true;
    } // lmtdPara

    // Utility function ...
    // Get verse numbers of chapter values
    private Boolean lmtdGetVerseNos(Boolean pBoth)
    {
      // Uses LiFrom and LiTo as chapter numbers and replaces them in place with the first verse of
      // LiFrom's chapter and, when pBoth is set, the last verse of LiTo's chapter. If a query
      // returns no row, the chapter number is left unchanged and the method still returns true.
      lmtdCloseIfOpen();
      StringBuilder sqlCmd = new StringBuilder("SELECT [surahAyatFrom] FROM [IndexSurah] ");
      sqlCmd.Append("WHERE ([surahID] = " + LiFrom.ToString() + ");");
      if ((IGnrDataRdr = ClsQuran.GmtdReadDBQ(sqlCmd.ToString())) == null)
        return false;
      try
      {
        if (IGnrDataRdr.Read())
          LiFrom = Convert.ToInt32(IGnrDataRdr.GetValue(0));
        lmtdCloseIfOpen();
      }
      catch { return false; }
      if (!pBoth)
        return true;
      sqlCmd.Length = 0;
      sqlCmd.Append("SELECT [surahAyatTo] FROM [IndexSurah] ");
      sqlCmd.Append("WHERE ([surahID] = " + LiTo.ToString() + ");");
      if ((IGnrDataRdr = ClsQuran.GmtdReadDBQ(sqlCmd.ToString())) == null)
        return false;
      try
      {
        if (IGnrDataRdr.Read())
          LiTo = Convert.ToInt32(IGnrDataRdr.GetValue(0));
        lmtdCloseIfOpen();
      }
      catch { return false; }
      return true;
    } // lmtdGetVerseNos

    // Utility function ...
    // Validate and set range on whichever option ...
    private Boolean lmtdRange()
    {
      // Asks before a large job; No is the default button, so pressing Enter cancels. Returns
      // false when the user declines.
      Boolean pmtdLimit(string pWt)
      {
        string strMessage = "You have selected a large number of Verses" + Environment.NewLine;
        strMessage += "This can take up a lot of " + pWt + Environment.NewLine;
        strMessage += Environment.NewLine + "Do you wish to continue?" + Environment.NewLine;
        // The new TopMost form is used as the owner so the question shows above this dialog, which
        // is TopMost too; it is disposed once answered.
        using (Form fmOwner = new Form { TopMost = true })
        {
          if (MessageBox.Show(fmOwner,                // Parent for Modal Input box
                             strMessage,               // Message...
                             "Review please...",        // Title of Box...
                             MessageBoxButtons.YesNo,   // Buttons to display...
                             MessageBoxIcon.Warning,    // Icon to display...
                             // Select Second button (Retain selected)...
                             MessageBoxDefaultButton.Button2) == DialogResult.No)
            return false;
        }
        return true;
      } // pmtdLimit

      // Exactly one of the four radio buttons is checked; the Para branch is the fallback when
      // none of the other three is.
      if (rdoVerses.Checked)
      {
        if (!lmtdAyat())
          return false;
      }
      else if (rdoMaqra.Checked)
      {
        if (!lmtdMaqra())
          return false;
      }
      else if (rdoChapter.Checked)
      {
        if (!lmtdSurah())
          return false;
      }
      else  // Paragraph
      {
        if (!lmtdPara())
          return false;
      }
      // The range is stored before the size check below, so it stays in the globals even when the
      // user then answers No.
      ClsQuran.GiRepeatFrom = LiFrom;
      ClsQuran.GiRepeatTo = LiTo;
      // Only a spread of more than 600 verses asks: 1 to 601 passes silently, 1 to 602 asks. Modes
      // other than 2 and 3 never ask.
      if (LiTo - LiFrom > 600)
      {
        if (LiRep.Equals(3))
        { // MP3s ...
          if (!(pmtdLimit("MEMORY")))
            return false;
        }
        else if (LiRep.Equals(2))  // Reciting continuous ...
          if (!(pmtdLimit("TIME")))
            return false;
      }
      return true;
    } // lmtdRange

    /// <summary>
    /// Rebuilds the three names in the same '~'-separated form lmtdInit read them in; an unchecked
    /// slot becomes blanks so the exporter still gets three values. Returns false, stopping the
    /// export, if nothing is checked.
    /// </summary>
    private Boolean lmtdMP3s()
    {
      if (!chkReciter.Checked && !chkLang1.Checked && !chkLang2.Checked)
        return false;
      if (chkReciter.Checked)
        LsTBA = chkReciter.Text + "~";
      else
        LsTBA = "  ~";
      if (chkLang1.Checked)
        LsTBL = "Voice_" + chkLang1.Text + "~";
      else
        LsTBL = "  ~";
      if (chkLang2.Checked)
        LsTBL2 = "Voice_" + chkLang2.Text;
      else
        LsTBL2 = " ";
      return true;
    } // lmtdMP3s

    /// <summary>
    /// Enables only the box pair of the option just chosen (verses, Maqra, Surah, Para), so
    /// lmtdRange reads the pair the user could edit.
    /// </summary>
    private void lmtdOpts(Boolean pA, Boolean pM, Boolean pS, Boolean pP)
    {
      txtFromV.Enabled = pA;
      txtToV.Enabled = pA;
      txtFromM.Enabled = pM;
      txtToM.Enabled = pM;
      txtFromC.Enabled = pS;
      txtToC.Enabled = pS;
      txtFromP.Enabled = pP;
      txtToP.Enabled = pP;
    } // lmtdOpts

    // CLICK Button Handlers:
    //
    // Save As button, to set output path and name:
    private void btnSaveAs_Click(System.Object sender, System.EventArgs e)
    {
      // Set folder to export to...
      string strFile = string.Empty;
      // The chosen path is only stored in the shared setting; an empty or blank result, such as a
      // cancelled dialog, leaves the previous path in place.
      if (LiRep.Equals(3))
      { // MP3 Export ...
        strFile = ClsQuran.GmtdSaveFile(ClsQuran.GsMP3, "Audio files|*.mp3|All files (*.*)|*.*", string.Empty);
        if (!string.IsNullOrWhiteSpace(strFile))
          ClsQuran.GsMP3 = strFile;
      }
      else
      { // PDF / XPS Export ...
        strFile = ClsQuran.GmtdSaveFile(ClsQuran.GsPdf, "Export files|*.pdf;*.xps|All files (*.*)|*.*", string.Empty);
        if (!string.IsNullOrWhiteSpace(strFile))
          ClsQuran.GsPdf = strFile;
      }
    } // btnSaveAs_Click

    // Export button, to Acrobat Format or MP3:
    private void btnExport_Click(System.Object sender, System.EventArgs e)
    {
      // Range errors return without closing so the corrected boxes can be reviewed; an MP3 export
      // with no source checked also stops here.
      if (!lmtdRange())
        return;
      if (LiRep.Equals(3))
      { // MP3s ...
        if (!lmtdMP3s())
          return;
      }
      // The buttons are disabled before the export runs so a second click cannot start another
      // export or close the dialog midway.
      btnExport.Enabled = false;
      btnSaveAs.Enabled = false;
      btnRecite.Enabled = false;
      btnCancel.Enabled = false;
      if (LiRep.Equals(3))
      {   // Mp3 Conversion ...
        try
        {
          // Export errors are shown through GmtdError and not rethrown, so the form closes in
          // every case once the export has been tried.
          ClsExpoMP.lmtdExpoMP(LsTBA, LsTBL, LsTBL2);
        }
        catch (Exception ex)
        {
          ClsQuran.GmtdError(ex.Message, "MP3 Export");
        }
      }
      else
      {   // Acrobat Conversion ...
        try
        {
          // Passes the names and a fixed set of formatting values; output goes to the path chosen
          // by Save As.
          ClsExport.lmtdExport(true, false, LsTBA, LsTBL,
            "DarkGreen", string.Empty, 12, "Times New Roman", "Bismillah...",
            true, true, true, true);
        }
        catch (Exception ex)
        {
          ClsQuran.GmtdError(ex.Message, "PDF/XPS Export");
        }
      }
      Close();
    } // btnExport_Click

    // Recite button, to Recite Quran:
    private void btnRecite_Click(System.Object sender, System.EventArgs e)
    {
      if (!lmtdRange())
        return;
      if (LiRep.Equals(1))
      { // Partial Repetition...
        try
        {
          // Only the repetition mode reads the count. Any value below 1 is stored as 0, which the
          // label shows as repeating indefinitely; text that fails to parse falls back to 3.
          Int32 siTemp = Convert.ToInt32(txtIBtxt.Text.Trim());
          if (siTemp < 1)
            ClsQuran.GiRepeatTimes = 0;
          else
            ClsQuran.GiRepeatTimes = siTemp;
        }
        catch { ClsQuran.GiRepeatTimes = 3; }
      }
      // Tells the caller the range in GiRepeatFrom/GiRepeatTo is accepted.
      ClsQuran.GbTmp = true;
      Close();
    } // btnRecite_Click

    /// <summary>
    /// Used for extraction (mode 4), where OK is the only action button; it accepts the range the
    /// same way Recite does, without a repetition count.
    /// </summary>
    private void btnOK_Click(System.Object sender, System.EventArgs e)
    {
      if (!lmtdRange())
        return;
      ClsQuran.GbTmp = true;
      Close();
    } // btnOK_Click

    // Cancel Button ... no action ...
    private void btnCancel_Click(System.Object sender, System.EventArgs e)
    {
      // Clears the text passed in so the caller sees no export names, and GbTmp stays false from
      // the constructor.
      ClsQuran.GsTmp = " ";
      Close();
    } // btnCancel_Click

    // Radio buttons, check change handler:
    //
    private void rdoVerses_CheckedChanged(object sender, System.EventArgs e)
    {
      // CheckedChanged fires for the button losing its check too; the test makes only the newly
      // checked option change which boxes are enabled.
      if (rdoVerses.Checked)
        lmtdOpts(true, false, false, false);
    } // rdoVerses_CheckedChanged

    private void rdoMaqra_CheckedChanged(object sender, System.EventArgs e)
    {
      if (rdoMaqra.Checked)
        lmtdOpts(false, true, false, false);
    } // rdoMaqra_CheckedChanged

    private void rdoChapter_CheckedChanged(object sender, System.EventArgs e)
    {
      if (rdoChapter.Checked)
        lmtdOpts(false, false, true, false);
    } // rdoChapter_CheckedChanged

    private void rdoPara_CheckedChanged(object sender, System.EventArgs e)
    {
      lmtdOpts(false, false, false, true);
    } // rdoPara_CheckedChanged

    /// <summary>
    /// Each audio quality button stores its own set value (0, 4 or 8) in ClsQuran.GiTimingSet for
    /// the timing output.
    /// </summary>
    private void rdoMono_CheckedChanged(object sender, EventArgs e)
    {
      ClsQuran.GiTimingSet = 0;
    }

    private void rdoStereo_CheckedChanged(object sender, EventArgs e)
    {
      ClsQuran.GiTimingSet = 4;
    }

    private void rdoAuto_CheckedChanged(object sender, EventArgs e)
    {
      ClsQuran.GiTimingSet = 8;
    }

    /// <summary>
    /// Mirrors the checkbox straight into the shared flag; lmtdInit clears that flag whenever it
    /// runs.
    /// </summary>
    private void chkTiming_CheckedChanged(object sender, EventArgs e)
    {
      ClsQuran.GbTiming = chkTiming.Checked;
    }

    // Release components:
    protected override void Dispose(bool disposing)
    {
      // Only a call with disposing true releases the components container; base.Dispose runs in
      // every case.
      if (disposing)
        if (components != null)
          components.Dispose(); // Release Components
      base.Dispose(disposing);
    } // Dispose..

    // Range Form's Components Initialization...
    private void InitializeComponent()
    {
            this.lblRangeV = new System.Windows.Forms.Label();
            this.txtToV = new System.Windows.Forms.TextBox();
            this.txtFromV = new System.Windows.Forms.TextBox();
            this.lblRangeC = new System.Windows.Forms.Label();
            this.txtToC = new System.Windows.Forms.TextBox();
            this.txtFromC = new System.Windows.Forms.TextBox();
            this.grpSelect = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkLang2 = new System.Windows.Forms.CheckBox();
            this.chkLang1 = new System.Windows.Forms.CheckBox();
            this.chkReciter = new System.Windows.Forms.CheckBox();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblTimes = new System.Windows.Forms.Label();
            this.txtIBtxt = new System.Windows.Forms.TextBox();
            this.lblIBmsg = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRecite = new System.Windows.Forms.Button();
            this.rdoMaqra = new System.Windows.Forms.RadioButton();
            this.rdoChapter = new System.Windows.Forms.RadioButton();
            this.rdoVerses = new System.Windows.Forms.RadioButton();
            this.txtToM = new System.Windows.Forms.TextBox();
            this.txtFromM = new System.Windows.Forms.TextBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.grpOpt = new System.Windows.Forms.GroupBox();
            this.lblRange = new System.Windows.Forms.Label();
            this.lblRangeP = new System.Windows.Forms.Label();
            this.txtToP = new System.Windows.Forms.TextBox();
            this.txtFromP = new System.Windows.Forms.TextBox();
            this.rdoPara = new System.Windows.Forms.RadioButton();
            this.lblRangeM = new System.Windows.Forms.Label();
            this.chkTiming = new System.Windows.Forms.CheckBox();
            this.grpTimings = new System.Windows.Forms.GroupBox();
            this.rdoAuto = new System.Windows.Forms.RadioButton();
            this.rdoStereo = new System.Windows.Forms.RadioButton();
            this.rdoMono = new System.Windows.Forms.RadioButton();
            this.grpSelect.SuspendLayout();
            this.grpOpt.SuspendLayout();
            this.grpTimings.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRangeV
            // 
            this.lblRangeV.AutoSize = true;
            this.lblRangeV.Location = new System.Drawing.Point(335, 49);
            this.lblRangeV.Name = "lblRangeV";
            this.lblRangeV.Size = new System.Drawing.Size(52, 13);
            this.lblRangeV.TabIndex = 16;
            this.lblRangeV.Text = "1 to 6236";
            // 
            // txtToV
            // 
            this.txtToV.Enabled = false;
            this.txtToV.Location = new System.Drawing.Point(233, 46);
            this.txtToV.Name = "txtToV";
            this.txtToV.Size = new System.Drawing.Size(75, 20);
            this.txtToV.TabIndex = 3;
            this.txtToV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFromV
            // 
            this.txtFromV.Enabled = false;
            this.txtFromV.Location = new System.Drawing.Point(133, 46);
            this.txtFromV.Name = "txtFromV";
            this.txtFromV.Size = new System.Drawing.Size(75, 20);
            this.txtFromV.TabIndex = 2;
            this.txtFromV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRangeC
            // 
            this.lblRangeC.AutoSize = true;
            this.lblRangeC.Location = new System.Drawing.Point(335, 130);
            this.lblRangeC.Name = "lblRangeC";
            this.lblRangeC.Size = new System.Drawing.Size(46, 13);
            this.lblRangeC.TabIndex = 18;
            this.lblRangeC.Text = "1 to 114";
            // 
            // txtToC
            // 
            this.txtToC.Enabled = false;
            this.txtToC.Location = new System.Drawing.Point(233, 127);
            this.txtToC.Name = "txtToC";
            this.txtToC.Size = new System.Drawing.Size(75, 20);
            this.txtToC.TabIndex = 9;
            this.txtToC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFromC
            // 
            this.txtFromC.Enabled = false;
            this.txtFromC.Location = new System.Drawing.Point(133, 127);
            this.txtFromC.Name = "txtFromC";
            this.txtFromC.Size = new System.Drawing.Size(75, 20);
            this.txtFromC.TabIndex = 8;
            this.txtFromC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpSelect
            // 
            this.grpSelect.Controls.Add(this.btnOK);
            this.grpSelect.Controls.Add(this.chkLang2);
            this.grpSelect.Controls.Add(this.chkLang1);
            this.grpSelect.Controls.Add(this.chkReciter);
            this.grpSelect.Controls.Add(this.btnSaveAs);
            this.grpSelect.Controls.Add(this.btnExport);
            this.grpSelect.Controls.Add(this.lblTimes);
            this.grpSelect.Controls.Add(this.txtIBtxt);
            this.grpSelect.Controls.Add(this.lblIBmsg);
            this.grpSelect.Controls.Add(this.btnCancel);
            this.grpSelect.Controls.Add(this.btnRecite);
            this.grpSelect.Location = new System.Drawing.Point(12, 226);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Size = new System.Drawing.Size(406, 95);
            this.grpSelect.TabIndex = 4;
            this.grpSelect.TabStop = false;
            this.grpSelect.Text = "Selection";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(181, 57);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkLang2
            // 
            this.chkLang2.AutoSize = true;
            this.chkLang2.Enabled = false;
            this.chkLang2.Location = new System.Drawing.Point(289, 19);
            this.chkLang2.Name = "chkLang2";
            this.chkLang2.Size = new System.Drawing.Size(65, 17);
            this.chkLang2.TabIndex = 10;
            this.chkLang2.Text = "Voice_2";
            this.chkLang2.UseVisualStyleBackColor = true;
            this.chkLang2.Visible = false;
            // 
            // chkLang1
            // 
            this.chkLang1.AutoSize = true;
            this.chkLang1.Enabled = false;
            this.chkLang1.Location = new System.Drawing.Point(173, 19);
            this.chkLang1.Name = "chkLang1";
            this.chkLang1.Size = new System.Drawing.Size(65, 17);
            this.chkLang1.TabIndex = 9;
            this.chkLang1.Text = "Voice_1";
            this.chkLang1.UseVisualStyleBackColor = true;
            this.chkLang1.Visible = false;
            // 
            // chkReciter
            // 
            this.chkReciter.AutoSize = true;
            this.chkReciter.Enabled = false;
            this.chkReciter.Location = new System.Drawing.Point(10, 20);
            this.chkReciter.Name = "chkReciter";
            this.chkReciter.Size = new System.Drawing.Size(60, 17);
            this.chkReciter.TabIndex = 8;
            this.chkReciter.Text = "Reciter";
            this.chkReciter.UseVisualStyleBackColor = true;
            this.chkReciter.Visible = false;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new System.Drawing.Point(6, 57);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(91, 23);
            this.btnSaveAs.TabIndex = 5;
            this.btnSaveAs.Text = "&Save As";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Visible = false;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(133, 57);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(139, 23);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "&Export to PDF";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblTimes
            // 
            this.lblTimes.AutoSize = true;
            this.lblTimes.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.lblTimes.Location = new System.Drawing.Point(119, 62);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Size = new System.Drawing.Size(125, 13);
            this.lblTimes.TabIndex = 4;
            this.lblTimes.Text = "times   [ <1 = indefinitely ]";
            // 
            // txtIBtxt
            // 
            this.txtIBtxt.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.txtIBtxt.Location = new System.Drawing.Point(58, 59);
            this.txtIBtxt.Name = "txtIBtxt";
            this.txtIBtxt.Size = new System.Drawing.Size(55, 20);
            this.txtIBtxt.TabIndex = 3;
            this.txtIBtxt.Text = "3";
            this.txtIBtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIBmsg
            // 
            this.lblIBmsg.AutoSize = true;
            this.lblIBmsg.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.lblIBmsg.Location = new System.Drawing.Point(7, 62);
            this.lblIBmsg.Name = "lblIBmsg";
            this.lblIBmsg.Size = new System.Drawing.Size(42, 13);
            this.lblIBmsg.TabIndex = 2;
            this.lblIBmsg.Text = "Repeat";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(309, 57);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRecite
            // 
            this.btnRecite.Location = new System.Drawing.Point(309, 16);
            this.btnRecite.Name = "btnRecite";
            this.btnRecite.Size = new System.Drawing.Size(91, 23);
            this.btnRecite.TabIndex = 1;
            this.btnRecite.Text = "&Recite";
            this.btnRecite.UseVisualStyleBackColor = true;
            this.btnRecite.Click += new System.EventHandler(this.btnRecite_Click);
            // 
            // rdoMaqra
            // 
            this.rdoMaqra.AutoSize = true;
            this.rdoMaqra.Checked = true;
            this.rdoMaqra.ForeColor = System.Drawing.Color.DarkGreen;
            this.rdoMaqra.Location = new System.Drawing.Point(6, 88);
            this.rdoMaqra.Name = "rdoMaqra";
            this.rdoMaqra.Size = new System.Drawing.Size(69, 17);
            this.rdoMaqra.TabIndex = 4;
            this.rdoMaqra.TabStop = true;
            this.rdoMaqra.Text = "by Maqra";
            this.rdoMaqra.UseVisualStyleBackColor = true;
            this.rdoMaqra.CheckedChanged += new System.EventHandler(this.rdoMaqra_CheckedChanged);
            // 
            // rdoChapter
            // 
            this.rdoChapter.AutoSize = true;
            this.rdoChapter.ForeColor = System.Drawing.Color.DarkGreen;
            this.rdoChapter.Location = new System.Drawing.Point(6, 128);
            this.rdoChapter.Name = "rdoChapter";
            this.rdoChapter.Size = new System.Drawing.Size(67, 17);
            this.rdoChapter.TabIndex = 7;
            this.rdoChapter.Text = "by Surah";
            this.rdoChapter.UseVisualStyleBackColor = true;
            this.rdoChapter.CheckedChanged += new System.EventHandler(this.rdoChapter_CheckedChanged);
            // 
            // rdoVerses
            // 
            this.rdoVerses.AutoSize = true;
            this.rdoVerses.ForeColor = System.Drawing.Color.DarkGreen;
            this.rdoVerses.Location = new System.Drawing.Point(6, 47);
            this.rdoVerses.Name = "rdoVerses";
            this.rdoVerses.Size = new System.Drawing.Size(60, 17);
            this.rdoVerses.TabIndex = 1;
            this.rdoVerses.Text = "by Ayat";
            this.rdoVerses.UseVisualStyleBackColor = true;
            this.rdoVerses.CheckedChanged += new System.EventHandler(this.rdoVerses_CheckedChanged);
            // 
            // txtToM
            // 
            this.txtToM.Location = new System.Drawing.Point(233, 87);
            this.txtToM.Name = "txtToM";
            this.txtToM.Size = new System.Drawing.Size(75, 20);
            this.txtToM.TabIndex = 6;
            this.txtToM.Text = "1";
            this.txtToM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFromM
            // 
            this.txtFromM.Location = new System.Drawing.Point(133, 87);
            this.txtFromM.Name = "txtFromM";
            this.txtFromM.Size = new System.Drawing.Size(75, 20);
            this.txtFromM.TabIndex = 5;
            this.txtFromM.Text = "1";
            this.txtFromM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblFrom.Location = new System.Drawing.Point(170, 16);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(38, 13);
            this.lblFrom.TabIndex = 13;
            this.lblFrom.Text = "FROM";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTo.Location = new System.Drawing.Point(286, 16);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(22, 13);
            this.lblTo.TabIndex = 14;
            this.lblTo.Text = "TO";
            // 
            // grpOpt
            // 
            this.grpOpt.Controls.Add(this.lblRange);
            this.grpOpt.Controls.Add(this.lblRangeP);
            this.grpOpt.Controls.Add(this.txtToP);
            this.grpOpt.Controls.Add(this.txtFromP);
            this.grpOpt.Controls.Add(this.rdoPara);
            this.grpOpt.Controls.Add(this.lblRangeV);
            this.grpOpt.Controls.Add(this.lblRangeC);
            this.grpOpt.Controls.Add(this.rdoMaqra);
            this.grpOpt.Controls.Add(this.lblRangeM);
            this.grpOpt.Controls.Add(this.txtFromM);
            this.grpOpt.Controls.Add(this.txtToV);
            this.grpOpt.Controls.Add(this.txtToC);
            this.grpOpt.Controls.Add(this.txtFromV);
            this.grpOpt.Controls.Add(this.lblTo);
            this.grpOpt.Controls.Add(this.txtFromC);
            this.grpOpt.Controls.Add(this.txtToM);
            this.grpOpt.Controls.Add(this.rdoChapter);
            this.grpOpt.Controls.Add(this.lblFrom);
            this.grpOpt.Controls.Add(this.rdoVerses);
            this.grpOpt.ForeColor = System.Drawing.Color.DarkGreen;
            this.grpOpt.Location = new System.Drawing.Point(12, 12);
            this.grpOpt.Name = "grpOpt";
            this.grpOpt.Size = new System.Drawing.Size(406, 208);
            this.grpOpt.TabIndex = 18;
            this.grpOpt.TabStop = false;
            this.grpOpt.Text = "Range options";
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblRange.Location = new System.Drawing.Point(335, 16);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(65, 13);
            this.lblRange.TabIndex = 15;
            this.lblRange.Text = "Valid Range";
            // 
            // lblRangeP
            // 
            this.lblRangeP.AutoSize = true;
            this.lblRangeP.Location = new System.Drawing.Point(335, 169);
            this.lblRangeP.Name = "lblRangeP";
            this.lblRangeP.Size = new System.Drawing.Size(40, 13);
            this.lblRangeP.TabIndex = 19;
            this.lblRangeP.Text = "1 to 30";
            // 
            // txtToP
            // 
            this.txtToP.Enabled = false;
            this.txtToP.Location = new System.Drawing.Point(233, 166);
            this.txtToP.Name = "txtToP";
            this.txtToP.Size = new System.Drawing.Size(75, 20);
            this.txtToP.TabIndex = 12;
            this.txtToP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFromP
            // 
            this.txtFromP.Enabled = false;
            this.txtFromP.Location = new System.Drawing.Point(133, 166);
            this.txtFromP.Name = "txtFromP";
            this.txtFromP.Size = new System.Drawing.Size(75, 20);
            this.txtFromP.TabIndex = 11;
            this.txtFromP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rdoPara
            // 
            this.rdoPara.AutoSize = true;
            this.rdoPara.ForeColor = System.Drawing.Color.DarkGreen;
            this.rdoPara.Location = new System.Drawing.Point(6, 167);
            this.rdoPara.Name = "rdoPara";
            this.rdoPara.Size = new System.Drawing.Size(61, 17);
            this.rdoPara.TabIndex = 10;
            this.rdoPara.Text = "by Para";
            this.rdoPara.UseVisualStyleBackColor = true;
            this.rdoPara.CheckedChanged += new System.EventHandler(this.rdoPara_CheckedChanged);
            // 
            // lblRangeM
            // 
            this.lblRangeM.AutoSize = true;
            this.lblRangeM.Location = new System.Drawing.Point(335, 90);
            this.lblRangeM.Name = "lblRangeM";
            this.lblRangeM.Size = new System.Drawing.Size(46, 13);
            this.lblRangeM.TabIndex = 17;
            this.lblRangeM.Text = "1 to 240";
            // 
            // chkTiming
            // 
            this.chkTiming.AutoSize = true;
            this.chkTiming.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.chkTiming.Location = new System.Drawing.Point(18, 336);
            this.chkTiming.Name = "chkTiming";
            this.chkTiming.Size = new System.Drawing.Size(327, 17);
            this.chkTiming.TabIndex = 21;
            this.chkTiming.Text = "Also create TIMINGS file ( for Developers, non-commercial use )";
            this.chkTiming.UseVisualStyleBackColor = true;
            this.chkTiming.CheckedChanged += new System.EventHandler(this.chkTiming_CheckedChanged);
            // 
            // grpTimings
            // 
            this.grpTimings.Controls.Add(this.rdoAuto);
            this.grpTimings.Controls.Add(this.rdoStereo);
            this.grpTimings.Controls.Add(this.rdoMono);
            this.grpTimings.Location = new System.Drawing.Point(8, 359);
            this.grpTimings.Name = "grpTimings";
            this.grpTimings.Size = new System.Drawing.Size(406, 62);
            this.grpTimings.TabIndex = 12;
            this.grpTimings.TabStop = false;
            this.grpTimings.Text = "Audio Input quality  (Change only for Imported MP3s)";
            // 
            // rdoAuto
            // 
            this.rdoAuto.AutoSize = true;
            this.rdoAuto.Location = new System.Drawing.Point(296, 30);
            this.rdoAuto.Name = "rdoAuto";
            this.rdoAuto.Size = new System.Drawing.Size(47, 17);
            this.rdoAuto.TabIndex = 24;
            this.rdoAuto.Text = "Auto";
            this.rdoAuto.UseVisualStyleBackColor = true;
            this.rdoAuto.CheckedChanged += new System.EventHandler(this.rdoAuto_CheckedChanged);
            // 
            // rdoStereo
            // 
            this.rdoStereo.AutoSize = true;
            this.rdoStereo.Location = new System.Drawing.Point(149, 30);
            this.rdoStereo.Name = "rdoStereo";
            this.rdoStereo.Size = new System.Drawing.Size(101, 17);
            this.rdoStereo.TabIndex = 23;
            this.rdoStereo.Text = "Stereo  -  44100";
            this.rdoStereo.UseVisualStyleBackColor = true;
            this.rdoStereo.CheckedChanged += new System.EventHandler(this.rdoStereo_CheckedChanged);
            // 
            // rdoMono
            // 
            this.rdoMono.AutoSize = true;
            this.rdoMono.Checked = true;
            this.rdoMono.Location = new System.Drawing.Point(6, 30);
            this.rdoMono.Name = "rdoMono";
            this.rdoMono.Size = new System.Drawing.Size(97, 17);
            this.rdoMono.TabIndex = 22;
            this.rdoMono.TabStop = true;
            this.rdoMono.Text = "Mono  -  22050";
            this.rdoMono.UseVisualStyleBackColor = true;
            this.rdoMono.CheckedChanged += new System.EventHandler(this.rdoMono_CheckedChanged);
            // 
            // FrmRange
            // 
            this.AcceptButton = this.btnRecite;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(427, 424);
            this.Controls.Add(this.grpTimings);
            this.Controls.Add(this.chkTiming);
            this.Controls.Add(this.grpOpt);
            this.Controls.Add(this.grpSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set range for Repetition";
            this.TopMost = true;
            this.grpSelect.ResumeLayout(false);
            this.grpSelect.PerformLayout();
            this.grpOpt.ResumeLayout(false);
            this.grpOpt.PerformLayout();
            this.grpTimings.ResumeLayout(false);
            this.grpTimings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  } // Class FrmRange
} // NameSpace proQuran
