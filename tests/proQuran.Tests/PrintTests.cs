using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using proQuran.src;
using Xunit;

namespace proQuran.Tests
{
    public class PrintTests
    {
        [Fact]
        public void TextLongerThanAPageIsPrintedWholeOnSeveralPages()
        {
            // Needs an installed printer (.ci/run sets up a PDF one). ToPrint's dialog is modal,
            // so its document is printed here as ToPrint prints it after OK.
            var text = string.Join(" ", Enumerable.Repeat("In the name of God, the Most Gracious, the Most Merciful.", 300));
            using (var font = new Font(FontFamily.GenericSerif, 12))
            {
                var print = Activator.CreateInstance(typeof(ClsPrint), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { text, font, Color.Black }, null);
                var doc = Priv.Get<PrintDocument>(print, "LpdDoc");
                var preview = new PreviewPrintController();
                doc.PrintController = preview;
                doc.Print();
                Assert.True(preview.GetPreviewPageInfo().Length >= 2);
                Assert.Equal(text.Length, Priv.Get<int>(print, "LiNext"));
            }
        }
    }
}
