// Stand-in for Microsoft Word's automation library (Microsoft.Office.Interop.Word), a COM server
// that Mono cannot run: the members ClsExport and MdiQuran call. A document keeps the paragraphs it
// is given; SaveAs2 and ExportAsFixedFormat write their text, in order, one paragraph a line, as a
// plain UTF-8 text file (not a real PDF or XPS layout).
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Only the paragraph text reaches a file: unlike Word, fonts, colours, shading, highlighting,
    /// alignment and orientation are stored but never written, and ExportAsFixedFormat ignores
    /// every option except the file name.
    /// </summary>
    public enum WdSaveOptions { wdDoNotSaveChanges }
    public enum WdAlertLevel { wdAlertsNone }
    public enum WdOrientation { wdOrientPortrait, wdOrientLandscape }
    public enum WdParagraphAlignment { wdAlignParagraphLeft, wdAlignParagraphCenter, wdAlignParagraphRight }
    public enum WdColorIndex { wdAuto, wdGray25 }
    public enum WdExportFormat { wdExportFormatPDF, wdExportFormatXPS }
    public enum WdExportOptimizeFor { wdExportOptimizeForPrint }
    public enum WdExportRange { wdExportAllDocument }
    public enum WdExportItem { wdExportDocumentContent }
    public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks }
    public enum WdColor
    {
        wdColorAutomatic, wdColorAqua, wdColorBlack, wdColorBlue, wdColorBlueGray, wdColorBrightGreen, wdColorBrown,
        wdColorDarkBlue, wdColorDarkGreen, wdColorDarkRed, wdColorDarkTeal, wdColorDarkYellow, wdColorGold, wdColorGreen,
        wdColorIndigo, wdColorLavender, wdColorLightBlue, wdColorLightGreen, wdColorLightOrange, wdColorLightTurquoise,
        wdColorLightYellow, wdColorLime, wdColorOliveGreen, wdColorOrange, wdColorPaleBlue, wdColorPink, wdColorPlum,
        wdColorRed, wdColorRose, wdColorSeaGreen, wdColorSkyBlue, wdColorTan, wdColorTeal, wdColorTurquoise,
        wdColorViolet, wdColorYellow
    }

    public class Application
    {
        public WdAlertLevel DisplayAlerts { get; set; }
        public bool Visible { get; set; }
        public Documents Documents { get; } = new Documents();
        public Document ActiveDocument { get { return Documents.Active; } }

        public void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null) { }
    }

    public class Documents
    {
        internal Document Active;

        public Document Add() { return Active = new Document(); }
    }

    public class Document
    {
        public Range Content { get; } = new Range(new Paragraphs(), new PageSetup());

        public void SaveAs2(object FileName = null) { Write((string)FileName); }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport = false,
            WdExportOptimizeFor OptimizeFor = WdExportOptimizeFor.wdExportOptimizeForPrint,
            WdExportRange Range = WdExportRange.wdExportAllDocument, int From = 1, int To = 1,
            WdExportItem Item = WdExportItem.wdExportDocumentContent, bool IncludeDocProps = false, bool KeepIRM = true,
            WdExportCreateBookmarks CreateBookmarks = WdExportCreateBookmarks.wdExportCreateNoBookmarks,
            bool DocStructureTags = true, bool BitmapMissingFonts = true, bool UseISO19005_1 = false)
        {
            Write(OutputFileName);
        }

        public void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null) { }

        void Write(string path)
        {
            File.WriteAllLines(path, Content.Paragraphs.List.Select(p => p.Range.Text));
        }
    }

    public class Paragraphs
    {
        internal readonly List<Paragraph> List = new List<Paragraph>();

        /// <summary>
        /// The Range argument is ignored, unlike Word, which places the paragraph there; each new
        /// paragraph goes at the end and starts with empty text.
        /// </summary>
        public Paragraph Add(ref object Range)
        {
            var paragraph = new Paragraph();
            List.Add(paragraph);
            return paragraph;
        }
    }

    public class Paragraph
    {
        public Range Range { get; } = new Range(null, null);
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class Range
    {
        internal Range(Paragraphs paragraphs, PageSetup pageSetup) { Paragraphs = paragraphs; PageSetup = pageSetup; }

        public Paragraphs Paragraphs { get; }
        public PageSetup PageSetup { get; }
        public Font Font { get; } = new Font();
        public Shading Shading { get; } = new Shading();
        public WdColorIndex HighlightColorIndex { get; set; }
        public string Text { get; set; } = "";

        /// <summary>
        /// An empty body, unlike Word, which adds a paragraph mark; in this stub only
        /// Paragraphs.Add makes a new line.
        /// </summary>
        public void InsertParagraphAfter() { }
    }

    public class PageSetup
    {
        public WdOrientation Orientation { get; set; }
    }

    public class Shading
    {
        public WdColor BackgroundPatternColor { get; set; }
    }

    public class Font
    {
        public string Name { get; set; }
        public string NameBi { get; set; }
        public float Size { get; set; }
        public float SizeBi { get; set; }
        public WdColor Color { get; set; }
        public int Bold { get; set; }
        public int Italic { get; set; }
        public int Shadow { get; set; }
        public int Emboss { get; set; }
        public int Engrave { get; set; }
        public int Outline { get; set; }
    }
}
