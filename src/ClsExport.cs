/*
 * Builds a PDF or XPS file of Quran text in several tables, side by side, through Word automation,
 * and runs the slow Word step on a background thread. lmtdExport stores the caller's options in
 * static fields. lmtdInit then settles the output and temporary paths and restarts Word, and
 * lmtdToText reads every table's rows into LsLines on the calling thread. lmtdThread then runs
 * lmtdToPDF, which writes headers and one paragraph per non-blank cell into a new document and
 * exports it. Every step shares the same static fields, the one Word instance and one temporary
 * file, so only one export can run at a time.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Office.Interop.Word;

namespace proQuran
{
    class ClsExport
    {
        #region GLOBAL DATA
        /// <summary>
        /// fleFr is the temporary .doc file that Word saves before exporting, and fleTo is the
        /// final .pdf or .xps path.
        /// </summary>
        private static string fleFr; private static string fleTo;
        /// <summary>
        /// LiFrom and LiTo are the inclusive ayatID range, and LiRows is its row count; for
        /// example, 5 to 9 gives 5 rows.
        /// </summary>
        private static int LiFrom; private static int LiTo; private static int LiRows;
        /// <summary>
        /// Holds the text indexed as [table, row]; a cell stays null where the source text was
        /// blank, and such cells are skipped when the document is written.
        /// </summary>
        private static string[,] LsLines = new string[0, 0];

        /// <summary>
        /// saTbls holds the table names taken from the '~'-separated selection, and iTtl is their
        /// count.
        /// </summary>
        private static string[] saTbls;
        /// <summary>
        /// iaRL holds one RtoL value per table, 0 when no source gave one; any non-zero value
        /// right-aligns that table's paragraphs.
        /// </summary>
        private static int iTtl; private static int[] iaRL;
        /// <summary>
        /// saFnt holds the font for each table; row 0 of iaVrsNum holds surahID and row 1 holds
        /// surahAyatID, both in ayatID order.
        /// </summary>
        private static string[] saFnt; private static int[,] iaVrsNum;
        public static Microsoft.Office.Interop.Word.Application appWord; public static Thread pdfThread;
        /// <summary>
        /// One reader, one command string and one counter are reused by every query and loop in
        /// this class, so each query must close the reader before the next one opens.
        /// </summary>
        private static IDataReader IGnrDataRdr; private static string sCmdTxt; private static int iCnt;
        
        /// <summary>
        /// These A-prefixed fields hold the options given to lmtdExport, which the background
        /// thread reads later.
        /// </summary>
        private static bool Apdf; private static bool Aopen;
        private static string Atable; private static string Alanguages; 
        private static string Acolor; private static string Aeffect;
        private static float Asize; private static string Afont; 
        private static string Anote; private static string fntAlt = "Times New Roman";
        private static bool Aornt; private static bool Aaln; private static bool Atft; private static bool Aatc;
        /// <summary>
        /// Used as the title and footer line of every document, and as the text written when a path
        /// is tested for writing.
        /// </summary>
        private static readonly string THQ = "The QURAN database (" + ClsQuran.Llwebsite + ")";
        #endregion
        /// <summary>
        /// Returns right away when setup fails, leaving the reason in ClsQuran.GsTmp; otherwise it
        /// reads all text and starts the export thread.
        /// </summary>
        public static void lmtdExport(bool pPdf, bool pOpn, string pTbl, string pLng, string pClr, string pEft, 
                float pSze, string pFnt, string pNt, bool pOrnt, bool pAln, bool pTft, bool pAtc)
        {
            // Lets pending UI messages be handled before the long synchronous read begins.
            System.Windows.Forms.Application.DoEvents();
            Apdf = pPdf;
            Aopen = pOpn; Atable = pTbl; Alanguages = pLng; 
            Acolor = pClr; Aeffect = pEft; Asize = pSze; 
            // A blank font name falls back to Times New Roman.
            Afont = ((!string.IsNullOrWhiteSpace(pFnt)) ? pFnt : fntAlt);
            Anote = pNt; Aornt = pOrnt; Aaln = pAln; Atft = pTft; Aatc = pAtc;
            // If lmtdInit fails, nothing is read and no thread is started.
            if (!lmtdInit()) { return; }
            lmtdToText();

            // Leaves a status text naming the target file for the caller to show.
            ClsQuran.GsTmp = " PDF/XPS Export file: " + fleTo;
            // GbThread stays true until lmtdThread finishes, so other code can tell that an export
            // is running.
            ClsQuran.GbThread = true;
            // Runs as a background thread, so it does not keep the process alive at exit.
            pdfThread = new Thread(lmtdThread); pdfThread.IsBackground = true;
            pdfThread.Start();
        }

        /// <summary>
        /// Set to true only when lmtdToPDF reaches its end without an exception.
        /// </summary>
        private static bool pdfRslt = false;
        /// <summary>
        /// Runs on the export thread and shows timed message boxes before and after the Word step.
        /// When asked, it opens the finished file, and it then clears the temporary file and the
        /// large arrays.
        /// </summary>
        private static void lmtdThread()
        {
            ClsQuran.MessageBoxTimeout
                (IntPtr.Zero, "Your document is being created in the background" + Environment.NewLine + "You will be notified when it is done", "PDF/XPS Export", 0, 0, 2000);
            // Blocks this thread until Word has built and exported the document and has quit.
            lmtdToPDF();
            if (pdfRslt)
            {
                ClsQuran.MessageBoxTimeout(IntPtr.Zero, fleTo + " CREATED", "PDF/XPS Export", 0, 0, 3000);
                if (Aopen)
                {
                    // Opens the output through the shell with its default program, and shows any
                    // failure in a timed box.
                    try { new Process() { StartInfo = new ProcessStartInfo(fleTo) }.Start(); }
                    catch (Exception eSt) { ClsQuran.MessageBoxTimeout(IntPtr.Zero, eSt.Message, "PDF/XPS Export", 0, 0, 3000); }
                }
            }
            else
            {
                ClsQuran.MessageBoxTimeout(IntPtr.Zero, fleTo + "  could NOT be created", "PDF/XPS Export", 0, 0, 3000);
            }
            // The temporary .doc file is removed whether or not the export worked, and a failed
            // delete is ignored.
            try { File.Delete(fleFr); }
            catch { }
            // Frees the text arrays once they are no longer needed.
            LsLines = new string[0, 0]; iaVrsNum = new int[0, 0];
            ClsQuran.GbThread = false;
        }
        /// <summary>
        /// Prepares the paths and a fresh Word instance. It returns false when the output or
        /// temporary file cannot be written, with the reason in ClsQuran.GsTmp.
        /// </summary>
        private static bool lmtdInit()
        {
            // Tests whether a path can be written by creating it and writing one line, which
            // overwrites any existing file. On failure it keeps the exception message in GsTmp.
            bool pmtdCheckFile(string pFL)
            {
                try
                {
                    using (StreamWriter o = new StreamWriter(pFL)) { o.WriteLine(THQ); o.Close(); }
                    return true;
                }
                catch (Exception eSt) { ClsQuran.GsTmp = eSt.Message; return false; }
            }
            // Quits any earlier Word without saving, ignoring errors such as a null or already
            // closed instance, and then starts a new one.
            void pmtdResetWord()
            {
                try { appWord.Quit(SaveChanges: WdSaveOptions.wdDoNotSaveChanges); }
                catch { }
                appWord = new Microsoft.Office.Interop.Word.Application();
            }
            // Any export still running is aborted, and its end (which quits its Word) waited for,
            // before the new one starts, because both share the static fields, Word and the same
            // temporary file.
            try { if (pdfThread.IsAlive) { pdfThread.Abort(); pdfThread.Join(); } }
            catch { }
            // Cleared at the start, so a result left over from an earlier run cannot report
            // success.
            pdfRslt = false;
            // The temporary document always uses the same name in the user's Temp folder.
            fleFr = Path.Combine(Environment.GetEnvironmentVariable("Temp"), "qExpt.doc");
            fleTo = ClsQuran.GsPdf;
            // Forces the extension to match the chosen format; for example, with PDF chosen,
            // "C:\out\q.xps" becomes "C:\out\q.pdf".
            if (Apdf)
            {
                if (Path.GetExtension(fleTo).ToLower() != ".pdf")
                {
                    fleTo = Path.Combine(Path.GetDirectoryName(fleTo), Path.GetFileNameWithoutExtension(fleTo));
                    fleTo += ".pdf";
                }
            }
            else
            {
                if (Path.GetExtension(fleTo).ToLower() != ".xps")
                {
                    fleTo = Path.Combine(Path.GetDirectoryName(fleTo), Path.GetFileNameWithoutExtension(fleTo));
                    fleTo += ".xps";
                }
            }
            // Writes the adjusted path back, so the caller sees the name that was actually used.
            ClsQuran.GsPdf = fleTo;
            if (!pmtdCheckFile(fleTo))
                return false;
            // A failure here replaces the exception text with a note about Word, because Word may
            // still hold the temporary file.
            if (!pmtdCheckFile(fleFr))
            {
                ClsQuran.GsTmp = "  WORD might still be buzy with an earlier process";
                return false;
            }
            // Removes the test file so that SaveAs2 starts from a new file.
            try { File.Delete(fleFr); } catch { }
            pmtdResetWord();
            // The range comes from ClsQuran, and both ends are counted; 1 to 7 gives LiRows = 7.
            LiFrom = ClsQuran.GiRepeatFrom; LiTo = ClsQuran.GiRepeatTo; LiRows = LiTo - LiFrom + 1;
            return true;
        }

        /// <summary>
        /// Closes the shared reader if it is open; it is safe to call when the reader is null or
        /// already closed.
        /// </summary>
        private static void lmtdCloseIfOpen()
        { if ((IGnrDataRdr != null) && !IGnrDataRdr.IsClosed) IGnrDataRdr.Close(); }
        #region TEXT  
        /// <summary>
        /// Fills saTbls, iaRL, saFnt, iaVrsNum and LsLines, which lmtdToPDF later reads.
        /// </summary>
        private static void lmtdToText()
        {
            // For each table, looks up the RtoL flag and font in the Languages table. It tries
            // GmtdReadDBQ, then GmtdReadLang, then GmtdReadUser, and stops at the first that gives
            // a row.
            void pmtdGetLnDtls()
            {
                string vsLng;
                for (int i = 0; i < iTtl; i++)
                {
                    // Every table whose name starts with "Arabic" shares the settings of the
                    // "Arabic" language row.
                    if (saTbls[i].StartsWith("Arabic"))
                        vsLng = "Arabic";
                    else
                        vsLng = saTbls[i];
                    { sCmdTxt = "SELECT [RtoL], [langFntNm] FROM [Languages] WHERE ([langName] = \"" + vsLng.Replace("\"", "\"\"") + "\");"; iCnt = 9; }
                    if ((IGnrDataRdr = ClsQuran.GmtdReadDBQ(sCmdTxt)) != null)
                        pmtdSetFont(i);
                    lmtdCloseIfOpen();

                    if (iCnt != 9)
                        iaRL[i] = iCnt;
                    else
                    {
                        if ((IGnrDataRdr = ClsQuran.GmtdReadLang(sCmdTxt)) != null)
                            pmtdSetFont(i);
                        lmtdCloseIfOpen();
                        if (iCnt != 9)
                            iaRL[i] = iCnt;
                        else
                        {
                            if ((IGnrDataRdr = ClsQuran.GmtdReadUser(sCmdTxt)) != null)
                                pmtdSetFont(i);
                            lmtdCloseIfOpen();
                            if (iCnt != 9)
                                iaRL[i] = iCnt;
                            else
                                iaRL[i] = 0;
                        }
                    }
                }
            }
            // Reads only the first row. If RtoL is not numeric, it returns early, so iCnt stays 9
            // and the next source is tried. A font that is blank or not installed is replaced with
            // Times New Roman.
            void pmtdSetFont(int n)
            {
                if (IGnrDataRdr.Read())
                {
                    try { iCnt = Convert.ToInt32(IGnrDataRdr.GetValue(0)); } catch { return; }
                    saFnt[n] = (IGnrDataRdr.GetValue(1) ?? "").ToString();
                    if (string.IsNullOrWhiteSpace(saFnt[n]) || (!ClsQuran.GmtdIsFontInstalled(saFnt[n])))
                        saFnt[n] = fntAlt;
                }
            }
            // Loads the surah and verse number of every ayat in ayatID order. Row k of the result
            // goes to column k, so the lookup in lmtdToPDF can index the array by position.
            void pmtdGetVrsNum()
            {
                sCmdTxt = "SELECT [surahID], [surahAyatID] FROM [IndexAyat] ORDER BY [ayatID];";
                if ((IGnrDataRdr = ClsQuran.GmtdReadDBQ(sCmdTxt)) != null)
                {
                    iCnt = 0;
                    try
                    {
                        while (IGnrDataRdr.Read())
                        {
                            iaVrsNum[0, iCnt] = Convert.ToInt32(IGnrDataRdr["surahID"]);
                            iaVrsNum[1, iCnt] = Convert.ToInt32(IGnrDataRdr["surahAyatID"]);
                            iCnt++;
                        }
                    }
                    catch { }
                }
                lmtdCloseIfOpen();
            }
            
            Cursor.Current = Cursors.WaitCursor;
            // Atable and Alanguages are joined as they are, so the caller must supply the '~'
            // between them; for example, "A~B~C" gives iTtl = 3.
            saTbls = (Atable + Alanguages).Split('~'); iTtl = saTbls.Count(); 
            iaRL = new int[iTtl]; saFnt = new string[iTtl]; iaVrsNum = new int[2, 6237];

            LsLines = new string[iTtl, LiRows];

            // The language details must be loaded before the text, because the Arabic check and
            // the tables share saTbls. The verse numbers are needed only later, when the document
            // is written.
            pmtdGetLnDtls();
            pmtdGetVrsNum();
            string vsTmp;
            for (int i = 0; i < iTtl; i++)
            {
                lmtdCloseIfOpen();
                // A ']' in a table name is doubled to keep the bracketed name intact, and the
                // ayatID range includes both ends.
                sCmdTxt = "SELECT [ayatText] FROM [" + saTbls[i].Replace("]", "]]") + "] WHERE ([ayatID] >= " + LiFrom.ToString() + 
                    " And [ayatID] <= " + LiTo.ToString() + ") ORDER BY [ayatID];";
                // The text query falls back through the same three sources, and a table none of
                // them can read is skipped, which leaves its column null.
                if ((IGnrDataRdr = ClsQuran.GmtdReadDBQ(sCmdTxt)) == null)
                    if ((IGnrDataRdr = ClsQuran.GmtdReadLang(sCmdTxt)) == null)
                        if ((IGnrDataRdr = ClsQuran.GmtdReadUser(sCmdTxt)) == null)
                            continue;

                {
                    // Starts at -1 so the first row read lands in column 0 of LsLines.
                    iCnt = -1;
                    if (saTbls[i].StartsWith("Arabic"))                          // for arabics
                    {
                        while (IGnrDataRdr.Read())
                        {
                            iCnt++;
                            {
                                if (!string.IsNullOrWhiteSpace(vsTmp = (IGnrDataRdr.GetValue(0) ?? "").ToString()))
                                {
                                    // Appending " ﴿" makes sure IndexOf finds the mark, and the -1
                                    // drops the space before it. For example, "abc ﴿1﴾" becomes
                                    // "abc ﴿1﴾ ﴿", the index is 4, and the result is "abc".
                                    vsTmp = vsTmp.Trim() + " ﴿";
                                    vsTmp = vsTmp.Substring(0, vsTmp.IndexOf('﴿') - 1);
                                    // LiFrom + iCnt is the ayatID of this row; when GmtdIsBismi
                                    // returns true for it, the fixed opening line is put before
                                    // the text on its own line.
                                    if (ClsQuran.GmtdIsBismi(LiFrom + iCnt))
                                        vsTmp = " بسم اللہ الرحمن الرحیم " + Environment.NewLine + vsTmp;
                                    LsLines[i, iCnt] = vsTmp;
                                }
                            }
                        }
                    }
                    else          // for translations and transliterations
                    {
                        // Translation rows are only trimmed and stored, and blank ones leave their
                        // cell null.
                        if (IGnrDataRdr.Read())
                        {
                            do
                            {
                                iCnt++;
                                if (!string.IsNullOrWhiteSpace(vsTmp = (IGnrDataRdr.GetValue(0) ?? "").ToString()))
                                {
                                    vsTmp = vsTmp.Trim();
                                    LsLines[i, iCnt] = vsTmp;
                                }
                            }
                            while (IGnrDataRdr.Read());
                        }
                    }
                }
                lmtdCloseIfOpen();
            }
            lmtdCloseIfOpen();
        }
        #endregion
        #region PDF
        
        /// <summary>
        /// Builds the Word document from the arrays and exports it as PDF or XPS. pdfRslt is set
        /// only when every step succeeds, and Word is quit on every path.
        /// </summary>
        private static void lmtdToPDF()
        {
            Cursor.Current = Cursors.WaitCursor;
            
            try
            {
                // Turns off alerts and keeps Word hidden, so that no dialog can block the
                // background thread.
                appWord.DisplayAlerts = WdAlertLevel.wdAlertsNone;
                appWord.Visible = false;

                Document vaDoc;
                appWord.Documents.Add();

                vaDoc = appWord.ActiveDocument;
                // Aornt true selects portrait, and false selects landscape.
                if (Aornt)
                    vaDoc.Content.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
                else
                    vaDoc.Content.PageSetup.Orientation = WdOrientation.wdOrientLandscape;

                // Header order: title in style 1, the user's note in style 2, then the list of
                // tables in style 3.
                lmtdFormat(ref appWord, THQ, 1);
                lmtdFormat(ref appWord, Anote, 2);
                // sCmdTxt is reused here as a scratch string for the contents line.
                sCmdTxt = "Contents: ";
                for (int i = 0; i < iTtl; i++)
                {
                    sCmdTxt += saTbls[i] + "  ";
                }
                lmtdFormat(ref appWord, sCmdTxt + "\r\n", 3);
                
                // Writes row by row, and within each row one paragraph per table in selection
                // order, so the translations of each ayat follow one another.
                for (int i = 0; i < LiRows; i++)
                {
                    for (int j = 0; j < iTtl; j++)
                    {
                        // Blank cells are skipped. When the first table's cell is blank, that row
                        // gets no surah:verse prefix.
                        if (string.IsNullOrWhiteSpace(LsLines[j, i])) continue;
                        if (j == 0)
                        {
                            // Maps row i to position i + LiFrom - 1 of the verse array; for
                            // example, with LiFrom = 8, row 0 reads column 7, the eighth ayatID
                            // read.
                            iCnt = i + LiFrom - 1;
                            lmtdPara(ref appWord, " (" + iaVrsNum[0, iCnt] + ":" + iaVrsNum[1, iCnt] + ") " + LsLines[j, i], Afont, Asize, iaRL[j], saFnt[j], j);
                        }
                        else
                        {
                            lmtdPara(ref appWord, LsLines[j, i], Afont, Asize, iaRL[j], saFnt[j], j);
                        }
                    }
                }
                lmtdFormat(ref appWord, THQ, 1);

                // The document is saved to the temporary file before the export.
                vaDoc.SaveAs2(fleFr);

                // The whole document is exported. With wdExportAllDocument, the From and To page
                // numbers are not used.
                if (Apdf)
                    vaDoc.ExportAsFixedFormat(
                     fleTo,
                     WdExportFormat.wdExportFormatPDF,
                     false,
                     WdExportOptimizeFor.wdExportOptimizeForPrint,
                     WdExportRange.wdExportAllDocument,
                     From: 1,
                     To: 1,
                     Item: WdExportItem.wdExportDocumentContent,
                     IncludeDocProps: false,
                     KeepIRM: true,
                     CreateBookmarks: WdExportCreateBookmarks.wdExportCreateNoBookmarks,
                     DocStructureTags: true,
                     BitmapMissingFonts: true,
                     UseISO19005_1: false);
                else
                    vaDoc.ExportAsFixedFormat(
                    fleTo,
                    WdExportFormat.wdExportFormatXPS,
                    false,
                    WdExportOptimizeFor.wdExportOptimizeForPrint,
                    WdExportRange.wdExportAllDocument,
                    From: 1,
                    To: 1,
                    Item: WdExportItem.wdExportDocumentContent,
                    IncludeDocProps: false,
                    KeepIRM: true,
                    CreateBookmarks: WdExportCreateBookmarks.wdExportCreateNoBookmarks,
                    DocStructureTags: true,
                    BitmapMissingFonts: true,
                    UseISO19005_1: false);
                vaDoc.Close();
            }
            catch (Exception ex)
            {
                // Abort errors are not shown, because they come from a newer export stopping this
                // thread.
                if (!ex.Message.ToLower().Contains("abort"))
                    ClsQuran.GmtdError(ex.Message, "PDF/XPS Export");
                // Returns without setting pdfRslt; the finally block still quits Word.
                return;
            }
            finally
            {
                // Word is quit without saving on success and on failure, so no hidden instance is
                // left running.
                try { appWord.Quit(SaveChanges: WdSaveOptions.wdDoNotSaveChanges); }
                catch { }
                Cursor.Current = Cursors.Default;
            }
            pdfRslt = true;
            return;
        }
        /// <summary>
        /// Appends one paragraph at the end of the document. It sets the font (the table's own font
        /// when Atft is set, otherwise the user's font) and the size for both Latin and
        /// bidirectional text, then the color, the effect, the text and, unless Aaln is set, the
        /// alignment.
        /// </summary>
        private static void lmtdPara(ref Microsoft.Office.Interop.Word.Application pApp, string pText, string pFont, float pSize, int pRL, string pTfnt, int pLine)
        {
            Paragraphs oParas;
            oParas = pApp.ActiveDocument.Content.Paragraphs;
            Paragraph oPara1;
            Object oRange = System.Reflection.Missing.Value;
            // A missing range makes Add append the paragraph at the end of the document.
            oPara1 = oParas.Add(ref oRange);
            if (Atft)
            {
                oPara1.Range.Font.Name = pTfnt;
                oPara1.Range.Font.NameBi = pTfnt;
            }
            else
            {
                oPara1.Range.Font.Name = pFont;
                oPara1.Range.Font.NameBi = pFont;
            }
            oPara1.Range.Font.Size = pSize;
            oPara1.Range.Font.SizeBi = pSize;
            if (Aatc)
            {
                // With Aatc set, each table index gets its own color, repeating after 22 tables;
                // for example, table 23 has index 22, which gives 22 % 22 = 0, dark green like
                // table 0.
                switch (pLine % 22)
                {
                    case 0: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorDarkGreen; break;
                    case 1: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBrown; break;
                    case 2: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorIndigo; break;
                    case 3: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorViolet; break;
                    case 4: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorDarkYellow; break;
                    case 5: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorDarkRed; break;
                    case 6: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorSeaGreen; break;
                    case 7: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorOliveGreen; break;
                    case 8: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorDarkBlue; break;
                    case 9: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed; break;
                    case 10: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlue; break;
                    case 11: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen; break;
                    case 12: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorOrange; break;
                    case 13: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorPink; break;
                    case 14: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorPlum; break;
                    case 15: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorAqua; break;
                    case 16: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorGold; break;
                    case 17: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlueGray; break;
                    case 18: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorTurquoise; break;
                    case 19: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorLavender; break;
                    case 20: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorTeal; break;
                    case 21: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack; break;
                    default: oPara1.Range.Font.Color = (Microsoft.Office.Interop.Word.WdColor.wdColorAutomatic); break;
                }
            }
            else
            {
                // Otherwise every paragraph uses the single color name chosen by the user, and an
                // unknown name gives automatic color.
                switch (Acolor)
                {
                    case "Aqua": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorAqua; break;
                    case "Black": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack; break;
                    case "Blue": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlue; break;
                    case "BlueGray": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlueGray; break;
                    case "BrightGreen": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen; break;
                    case "Brown": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBrown; break;
                    case "DarkBlue": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorDarkBlue; break;
                    case "DarkGreen": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorDarkGreen; break;
                    case "DarkRed": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorDarkRed; break;
                    case "DarkTeal": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorDarkTeal; break;
                    case "DarkYellow": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorDarkYellow; break;
                    case "Gold": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorGold; break;
                    case "Green": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorGreen; break;
                    case "Indigo": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorIndigo; break;
                    case "Lavender": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorLavender; break;
                    case "LightBlue": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorLightBlue; break;
                    case "LightGreen": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorLightGreen; break;
                    case "LightOrange": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorLightOrange; break;
                    case "LightTurquoise": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorLightTurquoise; break;
                    case "LightYellow": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorLightYellow; break;
                    case "Lime": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorLime; break;
                    case "OliveGreen": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorOliveGreen; break;
                    case "Orange": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorOrange; break;
                    case "PaleBlue": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorPaleBlue; break;
                    case "Pink": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorPink; break;
                    case "Plum": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorPlum; break;
                    case "Red": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorRed; break;
                    case "Rose": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorRose; break;
                    case "SeaGreen": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorSeaGreen; break;
                    case "SkyBlue": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorSkyBlue; break;
                    case "Tan": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorTan; break;
                    case "Teal": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorTeal; break;
                    case "Turquoise": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorTurquoise; break;
                    case "Violet": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorViolet; break;
                    case "Yellow": oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorYellow; break;
                    default: oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorAutomatic; break;
                }
            }
            // At most one effect is applied, and any other value leaves the font's effects
            // unchanged.
            switch (Aeffect)
            {
                case "Emboss": oPara1.Range.Font.Emboss = 1; break;
                case "Engrave": oPara1.Range.Font.Engrave = 1; break;
                case "Outline": oPara1.Range.Font.Outline = 1; break;
                case "Shadow": oPara1.Range.Font.Shadow = 1; break;
            }
            oPara1.Range.Text = pText;
            // When Aaln is not set, a table with RtoL 0 is aligned left and any other value aligns
            // it right.
            if (!Aaln)
            {
                if (pRL == 0)
                    oPara1.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                else
                    oPara1.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            }
            // Ends the paragraph, so the next Add starts a new one.
            oPara1.Range.InsertParagraphAfter();
        }
        /// <summary>
        /// Writes one centred header paragraph in Times New Roman. pRst selects the style: 1 is the
        /// title in bold, italic and shadowed dark teal at 10 points, 2 is the note at 12 points
        /// shaded light yellow, and 3 is the contents line at 10 points highlighted gray.
        /// </summary>
        private static void lmtdFormat(ref Microsoft.Office.Interop.Word.Application pApp, string pText, int pRst)
        {
            Paragraphs oParas; oParas = pApp.ActiveDocument.Content.Paragraphs; Object oRange = System.Reflection.Missing.Value;
            Paragraph oPara1;
            
            { oPara1 = oParas.Add(ref oRange); }
            // pBis switches bold, italic and shadow on or off together. Emboss, engrave and
            // outline are always cleared, so the user's chosen effect does not reach the headers.
            void sameSet(float pSz,int pBis)
            {
                oPara1.Range.Font.Name = fntAlt; oPara1.Range.Font.NameBi = fntAlt;
                oPara1.Range.Font.Bold = pBis; oPara1.Range.Font.Italic = pBis; oPara1.Range.Font.Shadow = pBis; 
                oPara1.Range.Font.Emboss = 0; oPara1.Range.Font.Engrave = 0; oPara1.Range.Font.Outline = 0; 
                oPara1.Range.Font.Size = pSz; oPara1.Range.Font.SizeBi = pSz;
            }
            switch (pRst)
            {
                case 1:
                    sameSet(10, 1);
                    oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorDarkTeal;
                    oPara1.Range.Text = pText;
                    oPara1.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    oPara1.Range.InsertParagraphAfter();
                    break;
                case 2:
                    sameSet(12, 0);
                    oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                    oPara1.Range.Text = pText;
                    oPara1.Range.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorLightYellow;
                    oPara1.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    oPara1.Range.InsertParagraphAfter();
                    // The background shading is set back to automatic after the paragraph mark is
                    // added.
                    oPara1.Range.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorAutomatic;
                    break;
                case 3:
                    sameSet(10, 0);
                    oPara1.Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
                    oPara1.Range.HighlightColorIndex = Microsoft.Office.Interop.Word.WdColorIndex.wdGray25;
                    oPara1.Range.Text = pText;
                    oPara1.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    oPara1.Range.InsertParagraphAfter();
                    // The highlight is reset in the same way, after the contents paragraph has
                    // been ended.
                    oPara1.Range.HighlightColorIndex = Microsoft.Office.Interop.Word.WdColorIndex.wdAuto;
                    break;
            }
        }
        #endregion
    }
}
