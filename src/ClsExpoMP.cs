/*
 * Joins stored MP3 clips from OLE DB tables into one MP3 file on a background thread, and can also
 * write a text file of running millisecond totals. lmtdExpoMP keeps the settings and calls
 * lmtdInit, which fixes the output path and sizes the slot array. It then starts a thread that
 * runs lmtdToMP3. That method fills the special clips and the per-row slots through lmtdAdapterMp
 * and pmtdArray, then calls lmtdWriteFl, which writes them in order through lmtdTiming. Every step
 * shares the static fields, so a new export first ends any export still running before it resets
 * them.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using WMPLib;

namespace proQuran
{
    class ClsExpoMP
    {
        #region VARIABLES

        /// <summary>
        /// Kept so lmtdInit can find and end an export still running; only one export uses the
        /// shared fields at a time.
        /// </summary>
        public static Thread mpThread;

        private static DataSet dstMP3 = new DataSet();
        /// <summary>
        /// Slot 0 is scratch for single-row lookups. Row k of the range (from 0) keeps its
        /// recitation at 3k+1, translation at 3k+2 and voice at 3k+3. Example: LiFrom=5, LiTo=7
        /// gives 10 slots, and row 6 fills slots 4, 5 and 6.
        /// </summary>
        private static byte[][] mpArray = new byte[0][];
        private static OleDbDataAdapter daMP3;
        private static OleDbCommandBuilder cbMP3;
        /// <summary>
        /// The special clips below are filled in lmtdToMP3, and lmtdWriteFl treats any of them that
        /// is null or 128 bytes or shorter as absent.
        /// </summary>
        private static byte[] bAuz = new byte[0];
        private static byte[] bBismi = new byte[0];
        private static byte[] bPros = new byte[0];
        private static byte[] bSpc = new byte[0];
        private static byte[] bSdq = new byte[0];

        private static String LsRecitation;
        private static String LsTranslation;
        private static String LsVoice;
        private static String fleTo;
        private static int LiFrom;
        private static int LiTo;
        private static int LiRows;
        private static String fleTiming;
        /// <summary>
        /// Running total in milliseconds of all audio written so far when timings are on.
        /// </summary>
        private static Int64 LlTiming;
        private static Boolean mpRslt;

        #endregion

        #region MAIN

        // INITIAL
        public static void lmtdExpoMP(String pRecitation, String pTranslation, String pVoice)
        {
            Application.DoEvents();
            // The last character is dropped, and a string of two characters or fewer becomes a
            // single space, which lmtdToMP3 treats as no source. Example: "abc" gives "ab", "ab"
            // gives " ".
            LsRecitation = pRecitation.Length > 2 ? pRecitation.Substring(0, pRecitation.Length - 1) : " ";
            LsTranslation = pTranslation.Length > 2 ? pTranslation.Substring(0, pTranslation.Length - 1) : " ";
            LsVoice = pVoice;

            // If the output cannot be created, no thread starts; pmtdCheckFile has already put the
            // error message in ClsQuran.GsTmp.
            if (!lmtdInit())
                return;

            ClsQuran.GsTmp = " MP3 Export file: " + fleTo;
            ClsQuran.GbThread = true;
            mpThread = new Thread(lmtdThread);
            mpThread.IsBackground = true;
            mpThread.Priority = ThreadPriority.BelowNormal;
            mpThread.Start();
        }

        // THREAD
        private static void lmtdThread()
        {
            // Shows a notice first, so the user sees it while the slow database reads and the file
            // writing go on.
            ClsQuran.MessageBoxTimeout((System.IntPtr)0, "Your audio file is being created in the background"+Environment.NewLine+"You will be notified when it is done", "MP3 Export", 0, 0, 1000);
            lmtdToMP3();

            if (mpRslt)
                ClsQuran.MessageBoxTimeout((System.IntPtr)0, fleTo + " CREATED", "MP3 Export", 0, 0, 2000);
            else
                ClsQuran.MessageBoxTimeout((System.IntPtr)0, fleTo + "  could NOT be created",  "MP3 Export", 0, 0, 3000);

            // Drops the clip arrays once the result has been reported, so the audio data is not
            // kept between exports.
            mpArray = new byte[0][];
            ClsQuran.GbThread = false;
        }

        // INIT FOR EXPORT
        private static Boolean lmtdInit()
        {
            // An export still running is aborted, and its end waited for, before the shared array
            // and the output file are reset. The empty catch also covers the first export, when
            // mpThread has not been created yet.
            try
            {
                if (mpThread.IsAlive)
                {
                    mpThread.Abort();
                    mpThread.Join();
                }
            }
            catch { }
            mpRslt = false;
            fleTo = ClsQuran.GsMP3;

            // Any other extension, or none, is replaced. Example: "out.wav" becomes "out.mp3" in
            // the same folder, and the new path is written back to GsMP3.
            if (Path.GetExtension(fleTo).ToLower() != ".mp3")
            {
                fleTo = Path.Combine(Path.GetDirectoryName(fleTo), Path.GetFileNameWithoutExtension(fleTo));
                fleTo += ".mp3";
                ClsQuran.GsMP3 = fleTo;
            }

            // pmtdCheckFile creates or empties the file here, so an existing file of that name is
            // emptied even if the export later fails.
            if (!pmtdCheckFile(fleTo))
                return false;

            if (ClsQuran.GbTiming)
            {
                // The timings file sits next to the MP3. Example: "out.mp3" gives
                // "out_Timings.txt".
                fleTiming = Path.Combine(Path.GetDirectoryName(fleTo), Path.GetFileNameWithoutExtension(fleTo) + "_Timings.txt");
                if (!pmtdCheckFile(fleTiming))
                    return false;
            }

            LiFrom = ClsQuran.GiRepeatFrom;
            LiTo = ClsQuran.GiRepeatTo;
            // The range is inclusive: From=1, To=7 gives 7 rows and 22 slots.
            LiRows = LiTo - LiFrom + 1;
            mpArray = new byte[LiRows * 3 + 1][];
            return true;
        }

        // EXPORT TO MP3
        private static void lmtdToMP3()
        {
            // Reset on every export, so a clip found in an earlier run does not carry over when a
            // lookup now finds nothing.
            bAuz = null;
            bBismi = null;
            bPros = null;
            bSpc = null;
            bSdq = null;
            Int64 lRows = 0;
            // One condition serves all three range queries; ORDER BY keeps rows in ayatID order so
            // pmtdArray places them in matching slots.
            String lsCond = "WHERE ([ayatID] >= " + LiFrom.ToString() + " And [ayatID] <= " + LiTo.ToString() + ") ORDER BY [ayatID];";

            if (ClsQuran.GconnUpdts.State.Equals(ConnectionState.Open))
            {
                // Each single-row lookup lands in slot 0 and is copied out only if it was read. A
                // count of 0 or -1 skips the copy and leaves the field null.
                if ((lRows = lmtdAdapterMp(ClsQuran.GconnUpdts, "Recitation", "WHERE ([ayatID] = " + (ClsQuran.GiTimingSet + 1).ToString() + ");")) > 0)
                {
                    pmtdArray(0, lRows);
                    if (mpArray[0] != null)
                        bSpc = mpArray[0];
                }
                if ((lRows = lmtdAdapterMp(ClsQuran.GconnUpdts, "Recitation", "WHERE ([ayatID] = " + (ClsQuran.GiTimingSet+2).ToString() + ");")) > 0)
                {
                    pmtdArray(0, lRows);
                    if (mpArray[0] != null)
                        bSdq = mpArray[0];
                }
                if ((lRows = lmtdAdapterMp(ClsQuran.GconnUpdts, "Recitation", "WHERE ([ayatID] = " + (ClsQuran.GiTimingSet + 3).ToString() + ");")) > 0)
                {
                    pmtdArray(0, lRows);
                    if (mpArray[0] != null)
                        bAuz = mpArray[0];
                }
                if ((lRows = lmtdAdapterMp(ClsQuran.GconnUpdts, "Recitation", "WHERE ([ayatID] = " + (ClsQuran.GiTimingSet + 4).ToString() + ");")) > 0)
                {
                    pmtdArray(0, lRows);
                    if (mpArray[0] != null)
                        bPros = mpArray[0];
                }
            }
            if (!String.IsNullOrWhiteSpace(LsRecitation))
            {
                try { ClsQuran.GconnRct.Close(); }
                catch { }
                // A recitation database replaces bAuz with its ayatID 6237 row when that row
                // exists, and supplies bBismi from ayatID 1.
                if (ClsQuran.GmtdOpenDB(LsRecitation, 3))
                {
                    if ((lRows = lmtdAdapterMp(ClsQuran.GconnRct, "Recitation", "WHERE ([ayatID] = " + (6237).ToString() + ");")) > 0)
                    {
                        pmtdArray(0, lRows);
                        if (mpArray[0] != null)
                        bAuz = mpArray[0];
                    }
                    if ((lRows = lmtdAdapterMp(ClsQuran.GconnRct, "Recitation", "WHERE ([ayatID] = " + (1).ToString() + ");")) > 0)
                    {
                        pmtdArray(0, lRows);
                        if (mpArray[0] != null)
                            bBismi = mpArray[0];
                    }
                    // Slot 0 is never written by lmtdWriteFl's loop; clearing it drops the last
                    // scratch clip.
                    mpArray[0] = null;
                    // Recitation rows go to slots 1, 4, 7, and so on.
                    if ((lRows = lmtdAdapterMp(ClsQuran.GconnRct, "Recitation", lsCond)) > 0)
                        pmtdArray(1, lRows);
                }
            }
            if (!String.IsNullOrWhiteSpace(LsTranslation))
            {
                try { ClsQuran.GconnVoice.Close(); }
                catch { }
                if (ClsQuran.GmtdOpenDB(LsTranslation, 4))
                {
                    // Translation rows start at slot 2 and voice rows at slot 3. Both use
                    // GconnVoice, so the translation database is closed before the voice one is
                    // opened.
                    if ((lRows = lmtdAdapterMp(ClsQuran.GconnVoice, "Recitation", lsCond)) > 0)
                        pmtdArray(2, lRows);
                }
            }

            if (!String.IsNullOrWhiteSpace(LsVoice))
            {
                try { ClsQuran.GconnVoice.Close(); }
                catch { }
                if (ClsQuran.GmtdOpenDB(LsVoice, 4))
                {
                    if ((lRows = lmtdAdapterMp(ClsQuran.GconnVoice, "Recitation", lsCond)) > 0)
                        pmtdArray(3, lRows);
                }
            }

            // Drops the last result set before the long write.
            lmtdClrTbl();
            lmtdWriteFl();
        }

        // ADAPTER
        public static Int64 lmtdAdapterMp(OleDbConnection pOdc, String pTbl, String pCond)
        {
            String lsCmd;

            // Only ayatAudio is selected, so pmtdArray can read column 0 as the audio bytes.
            lsCmd = "SELECT [ayatAudio] FROM [" + pTbl + "] " + pCond;
            try
            {
                daMP3 = new OleDbDataAdapter(lsCmd, pOdc);
                cbMP3 = new OleDbCommandBuilder(daMP3);
                daMP3.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Cleared before Fill so the new rows do not merge into an older table, and so
                // Tables[0] in pmtdArray is this result.
                lmtdClrTbl();
                daMP3.Fill(dstMP3, pTbl);
                // Gives the row count, or -1 on failure; callers test for a count above 0, so -1
                // counts as no rows. The OutOfMemory case also clears the tables to free them.
                return dstMP3.Tables[pTbl].Rows.Count;
            }
            catch (OutOfMemoryException)
            {
                lmtdClrTbl();
                return -1;
            }
            catch (Exception e)
            {
                ClsQuran.GsDBmsg = e.Message;
                return -1;
            }
        }

        #endregion

        #region HELPERS

        // CLEAR TABLE
        private static void lmtdClrTbl()
        {
            try
            {
                dstMP3.Tables.Clear();
            }
            catch { }
        }

        // WRITE TO FILE
        private static void lmtdWriteFl()
        {
            Byte[] buff = new Byte[0];

            Int32 lSrCount = 0;
            // Raised at the start of each three-slot group, so it holds the ayatID of the current
            // row; starting one below LiFrom makes the first group equal LiFrom.
            Int32 ljCount = LiFrom - 1;
            Boolean lReciteBism = false;

            LlTiming = 0;

            // OpenWrite does not shorten a file, but lmtdInit already created it empty.
            using (BinaryWriter fbin = new BinaryWriter(File.OpenWrite(fleTo)))
            {
                // Each special clip of 128 bytes or fewer counts as absent from here on.
                bAuz = lmtdConvert(bAuz);
                bBismi = lmtdConvert(bBismi);
                bPros = lmtdConvert(bPros);
                bSpc = lmtdConvert(bSpc);
                bSdq = lmtdConvert(bSdq);

                try
                {
                    // The file opens with spacer, bAuz, spacer. A timing line is logged after the
                    // spacer that follows a clip, or after the clip itself when there is no
                    // spacer, so each line marks the end of a clip plus its gap.
                    if (bSpc != null)
                    {
                        buff = bSpc;
                        lmtdTiming(fbin, buff, false);
                    }

                    if (bAuz != null)
                    {
                        buff = bAuz;
                        lmtdTiming(fbin, buff, bSpc == null);
                    }

                    if (bSpc != null)
                    {
                        buff = bSpc;
                        lmtdTiming(fbin, buff, true);
                    }

                    for (Int32 i = 1; i < mpArray.Length; i++)
                    {
                        // The first slot of each group starts a new row and arms lReciteBism.
                        if ((i - 1) % 3 == 0)
                        {
                            ljCount = ljCount + 1;
                            lReciteBism = true;
                        }

                        if (mpArray[i] != null)
                        {
                            // bBismi goes before the recitation only when that slot holds data and
                            // GmtdIsBismi accepts the row; a missing recitation also skips it.
                            if ((i - 1) % 3 == 0 && ClsQuran.GmtdIsBismi(ljCount) && bBismi != null)
                            {
                                buff = bBismi;
                                lmtdTiming(fbin, buff, bSpc == null);
                                if (bSpc != null)
                                {
                                    buff = bSpc;
                                    lmtdTiming(fbin, buff, true);
                                }
                            }
                            // lReciteBism stays set until the first non-null slot of the row.
                            // bPros therefore comes before that clip, whether recitation,
                            // translation or voice. Its timing is not logged on its own and merges
                            // into the next entry.
                            if (lReciteBism && ClsQuran.GiPros.Contains(ljCount) && bPros != null)
                            {
                                buff = bPros;
                                lmtdTiming(fbin, buff, false);

                                if (bSpc != null)
                                {
                                    buff = bSpc;
                                    lmtdTiming(fbin, buff, false);
                                }
                            }
                            lReciteBism = false;

                            // A slot clip of 128 bytes or fewer is skipped and not counted.
                            buff = lmtdConvert(mpArray[i]);
                            if (buff != null)
                            {
                                lmtdTiming(fbin, buff, bSpc == null);
                                lSrCount = lSrCount + 1;

                                if (bSpc != null)
                                {
                                    buff = bSpc;
                                    lmtdTiming(fbin, buff, true);
                                }
                            }
                        }
                    }

                    // Success needs at least one slot clip written; bSdq then closes the file.
                    if (lSrCount > 0)
                    {
                        mpRslt = true;

                        if (bSdq != null)
                        {
                            buff = bSdq;
                            lmtdTiming(fbin, buff, bSpc == null);
                            if (bSpc != null)
                            {
                                buff = bSpc;
                                lmtdTiming(fbin, buff, true);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // A write that fails, even of the closing clip, leaves the file incomplete.
                    mpRslt = false;
                    ClsQuran.GsTmp = e.Message;
                }
                finally
                {
                    // Runs whether the writes succeeded or failed; the using block then closes the
                    // file.
                    fbin.Flush();
                }
            }
        }

        // NULL IF TOO SMALL
        private static Byte[] lmtdConvert(Byte[] pBuf)
        {
            if (pBuf == null)
                return null;
            if (pBuf.Length <= 128)
                return null;
            else
                return pBuf;
        }

        // HAVE ARRAY
        private static void pmtdArray(Int32 pIn, Int64 pRows)
        {
            // Rows go to every third slot from pIn. Example: pIn=2 with 3 rows fills slots 2, 5
            // and 8. OutOfMemory stops the loop and leaves later slots as they were; any other
            // read error, such as a null column, sets that slot to null.
            for (Int32 i = 0; i < pRows; i++)
            {
                try
                {
                    DataRow lRow = dstMP3.Tables[0].Rows[i];
                    mpArray[pIn] = (Byte[])lRow[0];
                }
                catch (OutOfMemoryException)
                {
                    break;
                }
                catch
                {
                    mpArray[pIn] = null;
                }

                pIn += 3;
            }
        }

        // CHECK IF WRITABLE
        private static Boolean pmtdCheckFile(String pFL)
        {
            try
            {
                // Creating the file both tests write access and empties any existing file; a
                // failure puts its message in GsTmp.
                using (BinaryWriter fb = new BinaryWriter(File.Create(pFL)))
                {
                    fb.Close();
                }
            }
            catch (Exception e)
            {
                ClsQuran.GsTmp = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Always writes the clip; with timings on, it adds the clip's duration in milliseconds to
        /// LlTiming and, when pAdd is set, passes the new total to GmtdWriteLog as one line.
        /// </summary>
        private static void lmtdTiming(BinaryWriter pFL, Byte[] audioMP3, Boolean pAdd)
        {
            Int32 ayatDuration = audioMP3.Length;

            pFL.Write(audioMP3, 0, ayatDuration);
            if (!ClsQuran.GbTiming)
                return;

            String tmpFile = Path.Combine(Environment.GetEnvironmentVariable("Temp"), "qTiming.mp3");

            // Clips of these two exact byte lengths add fixed durations without being measured.
            if (ayatDuration == 5110)
            {
                LlTiming += 574;
            }
            else if (ayatDuration == 5423)
            {
                LlTiming += 626;
            }
            else
            {
                // Other clips are saved to a temp file and measured with Windows Media Player,
                // whose duration in seconds becomes milliseconds; 2.5 s gives 2500.
                try { File.Delete(tmpFile); }
                catch { }
                try { File.WriteAllBytes(tmpFile, audioMP3); }
                catch { }

                try
                {
                    WindowsMediaPlayer wmp = new WindowsMediaPlayer();
                    ayatDuration = Convert.ToInt32((wmp.newMedia(tmpFile).duration) * 1000);
                    wmp.close();
                }
                catch
                {
                    // If measuring fails, the duration is estimated from the byte length with
                    // integer division: 20000 bytes gives 4000 - 448 = 3552.
                    ayatDuration = Convert.ToInt32(ayatDuration / 5 - 448);
                }
                LlTiming += ayatDuration;
            }

            if (pAdd)
                ClsQuran.GmtdWriteLog(fleTiming, LlTiming.ToString() + Environment.NewLine, true);
        }

        #endregion
    }
}
