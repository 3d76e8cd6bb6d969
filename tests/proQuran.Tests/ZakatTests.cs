using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace proQuran.Tests
{
    public class ZakatTests
    {
        static void Enter(FrmZakat f, string box, string value)
        {
            var tb = Priv.Get<TextBox>(f, box);
            tb.Text = value;
            Priv.Call(f, "txt_Leave", tb, EventArgs.Empty);
        }

        static string Shown(FrmZakat f, string label) => Priv.Get<Label>(f, label).Text;

        [Fact]
        public void EnteredAmountsGiveTheZakatPayable()
        {
            using (var f = new FrmZakat(false))
            {
                Priv.Call(f, "btnReset_Click", null, EventArgs.Empty);
                Enter(f, "txtG1", "10");      // 10 g of 24K gold
                Enter(f, "txtG2", "50");      // at 50 a gram: value 500, zakat 12.50
                Enter(f, "txtC1", "1000");    // cash in hand: 25
                Enter(f, "txtB4", "200");     // less payable to suppliers: -5
                Enter(f, "txtW2", "100");     // irrigated produce at 5%: 5
                Enter(f, "txtA1", "7");       // livestock: the amount is the zakat
                Enter(f, "txtD1", "400");     // loan from friends, deducted: 10
                Enter(f, "txtD5", "3");       // zakat paid in advance, deducted in full

                Assert.Equal("500.00", Shown(f, "lblG1"));
                Assert.Equal("12.50", Shown(f, "lblGt"));
                Assert.Equal("-5.00", Shown(f, "lblBt"));
                Assert.Equal("13.00", Shown(f, "lblDt"));
                Assert.Equal("31.50", Shown(f, "lblZP"));   // 12.5 + 25 - 5 + 5 + 7 - 13
            }
        }

        [Fact]
        public void SavedValuesLoadBack()
        {
            using (var f = new FrmZakat(false))
            {
                Priv.Call(f, "btnReset_Click", null, EventArgs.Empty);
                Enter(f, "txtS1", "100");
                Enter(f, "txtS2", "2");
                Enter(f, "txtD5", "1");
                Priv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                Priv.Call(f, "btnReset_Click", null, EventArgs.Empty);
                Assert.Equal("0.00", Shown(f, "lblZP"));

                Priv.Call(f, "btnLoad_Click", null, EventArgs.Empty);
                Assert.Equal("100", Priv.Get<TextBox>(f, "txtS1").Text);
                Assert.Equal("200.00", Shown(f, "lblS1"));
                Assert.Equal("4.00", Shown(f, "lblZP"));    // 2.5% of 200, less 1 paid in advance

                // A short file: what it lacks is 0, and no amount entered before stays.
                Enter(f, "txtC1", "1000");
                File.WriteAllText(Path.Combine(ClsQuran.GsDataPath, "Zakat.txt"), "Zakat~10~x~");
                Priv.Call(f, "btnLoad_Click", null, EventArgs.Empty);
                Assert.Equal("0.00", Shown(f, "lblC1"));
                Assert.Equal("0.00", Shown(f, "lblZP"));
            }
        }
    }
}
