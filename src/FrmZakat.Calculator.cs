/*
 * Zakat calculator: 47 text boxes identified by their Tag (1..47) hold amounts, and leaving a box
 * recomputes the zakat of its rows, its section sub-total and the total payable. The inputs live
 * in static arrays, so they survive closing the form and are shown again on reopen. Save writes
 * them as a "~"-separated list to Zakat.txt in the data path, and Load reads them back in the same
 * order.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace proQuran {
    public partial class FrmZakat : Form {
        /// <summary>
        /// dTxtVs is indexed by Tag 1..47 and dLblVs by section 1..11; index 0 of each is unused.
        /// </summary>
        public static double[] dTxtVs = new double[48];
        public static double[] dLblVs = new double[12];
        public static double dZakat = 0;
        // Last Tag of each section 1..11; sub-total labels in the same order.
        private static readonly int[] iSecEnd = { 0, 8, 10, 11, 15, 22, 24, 29, 33, 36, 42, 47 };
        private static readonly string[] sSecLbl = { "", "lblGt", "lblSt", "lblPt", "lblCt", "lblIt", "lblLt", "lblBt", "lblFt", "lblWt", "lblAt", "lblDt" };
        private readonly TextBox[] txtBoxes = new TextBox[48];

        public FrmZakat(bool pTM) {
            InitializeComponent();
            Icon = Properties.Resources.Quran;
            TopMost = pTM;
            ClsQuran.GbZC = true;
            // Every box needs a unique Tag from 1 to 47; a Tag outside that range throws here, and
            // a missing one leaves a null slot.
            foreach (TextBox tb in tlpZakat.Controls.OfType<TextBox>()) txtBoxes[Convert.ToInt32(tb.Tag)] = tb;
            // The values are static, so a reopened calculator shows the last ones.
            for (int t = 1; t < txtBoxes.Length; t++) {
                // A zero is skipped, which leaves the designer's text in that box.
                if (dTxtVs[t] == 0) continue;
                txtBoxes[t].Text = dTxtVs[t].ToString();
                lmtdRecalc(txtBoxes[t]);
            }
        }

        private static string ZakatFile => Path.Combine(ClsQuran.GsDataPath, "Zakat.txt");

        private void txt_Enter(object sender, EventArgs e) {
            ((TextBox)sender).SelectAll();
        }

        private void txt_Leave(object sender, EventArgs e) {
            lmtdRecalc((TextBox)sender);
        }

        private void txt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            SelectNextControl((Control)sender, true, true, true, true);
        }

        /// <summary>
        /// Zakat of one entry: 2.5% but for the "Less" rows (subtracted), produce (10%, 5%, 7.5%)
        /// and the rows whose amount is itself zakat (livestock, zakat paid in advance).
        /// </summary>
        private static double lmtdRate(int t) {
            // For example, an amount of 1000 at Tag 34 gives 100, at Tag 28 gives -25, and at Tag
            // 37 counts the full 1000.
            if (t == 28 || t == 29 || t == 33) return -0.025;
            if (t == 34) return 0.10;
            if (t == 35) return 0.05;
            if (t == 36) return 0.075;
            if ((t >= 37 && t <= 42) || t == 47) return 1;
            return 0.025;
        }

        /// <summary>
        /// Takes the box's value into dTxtVs and recomputes its section's rows, the sub-total
        /// (dLblVs) and the total payable; liabilities (section 11) are deducted.
        /// </summary>
        private void lmtdRecalc(TextBox pTb) {
            int t = Convert.ToInt32(pTb.Tag);
            double v;
            dTxtVs[t] = double.TryParse(pTb.Text, out v) ? v : 0;
            int sec = 1;
            while (iSecEnd[sec] < t) sec++;
            double sub = 0;
            for (int i = iSecEnd[sec - 1] + 1; i <= iSecEnd[sec]; i++) {
                double z;
                if (i <= 10) {     // gold and silver: weight (odd Tag) times price (even Tag)
                    if (i % 2 == 1) continue;
                    // For example, a weight of 10 at a price of 50 shows 500.00 beside the weight
                    // box and 12.50 beside the price box.
                    double val = dTxtVs[i - 1] * dTxtVs[i];
                    lmtdLabel(txtBoxes[i - 1]).Text = val.ToString("0.00");
                    z = val * 0.025;
                } else {
                    z = dTxtVs[i] * lmtdRate(i);
                }
                lmtdLabel(txtBoxes[i]).Text = z.ToString("0.00");
                sub += z;
            }
            dLblVs[sec] = sub;
            Controls.Find(sSecLbl[sec], true)[0].Text = sub.ToString("0.00");
            // Sections 1..10 are added and section 11 is subtracted, so sub-totals summing to 300
            // with liabilities of 50 give 250.00.
            dZakat = dLblVs.Skip(1).Take(10).Sum() - dLblVs[11];
            lblZP.Text = dZakat.ToString("0.00");
        }

        private Control lmtdLabel(TextBox pTb) {
            // The result label is found by swapping the box name's "txt" prefix for "lbl", so
            // every box must have a matching label.
            return Controls.Find("lbl" + pTb.Name.Substring(3), true)[0];
        }

        private void btnReset_Click(object sender, EventArgs e) {
            Array.Clear(dTxtVs, 0, dTxtVs.Length);
            Array.Clear(dLblVs, 0, dLblVs.Length);
            dZakat = 0;
            foreach (Label lb in tlpZakat.Controls.OfType<Label>().Where(l => l.Name.StartsWith("lbl"))) lb.Text = "0.00";
            for (int t = 1; t < txtBoxes.Length; t++) txtBoxes[t].Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // The format is "Zakat~v1~v2~...~v47~", and lmtdReadValue reads it field by field.
            File.WriteAllText(ZakatFile, "Zakat~" + string.Join("~", dTxtVs.Skip(1)) + "~");
        }

        private void btnLoad_Click(object sender, EventArgs e) {
            var d = new ValueScope { sbZ = File.Exists(ZakatFile) ? File.ReadAllText(ZakatFile) : "", owner = this };
            // Past the file's end lmtdReadValue shows "0" without recomputing, so each box is taken in again.
            for (int t = 1; t < txtBoxes.Length; t++) { lmtdReadValue(txtBoxes[t], ref d); lmtdRecalc(txtBoxes[t]); }
        }

        private void FrmZakat_FormClosing(object sender, FormClosingEventArgs e) {
            ClsQuran.GbZC = false;
        }
        struct ValueScope {
            public string sbZ;
            public FrmZakat owner;
        };
        private void lmtdReadValue(TextBox pTb, ref ValueScope d) {
            // The text remaining after the last field is "~", so shorter text marks the end.
            if (d.sbZ.Length < 2) {
                pTb.Text = "0"; return;
            }
            string z = "0";

            try {
                // Each call drops everything up to the first "~" and takes the next field. For
                // "Zakat~12~0~", the first call leaves "12~0~" and reads 12. A field that is not a
                // number becomes "0".
                d.sbZ = d.sbZ.Substring(d.sbZ.IndexOf("~") + 1);
                z = d.sbZ.Substring(0, d.sbZ.IndexOf("~"));
                z = Convert.ToDecimal(z).ToString();
            } catch {
                z = "0";
            }
            pTb.Text = z;
            lmtdRecalc(pTb);
        }
    }
}
