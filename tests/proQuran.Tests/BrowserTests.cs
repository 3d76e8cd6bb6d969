using Xunit;

namespace proQuran.Tests
{
    [Collection("data")]
    public class BrowserTests
    {
        [Fact]
        public void TajweedMushafOpensAndOpensAgainAfterClosing()
        {
            for (var i = 0; i < 2; i++)
            {
                Assert.Equal(0, ClsQuran.GiPdf);
                // As the Supplements menu does for the Usmani script.
                var f = new FrmBrowser(true, false, false);
                f.Show();
                ClsQuran.GiPdf = 1;
                Assert.True(f.Visible);
                Assert.Equal("Tj_Amiri.pdf", f.Text);
                f.Close();
            }
            Assert.Equal(0, ClsQuran.GiPdf);
        }
    }
}
