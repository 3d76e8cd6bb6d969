/*
 * Opens the main window and drives its colour-coded Tajweed Mushaf menu handler twice, checking
 * that each click shows a new PDF viewer (held in the window's frmPDF field) and that
 * ClsQuran.GiPdf is 1 while it is open and 0 once it is closed. It then opens the Mushaf again and
 * calls the biography handler, which must dispose the Mushaf viewer and show Biography.pdf with
 * GiPdf set to 2.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace proQuran.Tests
{
    [Collection("data")]
    public class BrowserTests : IDisposable
    {
        public BrowserTests(DataFixture pData) { }

        // Closing the main window closes the databases, which the other tests of the collection use.
        public void Dispose()
        {
            DataFixture.Open();
        }

        [Fact]
        public void TajweedMushafOpensAgainAfterClosingAndGivesWayToTheBiography()
        {
            using (var f = new MdiQuran(new string[0]))
            {
                f.Show();
                // Lets the shown window handle its pending messages before any handler is called
                // on it.
                Application.DoEvents();
                Form first = null;
                // Two rounds show that the viewer reopens after being closed; in the first round
                // first is null, so NotSame passes trivially.
                for (var i = 0; i < 2; i++)
                {
                    Priv.Call(f, "showColourcodedTajweedMushāfToolStripMenuItem_Click", null, EventArgs.Empty);
                    var viewer = Priv.Get<Form>(f, "frmPDF");
                    Assert.Equal(1, ClsQuran.GiPdf);
                    Assert.NotSame(first, viewer);
                    Assert.True(viewer.Visible);
                    Assert.Matches("^Tj_(Amiri|Ajmi)\\.pdf$", viewer.Text);
                    viewer.Close();
                    Assert.Equal(0, ClsQuran.GiPdf);
                    first = viewer;
                }

                Priv.Call(f, "showColourcodedTajweedMushāfToolStripMenuItem_Click", null, EventArgs.Empty);
                var mushaf = Priv.Get<Form>(f, "frmPDF");
                // The Mushaf viewer is still open here, so this checks that the biography replaces
                // it rather than opening beside it.
                Priv.Call(f, "mILLENNIUMBIOGRAPHYToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(mushaf.IsDisposed);
                Assert.Equal(2, ClsQuran.GiPdf);
                Assert.Equal("Biography.pdf", Priv.Get<Form>(f, "frmPDF").Text);
                Priv.Get<Form>(f, "frmPDF").Close();
            }
        }
    }
}
