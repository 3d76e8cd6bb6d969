/*
 * Imports verse-wise data into Access tables in one of two modes: a translation text file becomes
 * a table in the user database, or a folder of MP3 clips is stored in an import database that is
 * either copied from a template or chosen by the user. The constructor's type argument chooses the
 * mode and the controls shown. The select buttons check names and set the shared path, table name
 * and file list. The Import button then hands off to lmtdType1 or lmtdType2. The ClsQuran import
 * flag follows the visibility of the progress label and blocks the buttons while work runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace proQuran
{
    public class FrmImport : Form
    {
        /// <summary>
        /// Import mode from the caller: 1 runs the text import. lmtdInit treats 2 as recitation
        /// MP3s and 3 as translation MP3s. Any value other than 2 or 3 gets the text-import layout,
        /// but btnImport_Click runs lmtdType1 only for 1 and lmtdType2 for any other value.
        /// </summary>
        private int iType;
        private DataSet GdstImpo = new DataSet();
        /// <summary>
        /// One reader shared by the count and lookup queries. lmtdCloseIfOpen closes it before it
        /// is reused, so only one is open at a time.
        /// </summary>
        private IDataReader IImpoDataRdr;
        /// <summary>
        /// Verse number passed in by the caller. It seeds the Range form when the From box holds no
        /// valid verse.
        /// </summary>
        private int PiCurV;
        /// <summary>
        /// Shared counter whose meaning depends on the step: lines counted, placeholder rows
        /// inserted, lines read, or MP3s stored. lmtdLastMsg reads it after an MP3 import to decide
        /// whether to tell the user to restart.
        /// </summary>
        private int PiCounter;
        /// <summary>
        /// Filled by lmtdOpenConn and lmtdValid so callers can show why a step failed.
        /// </summary>
        private string ErrMsg = string.Empty;
        /// <summary>
        /// Target table name. It comes from the constructor for MP3 imports and from the chosen
        /// file's name for text imports.
        /// </summary>
        private string PsTbl = string.Empty;
        /// <summary>
        /// Path of the selected file or database; btnImport_Click refuses to run while it is empty.
        /// lmtdMesg clears it on every reported selection error. The click handlers also use it
        /// briefly to hold a file extension or a bare name before the final path is stored.
        /// </summary>
        private string PsFile = string.Empty;
        private string PsFolderFrom = string.Empty;
        /// <summary>
        /// Verse range to write, kept within 1..6236 by lmtdRange. 6236 is the verse count the text
        /// import checks for.
        /// </summary>
        private int PiRangeFrom = 1;
        private int PiRangeTo = 6236;
        /// <summary>
        /// Culture string returned by ClsQuran.GmtdCheckNewLang for the chosen language. It is
        /// written into the new Languages row.
        /// </summary>
        private string sCulture = string.Empty;
        private bool bR2L;
        /// <summary>
        /// MP3 paths whose bare names pass the numeric filter in btnFolder_Click. An empty list
        /// blocks an MP3 import.
        /// </summary>
        private List<string> qFiles = new List<string>();
        /// <summary>
        /// True when a new table or database is to be created, false when an existing one is
        /// reused. It is set from the radio buttons and can be switched by pmtdChkUsable in
        /// btnDB_Click.
        /// </summary>
        private bool PbNU = true;
        /// <summary>
        /// Reciter list owned by the caller. Its items are compared with a chosen file name to
        /// reject the program's own recitation databases.
        /// </summary>
        private ComboBox cbReciters;
        private System.ComponentModel.IContainer components;
        private TextBox txtMsg;
        private TextBox txtTo;
        private Label label3;
        private TextBox txtFrom;
        private Button btnImport;
        private Label lblFolder;
        private Label lblDB;
        private Button btnFolder;
        private Button btnDB;
        private LinkLabel lnkRange;
        private Label lblProgress;
        private RadioButton rdoNewDB;
        private RadioButton rdoUseDB;
        private Label lblFile;
        private Button btnOpenFile;
        private CheckBox chkRmvTr;
        private CheckBox chkR2L;

        public FrmImport(int pTyp, string pFlTbl, int pCurV, bool pTM, ComboBox pReciters)
        {
            // The controls must exist before lmtdInit changes their text and visibility, so this
            // call stays first.
            InitializeComponent();
            Icon = Properties.Resources.Quran;
            iType = pTyp;
            PsTbl = pFlTbl;
            PiCurV = pCurV;
            cbReciters = pReciters;
            lmtdInit();
            TopMost = pTM;
        }

        /// <summary>
        /// Resets the range boxes to the full 1..6236 and writes mode instructions into the message
        /// box. For text import it swaps the database and folder controls for the file picker and
        /// the two check boxes, and it changes "DB" to "Translation" in the radio captions.
        /// </summary>
        private void lmtdInit()
        {
            txtFrom.Text = "1";
            txtTo.Text = "6236";
            if (iType.Equals(2))
            {
                txtMsg.Text = "RECITATION   MP3s   import :" + Environment.NewLine;
                txtMsg.AppendText("DB name should start with Rct_");
                txtMsg.AppendText(Environment.NewLine + "And the name shouldn't contain anything offensive");
            }
            else
            {
                if (iType.Equals(3))
                {
                    txtMsg.Text = "TRANSLATION   MP3s   import :" + Environment.NewLine;
                    txtMsg.AppendText("DB name should start with Voice_");
                    txtMsg.AppendText(Environment.NewLine + "And use a recognised language name");
                    txtMsg.AppendText(Environment.NewLine + "To add multiple translations of the same language use the format:" + Environment.NewLine + "Voice_Language#TranslatorsName (e.g., Voice_English#Pickthall)");
                }
                else
                {
                    btnDB.Visible = false;
                    btnFolder.Visible = false;
                    lblDB.Visible = false;
                    lblFolder.Visible = false;
                    btnOpenFile.Visible = true;
                    lblFile.Visible = true;
                    chkRmvTr.Visible = true;
                    chkR2L.Visible = true;
                    rdoNewDB.Text = rdoNewDB.Text.Replace("DB", "Translation");
                    rdoUseDB.Text = rdoUseDB.Text.Replace("DB", "Translation");
                    txtMsg.Text = "TRANSLATION   TEXT   import :" + Environment.NewLine;
                    txtMsg.AppendText("Text file name should be a recognised language name");
                    txtMsg.AppendText(Environment.NewLine + "To add multiple Text translations of the same language use the format:" + Environment.NewLine + "Language#TranslatorsName.txt (e.g., English#Pickthall.txt)");
                }
            }
        }

        /// <summary>
        /// Appends a message separated by a blank line. DoEvents lets the text box repaint during
        /// long loops, which run on the UI thread.
        /// </summary>
        private void lmtdMsg(string pMsg)
        {
            txtMsg.AppendText(Environment.NewLine + Environment.NewLine + pMsg);
            Application.DoEvents();
        }

        /// <summary>
        /// Reports a selection error on the given label and clears PsFile, so a rejected choice can
        /// never be imported. When pCdb is true it also closes the import connection.
        /// </summary>
        private void lmtdMesg(string pMesg, bool pCdb, Label pLbl)
        {
            pLbl.Text = pMesg;
            PsFile = string.Empty;
            if (pCdb)
            {
                lmtdCloseDB();
            }
        }

        /// <summary>
        /// Final message after an import. Text imports always ask for a restart. For MP3 imports, a
        /// message appears only if at least one clip was stored: a database outside the data folder
        /// gets a move hint, and one inside it gets a restart request only when it was newly
        /// created. In every case it hides the progress label, which also clears the import flag.
        /// </summary>
        private void lmtdLastMsg(bool pTxt)
        {
            if (pTxt)
            {
                lmtdMsg("Please restart app.");
            }
            else
            {
                if (PiCounter > 0)
                {
                    if (Path.GetDirectoryName(PsFile).Equals(ClsQuran.GsDataPath))
                    {
                        if (PbNU)
                        {
                            lmtdMsg("Please restart app to use this file.");
                        }
                    }
                    else
                    {
                        lmtdMsg("Please selecct Move downloaded file to Data folder from the Help menu to use this file.");
                    }
                }
            }

            lblProgress.Visible = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// An empty message is replaced by a tampering warning; every message ends with the
        /// download hint.
        /// </summary>
        private void lmtdFdown(string pMsg)
        {
            if (string.IsNullOrWhiteSpace(pMsg))
            {
                pMsg = "Possible Data Tampering detected...!!";
            }

            lmtdMsg(pMsg + Environment.NewLine + "Please Download Freash Data from the Help menu" + Environment.NewLine + "Then try again.");
        }

        /// <summary>
        /// Checks that PsTbl exists on the given connection and holds exactly pMxRows rows. 6236
        /// means the user database and is counted through GmtdReadUser; any other count, in
        /// practice 6237 for an import database, goes through GmtdReadImpo. Each failure reports on
        /// pLbl, clears PsFile and closes the import connection. Success also closes the reader and
        /// the import connection, so callers must reopen before writing.
        /// </summary>
        private bool lmtdCanUseDB(OleDbConnection pConnToUse, int pMxRows, Label pLbl)
        {
            if (!ClsQuran.GmtdTableExists(pConnToUse, PsTbl))
            {
                lmtdMesg(PsTbl + " table not in DB", true, pLbl);
                return false;
            }

            string sInvalid = "Not a valid DB selected!";
            if (pMxRows == 6236)
            {
                IImpoDataRdr = ClsQuran.GmtdReadUser("SELECT COUNT(*) FROM [" + PsTbl + "];");
                if (IImpoDataRdr == null)
                {
                    lmtdMesg(sInvalid, true, pLbl);
                    return false;
                }
            }
            else
            {
                IImpoDataRdr = ClsQuran.GmtdReadImpo("SELECT COUNT(*) FROM [" + PsTbl + "];");
                if (IImpoDataRdr == null)
                {
                    lmtdMesg(sInvalid, true, pLbl);
                    return false;
                }
            }

            if (IImpoDataRdr.Read())
            {
                try
                {
                    // A count that cannot be converted is treated the same as a null reader: not a
                    // valid database.
                    if (Convert.ToInt32(IImpoDataRdr.GetValue(0)) != pMxRows)
                    {
                        lmtdCloseIfOpen();
                        lmtdMesg("Table doesn't have the requisite rows", true, pLbl);
                        return false;
                    }
                }
                catch
                {
                    lmtdMesg(sInvalid, true, pLbl);
                    return false;
                }
            }
            else
            {
                lmtdMesg(sInvalid, true, pLbl);
                return false;
            }

            lmtdCloseIfOpen();
            lmtdCloseDB();
            return true;
        }

        private bool lmtdOpenConn()
        {
            // The shared message is cleared first so ErrMsg reflects only this open attempt. The
            // argument 9 is passed through unchanged.
            ClsQuran.GsDBmsg = string.Empty;
            if (ClsQuran.GmtdOpenDB(PsFile, 9))
            {
                return true;
            }
            ErrMsg = ClsQuran.GsDBmsg;
            return false;
        }

        /// <summary>
        /// Disposes the dataset, the shared read and write commands and the import connection, but
        /// only while that connection is open. Any error during cleanup is ignored, so it can be
        /// called repeatedly, for example on every failure path and on form closing.
        /// </summary>
        private void lmtdCloseDB()
        {
            try
            {
                if (ClsQuran.GconnImpo.State == ConnectionState.Open)
                {
                    GdstImpo.Dispose();
                    ClsQuran.GnrComReadImpo.Dispose();
                    ClsQuran.GnrComWriteImpo.Dispose();
                    ClsQuran.GconnImpo.Close();
                    ClsQuran.GconnImpo.Dispose();
                }
            }
            catch
            {
            }
        }

        private void lmtdCloseIfOpen()
        {
            if (IImpoDataRdr != null && !IImpoDataRdr.IsClosed)
            {
                IImpoDataRdr.Close();
            }
        }

        // Lmtd methods
        private void lmtdType1()
        {
            // Text import. It requires the user connection, then either drops the translation or
            // checks the file and writes its lines. The file must have exactly 6236 lines; a new
            // table is created, or an existing one must already have 6236 rows. The text is then
            // written over the chosen range.
            PbNU = rdoNewDB.Checked;

            // local methods
            int pmtdChkFile()
            {
                // Counts lines but stops at 6237, so any longer file returns 6237 and fails the
                // exact-6236 check. A read error keeps the count reached so far, usually 0.
                PiCounter = 0;
                try
                {
                    using (StreamReader srRn = new StreamReader(PsFile))
                    {
                        while (srRn.ReadLine() != null)
                        {
                            PiCounter++;
                            if (PiCounter > 6236)
                            {
                                break;
                            }
                        }

                        srRn.Close();
                    }
                }
                catch
                {
                }

                return PiCounter;
            }

            // Hiding the progress label also clears ClsQuran.GbImpo through
            // lblProgress_VisibleChanged.
            void pmtdExit()
            {
                lblProgress.Visible = false;
                Cursor.Current = Cursors.Default;
            }
            // end local methods

            if (ClsQuran.GconnUser.State != ConnectionState.Open)
            {
                // Text tables are written through the user connection, so nothing is tried unless
                // that connection is open.
                lmtdFdown("Cannot Import User data!");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            lblProgress.Visible = true;

            // The remove option is only enabled while "use existing" is chosen. When it is ticked,
            // the import is replaced entirely by dropping the table and its Languages row.
            if (chkRmvTr.Enabled && chkRmvTr.Checked)
            {
                if (lmtdRemoveTranslation() == false)
                {
                    lmtdMsg(ClsQuran.GsDBmsg);
                    pmtdExit();
                    return;
                }

                lmtdMsg(PsTbl + " removed from DB");
                lmtdLastMsg(true);
                return;
            }

            // The range boxes are normalized before the write, since lmtdImportText reads
            // PiRangeFrom and PiRangeTo.
            lmtdRange();

            if (pmtdChkFile() != 6236)
            {
                lmtdMsg("Selected file does not have 6236 lines" + Environment.NewLine + "Each line represents a corresponding verse");
                pmtdExit();
                return;
            }

            if (PbNU)
            {
                if (lmtdCreateNewTranslationTable() == false)
                {
                    lmtdMsg(ClsQuran.GsDBmsg);
                    pmtdExit();
                    return;
                }

                lmtdMsg(PsTbl + " table created with " + PiCounter.ToString() + " rows");
            }
            else
            {
                if (lmtdCanUseDB(ClsQuran.GconnUser, 6236, lblFile) == false)
                {
                    pmtdExit();
                    return;
                }
            }

            if (lmtdImportText() == false)
            {
                pmtdExit();
                return;
            }

            lmtdLastMsg(true);
        }

        /// <summary>
        /// MP3 import. It optionally creates the database from the template, opens it, and stores
        /// each clip over the range. For recitations with at least one clip stored, it adds one
        /// extra clip to row 6237. It then closes the database and reports the count. Creation or
        /// open failures clear the import flag that lmtdCreateNewDB set.
        /// </summary>
        private void lmtdType2()
        {
            Cursor.Current = Cursors.WaitCursor;
            lmtdRange();
            if (PbNU)
            {
                if (lmtdCreateNewDB() == false)
                {
                    ClsQuran.GbImpo = false;
                    return;
                }
            }

            if (lmtdOpenConn() == false)
            {
                if (string.IsNullOrWhiteSpace(ErrMsg))
                {
                    lmtdMsg("Cannot open DB!");
                }
                else
                {
                    lmtdMsg(ErrMsg);
                }

                ClsQuran.GbImpo = false;
                return;
            }

            lmtdMsg("Importing MP3s...");
            lmtdImportMP3s();
            // The candidate names are tried in order 000000, 115000, audhubillah, and the first
            // file found goes into the extra row 6237. If none exists, that row is left untouched.
            // A stored extra clip also adds one to PiCounter.
            if (iType == 2 && PiCounter > 0)
            {
                string pSource = Path.Combine(PsFolderFrom, "000000.mp3");
                if (File.Exists(pSource) == false)
                {
                    pSource = Path.Combine(PsFolderFrom, "115000.mp3");
                    if (File.Exists(pSource) == false)
                    {
                        pSource = Path.Combine(PsFolderFrom, "audhubillah.mp3");
                        if (File.Exists(pSource) == false)
                        {
                            pSource = string.Empty;
                        }
                    }
                }

                if (string.IsNullOrWhiteSpace(pSource) == false)
                {
                    lmtdInsertMedia(pSource, PsTbl, "ayatAudio", ClsQuran.GconnImpo, "WHERE ([ayatID] = 6237);");
                }
            }

            lmtdCloseDB();
            lmtdMsg(PiCounter.ToString() + "  MP3 files imported.");
            lmtdLastMsg(false);
        }

        /// <summary>
        /// Parses the range boxes and writes the results back. Text that is not a number, or a
        /// value outside 1..6236, falls back to 1 for From and 6236 for To; a reversed pair is
        /// swapped. Examples: From "abc" and To "20" give 1..20; 300 and 200 become 200..300; To
        /// "7000" becomes 6236.
        /// </summary>
        private void lmtdRange()
        {
            try
            {
                PiRangeFrom = Convert.ToInt32(txtFrom.Text);
                if (PiRangeFrom < 1 || PiRangeFrom > 6236)
                {
                    PiRangeFrom = 1;
                }
            }
            catch
            {
                PiRangeFrom = 1;
            }

            try
            {
                PiRangeTo = Convert.ToInt32(txtTo.Text);
                if (PiRangeTo < 1 || PiRangeTo > 6236)
                {
                    PiRangeTo = 6236;
                }
            }
            catch
            {
                PiRangeTo = 6236;
            }

            if (PiRangeFrom > PiRangeTo)
            {
                int iT = PiRangeFrom;
                PiRangeFrom = PiRangeTo;
                PiRangeTo = iT;
            }

            txtFrom.Text = PiRangeFrom.ToString();
            txtTo.Text = PiRangeTo.ToString();
        }

        /// <summary>
        /// Checks that the IndexAyat table read through GmtdReadDBQ has pRows rows. lmtdImportMP3s
        /// relies on that table to turn chapter and verse into a row id. Failures leave the reason
        /// in ErrMsg.
        /// </summary>
        private bool lmtdValid(int pRows)
        {
            lmtdCloseIfOpen();
            ErrMsg = string.Empty;

            string sCT = "SELECT COUNT(*) FROM [IndexAyat];";
            IImpoDataRdr = ClsQuran.GmtdReadDBQ(sCT);
            if (IImpoDataRdr == null)
            {
                ErrMsg = ClsQuran.GsDBmsg;
                return false;
            }

            if (IImpoDataRdr.Read())
            {
                if (Convert.ToInt32(IImpoDataRdr.GetValue(0)) != pRows)
                {
                    ErrMsg = "Row index mismatch.";
                    lmtdCloseIfOpen();
                    return false;
                }
            }
            else
            {
                ErrMsg = "Cannot read file!";
                return false;
            }

            lmtdCloseIfOpen();
            return true;
        }

        /// <summary>
        /// Copies the Access template to the chosen name and path, and PsFile and lblDB then point
        /// to the copy. Template names are tried in order OnDemand.mdb, OnDemand.mdb.accdb, then
        /// OnDemand.accdb. Only the last changes the new file's extension to .accdb. The copy will
        /// not overwrite an existing file. Clearing every clip must affect exactly 6237 rows: -1
        /// shows the database error, and any other count shows the tampering warning.
        /// </summary>
        private bool lmtdCreateNewDB()
        {
            ClsQuran.GbImpo = true;
            lmtdMsg("Creating new DB...");
            string sExe = ".mdb";
            string pSource = Path.Combine(ClsQuran.GsDataPath, "OnDemand.mdb");
            if (!File.Exists(pSource))
            {
                pSource = Path.Combine(ClsQuran.GsDataPath, "OnDemand.mdb.accdb");
                if (File.Exists(pSource) == false)
                {
                    pSource = Path.Combine(ClsQuran.GsDataPath, "OnDemand.accdb");
                    sExe = ".accdb";
                    if (!File.Exists(pSource))
                    {
                        lmtdFdown("Cannot create New DB");
                        return false;
                    }
                }
            }

            sExe = Path.Combine(Path.GetDirectoryName(PsFile), Path.GetFileNameWithoutExtension(PsFile)) + sExe;
            lblDB.Text = PsFile = sExe;
            try
            {
                File.Copy(pSource, sExe, false);
            }
            catch (Exception ex)
            {
                lmtdMsg(ex.Message);
                return false;
            }

            lmtdOpenConn();
            pSource = "UPDATE [Recitation] SET [ayatAudio] = null;";
            int iRE = ClsQuran.GmtdWriteImpo(pSource);
            lmtdCloseDB();
            if (iRE == -1)
            {
                lmtdMsg(ClsQuran.GsDBmsg);
                return false;
            }
            else if (iRE != 6237)
            {
                lmtdFdown(string.Empty);
                return false;
            }

            return true;
        }

        private void lmtdImportMP3s()
        {
            if (lmtdValid(6236) == false)
            {
                lmtdMsg(ErrMsg);
                return;
            }

            // Showing the label sets ClsQuran.GbImpo through the VisibleChanged handler, so the
            // other buttons stay blocked until lmtdLastMsg hides it.
            lblProgress.Text = "working...";
            lblProgress.Visible = true;
            Application.DoEvents();
            PiCounter = 0;
            int iAid, iCh, iVr;
            string sFlN, sCond = "SELECT [ayatID] FROM [IndexAyat] ";

            // local methods
            bool pmtdID()
            {
                // Looks up the row id for the WHERE clause held in sFlN. It returns true even when
                // no row matches, leaving iAid at 0, which always falls below the range start of
                // at least 1, so that file is skipped. Only a failed query or a value that cannot
                // be converted returns false.
                iAid = 0;
                if ((IImpoDataRdr = ClsQuran.GmtdReadDBQ(sCond + sFlN)) == null)
                {
                    return false;
                }

                if (IImpoDataRdr.Read())
                {
                    try
                    {
                        iAid = Convert.ToInt32(IImpoDataRdr.GetValue(0));
                    }
                    catch
                    {
                        lmtdCloseIfOpen();
                        return false;
                    }
                }

                lmtdCloseIfOpen();
                return true;
            } // end local methods

            // Only six-character names are used: the first three digits are the chapter and the
            // last three the verse. For example, 002255.mp3 gives chapter 2 and verse 255, is
            // looked up in IndexAyat, and is stored in that ayatID's row if the id is in range.
            // Names that passed the folder filter with another length, such as 1001.mp3, are
            // skipped here.
            foreach (string sMP3 in qFiles)
            {
                sFlN = Path.GetFileNameWithoutExtension(sMP3);
                if (sFlN.Length == 6)
                {
                    try
                    {
                        iVr = Convert.ToInt32(sFlN.Substring(3));
                        iCh = Convert.ToInt32(sFlN.Substring(0, 3));
                    }
                    catch
                    {
                        continue;
                    }

                    sFlN = "WHERE ([surahID] = " + iCh.ToString() + " And [surahAyatID] = " + iVr.ToString() + ");";
                    if (pmtdID())
                    {
                        lblProgress.Text = iAid.ToString();
                        Application.DoEvents();
                        if (iAid >= PiRangeFrom && iAid <= PiRangeTo)
                        {
                            sFlN = "WHERE ([ayatID] = " + iAid.ToString() + ");";
                            lmtdInsertMedia(sMP3, PsTbl, "ayatAudio", ClsQuran.GconnImpo, sFlN);
                        }
                    }
                }
            }
        }

        private void lmtdInsertMedia(string pSourceFile, string pTbl, string pFld, OleDbConnection pcConn, string pCond)
        {
            string sQuery = "UPDATE [" + pTbl + "] SET [" + pFld + "] = @fromFile " + pCond;
            byte[] bFile = File.ReadAllBytes(pSourceFile);

            using (OleDbCommand com = new OleDbCommand(sQuery, pcConn))
            {
                com.Parameters.AddWithValue("@fromFile", bFile);
                int iRE = 0;
                try
                {
                    iRE = com.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    lmtdMsg(ex.Message);
                }

                if (iRE > 0)
                {
                    PiCounter++;
                }
            }
        }

        /// <summary>
        /// Creates PsTbl in the user database with 6236 rows of null text, creating the Languages
        /// table first if it is missing. It then records the language. If fewer than 6236 rows go
        /// in, the half-built table is dropped and false is returned.
        /// </summary>
        private bool lmtdCreateNewTranslationTable()
        {
            lmtdMsg("Creating table  " + PsTbl + " ...");
            string sTbl;

            // local methods
            bool pmtdAddLang()
            {
                // Any existing Languages row with this name is deleted first, so a re-import
                // leaves one row. The result of the delete is not checked. The new row stores bR2L
                // as a True or False literal, a fixed font of Times New Roman at size 14, null
                // translator and voice, and the culture found when the file was chosen.
                ClsQuran.GmtdWriteUser("DELETE * FROM [Languages] WHERE ([langName] = \"" + PsTbl + "\");");

                sTbl = "INSERT INTO [Languages] ";
                sTbl += "([langName], [RtoL], [langFntNm], [langFntSz], [langTranslator], [langVoice], [langCulture]) ";
                sTbl += "VALUES (\"" + PsTbl + "\", ";
                sTbl += bR2L.ToString() + ", ";
                sTbl += "\"Times New Roman\", ";
                sTbl += 14.ToString() + ", ";
                sTbl += "null, ";
                sTbl += "null, ";
                sTbl += "\"" + sCulture + "\");";

                if (ClsQuran.GmtdWriteUser(sTbl) == -1)
                {
                    return false;
                }
                return true;
            }

            bool pmtdLangs()
            {
                sTbl = "CREATE TABLE[Languages] ([langID] COUNTER PRIMARY KEY, ";
                sTbl += "[langName] TEXT(255), ";
                sTbl += "[RtoL] YESNO, ";
                sTbl += "[langFntNm] TEXT(255), ";
                sTbl += "[langFntSz] INTEGER2, ";
                sTbl += "[langTranslator] TEXT(255), ";
                sTbl += "[langVoice] TEXT(255), ";
                sTbl += "[langCulture] TEXT(255));";
                if (ClsQuran.GmtdWriteUser(sTbl) == -1)
                {
                    return false;
                }
                return true;
            }
            // end local methods

            if (ClsQuran.GmtdTableExists(ClsQuran.GconnUser, "Languages") == false && pmtdLangs() == false)
            {
                lmtdMsg(ClsQuran.GsDBmsg);
                return false;
            }

            sTbl = "CREATE TABLE [" + PsTbl + "] ([ayatID] INTEGER2 NOT NULL PRIMARY KEY UNIQUE, [ayatText] MEMO WITH COMPRESSION);";
            if (ClsQuran.GmtdWriteUser(sTbl) == -1)
            {
                return false;
            }

            PiCounter = 0;
            sTbl = "INSERT INTO [" + PsTbl + "] ([ayatID], [ayatText]) VALUES (";
            // Inserts ids 1 to 6236 and stops at the first insert that affects no row.
            for (int iI = 1; iI < 6237; iI++)
            {
                if (ClsQuran.GmtdWriteUser(sTbl + iI.ToString() + ",null);") <= 0)
                {
                    break;
                }

                PiCounter++;
                lblProgress.Text = PiCounter.ToString();
                Application.DoEvents();
            }

            if (PiCounter < 6236)
            {
                // The insert error is saved because the cleanup may overwrite the shared message.
                // It is restored only when dropping the table fails.
                sTbl = ClsQuran.GsDBmsg;
                if (lmtdRemoveTranslation() == false)
                {
                    ClsQuran.GsDBmsg = sTbl;
                }
                return false;
            }

            if (pmtdAddLang() == false)
            {
                lmtdMsg(ClsQuran.GsDBmsg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Drops the table and then deletes its Languages row. Only a failed drop returns false,
        /// and the result of the delete is ignored.
        /// </summary>
        private bool lmtdRemoveTranslation()
        {
            if (ClsQuran.GmtdWriteUser("DROP TABLE [" + PsTbl + "];") == -1)
            {
                return false;
            }
            ClsQuran.GmtdWriteUser("DELETE * FROM [Languages] WHERE ([langName] = \"" + PsTbl + "\");");
            return true;
        }

        private bool lmtdImportText()
        {
            lmtdMsg("Importing text ...");
            PiCounter = 0;
            string sVrs, sCT = "UPDATE [" + PsTbl + "] SET [ayatText] = ";
            int iRE = 0, i = 0;
            using (StreamReader srRn = new StreamReader(PsFile))
            {
                while ((sVrs = srRn.ReadLine()) != null)
                {
                    PiCounter++;
                    lblProgress.Text = PiCounter.ToString();
                    Application.DoEvents();
                    if (PiCounter >= PiRangeFrom)
                    {
                        if (PiCounter > PiRangeTo || pmtdWriteVrs() == false)
                        {
                            break;
                        }
                        i++;
                    }
                }
                srRn.Close();
            }

            lmtdMsg(i.ToString() + " records Imported");
            // A failed update (-1) stopped the import early.
            return iRE != -1;

            // local methods
            bool pmtdWriteVrs()
            {
                // The verse is put inside double quotes in the SQL. pmtdTidyVrs turns any double
                // quote in it into a single quote first.
                iRE = ClsQuran.GmtdWriteUser(sCT + "\"" + pmtdTidyVrs() + "\" WHERE ([ayatID] = " + PiCounter.ToString() + ");");
                if (iRE == -1)
                {
                    lmtdMsg(ClsQuran.GsDBmsg);
                    return false;
                }
                return true;
            }

            // Normalizes spacing around punctuation. Blank lines become a single space. Closing
            // marks attach to the word before and get a space after unless another closing mark
            // follows. Opening marks get a space before. Example: tokens say and ,hello(x) become
            // " say, hello (x) ". The result always begins and ends with a space.
            string pmtdTidyVrs()
            {
                sVrs = sVrs.Trim();
                if (string.IsNullOrWhiteSpace(sVrs))
                {
                    return " ";
                }
                sVrs = sVrs.Replace('"', '\'');
                sVrs = sVrs.Replace('\t', ' ');
                string[] aStr = sVrs.Split(' ');
                string sNew = " ";
                string[] aClosr = "” » ) . , ; : ! ? ، ؛ । ؟".Trim().Split();
                string[] aOpenr = "“ « (".Trim().Split();
                for (int lPI = 0; lPI < aStr.Length; lPI++)
                {
                    if (string.IsNullOrWhiteSpace(aStr[lPI]))
                    {
                        continue;
                    }
                    // The check is by substring, so any token containing an opening or closing
                    // mark is rebuilt one character at a time.
                    if (aClosr.Any(aStr[lPI].Contains) || aOpenr.Any(aStr[lPI].Contains))
                    {
                        string sC = aStr[lPI].Substring(0, 1);
                        // A token that starts with a closing mark pulls it back onto the previous
                        // word by trimming the space already added after that word.
                        if (aClosr.Contains(sC))
                        {
                            sNew = sNew.TrimEnd();
                        }
                        string s = string.Empty;
                        for (int iX = 0; iX < aStr[lPI].Length; iX++)
                        {
                            sC = aStr[lPI].Substring(iX, 1);
                            if (aOpenr.Contains(sC))
                            {
                                if (!s.EndsWith(" "))
                                {
                                    s += " ";
                                }
                                s += sC;
                                continue;
                            }
                            s += sC;
                            if (aClosr.Contains(sC) && iX + 1 < aStr[lPI].Length && aClosr.Contains(aStr[lPI].Substring(iX + 1, 1)) == false)
                            {
                                s += " ";
                            }
                        }
                        aStr[lPI] = s.Trim();
                    }
                    sNew = sNew + aStr[lPI] + " ";
                }
                return sNew;
            }
            // end local methods
        }

        /// <summary>
        /// Tidies only the file name part and returns the full path, also storing it in PsFile. It
        /// replaces ~ with -, capitalizes the first letter and lowercases the rest, including the
        /// extension. It then capitalizes the letter after the first # and after the first _.
        /// Example: voice_english#pickthall.TXT becomes Voice_English#Pickthall.txt. If a # or _ is
        /// the last character, the exception is swallowed and the name keeps the changes made
        /// before it.
        /// </summary>
        private string lmtdCorrectFileName(string pFN)
        {
            PsFile = Path.GetFileName(pFN);
            PsFile = PsFile.Replace('~', '-');
            try
            {
                PsFile = PsFile[0].ToString().ToUpper() + PsFile.Substring(1).ToLower();
                int iIndx;
                if (PsFile.Contains('#'))
                {
                    iIndx = PsFile.IndexOf('#');
                    PsFile = PsFile.Substring(0, iIndx + 1) + PsFile[iIndx + 1].ToString().ToUpper() + PsFile.Substring(iIndx + 2);
                }
                if (PsFile.Contains('_'))
                {
                    iIndx = PsFile.IndexOf('_');
                    PsFile = PsFile.Substring(0, iIndx + 1) + PsFile[iIndx + 1].ToString().ToUpper() + PsFile.Substring(iIndx + 2);
                }
            }
            catch
            {
            }
            PsFile = Path.Combine(Path.GetDirectoryName(pFN), PsFile);
            return PsFile;
        }

        /// <summary>
        /// A name counts as a program translation when a table of that name exists on either the
        /// GconnDBQ or the GconnLang connection.
        /// </summary>
        private bool lmtdProgramTranslation(string pTbl)
        {
            if (ClsQuran.GmtdTableExists(ClsQuran.GconnDBQ, pTbl) || ClsQuran.GmtdTableExists(ClsQuran.GconnLang, pTbl))
            {
                return true;
            }
            return false;
        }

        // Form methods
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // Every select button does nothing while ClsQuran.GbImpo shows that an import is
            // running.
            if (ClsQuran.GbImpo)
            {
                return;
            }
            string sFl = ClsQuran.GmtdLoadFile(string.Empty, "Text files (*.txt)|*.txt|All files (*.*)|*.*", string.Empty);
            if (string.IsNullOrWhiteSpace(sFl))
            {
                return;
            }

            sFl = lmtdCorrectFileName(sFl);
            // PsFile briefly holds the bare lowercase extension. Every rejection below goes
            // through lmtdMesg, which clears it, so only a fully accepted file leaves a path in
            // PsFile.
            PsFile = Path.GetExtension(sFl).ToLower();
            if (PsFile.StartsWith("."))
            {
                PsFile = PsFile.Substring(1).Trim();
            }
            if (string.IsNullOrWhiteSpace(PsFile) || PsFile != "txt")
            {
                lmtdMesg("Please select a Text file containing the verse-wise Translation", false, lblFile);
                return;
            }

            PsTbl = Path.GetFileNameWithoutExtension(sFl).Trim();
            // An empty culture means the name is not a recognized language. Any text left in
            // ClsQuran.GsDBmsg is shown as a suggestion.
            if (string.IsNullOrWhiteSpace(sCulture = ClsQuran.GmtdCheckNewLang(PsTbl)))
            {
                lmtdMesg("File should be renamed after a recognised Language" + Environment.NewLine + "File name can also be Language#TranslatorsName", false, lblFile);
                if (!string.IsNullOrWhiteSpace(ClsQuran.GsDBmsg))
                {
                    lmtdMsg("Did you mean  " + ClsQuran.GsDBmsg);
                }
                return;
            }

            if (lmtdProgramTranslation(PsTbl))
            {
                lmtdMesg(PsTbl + " is a program translation and cannot be changed" + Environment.NewLine + "Please add a qualifier to the file name after #", false, lblFile);
                return;
            }

            lblFile.Text = PsFile = sFl;
        }

        /// <summary>
        /// Chooses the MP3 target database. For "use existing", a file that exists is checked and
        /// accepted as it is. If the file does not exist, the handler switches to "create new" and
        /// goes on. A new name gets its extension made .mdb or .accdb, gets the Rct_ or Voice_
        /// prefix for the mode, and has its rest checked. It is cut to 40 characters and then
        /// checked again, because the final name may already exist.
        /// </summary>
        private void btnDB_Click(object sender, EventArgs e)
        {
            if (ClsQuran.GbImpo)
            {
                return;
            }
            string sFl = string.Empty;
            if (rdoNewDB.Checked)
            {
                PbNU = true;
                using (SaveFileDialog fd = new SaveFileDialog())
                {
                    fd.InitialDirectory = ClsQuran.GsDataPath;
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        sFl = fd.FileName;
                    }
                }
            }
            else
            {
                PbNU = false;
                sFl = ClsQuran.GmtdLoadFile(string.Empty, "Data files (*.mdb, *.accdb)|*.mdb;*.accdb|All files (*.*)|*.*", string.Empty);
            }
            if (string.IsNullOrWhiteSpace(sFl))
            {
                return;
            }

            sFl = lmtdCorrectFileName(sFl);

            if (!PbNU)
            {
                if (pmtdChkUsable(sFl) == false)
                {
                    return;
                }

                // Reaching here with PbNU still false means the existing database passed every
                // check, and pmtdChkUsable has already put its path in PsFile.
                if (!PbNU)
                {
                    lblDB.Text = PsFile;
                    return;
                }
            }

            PsFile = Path.GetExtension(sFl).ToLower();
            if (PsFile.StartsWith("."))
            {
                PsFile = PsFile.Substring(1).Trim();
            }
            // The length test decides whether the text after the last dot counts as an extension,
            // measured without the dot. Lengths 3 to 5 are replaced: Rct_Name.abc becomes
            // Rct_Name.mdb. Other lengths, including no extension, are kept in the name:
            // Rct_Name.v2 becomes Rct_Name.v2.mdb.
            if (PsFile != "mdb" && PsFile != "accdb")
            {
                if (PsFile.Length < 3 || PsFile.Length > 5)
                {
                    sFl = Path.Combine(Path.GetDirectoryName(sFl), Path.GetFileName(sFl).Trim() + ".mdb");
                }
                else
                {
                    sFl = Path.Combine(Path.GetDirectoryName(sFl), Path.GetFileNameWithoutExtension(sFl).Trim() + ".mdb");
                }
            }
            else
            {
                sFl = Path.Combine(Path.GetDirectoryName(sFl), Path.GetFileNameWithoutExtension(sFl).Trim() + "." + PsFile);
            }

            PsFile = Path.GetFileNameWithoutExtension(sFl);

            // local methods
            bool pmtdChkUsable(string pFlNm)
            {
                // A file that does not exist switches the form to "create new" and counts as
                // usable. An existing file switches it to "use existing" and must pass the in-use
                // check, then the mode checks. It must also open and hold a PsTbl table with
                // exactly 6237 rows. lmtdCanUseDB closes it again afterwards.
                if (File.Exists(pFlNm) == false)
                {
                    PbNU = true;
                    rdoNewDB.Checked = true;
                    return true;
                }
                PbNU = false;
                rdoUseDB.Checked = true;
                if (ClsQuran.GmtdIsFileInUse(pFlNm))
                {
                    lmtdMesg(ClsQuran.GsDBmsg, false, lblDB);
                    return false;
                }

                string sCmpr = Path.GetFileNameWithoutExtension(pFlNm).ToLower();
                if (!sCmpr.StartsWith("rct_") && !sCmpr.StartsWith("voice_"))
                {
                    // Names without a Rct_ or Voice_ prefix that match a reciter in the caller's
                    // list, ignoring case, are rejected as program recitation databases.
                    foreach (string sRct in cbReciters.Items)
                    {
                        if (sRct.ToLower().Equals(sCmpr))
                        {
                            if (iType == 2)
                            {
                                lmtdMesg("You selected a Program Recitation DB", false, lblDB);
                            }
                            else
                            {
                                lmtdMesg("Program Recitation DB selected" + Environment.NewLine + "Please select a Translation DB", false, lblDB);
                            }

                            return false;
                        }
                    }
                }

                if (iType.Equals(2)) // rct
                {
                    if (sCmpr.StartsWith("voice_"))
                    {
                        lmtdMesg("Translation DB selected" + Environment.NewLine + "Please select a Recitation DB", false, lblDB);
                        return false;
                    }
                }
                else
                {
                    if (sCmpr.StartsWith("rct_"))
                    {
                        lmtdMesg("Recitation DB selected" + Environment.NewLine + "Please select a Translation DB", false, lblDB);
                        return false;
                    }
                }

                PsFile = pFlNm;
                if (lmtdOpenConn() == false)
                {
                    if (string.IsNullOrWhiteSpace(ErrMsg))
                    {
                        lmtdMesg("Cannot open DB!", false, lblDB);
                    }
                    else
                    {
                        // An open error containing the null-reference text is replaced with a
                        // request for a relevant Access database.
                        if (ErrMsg.Contains("Object reference not set to an instance of an object"))
                        {
                            lmtdMesg("Please select a relevant MS Access DB", false, lblDB);
                        }
                        else
                        {
                            lmtdMesg(ErrMsg, false, lblDB);
                        }
                    }

                    return false;
                }
                if (lmtdCanUseDB(ClsQuran.GconnImpo, 6237, lblDB) == false)
                {
                    return false;
                }

                return true;
            }
            // end local methods

            if (iType == 2) // rct
            {
                // The prefix for the mode is added. A prefix of the other mode is removed first:
                // six characters for voice_ and four for rct_. Only the part after the prefix is
                // checked, as a name for recitations and as a language for translations.
                if (!PsFile.ToLower().StartsWith("rct_"))
                {
                    if (PsFile.ToLower().StartsWith("voice_"))
                    {
                        PsFile = PsFile.Substring(6);
                    }
                    PsFile = "Rct_" + PsFile;
                }
                if (ClsQuran.GmtdOffensive(PsFile.Substring(4)))
                {
                    lmtdMesg("File name shouldn't contain anything offensive", false, lblDB);
                    return;
                }
            }
            else // vce
            {
                if (!PsFile.ToLower().StartsWith("voice_"))
                {
                    if (PsFile.ToLower().StartsWith("rct_"))
                    {
                        PsFile = PsFile.Substring(4);
                    }
                    PsFile = "Voice_" + PsFile;
                }

                if (string.IsNullOrWhiteSpace(ClsQuran.GmtdCheckNewLang(PsFile.Substring(6))))
                {
                    lmtdMesg("Rename the file as Language#TranslatorsName", false, lblDB);
                    if (!string.IsNullOrWhiteSpace(ClsQuran.GsDBmsg))
                    {
                        lmtdMsg("Did you mean  " + ClsQuran.GsDBmsg);
                    }
                    return;
                }
            }

            // The 40-character limit includes the prefix but not the extension.
            if (PsFile.Length > 40)
            {
                PsFile = PsFile.Substring(0, 40);
            }

            PsFile = Path.Combine(Path.GetDirectoryName(sFl), PsFile + Path.GetExtension(sFl));
            if (pmtdChkUsable(PsFile) == false)
            {
                return;
            }
            lblDB.Text = PsFile;
        }


        /// <summary>
        /// Stores the folder and keeps only MP3s whose bare name is a whole number above 1000 and
        /// below 115000. For example, 001001 is kept, but 000000 and 115000 are left out; lmtdType2
        /// looks for those two separately. If listing fails, qFiles stays empty and only the total
        /// MP3 count is reported, so the import will refuse to run.
        /// </summary>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            if (ClsQuran.GbImpo)
            {
                return;
            }
            string sFd = string.Empty;
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.ShowNewFolderButton = false;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    sFd = fbd.SelectedPath;
                }
            }
            if (string.IsNullOrWhiteSpace(sFd))
            {
                return;
            }

            lblFolder.Text = PsFolderFrom = sFd;
            sFd = " ";

            qFiles = new List<string>();
            int iC = 0;
            try
            {
                qFiles = Directory.EnumerateFiles(PsFolderFrom, "*.mp3").Where(sMP3 =>
                {
                    int iFl;
                    return int.TryParse(Path.GetFileNameWithoutExtension(sMP3), out iFl) && iFl > 1000 && iFl < 115000;
                }).ToList();
                iC = qFiles.Count();
                sFd = "  importable";
            }
            catch
            {
                iC = Directory.GetFiles(PsFolderFrom, "*.mp3").Count();
            }

            lmtdMsg(iC.ToString() + sFd + " MP3 files found");
        }

        /// <summary>
        /// Refuses while other work is flagged or nothing is selected. Text mode needs only the
        /// file. MP3 mode also needs a folder with at least one file that passed the filter.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (ClsQuran.GbThread || ClsQuran.GbDev || ClsQuran.GbImpo)
            {
                lmtdMsg("Please wait for other running processes to complete.");
                return;
            }

            if (string.IsNullOrWhiteSpace(PsFile))
            {
                lmtdMsg("No file selected");
                return;
            }

            if (iType.Equals(1))
            {
                lmtdType1();
                return;
            }

            if (string.IsNullOrWhiteSpace(PsFolderFrom))
            {
                lmtdMsg("No Folder selected");
                return;
            }
            if (qFiles.Count() < 1)
            {
                lmtdMsg("NO importable MP3s found!" + Environment.NewLine + "MP3 file names should be of the format:" + Environment.NewLine + "(ChapterVerse.mp3)   CCCVVV.mp3");
                return;
            }

            lmtdType2();
        }

        /// <summary>
        /// Leaving the To box normalizes both range boxes at once.
        /// </summary>
        private void txtTo_Leave(object sender, EventArgs e)
        {
            lmtdRange();
        }

        /// <summary>
        /// Starts the Range form at the From value, or at the caller's verse when From is invalid.
        /// The 4 and the empty string are passed through unchanged. The range is copied back only
        /// when ClsQuran.GbTmp is set after the dialog closes.
        /// </summary>
        private void lnkRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int iTm = PiCurV;
            try
            {
                iTm = Convert.ToInt32(txtFrom.Text);
                if (iTm < 1 || iTm > 6236)
                {
                    iTm = PiCurV;
                }
            }
            catch
            {
            }

            txtFrom.Text = iTm.ToString();

            FrmRange f = new FrmRange(4, iTm, string.Empty);
            f.ShowDialog();
            f.Dispose();
            if (ClsQuran.GbTmp)
            {
                txtFrom.Text = ClsQuran.GiRepeatFrom.ToString();
                txtTo.Text = ClsQuran.GiRepeatTo.ToString();
            }
        }

        /// <summary>
        /// The progress label's visibility is the import-running flag that the select and import
        /// buttons check. Every show or hide therefore also sets or clears ClsQuran.GbImpo.
        /// </summary>
        private void lblProgress_VisibleChanged(object sender, EventArgs e)
        {
            ClsQuran.GbImpo = lblProgress.Visible;
        }

        /// <summary>
        /// Removing a translation is allowed only for an existing table. The right-to-left choice
        /// is allowed only for a new one, since it is stored only when the Languages row is
        /// created.
        /// </summary>
        private void rdoUseDB_CheckedChanged(object sender, EventArgs e)
        {
            chkRmvTr.Enabled = rdoUseDB.Checked;
            chkR2L.Enabled = !rdoUseDB.Checked;
        }

        private void chkR2L_CheckedChanged(object sender, EventArgs e)
        {
            bR2L = chkR2L.Checked;
        }

        /// <summary>
        /// Closes any open import connection and clears the flag so it does not stay set after the
        /// form closes.
        /// </summary>
        private void FrmImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            lmtdCloseDB();
            ClsQuran.GbImpo = false;
        }

        // Form code
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing is true and it exists; the
            // base class handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and places the controls and wires their handlers. The progress label starts
        /// hidden and linked to the import flag. The file picker and both check boxes start hidden
        /// until lmtdInit shows them for text import. "Create new" starts checked, so PbNU starts
        /// true to match.
        /// </summary>
        private void InitializeComponent()
        {
            txtMsg = new TextBox();
            txtTo = new TextBox();
            label3 = new Label();
            txtFrom = new TextBox();
            btnImport = new Button();
            lblFolder = new Label();
            lblDB = new Label();
            btnFolder = new Button();
            btnDB = new Button();
            lnkRange = new LinkLabel();
            lblProgress = new Label();
            rdoNewDB = new RadioButton();
            rdoUseDB = new RadioButton();
            lblFile = new Label();
            btnOpenFile = new Button();
            chkRmvTr = new CheckBox();
            chkR2L = new CheckBox();
            SuspendLayout();
            txtMsg.BackColor = Color.DarkSlateBlue;
            txtMsg.ForeColor = Color.LightCyan;
            txtMsg.Location = new Point(13, 223);
            txtMsg.Multiline = true;
            txtMsg.Name = "txtMsg";
            txtMsg.ReadOnly = true;
            txtMsg.ScrollBars = ScrollBars.Both;
            txtMsg.Size = new Size(533, 103);
            txtMsg.TabIndex = 22;
            txtTo.BackColor = SystemColors.Info;
            txtTo.Location = new Point(284, 162);
            txtTo.Name = "txtTo";
            txtTo.Size = new Size(64, 20);
            txtTo.TabIndex = 19;
            txtTo.TextAlign = HorizontalAlignment.Center;
            txtTo.Leave += new EventHandler(txtTo_Leave);
            label3.AutoSize = true;
            label3.Location = new Point(238, 165);
            label3.Name = "label3";
            label3.Size = new Size(40, 13);
            label3.TabIndex = 18;
            label3.Text = "-   to   -";
            txtFrom.BackColor = SystemColors.Info;
            txtFrom.Location = new Point(168, 162);
            txtFrom.Name = "txtFrom";
            txtFrom.Size = new Size(64, 20);
            txtFrom.TabIndex = 17;
            txtFrom.TextAlign = HorizontalAlignment.Center;
            btnImport.Location = new Point(13, 160);
            btnImport.Name = "btnImport";
            btnImport.Size = new Size(102, 23);
            btnImport.TabIndex = 16;
            btnImport.Text = "Import";
            btnImport.UseVisualStyleBackColor = true;
            btnImport.Click += new EventHandler(btnImport_Click);
            lblFolder.Location = new Point(165, 100);
            lblFolder.Name = "lblFolder";
            lblFolder.Size = new Size(381, 29);
            lblFolder.TabIndex = 15;
            lblFolder.Text = "Folder containing  cccvvv.MP3  files to be imported";
            lblDB.Location = new Point(165, 54);
            lblDB.Name = "lblDB";
            lblDB.Size = new Size(381, 29);
            lblDB.TabIndex = 11;
            lblDB.Text = "Database to import MP3 files into";
            btnFolder.Location = new Point(13, 95);
            btnFolder.Name = "btnFolder";
            btnFolder.Size = new Size(102, 23);
            btnFolder.TabIndex = 14;
            btnFolder.Text = "Select Folder";
            btnFolder.UseVisualStyleBackColor = true;
            btnFolder.Click += new EventHandler(btnFolder_Click);
            btnDB.Location = new Point(13, 49);
            btnDB.Name = "btnDB";
            btnDB.Size = new Size(102, 23);
            btnDB.TabIndex = 10;
            btnDB.Text = "Select DB";
            btnDB.UseVisualStyleBackColor = true;
            btnDB.Click += new EventHandler(btnDB_Click);
            lnkRange.AutoSize = true;
            lnkRange.Location = new Point(170, 185);
            lnkRange.Name = "lnkRange";
            lnkRange.Size = new Size(178, 13);
            lnkRange.TabIndex = 20;
            lnkRange.TabStop = true;
            lnkRange.Text = "I want to select from the Range form";
            lnkRange.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkRange_LinkClicked);
            lblProgress.AutoSize = true;
            lblProgress.ForeColor = Color.DarkGreen;
            lblProgress.Location = new Point(493, 185);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new Size(53, 13);
            lblProgress.TabIndex = 23;
            lblProgress.Text = "working...";
            lblProgress.Visible = false;
            lblProgress.VisibleChanged += new EventHandler(lblProgress_VisibleChanged);
            rdoNewDB.AutoSize = true;
            rdoNewDB.Checked = true;
            rdoNewDB.Location = new Point(135, 12);
            rdoNewDB.Name = "rdoNewDB";
            rdoNewDB.Size = new Size(97, 17);
            rdoNewDB.TabIndex = 24;
            rdoNewDB.TabStop = true;
            rdoNewDB.Text = "Create new DB";
            rdoNewDB.UseVisualStyleBackColor = true;
            rdoUseDB.AutoSize = true;
            rdoUseDB.Location = new Point(284, 12);
            rdoUseDB.Name = "rdoUseDB";
            rdoUseDB.Size = new Size(100, 17);
            rdoUseDB.TabIndex = 25;
            rdoUseDB.Text = "Use existing DB";
            rdoUseDB.UseVisualStyleBackColor = true;
            rdoUseDB.CheckedChanged += new EventHandler(rdoUseDB_CheckedChanged);
            lblFile.Location = new Point(165, 71);
            lblFile.Name = "lblFile";
            lblFile.Size = new Size(381, 58);
            lblFile.TabIndex = 27;
            lblFile.Text = "Text file to Import the verse-wise translation from";
            lblFile.Visible = false;
            btnOpenFile.Location = new Point(13, 66);
            btnOpenFile.Name = "btnOpenFile";
            btnOpenFile.Size = new Size(102, 23);
            btnOpenFile.TabIndex = 26;
            btnOpenFile.Text = "Open File";
            btnOpenFile.UseVisualStyleBackColor = true;
            btnOpenFile.Visible = false;
            btnOpenFile.Click += new EventHandler(btnOpenFile_Click);
            chkRmvTr.AutoSize = true;
            chkRmvTr.Enabled = false;
            chkRmvTr.Location = new Point(434, 13);
            chkRmvTr.Name = "chkRmvTr";
            chkRmvTr.Size = new Size(121, 17);
            chkRmvTr.TabIndex = 29;
            chkRmvTr.Text = "Remove Translation";
            chkRmvTr.UseVisualStyleBackColor = true;
            chkRmvTr.Visible = false;
            chkR2L.AutoSize = true;
            chkR2L.Location = new Point(415, 164);
            chkR2L.Name = "chkR2L";
            chkR2L.Size = new Size(131, 17);
            chkR2L.TabIndex = 30;
            chkR2L.Text = "Right to Left language";
            chkR2L.UseVisualStyleBackColor = true;
            chkR2L.Visible = false;
            chkR2L.CheckedChanged += new EventHandler(chkR2L_CheckedChanged);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(558, 338);
            Controls.Add(chkR2L);
            Controls.Add(chkRmvTr);
            Controls.Add(lblFolder);
            Controls.Add(lblFile);
            Controls.Add(btnOpenFile);
            Controls.Add(rdoUseDB);
            Controls.Add(rdoNewDB);
            Controls.Add(lblProgress);
            Controls.Add(lnkRange);
            Controls.Add(txtMsg);
            Controls.Add(txtTo);
            Controls.Add(label3);
            Controls.Add(txtFrom);
            Controls.Add(btnImport);
            Controls.Add(lblDB);
            Controls.Add(btnFolder);
            Controls.Add(btnDB);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "FrmImport";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Import MP3s module  (The QURAN database)";
            FormClosing += new FormClosingEventHandler(FrmImport_FormClosing);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
