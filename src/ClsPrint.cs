using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace proQuran.src
{
    /// <summary>
    /// Prints plain text in one font and colour, after the print dialog, page by page within the
    /// page's margins.
    /// </summary>
    internal class ClsPrint
    {
        private readonly PrintDocument LpdDoc = new PrintDocument();
        private readonly string LsText;
        private readonly Font LfFont;
        private readonly Color LcColor;
        private int LiNext;

        private ClsPrint(string pText, Font pFont, Color pColor)
        {
            LsText = pText;
            LfFont = pFont;
            LcColor = pColor;
            LpdDoc.PrintPage += LpdDoc_PrintPage;
        }

        public static void ToPrint(string pText, FontFamily pFamily, float pSize, FontStyle pStyle, Color pColor)
        {
            using (var font = new Font(pFamily, pSize, pStyle))
            {
                var print = new ClsPrint(pText, font, pColor);
                using (var dlg = new PrintDialog { Document = print.LpdDoc, UseEXDialog = true })
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                        print.LpdDoc.Print();
                }
                print.LpdDoc.Dispose();
            }
        }

        private void LpdDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The whole lines that fit in the margin bounds, broken at words, are drawn; the rest
            // goes on the next page. Drawn in points (the bounds are in hundredths of an inch):
            // Mono's printer output places text drawn in display units as if they were points.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            var bounds = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
            var rest = LsText.Substring(LiNext);
            e.Graphics.MeasureString(rest, LfFont, bounds.Size, StringFormat.GenericTypographic, out var chars, out _);
            using (var brush = new SolidBrush(LcColor))
                e.Graphics.DrawString(rest.Substring(0, chars), LfFont, brush, bounds, StringFormat.GenericTypographic);
            LiNext += chars;
            e.HasMorePages = chars > 0 && LiNext < LsText.Length;
        }
    }
}
