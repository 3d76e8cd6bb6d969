using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Speech.Synthesis;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace proQuran
{
    /// <summary>
    /// Shared state and services of the program: database connections by target number, the
    /// options file, messages, media, and the values the forms hand to each other.
    /// </summary>
    internal static partial class ClsQuran
    {
        #region DATABASE
        // The shipped data files carry no password.
        public static string GsDBpwd = string.Empty;
        public static string GsDBmsg = string.Empty;

        // Targets: 1 dbQuran, 2 dbUpdts, 3 reciter, 4 Voice_*, 5 dbLang, 6 dbUser, 8 extract, 9 import.
        public static OleDbConnection GconnDBQ = new OleDbConnection();
        public static OleDbConnection GconnUpdts = new OleDbConnection();
        public static OleDbConnection GconnRct = new OleDbConnection();
        public static OleDbConnection GconnVoice = new OleDbConnection();
        public static OleDbConnection GconnLang = new OleDbConnection();
        public static OleDbConnection GconnUser = new OleDbConnection();
        public static OleDbConnection GconnDev = new OleDbConnection();
        public static OleDbConnection GconnImpo = new OleDbConnection();
        // The commands behind GmtdReadDev/Impo and GmtdWriteImpo. FrmImport disposes all three when it
        // closes, even one it never used, so none starts null.
        public static OleDbCommand GnrComReadDev = new OleDbCommand();
        public static OleDbCommand GnrComReadImpo = new OleDbCommand();
        public static OleDbCommand GnrComWriteImpo = new OleDbCommand();
        public static DataSet GdstRct = new DataSet();
        // The file open in each target; [3] is the reciter.
        public static string[] GsaFilesOpen = new string[10];
        #endregion

        #region PATHS
        public static string GsDataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        public static string GsOptfn = Path.Combine(GsDataPath, "Options.txt");
        public static string GsRestart = Path.Combine(GsDataPath, "Restart.txt");
        #endregion

        #region STATUS
        public static string GsTssl = ">>>>";
        #endregion

        #region NAVIGATION AND QURAN DATA
        public static int isCh = 1;
        public static int isAy = 1;
        public static int GiRRvlu = 10;

        // Verses in each chapter; the global verse IDs below are counted from them.
        private static readonly int[] LiSurahAyats = { 7, 286, 200, 176, 120, 165, 206, 75, 129, 109, 123, 111, 43, 52, 99, 128, 111, 110, 98, 135,
            112, 78, 118, 64, 77, 227, 93, 88, 69, 60, 34, 30, 73, 54, 45, 83, 182, 88, 75, 85, 54, 53, 89, 59, 37, 35, 38, 29, 18, 45,
            60, 49, 62, 55, 78, 96, 29, 22, 24, 13, 14, 11, 11, 18, 12, 12, 30, 52, 52, 44, 28, 28, 20, 56, 40, 31, 50, 40, 46, 42,
            29, 19, 36, 25, 22, 17, 19, 26, 30, 20, 15, 21, 11, 8, 8, 19, 5, 8, 8, 11, 11, 8, 3, 9, 5, 4, 7, 3, 6, 3, 5, 4, 5, 6 };

        // First verse (chapter, verse) of each of the 240 Maqra, eight to a Para.
        private static readonly int[] LiMaqraStart = {
            1,1, 2,26, 2,44, 2,60, 2,75, 2,92, 2,106, 2,124,   2,142, 2,158, 2,177, 2,189, 2,203, 2,219, 2,233, 2,243,
            2,253, 2,263, 2,272, 2,283, 3,15, 3,33, 3,52, 3,75,   3,93, 3,113, 3,133, 3,153, 3,171, 3,186, 4,1, 4,12,
            4,24, 4,36, 4,58, 4,74, 4,88, 4,100, 4,114, 4,135,   4,148, 4,163, 5,1, 5,12, 5,27, 5,41, 5,51, 5,67,
            5,82, 5,97, 5,109, 6,13, 6,36, 6,59, 6,74, 6,95,   6,111, 6,127, 6,141, 6,151, 7,1, 7,31, 7,47, 7,65,
            7,88, 7,117, 7,142, 7,156, 7,171, 7,189, 8,1, 8,22,   8,41, 8,61, 9,1, 9,19, 9,34, 9,46, 9,60, 9,75,
            9,93, 9,111, 9,122, 10,11, 10,26, 10,53, 10,71, 10,90,   11,6, 11,24, 11,41, 11,61, 11,84, 11,108, 12,7, 12,30,
            12,53, 12,77, 12,101, 13,5, 13,19, 13,35, 14,10, 14,28,   15,1, 15,50, 16,1, 16,30, 16,51, 16,75, 16,90, 16,111,
            17,1, 17,23, 17,50, 17,70, 17,99, 18,17, 18,32, 18,51,   18,75, 18,99, 19,22, 19,59, 20,1, 20,55, 20,83, 20,111,
            21,1, 21,29, 21,51, 21,83, 22,1, 22,19, 22,38, 22,60,   23,1, 23,36, 23,75, 24,1, 24,21, 24,35, 24,53, 25,1,
            25,21, 25,53, 26,1, 26,52, 26,111, 26,181, 27,1, 27,27,   27,56, 27,82, 28,12, 28,29, 28,51, 28,76, 29,1, 29,26,
            29,46, 30,1, 30,31, 30,54, 31,22, 32,11, 33,1, 33,18,   33,31, 33,51, 33,60, 34,10, 34,24, 34,46, 35,15, 35,41,
            36,28, 36,60, 37,22, 37,83, 37,145, 38,21, 38,52, 39,8,   39,32, 39,53, 40,1, 40,21, 40,41, 40,66, 41,9, 41,25,
            41,47, 42,13, 42,27, 42,51, 43,24, 43,57, 44,17, 45,12,   46,1, 46,21, 47,10, 47,33, 48,18, 49,1, 49,14, 50,27,
            51,31, 52,24, 53,26, 54,9, 55,1, 56,1, 56,75, 57,16,   58,1, 58,14, 59,11, 60,7, 62,1, 63,4, 65,1, 66,1,
            67,1, 68,1, 69,1, 70,19, 72,1, 73,20, 75,1, 76,19,   78,1, 80,1, 82,1, 84,1, 87,1, 90,1, 94,1, 100,9 };

        /// <summary>[j, 0] first and [j, 1] last verse ID of Maqra j (1..240).</summary>
        public static int[,] GiRub = lmtdMaqras();
        /// <summary>Verse IDs of the prostration verses.</summary>
        public static int[] GiPros = lmtdVerseIDs(7, 206, 13, 15, 16, 50, 17, 109, 19, 58, 22, 18, 22, 77, 25, 60,
            27, 26, 32, 15, 38, 24, 41, 38, 53, 62, 84, 21, 96, 19);
        #endregion

        #region DIALOG HAND-OVER
        public static bool GbTmp;
        public static string GsTmp = " ";
        public static int GiIOvlu;
        public static int GiRepeatFrom = 1;
        public static int GiRepeatTo = 7;
        public static int GiRepeatTimes = 3;
        #endregion

        #region AUDIO, MEDIA AND SPEECH
        public static ClsAudio media = new ClsAudio();
        public static bool GbMedia = true;
        public static bool GbMp3;
        public static string GsFolder = string.Empty;
        public static string GsVoice = "(nothing)";
        public static string GsSpeech = string.Empty;
        public static string GsIsLang = string.Empty;
        // The alert sound file; a ping when it is not set or not there.
        public static string GsAlert = string.Empty;
        public static Process GpAudioVideo;
        public static Process GpImage;
        public static Process GpKbd;
        #endregion

        #region EXPORTS
        public static bool GbThread;
        public static string GsMP3 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Quran.mp3");
        public static string GsPdf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Quran.pdf");
        public static bool GbTiming;
        public static int GiTimingSet;
        #endregion

        #region FONTS
        public static string fAjmi = "KacstNaskh";
        public static string fAmiri = "Amiri Quran";
        public static string fCalig = "KacstQurn";
        public static string fPlain = "KacstBook";
        #endregion

        #region HIJRI, PRAYER TIMES, ZAKAT AND CHILD WINDOWS
        public static int GiAdjust;
        public static string GsHij = string.Empty;
        public static FrmTimes GfFrmPT;
        public static FrmZakat GfFrmZC;
        public static bool GbZC;
        public static System.Windows.Forms.Timer GtwAlert;
        public static DateTime GdtTod;
        // 0 no viewer, 1 tajweed mushaf, 2 biography.
        public static int GiPdf;
        public static bool GbDev;
        public static bool GbImpo;
        #endregion

        #region DATABASE METHODS
        /// <summary>
        /// Opens the file pDB (a full path, or a bare name looked up in the data folder as .mdb,
        /// .mdb.accdb or .accdb) on a new connection for target pTrgt. On failure the reason is
        /// in GsDBmsg and the target's slot in GsaFilesOpen is cleared.
        /// </summary>
        public static bool GmtdOpenDB(string pDB, int pTrgt)
        {
            try
            {
                string sFile = lmtdDBFile(pDB);
                if (sFile == null)
                {
                    GsaFilesOpen[pTrgt] = string.Empty;
                    GsDBmsg = "Could not find file '" + Path.Combine(GsDataPath, pDB + ".mdb") + "'.";
                    return false;
                }
                try { lmtdConn(pTrgt).Close(); } catch { }
                OleDbConnection odcNew = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sFile
                    + ";Jet OLEDB:Database Password=" + GsDBpwd);
                lmtdSetConn(pTrgt, odcNew);
                odcNew.Open();
                GsaFilesOpen[pTrgt] = sFile;
                return true;
            }
            catch (Exception ex)
            {
                GsDBmsg = ex.Message;
                if (pTrgt >= 0 && pTrgt < GsaFilesOpen.Length) GsaFilesOpen[pTrgt] = string.Empty;
                return false;
            }
        }

        public static void GmtdCloseDB()
        {
            foreach (OleDbConnection odc in new[] { GconnDBQ, GconnUpdts, GconnRct, GconnVoice, GconnLang, GconnUser, GconnDev, GconnImpo })
            {
                try { odc.Close(); } catch { }
            }
            foreach (OleDbCommand odm in new[] { GnrComReadDev, GnrComReadImpo, GnrComWriteImpo })
            {
                try { odm.Dispose(); } catch { }
            }
            try { GdstRct.Tables.Clear(); } catch { }
            Array.Clear(GsaFilesOpen, 0, GsaFilesOpen.Length);
        }

        /// <summary>True if the database behind pConn has a table pTable; false for a closed connection.</summary>
        public static bool GmtdTableExists(OleDbConnection pConn, string pTable)
        {
            try
            {
                return pConn.State == ConnectionState.Open && pConn.GetSchema("Tables", new[] { null, null, pTable, "TABLE" }).Rows.Count > 0;
            }
            catch
            {
                return false;
            }
        }

        // The readers return the open reader, or null with the reason in GsDBmsg.
        public static IDataReader GmtdReadDBQ(string pSql) => lmtdRead(GconnDBQ, pSql, out _);
        public static IDataReader GmtdReadUpdts(string pSql) => lmtdRead(GconnUpdts, pSql, out _);
        public static IDataReader GmtdReadLang(string pSql) => lmtdRead(GconnLang, pSql, out _);
        public static IDataReader GmtdReadUser(string pSql) => lmtdRead(GconnUser, pSql, out _);
        public static IDataReader GmtdReadDev(string pSql) => lmtdRead(GconnDev, pSql, out GnrComReadDev);
        public static IDataReader GmtdReadImpo(string pSql) => lmtdRead(GconnImpo, pSql, out GnrComReadImpo);

        // The writers return the rows affected, or -1 with the reason in GsDBmsg.
        public static int GmtdWriteDBQ(string pSql) => lmtdWrite(GconnDBQ, pSql, out _);
        public static int GmtdWriteLang(string pSql) => lmtdWrite(GconnLang, pSql, out _);
        public static int GmtdWriteUser(string pSql) => lmtdWrite(GconnUser, pSql, out _);
        public static int GmtdWriteImpo(string pSql) => lmtdWrite(GconnImpo, pSql, out GnrComWriteImpo);

        private static IDataReader lmtdRead(OleDbConnection pConn, string pSql, out OleDbCommand pCmd)
        {
            pCmd = null;
            try
            {
                // A new command each time, since callers keep readers open while they run others.
                pCmd = new OleDbCommand(pSql, pConn);
                return pCmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                GsDBmsg = ex.Message;
                return null;
            }
        }

        private static int lmtdWrite(OleDbConnection pConn, string pSql, out OleDbCommand pCmd)
        {
            pCmd = null;
            try
            {
                pCmd = new OleDbCommand(pSql, pConn);
                // A statement without a row count (CREATE, DROP) gives -1, which callers take as failure.
                return Math.Max(pCmd.ExecuteNonQuery(), 0);
            }
            catch (Exception ex)
            {
                GsDBmsg = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Loads SELECT pColumns FROM [pTable] pWhere pOrder from target pTrgt into GdstRct as table
        /// pTable, replacing only that table. Returns its row count, or -1 with GsDBmsg set.
        /// </summary>
        public static long GmtdAdapterTrgt(int pTrgt, string pTable, string pColumns, string pWhere, string pOrder)
        {
            try
            {
                if (GdstRct.Tables.Contains(pTable)) GdstRct.Tables.Remove(pTable);
                using (OleDbDataAdapter odaTrgt = new OleDbDataAdapter("SELECT " + pColumns + " FROM [" + pTable + "] " + pWhere + " " + pOrder, lmtdConn(pTrgt)))
                {
                    odaTrgt.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    odaTrgt.Fill(GdstRct, pTable);
                }
                return GdstRct.Tables[pTable].Rows.Count;
            }
            catch (Exception ex)
            {
                GsDBmsg = ex.Message;
                try { if (GdstRct.Tables.Contains(pTable)) GdstRct.Tables.Remove(pTable); } catch { }
                return -1;
            }
        }

        /// <summary>
        /// The next (pNext) or previous verse after pVrs among the rows of GdstRct.Tables[pTable]
        /// whose column pCol is set (pFlag, a yes/no column) or contains pMark (a text column).
        /// The search wraps around; with no such row, or on any failure, pVrs is returned.
        /// </summary>
        public static int GmtdLocate(string pTable, int pCol, string pMark, int pVrs, bool pNext, bool pFlag)
        {
            try
            {
                List<int> lsHits = new List<int>();
                foreach (DataRow drRow in GdstRct.Tables[pTable].Rows)
                {
                    object oVlu = drRow[pCol];
                    if (oVlu == DBNull.Value) continue;
                    if (pFlag ? Convert.ToBoolean(oVlu) : oVlu.ToString().Contains(pMark)) lsHits.Add(Convert.ToInt32(drRow[0]));
                }
                lsHits.RemoveAll(i => i < 1 || i > 6236);
                if (lsHits.Count == 0) return pVrs;
                lsHits.Sort();
                if (pNext)
                {
                    foreach (int i in lsHits) if (i > pVrs) return i;
                    return lsHits[0];
                }
                for (int k = lsHits.Count - 1; k >= 0; k--) if (lsHits[k] < pVrs) return lsHits[k];
                return lsHits[lsHits.Count - 1];
            }
            catch
            {
                return pVrs;
            }
        }

        /// <summary>
        /// Compacts pSrcFile into pDstFile (the same file, as the program calls it). A file that is
        /// open, here or elsewhere, is refused with "DB is open for use" in GsDBmsg. pEngine names
        /// the DAO engine of Windows, which cannot be made here: the database engine's stand-in
        /// compacts. The program's files have no password (pSrcPwd, pDstPwd). Failures throw.
        /// </summary>
        public static bool GmtdCompactDB(string pSrcFile, string pDstFile, string pSrcPwd, string pDstPwd, string pEngine)
        {
            if (GmtdIsFileInUse(pSrcFile)) return false;
            string sTmp = pDstFile + ".compact";
            File.Delete(sTmp);
            OleDbConnection.CompactDatabase(pSrcFile, sTmp);
            File.Copy(sTmp, pDstFile, true);
            File.Delete(sTmp);
            GsDBmsg = " " + Path.GetFileName(pDstFile) + " compacted";
            return true;
        }

        /// <summary>
        /// True if a data file of that name is in the data folder. GsDBmsg is empty for an exact
        /// database name, or holds the file found when only a looser match (case, spaces or
        /// another extension) exists.
        /// </summary>
        public static bool GmtdFileExists(string pName)
        {
            GsDBmsg = string.Empty;
            try
            {
                if (lmtdDBFile(pName) != null) return true;
                string sWant = pName.Replace(" ", string.Empty);
                foreach (string sFile in Directory.GetFiles(GsDataPath))
                {
                    string sName = Path.GetFileNameWithoutExtension(sFile);
                    if (sName.EndsWith(".mdb", StringComparison.OrdinalIgnoreCase)) sName = Path.GetFileNameWithoutExtension(sName);
                    if (!sName.Replace(" ", string.Empty).Equals(sWant, StringComparison.OrdinalIgnoreCase)) continue;
                    GsDBmsg = sFile;
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>True, with the reason in GsDBmsg, if the file is open here or locked elsewhere.</summary>
        public static bool GmtdIsFileInUse(string pFile)
        {
            try
            {
                string sFull = Path.GetFullPath(pFile);
                bool bInUse = false;
                for (int i = 0; i < GsaFilesOpen.Length; i++)
                {
                    if (string.IsNullOrWhiteSpace(GsaFilesOpen[i]) || lmtdConn(i)?.State != ConnectionState.Open) continue;
                    if (Path.GetFullPath(GsaFilesOpen[i]).Equals(sFull, StringComparison.OrdinalIgnoreCase)) bInUse = true;
                }
                if (!bInUse && File.Exists(sFull))
                {
                    try { using (new FileStream(sFull, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { } }
                    catch (IOException) { bInUse = true; }
                }
                if (bInUse) GsDBmsg = Path.GetFileName(sFull) + "  DB is open for use";
                return bInUse;
            }
            catch
            {
                return false;
            }
        }

        private static string lmtdDBFile(string pName)
        {
            if (Path.IsPathRooted(pName) && File.Exists(pName)) return pName;
            string[] saExt = { ".mdb", ".mdb.accdb", ".accdb" };
            foreach (string sExt in saExt)
            {
                if (File.Exists(Path.Combine(GsDataPath, pName + sExt))) return Path.Combine(GsDataPath, pName + sExt);
            }
            // File names differ from the name asked for only in case on Windows.
            foreach (string sExt in saExt)
            {
                foreach (string sFile in Directory.GetFiles(GsDataPath))
                {
                    if (Path.GetFileName(sFile).Equals(pName + sExt, StringComparison.OrdinalIgnoreCase)) return sFile;
                }
            }
            return null;
        }

        private static OleDbConnection lmtdConn(int pTrgt)
        {
            switch (pTrgt)
            {
                case 1: return GconnDBQ;
                case 2: return GconnUpdts;
                case 3: return GconnRct;
                case 4: return GconnVoice;
                case 5: return GconnLang;
                case 6: return GconnUser;
                case 8: return GconnDev;
                case 9: return GconnImpo;
                default: return null;
            }
        }

        private static void lmtdSetConn(int pTrgt, OleDbConnection pConn)
        {
            switch (pTrgt)
            {
                case 1: GconnDBQ = pConn; break;
                case 2: GconnUpdts = pConn; break;
                case 3: GconnRct = pConn; break;
                case 4: GconnVoice = pConn; break;
                case 5: GconnLang = pConn; break;
                case 6: GconnUser = pConn; break;
                case 8: GconnDev = pConn; break;
                case 9: GconnImpo = pConn; break;
                default: throw new ArgumentOutOfRangeException(nameof(pTrgt));
            }
        }
        #endregion

        #region OPTIONS, LOG AND FILE DIALOGS
        /// <summary>
        /// Stores pKey = pValue in the key/value file pFile, one "key~value" line each. pReset marks
        /// a write that puts the key back to its default; the value given is stored the same way.
        /// </summary>
        public static bool GmtdWriteKey(string pFile, string pKey, string pValue, bool pReset)
        {
            try
            {
                List<string> lsLines = File.Exists(pFile) ? File.ReadAllLines(pFile, Encoding.UTF8).ToList() : new List<string>();
                lsLines.RemoveAll(s => s.StartsWith(pKey + "~", StringComparison.OrdinalIgnoreCase));
                lsLines.Add(pKey + "~" + pValue);
                File.WriteAllLines(pFile, lsLines, new UTF8Encoding(false));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>The value stored under pKey in pFile, or "" when the file or key is missing (every caller passes pFlag false).</summary>
        public static string GmtdReadLog(string pFile, string pKey, bool pFlag = false)
        {
            try
            {
                if (File.Exists(pFile))
                {
                    foreach (string sLine in File.ReadAllLines(pFile, Encoding.UTF8))
                    {
                        if (sLine.StartsWith(pKey + "~", StringComparison.OrdinalIgnoreCase)) return sLine.Substring(pKey.Length + 1);
                    }
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>Writes pText as it is (UTF-8), appending or replacing the file.</summary>
        public static void GmtdWriteLog(string pFile, string pText, bool pAppend)
        {
            try
            {
                if (pAppend) File.AppendAllText(pFile, pText, new UTF8Encoding(false));
                else File.WriteAllText(pFile, pText, new UTF8Encoding(false));
            }
            catch
            {
            }
        }

        /// <summary>The file chosen in an Open dialog, or "" when cancelled.</summary>
        public static string GmtdLoadFile(string pFileName, string pFilter, string pInitialDir)
        {
            using (OpenFileDialog ofdFile = new OpenFileDialog()) return lmtdFileDialog(ofdFile, pFileName, pFilter, pInitialDir);
        }

        /// <summary>The file chosen in a Save dialog, or "" when cancelled.</summary>
        public static string GmtdSaveFile(string pFileName, string pFilter, string pInitialDir)
        {
            using (SaveFileDialog sfdFile = new SaveFileDialog()) return lmtdFileDialog(sfdFile, pFileName, pFilter, pInitialDir);
        }

        private static string lmtdFileDialog(FileDialog pDialog, string pFileName, string pFilter, string pInitialDir)
        {
            try
            {
                pDialog.Filter = pFilter;
                pDialog.FileName = Path.GetFileName(pFileName);
                // Without a start folder, a full path given as the name starts in its own folder.
                if (string.IsNullOrWhiteSpace(pInitialDir) && Path.IsPathRooted(pFileName)) pInitialDir = Path.GetDirectoryName(pFileName);
                if (Directory.Exists(pInitialDir)) pDialog.InitialDirectory = pInitialDir;
                if (pDialog.ShowDialog(new Form { TopMost = true }) == DialogResult.OK) return pDialog.FileName;
            }
            catch
            {
            }
            return string.Empty;
        }
        #endregion

        #region MESSAGES
        public static void GmtdError(string pMsg, string pCaption)
        {
            try { MessageBox.Show(new Form { TopMost = true }, pMsg, pCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
            catch { }
        }

        /// <summary>A message that closes itself after pMilliseconds; the box is top-most, so needs no owner.</summary>
        public static void GmtdTMmsg(Form pOwner, string pMsg, string pCaption, int pMilliseconds)
        {
            MessageBoxTimeout(IntPtr.Zero, pMsg, pCaption, 0, 0, pMilliseconds);
        }

        /// <summary>
        /// Puts pMsg (in quotes with pSignQuote) in the status label, followed by the data
        /// tampering warning when pSignAnyway is set, so an empty pMsg gives the warning alone.
        /// </summary>
        public static void GmtdMSmessage(string pMsg, ToolStripStatusLabel pTssl, bool pSignQuote, bool pSignAnyway)
        {
            string sMsg = string.IsNullOrWhiteSpace(pMsg) ? string.Empty : (pSignQuote ? "\"" + pMsg.Trim() + "\"" : pMsg.Trim()) + "  ";
            if (pSignAnyway) sMsg += "Possible Data Tampering detected...!!  Please download Fresh data from the Help menu";
            if (string.IsNullOrWhiteSpace(sMsg)) return;
            pTssl.Text = GsTssl + "  " + sMsg;
        }

        /// <summary>Opens the link with its default program; false if that failed.</summary>
        public static bool GmtdBrowse(string pUrl)
        {
            try
            {
                Process.Start(pUrl);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A message box that closes itself after dwMilliseconds, shown on a thread of its own so
        /// the export threads can call it too. Returns 1 (OK) or 32000 (timed out); never throws.
        /// hWnd, uType and wLanguageId are not used.
        /// </summary>
        public static int MessageBoxTimeout(IntPtr hWnd, string lpText, string lpCaption, uint uType, short wLanguageId, int dwMilliseconds)
        {
            int iRtn = 32000;
            try
            {
                Thread thMsg = new Thread(() =>
                {
                    try
                    {
                        using (Form fmMsg = new Form { Text = lpCaption, TopMost = true, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false,
                            MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, AutoSize = true,
                            AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(12) })
                        using (System.Windows.Forms.Timer tmMsg = new System.Windows.Forms.Timer { Interval = Math.Max(1, dwMilliseconds) })
                        {
                            FlowLayoutPanel flpMsg = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
                            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
                            flpMsg.Controls.Add(new Label { Text = lpText, AutoSize = true, MaximumSize = new Size(480, 0) });
                            flpMsg.Controls.Add(btnOK);
                            fmMsg.Controls.Add(flpMsg);
                            fmMsg.AcceptButton = btnOK;
                            tmMsg.Tick += (s, e) => { tmMsg.Stop(); fmMsg.Close(); };
                            fmMsg.Shown += (s, e) => tmMsg.Start();
                            if (fmMsg.ShowDialog() == DialogResult.OK) iRtn = 1;
                        }
                    }
                    catch
                    {
                    }
                });
                thMsg.SetApartmentState(ApartmentState.STA);
                thMsg.IsBackground = true;
                thMsg.Start();
                thMsg.Join();
            }
            catch
            {
            }
            return iRtn;
        }
        #endregion

        #region QURAN DATA METHODS
        /// <summary>True if the Bismillah precedes verse pVrs: the first verse of chapters 2 to 114 but 9.</summary>
        public static bool GmtdIsBismi(int pVrs)
        {
            int iFirst = 1;
            for (int iCh = 1; iCh <= LiSurahAyats.Length && iFirst <= pVrs; iCh++)
            {
                if (pVrs == iFirst) return iCh != 1 && iCh != 9;
                iFirst += LiSurahAyats[iCh - 1];
            }
            return false;
        }

        // Global verse IDs of (chapter, verse) pairs.
        private static int[] lmtdVerseIDs(params int[] pPairs)
        {
            int[] iaIDs = new int[pPairs.Length / 2];
            for (int i = 0; i < iaIDs.Length; i++)
            {
                iaIDs[i] = pPairs[2 * i + 1];
                for (int iCh = 1; iCh < pPairs[2 * i]; iCh++) iaIDs[i] += LiSurahAyats[iCh - 1];
            }
            return iaIDs;
        }

        private static int[,] lmtdMaqras()
        {
            int[] iaStart = lmtdVerseIDs(LiMaqraStart);
            int[,] iaRub = new int[241, 2];
            for (int j = 1; j <= 240; j++)
            {
                iaRub[j, 0] = iaStart[j - 1];
                iaRub[j, 1] = j < 240 ? iaStart[j] - 1 : 6236;
            }
            return iaRub;
        }
        #endregion

        #region AUDIO, MEDIA AND SPEECH METHODS
        /// <summary>
        /// The culture of an installed voice for pCulture, whose name it leaves in GsSpeech; "" and
        /// a note in GsIsLang when there is none.
        /// </summary>
        public static string GmtdTTS(string pCulture)
        {
            GsIsLang = string.Empty;
            try
            {
                if (!string.IsNullOrWhiteSpace(pCulture))
                {
                    using (SpeechSynthesizer ssVoice = new SpeechSynthesizer())
                    {
                        foreach (InstalledVoice ivVoice in ssVoice.GetInstalledVoices(new CultureInfo(pCulture)))
                        {
                            if (!ivVoice.Enabled) continue;
                            GsSpeech = ivVoice.VoiceInfo.Name;
                            return ivVoice.VoiceInfo.Culture.Name;
                        }
                    }
                }
            }
            catch
            {
            }
            GsSpeech = string.Empty;
            GsIsLang = "  (no compatible voice detected)";
            return string.Empty;
        }

        /// <summary>
        /// With pMedia, plays the audio bytes through a temporary file pFile; otherwise plays pFile
        /// from the user's folder GsFolder, or the user's own recording of it (.wav), which plays to
        /// the end here and clears GbMp3 since no notify follows. False if nothing could be played.
        /// </summary>
        public static bool GmtdProcessStream(ref byte[] pStream, string pFile, bool pMedia, Form pForm)
        {
            try
            {
                if (pMedia)
                {
                    string sTmp = Path.Combine(Path.GetTempPath(), pFile);
                    File.WriteAllBytes(sTmp, pStream);
                    return media.Play(sTmp, pForm, null);
                }
                string sOwn = Path.Combine(GsFolder, pFile);
                if (File.Exists(sOwn)) return media.Play(sOwn, pForm, null);
                sOwn = Path.ChangeExtension(sOwn, ".wav");
                if (!File.Exists(sOwn)) return false;
                media.PlayAudio(sOwn, true);
                GbMp3 = false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Opens the audio (the bytes as temporary file pFile, or GsFolder\pFile) in the default player.</summary>
        public static void GmtdProcessStreamExt(ref byte[] pStream, string pFile, bool pMedia)
        {
            try
            {
                string sFile = Path.Combine(pMedia ? Path.GetTempPath() : GsFolder, pFile);
                if (pMedia) File.WriteAllBytes(sFile, pStream);
                GpAudioVideo = Process.Start(sFile);
            }
            catch
            {
            }
        }

        /// <summary>Opens the picture in the default viewer.</summary>
        public static void GmtdProcessImage(Bitmap pImage)
        {
            try
            {
                string sFile = Path.Combine(Path.GetTempPath(), "qImage.png");
                pImage.Save(sFile, ImageFormat.Png);
                GpImage = Process.Start(sFile);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches to an installed input language of pCulture's language and starts the on-screen
        /// keyboard pOskPath; false when no such input language is installed.
        /// </summary>
        public static bool GmtdProcessKBD(string pCulture, string pOskPath)
        {
            try
            {
                string sLang = new CultureInfo(pCulture).TwoLetterISOLanguageName;
                foreach (InputLanguage ilLang in InputLanguage.InstalledInputLanguages)
                {
                    if (!ilLang.Culture.TwoLetterISOLanguageName.Equals(sLang, StringComparison.OrdinalIgnoreCase)) continue;
                    InputLanguage.CurrentInputLanguage = ilLang;
                    try { GpKbd = Process.Start(pOskPath); } catch { }
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>Plays the alert sound file pSound, or a ping when there is none.</summary>
        public static void GmtdAlert(string pSound)
        {
            try
            {
                if (File.Exists(pSound))
                {
                    media.PlayAudio(pSound, false);
                    return;
                }
            }
            catch
            {
            }
            media.onePing();
        }
        #endregion

        #region FONTS, LANGUAGES AND NAMES
        public static bool GmtdIsFontInstalled(string pFontName)
        {
            try
            {
                using (InstalledFontCollection ifcFonts = new InstalledFontCollection())
                    return ifcFonts.Families.Any(f => f.Name.Equals(pFontName, StringComparison.OrdinalIgnoreCase));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The culture name (e.g. "ur-PK") of the language pLang names, the part before any '#'.
        /// "" when it is no language, with a language of a like name in GsDBmsg, if there is one.
        /// </summary>
        public static string GmtdCheckNewLang(string pLang)
        {
            GsDBmsg = string.Empty;
            try
            {
                string sLang = (pLang.Contains('#') ? pLang.Substring(0, pLang.IndexOf('#')) : pLang).Trim();
                if (sLang.Length < 2) return string.Empty;
                CultureInfo[] ciaLangs = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
                foreach (CultureInfo ciLang in ciaLangs)
                {
                    if (ciLang.EnglishName.Equals(sLang, StringComparison.OrdinalIgnoreCase)) return CultureInfo.CreateSpecificCulture(ciLang.Name).Name;
                }
                CultureInfo ciLike = ciaLangs.FirstOrDefault(c => c.EnglishName.StartsWith(sLang.Substring(0, Math.Min(3, sLang.Length)), StringComparison.OrdinalIgnoreCase));
                if (ciLike != null) GsDBmsg = ciLike.EnglishName;
            }
            catch
            {
            }
            return string.Empty;
        }

        private static readonly string[] LsaOffensive = { "fuck", "shit", "bitch", "bastard", "cunt", "asshole", "whore", "slut" };

        /// <summary>True if a word of pText starts with an offensive word.</summary>
        public static bool GmtdOffensive(string pText)
        {
            foreach (string sWord in (pText ?? string.Empty).ToLower().Split(' ', '_', '-', '.', ',', '#', '~', '\''))
            {
                if (LsaOffensive.Any(o => sWord.StartsWith(o))) return true;
            }
            return false;
        }
        #endregion

        #region HIJRI DATE
        /// <summary>
        /// The Hijri date of pDate moved by GiAdjust days, written for pCulture (whose calendar
        /// must be a Hijri one, as for "ar-SA"); "" on failure.
        /// </summary>
        public static string GmtdHijri(string pCulture, DateTime pDate)
        {
            try
            {
                CultureInfo ciHij = new CultureInfo(pCulture);
                if (!(ciHij.DateTimeFormat.Calendar is UmAlQuraCalendar) && !(ciHij.DateTimeFormat.Calendar is HijriCalendar))
                    ciHij.DateTimeFormat.Calendar = new HijriCalendar();
                return pDate.AddDays(GiAdjust).ToString("dd MMMM yyyy", ciHij);
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion
    }
}
