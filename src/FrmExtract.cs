/*
 * Exports rows of a verse table either as trimmed text lines into one file or as MP3 byte columns
 * into a folder, one file per verse. The constructor's type argument picks the mode: 1 shows the
 * save-as controls and runs the text path, and any other value shows the database and folder
 * pickers and runs the MP3 path. Extract first normalises the range in lmtdRange, then checks the
 * table with lmtdValid, then reads the range and writes the output. Progress and errors go to
 * txtMsg, and ErrMsg and PiCounter carry results between these steps. While lblProgress is
 * visible, its visibility is copied into ClsQuran.GbDev, and the button handlers refuse to act
 * while that flag is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace proQuran{
	public class FrmExtract : Form{
		/// <summary>
		/// Mode chosen by the caller: 1 is text export, and anything else is MP3 export. Value 2
		/// also adds 000000.mp3, and value 3 only changes the database-name warning.
		/// </summary>
		private int iType;
		private string PsTbl;
		private int PiCurV;
		private string ErrMsg = string.Empty;
		private string PsFile = string.Empty;
		private string PsFolderTo = string.Empty;
		/// <summary>
		/// Inclusive verse range used by the extract queries; lmtdRange keeps both ends within
		/// 1..6236.
		/// </summary>
		private int PiRangeFrom = 1;
		private int PiRangeTo = 6236;
		/// <summary>
		/// Counts the files or lines written by the last run, and in lmtdExtractMP3s it is first
		/// reused as the array index while verse positions load.
		/// </summary>
		private int PiCounter;

		private IDataReader IDevDataRdr;
		private DataSet GdstDev = new DataSet();
		private OleDbDataAdapter daMP3;
		private OleDbCommandBuilder cbMP3;

		private IContainer components;
		private CheckBox chkUp;
		private TextBox txtMsg;
		private TextBox txtTo;
		private Label label3;
		private TextBox txtFrom;
		private Button btnExtract;
		private Label lblFolder;
		private Label lblDB;
		private Button btnFolder;
		private Button btnDB;
		private Button btnSaveAs;
		private Label lblFile;
		private LinkLabel lnkRange;
		private Label lblProgress;

		public FrmExtract(int pTyp, string pFlTbl, int pCurV, bool pTM) {
			this.InitializeComponent();
			Icon = Properties.Resources.Quran;
			iType = pTyp;
			PsTbl = pFlTbl;
			PiCurV = pCurV;
			// Must run after InitializeComponent, because it changes the visibility and text of
			// designer-created controls.
			lmtdInit();
			TopMost = pTM;
		}

 		private void lmtdInit() {
			txtFrom.Text = "1";
			if (iType == 1) {
				// The designer text ends with "(", so this turns it into "Text file to save to
				// (Tbl)" once; a second call would find ")" at the end and leave it alone.
				if (lblFile.Text.EndsWith("(")) lblFile.Text = lblFile.Text + PsTbl + ")";
				btnSaveAs.Visible = true;
				lblFile.Visible = true;
				txtTo.Text = "6236";
				return;
			}
			btnDB.Visible = true;
			btnFolder.Visible = true;
			lblDB.Visible = true;
			lblFolder.Visible = true;
			// The MP3 mode starts with a small range of 1 to 7, whereas text mode defaults to the
			// whole 1 to 6236.
			txtTo.Text = "7";

		}

		private void lmtdMsg(string pMsg) {
			txtMsg.AppendText(Environment.NewLine + Environment.NewLine + pMsg);
			// DoEvents repaints the box during long synchronous loops, but it also lets clicks
			// run, which is why the handlers check the global busy flags.
			Application.DoEvents();
		}

		private string lmtdSelectFolder() {
			using (FolderBrowserDialog fbd = new FolderBrowserDialog()) {
				if (fbd.ShowDialog() != DialogResult.OK) return string.Empty;
				return fbd.SelectedPath;
			}
		}

		private bool lmtdOpenConn() {
			// The message is cleared first so that a failure reports only this attempt's text in
			// ErrMsg.
			ClsQuran.GsDBmsg = string.Empty;
			if (ClsQuran.GmtdOpenDB(PsFile, 8)) return true;
			ErrMsg = ClsQuran.GsDBmsg;
			return false;
		}

		private void lmtdCloseDB() {
			try {
				// Nothing is released unless the connection is open; exceptions are swallowed so
				// that closing the form still completes.
				if (ClsQuran.GconnDev.State == ConnectionState.Open) {
					GdstDev.Dispose();
					ClsQuran.GnrComReadDev.Dispose();
					ClsQuran.GconnDev.Close();
					ClsQuran.GconnDev.Dispose();
				}
			}catch{}
		}

		private void lmtdCloseIfOpen() {
			// IDevDataRdr is shared by validation and extraction, so an open reader is closed
			// before it is reassigned.
			if (IDevDataRdr != null && IDevDataRdr.IsClosed == false) IDevDataRdr.Close();
		}

		private void lmtdType1() {
			if (string.IsNullOrWhiteSpace(PsFile)) {
				lmtdMsg("Please specify file to extract data to");
				return;
			}
			lmtdRange();
			lmtdMsg("Extracting Text...");
			Cursor.Current = Cursors.WaitCursor;
			lmtdExtractText();
			if (string.IsNullOrWhiteSpace(ErrMsg) == false) {
				lmtdMsg(ErrMsg);
				return;
			}
			lmtdMsg(PiCounter.ToString() + " text data lines extracted.");
			if (chkUp.Checked) {
				try {
					string sf = PsFile;
					// An existing file is selected in Explorer; otherwise the folder before the
					// last backslash is opened. A path without a backslash makes Substring throw,
					// and the catch ignores it.
					if(File.Exists(sf)) sf = "/select, " + sf;
					else sf = sf.Substring(0,sf.LastIndexOf("\\"));
					Process.Start("explorer.exe", sf);
				}catch{ }
			}
			Cursor.Current = Cursors.Default;
		}

		private void lmtdType2() {
			if (string.IsNullOrWhiteSpace(PsFile)) { lmtdMsg("No DB selected"); return; }
			if (string.IsNullOrWhiteSpace(PsFolderTo)) { lmtdMsg("No Folder selected"); return; }

			// lmtdTime calls lmtdRange, so the MP3 path also runs on a clamped, ordered range.
			lmtdTime();
			if (lmtdOpenConn() == false) {
				if (string.IsNullOrWhiteSpace(ErrMsg)) lmtdMsg("Cannot open file!");
				else lmtdMsg(ErrMsg);
				return;
			}
			lmtdMsg("Extracting MP3s...");
			Cursor.Current = Cursors.WaitCursor;
			lmtdExtractMP3s();
			// Runs before lmtdCloseDB because it uses the same connection. It adds an extra
			// 000000.mp3 only when iType is 2 and the extraction wrote at least one file without
			// an error.
			if (iType == 2 && PiCounter > 0 && string.IsNullOrWhiteSpace(ErrMsg)) lmtdAuz(6237);
			// Closing happens only after lmtdAuz, which still needs the open connection.
			lmtdCloseDB();
			if (string.IsNullOrWhiteSpace(ErrMsg)) {
				lmtdMsg(PiCounter.ToString() + " MP3 files extracted.");
			} else {
				lmtdMsg(ErrMsg);
				Cursor.Current = Cursors.Default;
				return;
			}
			if (chkUp.Checked) {
				try {
					Process.Start("explorer.exe", PsFolderTo);
				}catch{}
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Non-numeric or out-of-range ends fall back to 1 and 6236, a reversed range is swapped,
		/// and the result is written back to the boxes. For example, "500" and "20" become 20..500,
		/// and "abc" and "9999" become 1..6236.
		/// </summary>
		private void lmtdRange() {
			try {
				PiRangeFrom = Convert.ToInt32(txtFrom.Text);
				if (PiRangeFrom < 1 || PiRangeFrom > 6236) PiRangeFrom = 1;
			}catch {
				PiRangeFrom = 1;
			}
			try {
				PiRangeTo = Convert.ToInt32(txtTo.Text);
				if (PiRangeTo < 1 || PiRangeTo > 6236) PiRangeTo = 6236;
			} catch {
				PiRangeTo = 6236;
			}
			if(PiRangeFrom > PiRangeTo){
				int iTmp = PiRangeFrom;
				PiRangeFrom = PiRangeTo;
				PiRangeTo = iTmp;
			}
			txtFrom.Text = PiRangeFrom.ToString();
			txtTo.Text = PiRangeTo.ToString();
		}

		private void lmtdTime() {
			lmtdRange();
			// The count is inclusive, so 1..1000 gives 1000 and shows the warning, while 1..999
			// does not.
			int i = PiRangeTo - PiRangeFrom + 1;
			if (i>999) lmtdMsg("Extracting " + i.ToString() + " MP3s at once might take some time!");
		}

		/// <summary>
		/// Counts the rows of PsTbl and fails with ErrMsg set if there are fewer than pRows. Text
		/// mode tries the DBQ, Lang and User readers in that order and uses the first that returns
		/// a reader; the MP3 modes read only through the Dev connection.
		/// </summary>
		private bool lmtdValid(int pRows) {
			lmtdCloseIfOpen();
			ErrMsg = string.Empty;
			string sqlSelect = "SELECT COUNT(*) FROM [" + PsTbl + "];";
			if (iType == 1) {
				if((IDevDataRdr = ClsQuran.GmtdReadDBQ(sqlSelect)) == null){
					if((IDevDataRdr = ClsQuran.GmtdReadLang(sqlSelect)) == null){
						if((IDevDataRdr = ClsQuran.GmtdReadUser(sqlSelect)) == null){
							ErrMsg = ClsQuran.GsDBmsg;
							return false;
						}
					}
				}
			} else {
				if((IDevDataRdr = ClsQuran.GmtdReadDev(sqlSelect)) == null){
					ErrMsg = ClsQuran.GsDBmsg;
					return false;
				}
			}
			if (IDevDataRdr.Read()) {
				int iC = Convert.ToInt32(IDevDataRdr.GetValue(0));
				if ( iC < pRows) {
					if (iType == 1) ErrMsg = "Not a valid file! Please Download Fresh Data from the Help menu.";
					else ErrMsg = "Not a valid file selected.";
					return false;
				}
			} else {
				ErrMsg = "Cannot read file!";
				return false;
			}
			lmtdCloseIfOpen();
			return true;
		}

		/// <summary>
		/// Fills GdstDev with the PsTbl rows that match the WHERE/ORDER clause in pCond. Earlier
		/// tables are cleared, so Tables[0] is always this result. It returns the row count, or -1
		/// after showing the exception.
		/// </summary>
		private long lmtdAdapterMp(string pCond) {
			string StrC = "SELECT * FROM [" + PsTbl + "] " + pCond;
			
			try {
				daMP3 = new OleDbDataAdapter(StrC, ClsQuran.GconnDev);
				cbMP3 = new OleDbCommandBuilder(daMP3);
				daMP3.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				if(GdstDev.Tables.Count > 0) GdstDev.Tables.Clear();
				daMP3.Fill(GdstDev, PsTbl);
				return GdstDev.Tables[PsTbl].Rows.Count;
			}catch(Exception ex){
				lmtdMsg(ex.Message);
				return -1;
			}
		}

		/// <summary>
		/// Writes column 1 of the row with ayatID pVnum as 000000.mp3, but only when exactly one
		/// row matches and it holds bytes; a write error is ignored and is then not counted.
		/// </summary>
		private void lmtdAuz(int pVnum) {
			byte[] bFile = new byte[] { }; //Empty array!
			if (lmtdAdapterMp("WHERE ([ayatID] = " + pVnum.ToString() + ");") == 1) {
				try {
					DataRow aRow;
					aRow = GdstDev.Tables[0].Rows[0];
					if (aRow[1] == DBNull.Value) bFile = new byte[] { };
					else bFile = (byte[])aRow[1];
					if (bFile.Length != 0) {
						File.WriteAllBytes(PsFolderTo + "\\000000.mp3", bFile);
						PiCounter++;
					}
				}catch{ }
			}
		}

		private void lmtdExtractMP3s() {
			if (lmtdValid(6236) == false) return;
			// Holds 6237 rows so that ayatID 1..6236 can index it directly; row 0 stays unused.
			int[,] iaChVr = new int[6237, 2];
			//Store surahID and ayatSurahID into array;
			string StrC = "SELECT [surahID], [surahAyatID] FROM [IndexAyat] ORDER BY [ayatID];";
			if((IDevDataRdr = ClsQuran.GmtdReadDBQ(StrC)) == null){
				ErrMsg = ClsQuran.GsDBmsg;
				return;
			}

			lblProgress.Text = "working...";
			lblProgress.Visible = true;
			Application.DoEvents();
			PiCounter = 0;
			try {
				while (IDevDataRdr.Read()) {
					// Pre-increment puts the first verse at index 1. A 6237th row would throw
					// IndexOutOfRange, and the catch turns it into ErrMsg.
					iaChVr[++PiCounter, 0] = Convert.ToInt32(IDevDataRdr.GetValue(0));
					iaChVr[PiCounter, 1] = Convert.ToInt32(IDevDataRdr.GetValue(1));
				}
			}catch(Exception er1){
				ErrMsg = er1.Message;
			}finally{
				lmtdCloseIfOpen();
			}
			// The index must hold exactly 6236 verses, otherwise the file names below could not be
			// built.
			if (PiCounter != 6236) ErrMsg = "Data not as expected! Please download Fresh data fron the Help menu";
			if (string.IsNullOrEmpty(ErrMsg) == false) {
				lblProgress.Visible = false;
				return;
			}
			//Extract range
			byte[] bFile = new byte[] { };
			long iVals = 0;
			int iS, iV, iC;
			string sFl;
			StrC = "WHERE ([ayatID] >= " + PiRangeFrom.ToString() + " And [ayatID] <= " + PiRangeTo.ToString() + ") ORDER BY [ayatID];";
			PiCounter = 0;
			try {
				iVals = lmtdAdapterMp(StrC);
			}catch (Exception e1){
				ErrMsg = e1.Message;
			}
			if (iVals > 0) {
				for (int r = 0; r < iVals; r++) {
					try {
						DataRow aRow;
						// Column 0 is used as the index into iaChVr and column 1 as the audio
						// bytes. Rows with null or empty audio are not counted. A failing row is
						// skipped.
						aRow = GdstDev.Tables[0].Rows[r];
						if (aRow[1] == DBNull.Value) bFile = new byte[] { };
						else bFile = (byte[])aRow[1];
						if (bFile.Length > 0) {
							iC = Convert.ToInt32(aRow[0]);
							// Surah and verse are zero-padded to three digits by adding 1000 and
							// dropping the leading "1". For example, surah 2, verse 255 gives
							// "1002" then "002", and "1255" then "255", so the file is 002255.mp3.
							iS = 1000 + iaChVr[iC, 0];
							sFl = iS.ToString().Substring(1);
							iV = 1000 + iaChVr[iC, 1];
							sFl = sFl + iV.ToString().Substring(1);
							sFl = PsFolderTo + "\\" + sFl + ".mp3";
							File.WriteAllBytes(sFl, bFile);
							PiCounter += 1;
							lblProgress.Text = PiCounter.ToString();
							Application.DoEvents();
						}
					}catch {
					}
				}
			}
			lblProgress.Visible = false;
		}

		private void lmtdExtractText() {
			if (lmtdValid(6236) == false) return;
			//Extract range
			string StrC = "SELECT [ayatText] FROM [" + PsTbl;
			StrC = StrC + "] WHERE ([ayatID] >= " + PiRangeFrom.ToString() + " And [ayatID] <= " + PiRangeTo.ToString() + ") ORDER BY [ayatID];";

			if((IDevDataRdr = ClsQuran.GmtdReadDBQ(StrC)) == null){
				if((IDevDataRdr = ClsQuran.GmtdReadLang(StrC)) == null){
					if((IDevDataRdr = ClsQuran.GmtdReadUser(StrC)) == null){
						ErrMsg = ClsQuran.GsDBmsg;
						return;
					}
				}
			}
			Cursor.Current = Cursors.WaitCursor;
			// An existing target is deleted first; if deletion fails, the run stops with that
			// message and no file is written.
			if (File.Exists(PsFile)) {
				try {
					File.Delete(PsFile);
				} catch (Exception Er1) {
					ErrMsg = Er1.Message;
					return;
				}
			}
			lblProgress.Visible = true;
			StringBuilder sbb = new StringBuilder(string.Empty);
			PiCounter = 0;
			while (IDevDataRdr.Read()) {
				// Prefixing string.Empty turns a DBNull cell into an empty line instead of
				// throwing.
				StrC = string.Empty + IDevDataRdr.GetValue(0);
				StrC = StrC.Trim();
				sbb.AppendLine(StrC);
				PiCounter += 1;
				lblProgress.Text = PiCounter.ToString();
				Application.DoEvents();
			}
			lmtdCloseIfOpen();
			ClsQuran.GmtdWriteLog(PsFile, sbb.ToString(), false);
			lblProgress.Visible = false;
		}

		private void btnDB_Click(object sender, EventArgs e) {
			// GbDev is set while an extraction is running, so the pickers do nothing until it
			// ends.
			if (ClsQuran.GbDev) return;
			string tmpP = ClsQuran.GmtdLoadFile(string.Empty, "Data files (*.mdb, *.accdb)|*.mdb;*.accdb|All files (*.*)|*.*", string.Empty);
			if (string.IsNullOrWhiteSpace(tmpP) == false) {
				PsFile = tmpP;
				lblDB.Text = PsFile;
				if (iType == 2) {
					// These are warnings only; the chosen database is kept either way.
					if (PsFile.Contains("Voice_")) lmtdMsg("Translation DB selected?");
				} else if (iType == 3) {
					if (PsFile.Contains("Voice_") == false) lmtdMsg("Not a Translation DB?");
				}
			}
		}

		private void btnSaveAs_Click(object sender, EventArgs e) {
			if (ClsQuran.GbDev) return;
			// When no file has been picked yet, the dialog is seeded with the table name plus
			// ".txt".
			if (string.IsNullOrWhiteSpace(PsFile)) PsFile = PsTbl + ".txt";
			string tmpP = ClsQuran.GmtdSaveFile(PsFile, "Text Files (*.txt)|*.txt|All Files (*.*)|*.*", string.Empty);
			if (string.IsNullOrWhiteSpace(tmpP) == false) {
				PsFile = tmpP;
				lblFile.Text = PsFile;
			}
		}

		private void btnFolder_Click(object sender, EventArgs e) {
			if (ClsQuran.GbDev) return;
			string tmpF = lmtdSelectFolder();
			if (string.IsNullOrWhiteSpace(tmpF)) return;

			PsFolderTo = tmpF;
			lblFolder.Text = PsFolderTo;
			//Check if any existing files in that folder i.e. files with same name will be overwritten
			if (Directory.GetFiles(PsFolderTo).Count() > 0) {
				lmtdMsg("Any existing files with the same name will be overwritten");
			}
		}

		private void btnExtract_Click(object sender, EventArgs e) {
			// Refuses to start while any of the global busy flags is set, including this form's
			// own GbDev.
			if (ClsQuran.GbThread || ClsQuran.GbDev || ClsQuran.GbImpo) {
				lmtdMsg("Please wait for other running processes to complete.");
				return;
			}
			if (iType == 1) {
				lmtdType1();
				return;
			}
			lmtdType2();
		}

		private void txtTo_Leave(object sender, EventArgs e) {
			// In the MP3 modes, leaving the box normalises the range at once and warns about large
			// ranges.
			if (iType != 1) lmtdTime();
		}

		private void lnkRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Seeds the range dialog with txtFrom when it is a valid verse number, otherwise with
			// the current verse PiCurV.
			int iV = PiCurV;
			try {
				iV = Convert.ToInt32(txtFrom.Text);
				if (iV < 1 || iV > 6236) iV = PiCurV;
			} catch { }
			txtFrom.Text = iV.ToString();
			FrmRange fr = new FrmRange(4, iV, string.Empty);
			fr.ShowDialog();
			fr.Dispose();
			// The range dialog reports acceptance through GbTmp and passes the chosen bounds back
			// in GiRepeatFrom and GiRepeatTo.
			if (ClsQuran.GbTmp) {
				txtFrom.Text = ClsQuran.GiRepeatFrom.ToString();
				txtTo.Text = ClsQuran.GiRepeatTo.ToString();
			}
		}

		private void lblProgress_VisibleChanged(object sender, EventArgs e) {
			// lblProgress is shown only during the extraction loops, so GbDev marks exactly the
			// busy period.
			ClsQuran.GbDev = lblProgress.Visible;
		}

		private void FrmExtract_FormClosing(object sender, FormClosingEventArgs e) {
			// Releases the database and clears GbDev even if the form is closed in the middle of a
			// run, so other features are no longer blocked.
			lmtdCloseDB();
			ClsQuran.GbDev = false;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.chkUp = new CheckBox();
			this.txtMsg = new TextBox();
			this.txtTo = new TextBox();
			this.label3 = new Label();
			this.txtFrom = new TextBox();
			this.btnExtract = new Button();
			this.lblFolder = new Label();
			this.lblDB = new Label();
			this.btnFolder = new Button();
			this.btnDB = new Button();
			this.btnSaveAs = new Button();
			this.lblFile = new Label();
			this.lnkRange = new LinkLabel();
			this.lblProgress = new Label();
			this.SuspendLayout();
			// chkUp
			this.chkUp.AutoSize = true;
			this.chkUp.Location = new Point(392, 133);
			this.chkUp.Name = "chkUp";
			this.chkUp.Size = new Size(154, 17);
			this.chkUp.TabIndex = 21;
			this.chkUp.Text = "Open folder after extraction";
			this.chkUp.UseVisualStyleBackColor = true;
			// txtMsg
			this.txtMsg.BackColor = Color.DarkSeaGreen;
			this.txtMsg.ForeColor = Color.Firebrick;
			this.txtMsg.Location = new Point(13, 192);
			this.txtMsg.Multiline = true;
			this.txtMsg.Name = "txtMsg";
			this.txtMsg.ReadOnly = true;
			this.txtMsg.ScrollBars = ScrollBars.Both;
			this.txtMsg.Size = new Size(533, 103);
			this.txtMsg.TabIndex = 22;
			this.txtMsg.Text = "---     F O R    N O N - C O M M E R C I A L    U S E    O N L Y     ---";
			// txtTo
			this.txtTo.BackColor = SystemColors.Info;
			this.txtTo.Location = new Point(284, 131);
			this.txtTo.Name = "txtTo";
			this.txtTo.Size = new Size(64, 20);
			this.txtTo.TabIndex = 19;
			this.txtTo.TextAlign = HorizontalAlignment.Center;
			this.txtTo.Leave += new EventHandler(this.txtTo_Leave);
			// label3
			this.label3.AutoSize = true;
			this.label3.Location = new Point(238, 134);
			this.label3.Name = "label3";
			this.label3.Size = new Size(40, 13);
			this.label3.TabIndex = 18;
			this.label3.Text = "-   to   -";
			// txtFrom
			this.txtFrom.BackColor = SystemColors.Info;
			this.txtFrom.Location = new Point(168, 131);
			this.txtFrom.Name = "txtFrom";
			this.txtFrom.Size = new Size(64, 20);
			this.txtFrom.TabIndex = 17;
			this.txtFrom.TextAlign = HorizontalAlignment.Center;
			// btnExtract
			this.btnExtract.Location = new Point(13, 129);
			this.btnExtract.Name = "btnExtract";
			this.btnExtract.Size = new Size(102, 23);
			this.btnExtract.TabIndex = 16;
			this.btnExtract.Text = "Extract";
			this.btnExtract.UseVisualStyleBackColor = true;
			this.btnExtract.Click += new EventHandler(this.btnExtract_Click);
			// lblFolder
			this.lblFolder.Location = new Point(165, 81);
			this.lblFolder.Name = "lblFolder";
			this.lblFolder.Size = new Size(381, 29);
			this.lblFolder.TabIndex = 15;
			this.lblFolder.Text = "Folder where MP3 files will be extracted";
			this.lblFolder.Visible = false;
			// lblDB
			this.lblDB.Location = new Point(165, 23);
			this.lblDB.Name = "lblDB";
			this.lblDB.Size = new Size(381, 29);
			this.lblDB.TabIndex = 11;
			this.lblDB.Text = "Database containing MP3 files";
			this.lblDB.Visible = false;
			// btnFolder
			this.btnFolder.Location = new Point(13, 76);
			this.btnFolder.Name = "btnFolder";
			this.btnFolder.Size = new Size(102, 23);
			this.btnFolder.TabIndex = 14;
			this.btnFolder.Text = "Select Folder";
			this.btnFolder.UseVisualStyleBackColor = true;
			this.btnFolder.Visible = false;
			this.btnFolder.Click += new EventHandler(this.btnFolder_Click);
			// btnDB
			this.btnDB.Location = new Point(13, 18);
			this.btnDB.Name = "btnDB";
			this.btnDB.Size = new Size(102, 23);
			this.btnDB.TabIndex = 10;
			this.btnDB.Text = "Select DB";
			this.btnDB.UseVisualStyleBackColor = true;
			this.btnDB.Visible = false;
			this.btnDB.Click += new EventHandler(this.btnDB_Click);
			// btnSaveAs
			this.btnSaveAs.Location = new Point(13, 47);
			this.btnSaveAs.Name = "btnSaveAs";
			this.btnSaveAs.Size = new Size(102, 23);
			this.btnSaveAs.TabIndex = 12;
			this.btnSaveAs.Text = "Save As";
			this.btnSaveAs.UseVisualStyleBackColor = true;
			this.btnSaveAs.Visible = false;
			this.btnSaveAs.Click += new EventHandler(this.btnSaveAs_Click);
			// lblFile
			this.lblFile.Location = new Point(165, 52);
			this.lblFile.Name = "lblFile";
			this.lblFile.Size = new Size(381, 29);
			this.lblFile.TabIndex = 13;
			this.lblFile.Text = "Text file to save to   (";
			this.lblFile.Visible = false;
			// lnkRange
			this.lnkRange.AutoSize = true;
			this.lnkRange.Location = new Point(170, 154);
			this.lnkRange.Name = "lnkRange";
			this.lnkRange.Size = new Size(178, 13);
			this.lnkRange.TabIndex = 20;
			this.lnkRange.TabStop = true;
			this.lnkRange.Text = "I want to select from the Range form";
			this.lnkRange.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkRange_LinkClicked);
			// lblProgress
			this.lblProgress.AutoSize = true;
			this.lblProgress.ForeColor = Color.DarkGreen;
			this.lblProgress.Location = new Point(493, 154);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new Size(53, 13);
			this.lblProgress.TabIndex = 23;
			this.lblProgress.Text = "working...";
			this.lblProgress.Visible = false;
			this.lblProgress.VisibleChanged += new EventHandler(this.lblProgress_VisibleChanged);
			// FrmExtract
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(558, 307);
			this.Controls.Add(this.lblProgress);
			this.Controls.Add(this.lnkRange);
			this.Controls.Add(this.lblFile);
			this.Controls.Add(this.btnSaveAs);
			this.Controls.Add(this.chkUp);
			this.Controls.Add(this.txtMsg);
			this.Controls.Add(this.txtTo);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtFrom);
			this.Controls.Add(this.btnExtract);
			this.Controls.Add(this.lblFolder);
			this.Controls.Add(this.lblDB);
			this.Controls.Add(this.btnFolder);
			this.Controls.Add(this.btnDB);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "FrmExtract";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Data extraction module  (The QURAN database)";
			this.FormClosing += new FormClosingEventHandler(this.FrmExtract_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}//class
}//namespace
