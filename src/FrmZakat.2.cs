using System;
using System.Windows.Forms;

namespace proQuran {
    public partial class FrmZakat : Form {
        public static double[] dTxtVs = new double[48];
        public static double[] dLblVs = new double[12];
        public static double dZakat = 0;
        struct ValueScope {
            public string sbZ;
            public FrmZakat owner;
        };
        /// <summary>
        /// Reads the next "~"-delimited value into pTb and moves d.sbZ past it, so calls must
        /// follow field order; a missing or non-numeric value becomes "0".
        /// </summary>
        private void lmtdReadValue(TextBox pTb, ref ValueScope d) {
            if (d.sbZ.Length < 2) {
                pTb.Text = "0"; return;
            }
            string z = "0";

            try {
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
