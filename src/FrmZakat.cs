/*
 * Builds the window of a zakat calculator: one scrollable panel holding a six-column, 65-row grid.
 * The grid holds section headers, item captions, pale-yellow input boxes and result labels preset
 * to "0.00", grouped as sections 1 to 11. It ends in a grand-total row with Reset, Save and Load
 * buttons. All 47 input boxes share the same Enter, KeyDown and Leave handlers and carry Tag
 * strings "1" to "47" in top-to-bottom order, so a shared handler can tell boxes apart by Tag as
 * well as by sender. The other wired events are the three buttons' Click and the form's
 * FormClosing.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace proQuran
{
    public partial class FrmZakat : Form
    {
        #region Designer Controls
        /// <summary>
        /// Grid that owns every caption, box, label and button. Its 1830-pixel height is far taller
        /// than the 450-pixel panel, which is why panelZ scrolls.
        /// </summary>
        private TableLayoutPanel tlpZakat;
        /// <summary>
        /// label1 to label158 are fixed captions: section numbers, headings, column titles and
        /// sub-total names. Their numbering has gaps and does not follow grid order.
        /// </summary>
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label71;
        private Label label73;
        private Label label74;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label90;
        private Label label91;
        private Label label92;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label96;
        private Label label97;
        private Label label98;
        private Label label99;
        private Label label100;
        private Label label101;
        private Label label102;
        private Label label103;
        private Label label104;
        private Label label105;
        private Label label106;
        private Label label107;
        private Label label108;
        private Label label110;
        private Label label111;
        private Label label113;
        private Label label114;
        private Label label116;
        private Label label117;
        private Label label119;
        private Label label120;
        private Label label121;
        private Label label122;
        private Label label123;
        private Label label124;
        private Label label125;
        private Label label126;
        private Label label127;
        private Label label128;
        private Label label129;
        private Label label131;
        private Label label132;
        private Label label133;
        private Label label134;
        private Label label136;
        private Label label137;
        private Label label139;
        private Label label140;
        private Label label142;
        private Label label143;
        private Label label145;
        private Label label146;
        private Label label148;
        private Label label149;
        private Label label151;
        private Label label152;
        private Label label154;
        private Label label156;
        private Label label157;
        private Label label158;
        /// <summary>
        /// Result labels. In the two-input rows (sections 1 and 2), the odd-numbered label sits in
        /// column 4 under "Estimated Value" and the even one in column 5 under "Zakat Payable".
        /// Elsewhere each lbl sits in column 5 beside its box. Names ending in t show each
        /// section's sub-total.
        /// </summary>
        private Label lblG8;
        private Label lblG7;
        private Label lblG6;
        private Label lblG5;
        private Label lblG4;
        private Label lblG3;
        private Label lblG1;
        private Label lblG2;
        private Label lblGt;
        private Label lblS2;
        private Label lblS1;
        private Label lblSt;
        private Label lblP1;
        private Label lblPt;
        private Label lblC4;
        private Label lblC3;
        private Label lblC2;
        private Label lblCt;
        private Label lblC1;
        private Label lblIt;
        private Label lblI7;
        private Label lblI6;
        private Label lblI5;
        private Label lblI4;
        private Label lblI3;
        private Label lblI2;
        private Label lblI1;
        private Label lblLt;
        private Label lblL2;
        private Label lblL1;
        private Label lblBt;
        private Label lblB5;
        private Label lblB4;
        private Label lblB3;
        private Label lblB2;
        private Label lblB1;
        private Label lblFt;
        private Label lblF4;
        private Label lblF3;
        private Label lblF2;
        private Label lblF1;
        private Label lblAt;
        private Label lblA5;
        private Label lblA4;
        private Label lblA6;
        private Label lblA3;
        private Label lblA2;
        private Label lblA1;
        private Label lblWt;
        private Label lblW3;
        private Label lblW2;
        private Label lblW1;
        private Label lblDt;
        private Label lblD5;
        private Label lblD4;
        private Label lblD3;
        private Label lblD2;
        private Label lblD1;
        /// <summary>
        /// Grand-total label, spanning columns 4 and 5 of the last, 70-pixel row.
        /// </summary>
        private Label lblZP;
        /// <summary>
        /// Input boxes. In rows with two boxes, the first sits in column 2 ("Weight in Grams") and
        /// the second in column 3 ("Price per Gram"). Every other box sits alone in column 4. Tags
        /// follow the same order: G1–G8 are 1–8, S 9–10, P 11, C 12–15, I 16–22, L 23–24, B 25–29,
        /// F 30–33, W 34–36, A 37–42, D 43–47. Items 7d, 7e, 8d and all of section 11 have red
        /// captions that read as deductions.
        /// </summary>
        private TextBox txtG1;
        private TextBox txtG2;
        private TextBox txtG3;
        private TextBox txtG4;
        private TextBox txtG5;
        private TextBox txtG6;
        private TextBox txtG7;
        private TextBox txtG8;
        private TextBox txtS1;
        private TextBox txtS2;
        private TextBox txtP1;
        private TextBox txtC1;
        private TextBox txtC2;
        private TextBox txtC3;
        private TextBox txtC4;
        private TextBox txtI1;
        private TextBox txtI2;
        private TextBox txtI3;
        private TextBox txtI4;
        private TextBox txtI5;
        private TextBox txtI6;
        private TextBox txtI7;
        private TextBox txtL1;
        private TextBox txtL2;
        private TextBox txtB1;
        private TextBox txtB2;
        private TextBox txtB3;
        private TextBox txtB4;
        private TextBox txtB5;
        private TextBox txtF1;
        private TextBox txtF2;
        private TextBox txtF3;
        private TextBox txtF4;
        private TextBox txtA1;
        private TextBox txtA2;
        private TextBox txtA3;
        private TextBox txtA4;
        private TextBox txtA5;
        private TextBox txtA6;
        private TextBox txtW1;
        private TextBox txtW2;
        private TextBox txtW3;
        private TextBox txtD1;
        private TextBox txtD2;
        private TextBox txtD3;
        private TextBox txtD4;
        private TextBox txtD5;
        /// <summary>
        /// The buttons share the last row with the grand total: Reset in column 0, Save in column
        /// 2, Load in column 3.
        /// </summary>
        private Button btnReset;
        private Button btnLoad;
        private Button btnSave;
        /// <summary>
        /// AutoScroll host that fills the form. The grid is anchored top, left and right but not
        /// bottom, so it widens with the window, keeps its fixed height and scrolls vertically.
        /// </summary>
        private Panel panelZ;
        #endregion

        /// <summary>
        /// Creates every control first, then suspends layout on the grid, the panel and the form,
        /// so the hundreds of property changes and Controls.Add calls that follow do not each
        /// trigger a relayout. Each control is placed by (column, row). Column widths are
        /// percentages 7/45/12/12/12/12; header rows are 34 pixels and item and sub-total rows 26.
        /// Spans let item captions cover columns 1–3 and sub-total names columns 0–4. The grid is
        /// added to the panel and the panel to the form before layout resumes, with one explicit
        /// PerformLayout on the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpZakat = new System.Windows.Forms.TableLayoutPanel();
            this.lblZP = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.lblD5 = new System.Windows.Forms.Label();
            this.txtD5 = new System.Windows.Forms.TextBox();
            this.label156 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.lblDt = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.lblD4 = new System.Windows.Forms.Label();
            this.txtD4 = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.lblD3 = new System.Windows.Forms.Label();
            this.txtD3 = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.lblD2 = new System.Windows.Forms.Label();
            this.txtD2 = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.lblD1 = new System.Windows.Forms.Label();
            this.txtD1 = new System.Windows.Forms.TextBox();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.lblA5 = new System.Windows.Forms.Label();
            this.txtA5 = new System.Windows.Forms.TextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.lblA4 = new System.Windows.Forms.Label();
            this.txtA4 = new System.Windows.Forms.TextBox();
            this.label136 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.lblA6 = new System.Windows.Forms.Label();
            this.txtA6 = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.lblAt = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.lblA3 = new System.Windows.Forms.Label();
            this.txtA3 = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.lblA2 = new System.Windows.Forms.Label();
            this.txtA2 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.lblA1 = new System.Windows.Forms.Label();
            this.txtA1 = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.lblWt = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.lblW3 = new System.Windows.Forms.Label();
            this.txtW3 = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.lblW2 = new System.Windows.Forms.Label();
            this.txtW2 = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.lblW1 = new System.Windows.Forms.Label();
            this.txtW1 = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.lblFt = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.lblF4 = new System.Windows.Forms.Label();
            this.txtF4 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.lblF3 = new System.Windows.Forms.Label();
            this.txtF3 = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.lblF2 = new System.Windows.Forms.Label();
            this.txtF2 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.lblF1 = new System.Windows.Forms.Label();
            this.txtF1 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.lblBt = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.lblB5 = new System.Windows.Forms.Label();
            this.txtB5 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.lblB4 = new System.Windows.Forms.Label();
            this.txtB4 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.lblB3 = new System.Windows.Forms.Label();
            this.txtB3 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.lblB2 = new System.Windows.Forms.Label();
            this.txtB2 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.lblB1 = new System.Windows.Forms.Label();
            this.txtB1 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.lblLt = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.lblL2 = new System.Windows.Forms.Label();
            this.txtL2 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.lblL1 = new System.Windows.Forms.Label();
            this.txtL1 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.lblIt = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblI7 = new System.Windows.Forms.Label();
            this.txtI7 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.lblI6 = new System.Windows.Forms.Label();
            this.txtI6 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.lblI5 = new System.Windows.Forms.Label();
            this.txtI5 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblI4 = new System.Windows.Forms.Label();
            this.txtI4 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.lblI3 = new System.Windows.Forms.Label();
            this.txtI3 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.lblI2 = new System.Windows.Forms.Label();
            this.txtI2 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblI1 = new System.Windows.Forms.Label();
            this.txtI1 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtC4 = new System.Windows.Forms.TextBox();
            this.lblC4 = new System.Windows.Forms.Label();
            this.lblC3 = new System.Windows.Forms.Label();
            this.txtC3 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblC2 = new System.Windows.Forms.Label();
            this.txtC2 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblCt = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.lblC1 = new System.Windows.Forms.Label();
            this.txtC1 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblPt = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblP1 = new System.Windows.Forms.Label();
            this.txtP1 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblSt = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblS2 = new System.Windows.Forms.Label();
            this.lblS1 = new System.Windows.Forms.Label();
            this.txtS2 = new System.Windows.Forms.TextBox();
            this.txtS1 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblGt = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblG8 = new System.Windows.Forms.Label();
            this.lblG7 = new System.Windows.Forms.Label();
            this.txtG8 = new System.Windows.Forms.TextBox();
            this.txtG7 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblG6 = new System.Windows.Forms.Label();
            this.lblG5 = new System.Windows.Forms.Label();
            this.txtG6 = new System.Windows.Forms.TextBox();
            this.txtG5 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblG4 = new System.Windows.Forms.Label();
            this.lblG3 = new System.Windows.Forms.Label();
            this.txtG4 = new System.Windows.Forms.TextBox();
            this.txtG3 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtG2 = new System.Windows.Forms.TextBox();
            this.lblG1 = new System.Windows.Forms.Label();
            this.lblG2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtG1 = new System.Windows.Forms.TextBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.panelZ = new System.Windows.Forms.Panel();
            this.tlpZakat.SuspendLayout();
            this.panelZ.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpZakat
            // 
            this.tlpZakat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpZakat.ColumnCount = 6;
            this.tlpZakat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpZakat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpZakat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpZakat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpZakat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpZakat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpZakat.Controls.Add(this.lblZP, 4, 64);
            this.tlpZakat.Controls.Add(this.label158, 1, 64);
            this.tlpZakat.Controls.Add(this.lblD5, 5, 62);
            this.tlpZakat.Controls.Add(this.txtD5, 4, 62);
            this.tlpZakat.Controls.Add(this.label156, 1, 62);
            this.tlpZakat.Controls.Add(this.label157, 0, 62);
            this.tlpZakat.Controls.Add(this.lblDt, 5, 63);
            this.tlpZakat.Controls.Add(this.label154, 0, 63);
            this.tlpZakat.Controls.Add(this.lblD4, 5, 61);
            this.tlpZakat.Controls.Add(this.txtD4, 4, 61);
            this.tlpZakat.Controls.Add(this.label151, 1, 61);
            this.tlpZakat.Controls.Add(this.label152, 0, 61);
            this.tlpZakat.Controls.Add(this.lblD3, 5, 60);
            this.tlpZakat.Controls.Add(this.txtD3, 4, 60);
            this.tlpZakat.Controls.Add(this.label148, 1, 60);
            this.tlpZakat.Controls.Add(this.label149, 0, 60);
            this.tlpZakat.Controls.Add(this.lblD2, 5, 59);
            this.tlpZakat.Controls.Add(this.txtD2, 4, 59);
            this.tlpZakat.Controls.Add(this.label145, 1, 59);
            this.tlpZakat.Controls.Add(this.label146, 0, 59);
            this.tlpZakat.Controls.Add(this.lblD1, 5, 58);
            this.tlpZakat.Controls.Add(this.txtD1, 4, 58);
            this.tlpZakat.Controls.Add(this.label142, 1, 58);
            this.tlpZakat.Controls.Add(this.label143, 0, 58);
            this.tlpZakat.Controls.Add(this.lblA5, 5, 54);
            this.tlpZakat.Controls.Add(this.txtA5, 4, 54);
            this.tlpZakat.Controls.Add(this.label139, 1, 54);
            this.tlpZakat.Controls.Add(this.label140, 0, 54);
            this.tlpZakat.Controls.Add(this.lblA4, 5, 53);
            this.tlpZakat.Controls.Add(this.txtA4, 4, 53);
            this.tlpZakat.Controls.Add(this.label136, 1, 53);
            this.tlpZakat.Controls.Add(this.label137, 0, 53);
            this.tlpZakat.Controls.Add(this.lblA6, 5, 55);
            this.tlpZakat.Controls.Add(this.txtA6, 4, 55);
            this.tlpZakat.Controls.Add(this.label133, 1, 55);
            this.tlpZakat.Controls.Add(this.label134, 0, 55);
            this.tlpZakat.Controls.Add(this.label100, 5, 57);
            this.tlpZakat.Controls.Add(this.label103, 4, 57);
            this.tlpZakat.Controls.Add(this.label124, 1, 57);
            this.tlpZakat.Controls.Add(this.label127, 0, 57);
            this.tlpZakat.Controls.Add(this.lblAt, 5, 56);
            this.tlpZakat.Controls.Add(this.label95, 0, 56);
            this.tlpZakat.Controls.Add(this.lblA3, 5, 52);
            this.tlpZakat.Controls.Add(this.txtA3, 4, 52);
            this.tlpZakat.Controls.Add(this.label131, 1, 52);
            this.tlpZakat.Controls.Add(this.label132, 0, 52);
            this.tlpZakat.Controls.Add(this.lblA2, 5, 51);
            this.tlpZakat.Controls.Add(this.txtA2, 4, 51);
            this.tlpZakat.Controls.Add(this.label128, 1, 51);
            this.tlpZakat.Controls.Add(this.label129, 0, 51);
            this.tlpZakat.Controls.Add(this.lblA1, 5, 50);
            this.tlpZakat.Controls.Add(this.txtA1, 4, 50);
            this.tlpZakat.Controls.Add(this.label125, 1, 50);
            this.tlpZakat.Controls.Add(this.label126, 0, 50);
            this.tlpZakat.Controls.Add(this.label120, 5, 49);
            this.tlpZakat.Controls.Add(this.label121, 4, 49);
            this.tlpZakat.Controls.Add(this.label122, 1, 49);
            this.tlpZakat.Controls.Add(this.label123, 0, 49);
            this.tlpZakat.Controls.Add(this.lblWt, 5, 48);
            this.tlpZakat.Controls.Add(this.label119, 0, 48);
            this.tlpZakat.Controls.Add(this.lblW3, 5, 47);
            this.tlpZakat.Controls.Add(this.txtW3, 4, 47);
            this.tlpZakat.Controls.Add(this.label116, 1, 47);
            this.tlpZakat.Controls.Add(this.label117, 0, 47);
            this.tlpZakat.Controls.Add(this.lblW2, 5, 46);
            this.tlpZakat.Controls.Add(this.txtW2, 4, 46);
            this.tlpZakat.Controls.Add(this.label113, 1, 46);
            this.tlpZakat.Controls.Add(this.label114, 0, 46);
            this.tlpZakat.Controls.Add(this.lblW1, 5, 45);
            this.tlpZakat.Controls.Add(this.txtW1, 4, 45);
            this.tlpZakat.Controls.Add(this.label110, 1, 45);
            this.tlpZakat.Controls.Add(this.label111, 0, 45);
            this.tlpZakat.Controls.Add(this.label105, 5, 44);
            this.tlpZakat.Controls.Add(this.label106, 4, 44);
            this.tlpZakat.Controls.Add(this.label107, 1, 44);
            this.tlpZakat.Controls.Add(this.label108, 0, 44);
            this.tlpZakat.Controls.Add(this.lblFt, 5, 43);
            this.tlpZakat.Controls.Add(this.label104, 0, 43);
            this.tlpZakat.Controls.Add(this.lblF4, 5, 42);
            this.tlpZakat.Controls.Add(this.txtF4, 4, 42);
            this.tlpZakat.Controls.Add(this.label101, 1, 42);
            this.tlpZakat.Controls.Add(this.label102, 0, 42);
            this.tlpZakat.Controls.Add(this.lblF3, 5, 41);
            this.tlpZakat.Controls.Add(this.txtF3, 4, 41);
            this.tlpZakat.Controls.Add(this.label98, 1, 41);
            this.tlpZakat.Controls.Add(this.label99, 0, 41);
            this.tlpZakat.Controls.Add(this.lblF2, 5, 40);
            this.tlpZakat.Controls.Add(this.txtF2, 4, 40);
            this.tlpZakat.Controls.Add(this.label86, 1, 40);
            this.tlpZakat.Controls.Add(this.label89, 0, 40);
            this.tlpZakat.Controls.Add(this.lblF1, 5, 39);
            this.tlpZakat.Controls.Add(this.txtF1, 4, 39);
            this.tlpZakat.Controls.Add(this.label96, 1, 39);
            this.tlpZakat.Controls.Add(this.label97, 0, 39);
            this.tlpZakat.Controls.Add(this.label91, 5, 38);
            this.tlpZakat.Controls.Add(this.label92, 4, 38);
            this.tlpZakat.Controls.Add(this.label93, 1, 38);
            this.tlpZakat.Controls.Add(this.label94, 0, 38);
            this.tlpZakat.Controls.Add(this.lblBt, 5, 37);
            this.tlpZakat.Controls.Add(this.label90, 0, 37);
            this.tlpZakat.Controls.Add(this.lblB5, 5, 36);
            this.tlpZakat.Controls.Add(this.txtB5, 4, 36);
            this.tlpZakat.Controls.Add(this.label87, 1, 36);
            this.tlpZakat.Controls.Add(this.label88, 0, 36);
            this.tlpZakat.Controls.Add(this.lblB4, 5, 35);
            this.tlpZakat.Controls.Add(this.txtB4, 4, 35);
            this.tlpZakat.Controls.Add(this.label80, 1, 35);
            this.tlpZakat.Controls.Add(this.label83, 0, 35);
            this.tlpZakat.Controls.Add(this.lblB3, 5, 34);
            this.tlpZakat.Controls.Add(this.txtB3, 4, 34);
            this.tlpZakat.Controls.Add(this.label84, 1, 34);
            this.tlpZakat.Controls.Add(this.label85, 0, 34);
            this.tlpZakat.Controls.Add(this.lblB2, 5, 33);
            this.tlpZakat.Controls.Add(this.txtB2, 4, 33);
            this.tlpZakat.Controls.Add(this.label81, 1, 33);
            this.tlpZakat.Controls.Add(this.label82, 0, 33);
            this.tlpZakat.Controls.Add(this.lblB1, 5, 32);
            this.tlpZakat.Controls.Add(this.txtB1, 4, 32);
            this.tlpZakat.Controls.Add(this.label75, 1, 32);
            this.tlpZakat.Controls.Add(this.label78, 0, 32);
            this.tlpZakat.Controls.Add(this.lblLt, 5, 30);
            this.tlpZakat.Controls.Add(this.label79, 0, 30);
            this.tlpZakat.Controls.Add(this.lblL2, 5, 29);
            this.tlpZakat.Controls.Add(this.txtL2, 4, 29);
            this.tlpZakat.Controls.Add(this.label76, 1, 29);
            this.tlpZakat.Controls.Add(this.label77, 0, 29);
            this.tlpZakat.Controls.Add(this.lblL1, 5, 28);
            this.tlpZakat.Controls.Add(this.txtL1, 4, 28);
            this.tlpZakat.Controls.Add(this.label73, 1, 28);
            this.tlpZakat.Controls.Add(this.label74, 0, 28);
            this.tlpZakat.Controls.Add(this.label66, 5, 31);
            this.tlpZakat.Controls.Add(this.label69, 4, 31);
            this.tlpZakat.Controls.Add(this.label70, 1, 31);
            this.tlpZakat.Controls.Add(this.label71, 0, 31);
            this.tlpZakat.Controls.Add(this.label51, 5, 27);
            this.tlpZakat.Controls.Add(this.label57, 4, 27);
            this.tlpZakat.Controls.Add(this.label60, 1, 27);
            this.tlpZakat.Controls.Add(this.label63, 0, 27);
            this.tlpZakat.Controls.Add(this.lblIt, 5, 26);
            this.tlpZakat.Controls.Add(this.label54, 0, 26);
            this.tlpZakat.Controls.Add(this.lblI7, 5, 25);
            this.tlpZakat.Controls.Add(this.txtI7, 4, 25);
            this.tlpZakat.Controls.Add(this.label67, 1, 25);
            this.tlpZakat.Controls.Add(this.label68, 0, 25);
            this.tlpZakat.Controls.Add(this.lblI6, 5, 24);
            this.tlpZakat.Controls.Add(this.txtI6, 4, 24);
            this.tlpZakat.Controls.Add(this.label64, 1, 24);
            this.tlpZakat.Controls.Add(this.label65, 0, 24);
            this.tlpZakat.Controls.Add(this.lblI5, 5, 23);
            this.tlpZakat.Controls.Add(this.txtI5, 4, 23);
            this.tlpZakat.Controls.Add(this.label61, 1, 23);
            this.tlpZakat.Controls.Add(this.label62, 0, 23);
            this.tlpZakat.Controls.Add(this.lblI4, 5, 22);
            this.tlpZakat.Controls.Add(this.txtI4, 4, 22);
            this.tlpZakat.Controls.Add(this.label58, 1, 22);
            this.tlpZakat.Controls.Add(this.label59, 0, 22);
            this.tlpZakat.Controls.Add(this.lblI3, 5, 21);
            this.tlpZakat.Controls.Add(this.txtI3, 4, 21);
            this.tlpZakat.Controls.Add(this.label55, 1, 21);
            this.tlpZakat.Controls.Add(this.label56, 0, 21);
            this.tlpZakat.Controls.Add(this.lblI2, 5, 20);
            this.tlpZakat.Controls.Add(this.txtI2, 4, 20);
            this.tlpZakat.Controls.Add(this.label52, 1, 20);
            this.tlpZakat.Controls.Add(this.label53, 0, 20);
            this.tlpZakat.Controls.Add(this.lblI1, 5, 19);
            this.tlpZakat.Controls.Add(this.txtI1, 4, 19);
            this.tlpZakat.Controls.Add(this.label50, 1, 19);
            this.tlpZakat.Controls.Add(this.label49, 0, 19);
            this.tlpZakat.Controls.Add(this.label48, 5, 18);
            this.tlpZakat.Controls.Add(this.label47, 4, 18);
            this.tlpZakat.Controls.Add(this.label44, 1, 18);
            this.tlpZakat.Controls.Add(this.label43, 0, 18);
            this.tlpZakat.Controls.Add(this.label46, 0, 16);
            this.tlpZakat.Controls.Add(this.label45, 1, 16);
            this.tlpZakat.Controls.Add(this.txtC4, 4, 16);
            this.tlpZakat.Controls.Add(this.lblC4, 5, 16);
            this.tlpZakat.Controls.Add(this.lblC3, 5, 15);
            this.tlpZakat.Controls.Add(this.txtC3, 4, 15);
            this.tlpZakat.Controls.Add(this.label42, 1, 15);
            this.tlpZakat.Controls.Add(this.label41, 0, 15);
            this.tlpZakat.Controls.Add(this.lblC2, 5, 14);
            this.tlpZakat.Controls.Add(this.txtC2, 4, 14);
            this.tlpZakat.Controls.Add(this.label40, 1, 14);
            this.tlpZakat.Controls.Add(this.label39, 0, 14);
            this.tlpZakat.Controls.Add(this.lblCt, 5, 17);
            this.tlpZakat.Controls.Add(this.label38, 0, 17);
            this.tlpZakat.Controls.Add(this.lblC1, 5, 13);
            this.tlpZakat.Controls.Add(this.txtC1, 4, 13);
            this.tlpZakat.Controls.Add(this.label37, 1, 13);
            this.tlpZakat.Controls.Add(this.label36, 0, 13);
            this.tlpZakat.Controls.Add(this.label35, 5, 12);
            this.tlpZakat.Controls.Add(this.label34, 4, 12);
            this.tlpZakat.Controls.Add(this.label33, 1, 12);
            this.tlpZakat.Controls.Add(this.label31, 0, 12);
            this.tlpZakat.Controls.Add(this.lblPt, 5, 11);
            this.tlpZakat.Controls.Add(this.label32, 0, 11);
            this.tlpZakat.Controls.Add(this.lblP1, 5, 10);
            this.tlpZakat.Controls.Add(this.txtP1, 4, 10);
            this.tlpZakat.Controls.Add(this.label30, 1, 10);
            this.tlpZakat.Controls.Add(this.label29, 0, 10);
            this.tlpZakat.Controls.Add(this.label28, 5, 9);
            this.tlpZakat.Controls.Add(this.label27, 4, 9);
            this.tlpZakat.Controls.Add(this.label26, 1, 9);
            this.tlpZakat.Controls.Add(this.label25, 0, 9);
            this.tlpZakat.Controls.Add(this.lblSt, 5, 8);
            this.tlpZakat.Controls.Add(this.label24, 0, 8);
            this.tlpZakat.Controls.Add(this.lblS2, 5, 7);
            this.tlpZakat.Controls.Add(this.lblS1, 4, 7);
            this.tlpZakat.Controls.Add(this.txtS2, 3, 7);
            this.tlpZakat.Controls.Add(this.txtS1, 2, 7);
            this.tlpZakat.Controls.Add(this.label23, 1, 7);
            this.tlpZakat.Controls.Add(this.label22, 0, 7);
            this.tlpZakat.Controls.Add(this.label21, 5, 6);
            this.tlpZakat.Controls.Add(this.label20, 4, 6);
            this.tlpZakat.Controls.Add(this.label19, 3, 6);
            this.tlpZakat.Controls.Add(this.label18, 2, 6);
            this.tlpZakat.Controls.Add(this.label17, 0, 6);
            this.tlpZakat.Controls.Add(this.label16, 1, 6);
            this.tlpZakat.Controls.Add(this.lblGt, 5, 5);
            this.tlpZakat.Controls.Add(this.label15, 0, 5);
            this.tlpZakat.Controls.Add(this.lblG8, 5, 4);
            this.tlpZakat.Controls.Add(this.lblG7, 4, 4);
            this.tlpZakat.Controls.Add(this.txtG8, 3, 4);
            this.tlpZakat.Controls.Add(this.txtG7, 2, 4);
            this.tlpZakat.Controls.Add(this.label14, 1, 4);
            this.tlpZakat.Controls.Add(this.label13, 0, 4);
            this.tlpZakat.Controls.Add(this.lblG6, 5, 3);
            this.tlpZakat.Controls.Add(this.lblG5, 4, 3);
            this.tlpZakat.Controls.Add(this.txtG6, 3, 3);
            this.tlpZakat.Controls.Add(this.txtG5, 2, 3);
            this.tlpZakat.Controls.Add(this.label12, 1, 3);
            this.tlpZakat.Controls.Add(this.label9, 0, 3);
            this.tlpZakat.Controls.Add(this.lblG4, 5, 2);
            this.tlpZakat.Controls.Add(this.lblG3, 4, 2);
            this.tlpZakat.Controls.Add(this.txtG4, 3, 2);
            this.tlpZakat.Controls.Add(this.txtG3, 2, 2);
            this.tlpZakat.Controls.Add(this.label11, 1, 2);
            this.tlpZakat.Controls.Add(this.label10, 0, 2);
            this.tlpZakat.Controls.Add(this.txtG2, 3, 1);
            this.tlpZakat.Controls.Add(this.lblG1, 4, 1);
            this.tlpZakat.Controls.Add(this.lblG2, 5, 1);
            this.tlpZakat.Controls.Add(this.label8, 1, 1);
            this.tlpZakat.Controls.Add(this.label7, 0, 1);
            this.tlpZakat.Controls.Add(this.label6, 5, 0);
            this.tlpZakat.Controls.Add(this.label5, 4, 0);
            this.tlpZakat.Controls.Add(this.label4, 3, 0);
            this.tlpZakat.Controls.Add(this.label3, 2, 0);
            this.tlpZakat.Controls.Add(this.label2, 1, 0);
            this.tlpZakat.Controls.Add(this.label1, 0, 0);
            this.tlpZakat.Controls.Add(this.txtG1, 2, 1);
            this.tlpZakat.Controls.Add(this.btnReset, 0, 64);
            this.tlpZakat.Controls.Add(this.btnSave, 2, 64);
            this.tlpZakat.Controls.Add(this.btnLoad, 3, 64);
            this.tlpZakat.Location = new System.Drawing.Point(3, 3);
            this.tlpZakat.Name = "tlpZakat";
            this.tlpZakat.RowCount = 65;
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpZakat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpZakat.Size = new System.Drawing.Size(732, 1830);
            this.tlpZakat.TabIndex = 0;
            // 
            // lblZP
            // 
            this.lblZP.BackColor = System.Drawing.Color.LightGreen;
            this.tlpZakat.SetColumnSpan(this.lblZP, 2);
            this.lblZP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblZP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZP.ForeColor = System.Drawing.Color.Maroon;
            this.lblZP.Location = new System.Drawing.Point(557, 1752);
            this.lblZP.Name = "lblZP";
            this.lblZP.Size = new System.Drawing.Size(172, 78);
            this.lblZP.TabIndex = 258;
            this.lblZP.Text = "0.00";
            this.lblZP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label158
            // 
            this.label158.BackColor = System.Drawing.Color.LightGreen;
            this.label158.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label158.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.ForeColor = System.Drawing.Color.Maroon;
            this.label158.Location = new System.Drawing.Point(54, 1752);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(323, 78);
            this.label158.TabIndex = 257;
            this.label158.Text = "TOTAL ZAKAT PAYABLE:";
            this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblD5
            // 
            this.lblD5.BackColor = System.Drawing.SystemColors.Control;
            this.lblD5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblD5.ForeColor = System.Drawing.Color.Green;
            this.lblD5.Location = new System.Drawing.Point(644, 1700);
            this.lblD5.Name = "lblD5";
            this.lblD5.Size = new System.Drawing.Size(85, 26);
            this.lblD5.TabIndex = 256;
            this.lblD5.Text = "0.00";
            this.lblD5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtD5
            // 
            this.txtD5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtD5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtD5.Location = new System.Drawing.Point(557, 1703);
            this.txtD5.Name = "txtD5";
            this.txtD5.Size = new System.Drawing.Size(81, 20);
            this.txtD5.TabIndex = 255;
            this.txtD5.Tag = "47";
            this.txtD5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtD5.Enter += new System.EventHandler(this.txt_Enter);
            this.txtD5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtD5.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label156
            // 
            this.label156.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label156, 3);
            this.label156.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label156.ForeColor = System.Drawing.Color.Red;
            this.label156.Location = new System.Drawing.Point(54, 1700);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(497, 26);
            this.label156.TabIndex = 254;
            this.label156.Text = "Zakat paid in advance during the year";
            this.label156.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label157
            // 
            this.label157.BackColor = System.Drawing.SystemColors.Control;
            this.label157.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label157.Location = new System.Drawing.Point(3, 1700);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(45, 26);
            this.label157.TabIndex = 253;
            this.label157.Text = "11e.";
            this.label157.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDt
            // 
            this.lblDt.BackColor = System.Drawing.SystemColors.Control;
            this.lblDt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDt.ForeColor = System.Drawing.Color.Maroon;
            this.lblDt.Location = new System.Drawing.Point(644, 1726);
            this.lblDt.Name = "lblDt";
            this.lblDt.Size = new System.Drawing.Size(85, 26);
            this.lblDt.TabIndex = 252;
            this.lblDt.Text = "0.00";
            this.lblDt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label154
            // 
            this.label154.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label154, 5);
            this.label154.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label154.ForeColor = System.Drawing.Color.Maroon;
            this.label154.Location = new System.Drawing.Point(3, 1726);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(635, 26);
            this.label154.TabIndex = 251;
            this.label154.Text = "Sub-total 11:";
            this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblD4
            // 
            this.lblD4.BackColor = System.Drawing.SystemColors.Control;
            this.lblD4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblD4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblD4.ForeColor = System.Drawing.Color.Green;
            this.lblD4.Location = new System.Drawing.Point(644, 1674);
            this.lblD4.Name = "lblD4";
            this.lblD4.Size = new System.Drawing.Size(85, 26);
            this.lblD4.TabIndex = 250;
            this.lblD4.Text = "0.00";
            this.lblD4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtD4
            // 
            this.txtD4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtD4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtD4.Location = new System.Drawing.Point(557, 1677);
            this.txtD4.Name = "txtD4";
            this.txtD4.Size = new System.Drawing.Size(81, 20);
            this.txtD4.TabIndex = 249;
            this.txtD4.Tag = "46";
            this.txtD4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtD4.Enter += new System.EventHandler(this.txt_Enter);
            this.txtD4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtD4.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label151
            // 
            this.label151.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label151, 3);
            this.label151.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label151.ForeColor = System.Drawing.Color.Red;
            this.label151.Location = new System.Drawing.Point(54, 1674);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(497, 26);
            this.label151.TabIndex = 248;
            this.label151.Text = "Any other valid deduction";
            this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label152
            // 
            this.label152.BackColor = System.Drawing.SystemColors.Control;
            this.label152.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label152.Location = new System.Drawing.Point(3, 1674);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(45, 26);
            this.label152.TabIndex = 247;
            this.label152.Text = "11d.";
            this.label152.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblD3
            // 
            this.lblD3.BackColor = System.Drawing.SystemColors.Control;
            this.lblD3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblD3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblD3.ForeColor = System.Drawing.Color.Green;
            this.lblD3.Location = new System.Drawing.Point(644, 1648);
            this.lblD3.Name = "lblD3";
            this.lblD3.Size = new System.Drawing.Size(85, 26);
            this.lblD3.TabIndex = 246;
            this.lblD3.Text = "0.00";
            this.lblD3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtD3
            // 
            this.txtD3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtD3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtD3.Location = new System.Drawing.Point(557, 1651);
            this.txtD3.Name = "txtD3";
            this.txtD3.Size = new System.Drawing.Size(81, 20);
            this.txtD3.TabIndex = 245;
            this.txtD3.Tag = "45";
            this.txtD3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtD3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtD3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtD3.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label148
            // 
            this.label148.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label148, 3);
            this.label148.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label148.ForeColor = System.Drawing.Color.Red;
            this.label148.Location = new System.Drawing.Point(54, 1648);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(497, 26);
            this.label148.TabIndex = 244;
            this.label148.Text = "Income tax / Wealth tax payable";
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label149
            // 
            this.label149.BackColor = System.Drawing.SystemColors.Control;
            this.label149.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label149.Location = new System.Drawing.Point(3, 1648);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(45, 26);
            this.label149.TabIndex = 243;
            this.label149.Text = "11c.";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblD2
            // 
            this.lblD2.BackColor = System.Drawing.SystemColors.Control;
            this.lblD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblD2.ForeColor = System.Drawing.Color.Green;
            this.lblD2.Location = new System.Drawing.Point(644, 1622);
            this.lblD2.Name = "lblD2";
            this.lblD2.Size = new System.Drawing.Size(85, 26);
            this.lblD2.TabIndex = 242;
            this.lblD2.Text = "0.00";
            this.lblD2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtD2
            // 
            this.txtD2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtD2.Location = new System.Drawing.Point(557, 1625);
            this.txtD2.Name = "txtD2";
            this.txtD2.Size = new System.Drawing.Size(81, 20);
            this.txtD2.TabIndex = 241;
            this.txtD2.Tag = "44";
            this.txtD2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtD2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtD2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtD2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label145
            // 
            this.label145.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label145, 3);
            this.label145.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label145.ForeColor = System.Drawing.Color.Red;
            this.label145.Location = new System.Drawing.Point(54, 1622);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(497, 26);
            this.label145.TabIndex = 240;
            this.label145.Text = "Loans due to Banks / Institutions  (for residential property)";
            this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label146
            // 
            this.label146.BackColor = System.Drawing.SystemColors.Control;
            this.label146.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label146.Location = new System.Drawing.Point(3, 1622);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(45, 26);
            this.label146.TabIndex = 239;
            this.label146.Text = "11b.";
            this.label146.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblD1
            // 
            this.lblD1.BackColor = System.Drawing.SystemColors.Control;
            this.lblD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblD1.ForeColor = System.Drawing.Color.Green;
            this.lblD1.Location = new System.Drawing.Point(644, 1596);
            this.lblD1.Name = "lblD1";
            this.lblD1.Size = new System.Drawing.Size(85, 26);
            this.lblD1.TabIndex = 238;
            this.lblD1.Text = "0.00";
            this.lblD1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtD1
            // 
            this.txtD1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtD1.Location = new System.Drawing.Point(557, 1599);
            this.txtD1.Name = "txtD1";
            this.txtD1.Size = new System.Drawing.Size(81, 20);
            this.txtD1.TabIndex = 237;
            this.txtD1.Tag = "43";
            this.txtD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtD1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtD1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtD1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label142
            // 
            this.label142.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label142, 3);
            this.label142.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label142.ForeColor = System.Drawing.Color.Red;
            this.label142.Location = new System.Drawing.Point(54, 1596);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(497, 26);
            this.label142.TabIndex = 236;
            this.label142.Text = "Loans due to Friends, Relatives, etc.";
            this.label142.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label143
            // 
            this.label143.BackColor = System.Drawing.SystemColors.Control;
            this.label143.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label143.Location = new System.Drawing.Point(3, 1596);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(45, 26);
            this.label143.TabIndex = 235;
            this.label143.Text = "11a.";
            this.label143.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblA5
            // 
            this.lblA5.BackColor = System.Drawing.SystemColors.Control;
            this.lblA5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblA5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA5.ForeColor = System.Drawing.Color.Green;
            this.lblA5.Location = new System.Drawing.Point(644, 1484);
            this.lblA5.Name = "lblA5";
            this.lblA5.Size = new System.Drawing.Size(85, 26);
            this.lblA5.TabIndex = 224;
            this.lblA5.Text = "0.00";
            this.lblA5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtA5
            // 
            this.txtA5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtA5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtA5.Location = new System.Drawing.Point(557, 1487);
            this.txtA5.Name = "txtA5";
            this.txtA5.Size = new System.Drawing.Size(81, 20);
            this.txtA5.TabIndex = 223;
            this.txtA5.Tag = "41";
            this.txtA5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtA5.Enter += new System.EventHandler(this.txt_Enter);
            this.txtA5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtA5.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label139
            // 
            this.label139.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label139, 3);
            this.label139.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label139.ForeColor = System.Drawing.Color.DarkBlue;
            this.label139.Location = new System.Drawing.Point(54, 1484);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(497, 26);
            this.label139.TabIndex = 222;
            this.label139.Text = "Zakat on Fisheries";
            this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label140
            // 
            this.label140.BackColor = System.Drawing.SystemColors.Control;
            this.label140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label140.Location = new System.Drawing.Point(3, 1484);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(45, 26);
            this.label140.TabIndex = 221;
            this.label140.Text = "10e.";
            this.label140.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblA4
            // 
            this.lblA4.BackColor = System.Drawing.SystemColors.Control;
            this.lblA4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblA4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA4.ForeColor = System.Drawing.Color.Green;
            this.lblA4.Location = new System.Drawing.Point(644, 1458);
            this.lblA4.Name = "lblA4";
            this.lblA4.Size = new System.Drawing.Size(85, 26);
            this.lblA4.TabIndex = 220;
            this.lblA4.Text = "0.00";
            this.lblA4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtA4
            // 
            this.txtA4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtA4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtA4.Location = new System.Drawing.Point(557, 1461);
            this.txtA4.Name = "txtA4";
            this.txtA4.Size = new System.Drawing.Size(81, 20);
            this.txtA4.TabIndex = 219;
            this.txtA4.Tag = "40";
            this.txtA4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtA4.Enter += new System.EventHandler(this.txt_Enter);
            this.txtA4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtA4.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label136
            // 
            this.label136.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label136, 3);
            this.label136.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label136.ForeColor = System.Drawing.Color.DarkBlue;
            this.label136.Location = new System.Drawing.Point(54, 1458);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(497, 26);
            this.label136.TabIndex = 218;
            this.label136.Text = "Zakat on Poultry farming";
            this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label137
            // 
            this.label137.BackColor = System.Drawing.SystemColors.Control;
            this.label137.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label137.Location = new System.Drawing.Point(3, 1458);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(45, 26);
            this.label137.TabIndex = 217;
            this.label137.Text = "10d.";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblA6
            // 
            this.lblA6.BackColor = System.Drawing.SystemColors.Control;
            this.lblA6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblA6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA6.ForeColor = System.Drawing.Color.Green;
            this.lblA6.Location = new System.Drawing.Point(644, 1510);
            this.lblA6.Name = "lblA6";
            this.lblA6.Size = new System.Drawing.Size(85, 26);
            this.lblA6.TabIndex = 228;
            this.lblA6.Text = "0.00";
            this.lblA6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtA6
            // 
            this.txtA6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtA6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtA6.Location = new System.Drawing.Point(557, 1513);
            this.txtA6.Name = "txtA6";
            this.txtA6.Size = new System.Drawing.Size(81, 20);
            this.txtA6.TabIndex = 227;
            this.txtA6.Tag = "42";
            this.txtA6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtA6.Enter += new System.EventHandler(this.txt_Enter);
            this.txtA6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtA6.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label133
            // 
            this.label133.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label133, 3);
            this.label133.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label133.ForeColor = System.Drawing.Color.DarkBlue;
            this.label133.Location = new System.Drawing.Point(54, 1510);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(497, 26);
            this.label133.TabIndex = 226;
            this.label133.Text = "Zakat on any other";
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label134
            // 
            this.label134.BackColor = System.Drawing.SystemColors.Control;
            this.label134.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label134.Location = new System.Drawing.Point(3, 1510);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(45, 26);
            this.label134.TabIndex = 225;
            this.label134.Text = "10f.";
            this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label100
            // 
            this.label100.BackColor = System.Drawing.Color.Thistle;
            this.label100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.ForeColor = System.Drawing.Color.Green;
            this.label100.Location = new System.Drawing.Point(644, 1562);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(85, 34);
            this.label100.TabIndex = 234;
            this.label100.Text = "Zakat Payable";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label103
            // 
            this.label103.BackColor = System.Drawing.Color.Thistle;
            this.label103.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label103.Location = new System.Drawing.Point(557, 1562);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(81, 34);
            this.label103.TabIndex = 233;
            this.label103.Text = "Total Amount";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label124
            // 
            this.label124.BackColor = System.Drawing.Color.Thistle;
            this.tlpZakat.SetColumnSpan(this.label124, 3);
            this.label124.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label124.Location = new System.Drawing.Point(54, 1562);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(497, 34);
            this.label124.TabIndex = 232;
            this.label124.Text = "LESS LIABILITIES, ETC.";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label127
            // 
            this.label127.BackColor = System.Drawing.Color.Thistle;
            this.label127.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label127.Location = new System.Drawing.Point(3, 1562);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(45, 34);
            this.label127.TabIndex = 231;
            this.label127.Text = "11.";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAt
            // 
            this.lblAt.BackColor = System.Drawing.SystemColors.Control;
            this.lblAt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAt.ForeColor = System.Drawing.Color.Maroon;
            this.lblAt.Location = new System.Drawing.Point(644, 1536);
            this.lblAt.Name = "lblAt";
            this.lblAt.Size = new System.Drawing.Size(85, 26);
            this.lblAt.TabIndex = 230;
            this.lblAt.Text = "0.00";
            this.lblAt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label95
            // 
            this.label95.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label95, 5);
            this.label95.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label95.ForeColor = System.Drawing.Color.Maroon;
            this.label95.Location = new System.Drawing.Point(3, 1536);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(635, 26);
            this.label95.TabIndex = 229;
            this.label95.Text = "Sub-total 10:";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblA3
            // 
            this.lblA3.BackColor = System.Drawing.SystemColors.Control;
            this.lblA3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblA3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA3.ForeColor = System.Drawing.Color.Green;
            this.lblA3.Location = new System.Drawing.Point(644, 1432);
            this.lblA3.Name = "lblA3";
            this.lblA3.Size = new System.Drawing.Size(85, 26);
            this.lblA3.TabIndex = 216;
            this.lblA3.Text = "0.00";
            this.lblA3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtA3
            // 
            this.txtA3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtA3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtA3.Location = new System.Drawing.Point(557, 1435);
            this.txtA3.Name = "txtA3";
            this.txtA3.Size = new System.Drawing.Size(81, 20);
            this.txtA3.TabIndex = 215;
            this.txtA3.Tag = "39";
            this.txtA3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtA3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtA3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtA3.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label131
            // 
            this.label131.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label131, 3);
            this.label131.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label131.ForeColor = System.Drawing.Color.DarkBlue;
            this.label131.Location = new System.Drawing.Point(54, 1432);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(497, 26);
            this.label131.TabIndex = 214;
            this.label131.Text = "Zakat on Sheep and Goats  (if 40 or more, preferably in kind)";
            this.label131.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label132
            // 
            this.label132.BackColor = System.Drawing.SystemColors.Control;
            this.label132.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label132.Location = new System.Drawing.Point(3, 1432);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(45, 26);
            this.label132.TabIndex = 213;
            this.label132.Text = "10c.";
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblA2
            // 
            this.lblA2.BackColor = System.Drawing.SystemColors.Control;
            this.lblA2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA2.ForeColor = System.Drawing.Color.Green;
            this.lblA2.Location = new System.Drawing.Point(644, 1406);
            this.lblA2.Name = "lblA2";
            this.lblA2.Size = new System.Drawing.Size(85, 26);
            this.lblA2.TabIndex = 212;
            this.lblA2.Text = "0.00";
            this.lblA2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtA2
            // 
            this.txtA2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtA2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtA2.Location = new System.Drawing.Point(557, 1409);
            this.txtA2.Name = "txtA2";
            this.txtA2.Size = new System.Drawing.Size(81, 20);
            this.txtA2.TabIndex = 211;
            this.txtA2.Tag = "38";
            this.txtA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtA2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtA2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtA2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label128
            // 
            this.label128.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label128, 3);
            this.label128.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label128.ForeColor = System.Drawing.Color.DarkBlue;
            this.label128.Location = new System.Drawing.Point(54, 1406);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(497, 26);
            this.label128.TabIndex = 210;
            this.label128.Text = "Zakat on Cattle  (if 30 or more, preferably in kind)";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label129
            // 
            this.label129.BackColor = System.Drawing.SystemColors.Control;
            this.label129.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label129.Location = new System.Drawing.Point(3, 1406);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(45, 26);
            this.label129.TabIndex = 209;
            this.label129.Text = "10b.";
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblA1
            // 
            this.lblA1.BackColor = System.Drawing.SystemColors.Control;
            this.lblA1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA1.ForeColor = System.Drawing.Color.Green;
            this.lblA1.Location = new System.Drawing.Point(644, 1380);
            this.lblA1.Name = "lblA1";
            this.lblA1.Size = new System.Drawing.Size(85, 26);
            this.lblA1.TabIndex = 208;
            this.lblA1.Text = "0.00";
            this.lblA1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtA1
            // 
            this.txtA1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtA1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtA1.Location = new System.Drawing.Point(557, 1383);
            this.txtA1.Name = "txtA1";
            this.txtA1.Size = new System.Drawing.Size(81, 20);
            this.txtA1.TabIndex = 207;
            this.txtA1.Tag = "37";
            this.txtA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtA1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtA1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtA1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label125
            // 
            this.label125.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label125, 3);
            this.label125.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label125.ForeColor = System.Drawing.Color.DarkBlue;
            this.label125.Location = new System.Drawing.Point(54, 1380);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(497, 26);
            this.label125.TabIndex = 206;
            this.label125.Text = "Zakat on Camels  (if 5 or more, preferably in kind)";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label126
            // 
            this.label126.BackColor = System.Drawing.SystemColors.Control;
            this.label126.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label126.Location = new System.Drawing.Point(3, 1380);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(45, 26);
            this.label126.TabIndex = 205;
            this.label126.Text = "10a.";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label120
            // 
            this.label120.BackColor = System.Drawing.Color.Thistle;
            this.label120.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.ForeColor = System.Drawing.Color.Green;
            this.label120.Location = new System.Drawing.Point(644, 1346);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(85, 34);
            this.label120.TabIndex = 204;
            this.label120.Text = "Zakat Payable";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label121
            // 
            this.label121.BackColor = System.Drawing.Color.Thistle;
            this.label121.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label121.Location = new System.Drawing.Point(557, 1346);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(81, 34);
            this.label121.TabIndex = 203;
            this.label121.Text = "Zakat Amount";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label122
            // 
            this.label122.BackColor = System.Drawing.Color.Thistle;
            this.tlpZakat.SetColumnSpan(this.label122, 3);
            this.label122.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label122.Location = new System.Drawing.Point(54, 1346);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(497, 34);
            this.label122.TabIndex = 202;
            this.label122.Text = "ZAKAT ON LIVESTOCK, ETC.";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label123
            // 
            this.label123.BackColor = System.Drawing.Color.Thistle;
            this.label123.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label123.Location = new System.Drawing.Point(3, 1346);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(45, 34);
            this.label123.TabIndex = 201;
            this.label123.Text = "10.";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWt
            // 
            this.lblWt.BackColor = System.Drawing.SystemColors.Control;
            this.lblWt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWt.ForeColor = System.Drawing.Color.Maroon;
            this.lblWt.Location = new System.Drawing.Point(644, 1320);
            this.lblWt.Name = "lblWt";
            this.lblWt.Size = new System.Drawing.Size(85, 26);
            this.lblWt.TabIndex = 200;
            this.lblWt.Text = "0.00";
            this.lblWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label119
            // 
            this.label119.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label119, 5);
            this.label119.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label119.ForeColor = System.Drawing.Color.Maroon;
            this.label119.Location = new System.Drawing.Point(3, 1320);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(635, 26);
            this.label119.TabIndex = 199;
            this.label119.Text = "Sub-total 9:";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblW3
            // 
            this.lblW3.BackColor = System.Drawing.SystemColors.Control;
            this.lblW3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblW3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblW3.ForeColor = System.Drawing.Color.Green;
            this.lblW3.Location = new System.Drawing.Point(644, 1294);
            this.lblW3.Name = "lblW3";
            this.lblW3.Size = new System.Drawing.Size(85, 26);
            this.lblW3.TabIndex = 198;
            this.lblW3.Text = "0.00";
            this.lblW3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtW3
            // 
            this.txtW3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtW3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtW3.Location = new System.Drawing.Point(557, 1297);
            this.txtW3.Name = "txtW3";
            this.txtW3.Size = new System.Drawing.Size(81, 20);
            this.txtW3.TabIndex = 197;
            this.txtW3.Tag = "36";
            this.txtW3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtW3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtW3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtW3.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label116
            // 
            this.label116.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label116, 3);
            this.label116.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label116.ForeColor = System.Drawing.Color.DarkBlue;
            this.label116.Location = new System.Drawing.Point(54, 1294);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(497, 26);
            this.label116.TabIndex = 196;
            this.label116.Text = "Produce dependent Partially on Rain Water and Partially on Artificial Irrigation " +
    "- @ 7.5% of produce in Value or in Kind";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label117
            // 
            this.label117.BackColor = System.Drawing.SystemColors.Control;
            this.label117.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label117.Location = new System.Drawing.Point(3, 1294);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(45, 26);
            this.label117.TabIndex = 195;
            this.label117.Text = "9c.";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblW2
            // 
            this.lblW2.BackColor = System.Drawing.SystemColors.Control;
            this.lblW2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblW2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblW2.ForeColor = System.Drawing.Color.Green;
            this.lblW2.Location = new System.Drawing.Point(644, 1268);
            this.lblW2.Name = "lblW2";
            this.lblW2.Size = new System.Drawing.Size(85, 26);
            this.lblW2.TabIndex = 194;
            this.lblW2.Text = "0.00";
            this.lblW2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtW2
            // 
            this.txtW2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtW2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtW2.Location = new System.Drawing.Point(557, 1271);
            this.txtW2.Name = "txtW2";
            this.txtW2.Size = new System.Drawing.Size(81, 20);
            this.txtW2.TabIndex = 193;
            this.txtW2.Tag = "35";
            this.txtW2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtW2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtW2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtW2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label113
            // 
            this.label113.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label113, 3);
            this.label113.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label113.ForeColor = System.Drawing.Color.DarkBlue;
            this.label113.Location = new System.Drawing.Point(54, 1268);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(497, 26);
            this.label113.TabIndex = 192;
            this.label113.Text = "Produce totally dependent on Artificial Irrigation like Canal, Tank, Borewell, etc" +
    ". - @ 5% of produce in Value or in Kind";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label114
            // 
            this.label114.BackColor = System.Drawing.SystemColors.Control;
            this.label114.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label114.Location = new System.Drawing.Point(3, 1268);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(45, 26);
            this.label114.TabIndex = 191;
            this.label114.Text = "9b.";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblW1
            // 
            this.lblW1.BackColor = System.Drawing.SystemColors.Control;
            this.lblW1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblW1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblW1.ForeColor = System.Drawing.Color.Green;
            this.lblW1.Location = new System.Drawing.Point(644, 1242);
            this.lblW1.Name = "lblW1";
            this.lblW1.Size = new System.Drawing.Size(85, 26);
            this.lblW1.TabIndex = 190;
            this.lblW1.Text = "0.00";
            this.lblW1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtW1
            // 
            this.txtW1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtW1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtW1.Location = new System.Drawing.Point(557, 1245);
            this.txtW1.Name = "txtW1";
            this.txtW1.Size = new System.Drawing.Size(81, 20);
            this.txtW1.TabIndex = 189;
            this.txtW1.Tag = "34";
            this.txtW1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtW1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtW1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtW1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label110
            // 
            this.label110.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label110, 3);
            this.label110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label110.ForeColor = System.Drawing.Color.DarkBlue;
            this.label110.Location = new System.Drawing.Point(54, 1242);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(497, 26);
            this.label110.TabIndex = 188;
            this.label110.Text = "Produce Dependent on Rain Water - @ 10% of produce (crop) in Value or in Kind";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label111
            // 
            this.label111.BackColor = System.Drawing.SystemColors.Control;
            this.label111.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label111.Location = new System.Drawing.Point(3, 1242);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(45, 26);
            this.label111.TabIndex = 187;
            this.label111.Text = "9a.";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label105
            // 
            this.label105.BackColor = System.Drawing.Color.Thistle;
            this.label105.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.ForeColor = System.Drawing.Color.Green;
            this.label105.Location = new System.Drawing.Point(644, 1208);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(85, 34);
            this.label105.TabIndex = 186;
            this.label105.Text = "Zakat Payable";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label106
            // 
            this.label106.BackColor = System.Drawing.Color.Thistle;
            this.label106.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label106.Location = new System.Drawing.Point(557, 1208);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(81, 34);
            this.label106.TabIndex = 185;
            this.label106.Text = "Value of Produce";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label107
            // 
            this.label107.BackColor = System.Drawing.Color.Thistle;
            this.tlpZakat.SetColumnSpan(this.label107, 3);
            this.label107.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label107.Location = new System.Drawing.Point(54, 1208);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(497, 34);
            this.label107.TabIndex = 184;
            this.label107.Text = "ZAKAT ON AGRICULTURAL PRODUCE  (10%  7.5%  5%)";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label108
            // 
            this.label108.BackColor = System.Drawing.Color.Thistle;
            this.label108.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label108.Location = new System.Drawing.Point(3, 1208);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(45, 34);
            this.label108.TabIndex = 183;
            this.label108.Text = "9.";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFt
            // 
            this.lblFt.BackColor = System.Drawing.SystemColors.Control;
            this.lblFt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFt.ForeColor = System.Drawing.Color.Maroon;
            this.lblFt.Location = new System.Drawing.Point(644, 1182);
            this.lblFt.Name = "lblFt";
            this.lblFt.Size = new System.Drawing.Size(85, 26);
            this.lblFt.TabIndex = 182;
            this.lblFt.Text = "0.00";
            this.lblFt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label104
            // 
            this.label104.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label104, 5);
            this.label104.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label104.ForeColor = System.Drawing.Color.Maroon;
            this.label104.Location = new System.Drawing.Point(3, 1182);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(635, 26);
            this.label104.TabIndex = 181;
            this.label104.Text = "Sub-total 8:";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblF4
            // 
            this.lblF4.BackColor = System.Drawing.SystemColors.Control;
            this.lblF4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblF4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF4.ForeColor = System.Drawing.Color.Green;
            this.lblF4.Location = new System.Drawing.Point(644, 1156);
            this.lblF4.Name = "lblF4";
            this.lblF4.Size = new System.Drawing.Size(85, 26);
            this.lblF4.TabIndex = 180;
            this.lblF4.Text = "0.00";
            this.lblF4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtF4
            // 
            this.txtF4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtF4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtF4.Location = new System.Drawing.Point(557, 1159);
            this.txtF4.Name = "txtF4";
            this.txtF4.Size = new System.Drawing.Size(81, 20);
            this.txtF4.TabIndex = 179;
            this.txtF4.Tag = "33";
            this.txtF4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtF4.Enter += new System.EventHandler(this.txt_Enter);
            this.txtF4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtF4.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label101
            // 
            this.label101.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label101, 3);
            this.label101.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label101.ForeColor = System.Drawing.Color.Red;
            this.label101.Location = new System.Drawing.Point(54, 1156);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(497, 26);
            this.label101.TabIndex = 178;
            this.label101.Text = "Less Withdrawals made by you during the current year";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label102
            // 
            this.label102.BackColor = System.Drawing.SystemColors.Control;
            this.label102.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label102.Location = new System.Drawing.Point(3, 1156);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(45, 26);
            this.label102.TabIndex = 177;
            this.label102.Text = "8d.";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblF3
            // 
            this.lblF3.BackColor = System.Drawing.SystemColors.Control;
            this.lblF3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblF3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF3.ForeColor = System.Drawing.Color.Green;
            this.lblF3.Location = new System.Drawing.Point(644, 1130);
            this.lblF3.Name = "lblF3";
            this.lblF3.Size = new System.Drawing.Size(85, 26);
            this.lblF3.TabIndex = 176;
            this.lblF3.Text = "0.00";
            this.lblF3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtF3
            // 
            this.txtF3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtF3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtF3.Location = new System.Drawing.Point(557, 1133);
            this.txtF3.Name = "txtF3";
            this.txtF3.Size = new System.Drawing.Size(81, 20);
            this.txtF3.TabIndex = 175;
            this.txtF3.Tag = "32";
            this.txtF3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtF3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtF3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtF3.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label98
            // 
            this.label98.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label98, 3);
            this.label98.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label98.ForeColor = System.Drawing.Color.DarkBlue;
            this.label98.Location = new System.Drawing.Point(54, 1130);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(497, 26);
            this.label98.TabIndex = 174;
            this.label98.Text = "Accumulated Profit from the date of Balance Sheet to date  (Estimate your share)";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label99
            // 
            this.label99.BackColor = System.Drawing.SystemColors.Control;
            this.label99.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label99.Location = new System.Drawing.Point(3, 1130);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(45, 26);
            this.label99.TabIndex = 173;
            this.label99.Text = "8c.";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblF2
            // 
            this.lblF2.BackColor = System.Drawing.SystemColors.Control;
            this.lblF2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblF2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF2.ForeColor = System.Drawing.Color.Green;
            this.lblF2.Location = new System.Drawing.Point(644, 1104);
            this.lblF2.Name = "lblF2";
            this.lblF2.Size = new System.Drawing.Size(85, 26);
            this.lblF2.TabIndex = 172;
            this.lblF2.Text = "0.00";
            this.lblF2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtF2
            // 
            this.txtF2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtF2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtF2.Location = new System.Drawing.Point(557, 1107);
            this.txtF2.Name = "txtF2";
            this.txtF2.Size = new System.Drawing.Size(81, 20);
            this.txtF2.TabIndex = 171;
            this.txtF2.Tag = "31";
            this.txtF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtF2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtF2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtF2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label86
            // 
            this.label86.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label86, 3);
            this.label86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label86.ForeColor = System.Drawing.Color.DarkBlue;
            this.label86.Location = new System.Drawing.Point(54, 1104);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(497, 26);
            this.label86.TabIndex = 170;
            this.label86.Text = "Your Loan to the Firm as on date";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label89
            // 
            this.label89.BackColor = System.Drawing.SystemColors.Control;
            this.label89.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label89.Location = new System.Drawing.Point(3, 1104);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(45, 26);
            this.label89.TabIndex = 169;
            this.label89.Text = "8b.";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblF1
            // 
            this.lblF1.BackColor = System.Drawing.SystemColors.Control;
            this.lblF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblF1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF1.ForeColor = System.Drawing.Color.Green;
            this.lblF1.Location = new System.Drawing.Point(644, 1078);
            this.lblF1.Name = "lblF1";
            this.lblF1.Size = new System.Drawing.Size(85, 26);
            this.lblF1.TabIndex = 168;
            this.lblF1.Text = "0.00";
            this.lblF1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtF1
            // 
            this.txtF1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtF1.Location = new System.Drawing.Point(557, 1081);
            this.txtF1.Name = "txtF1";
            this.txtF1.Size = new System.Drawing.Size(81, 20);
            this.txtF1.TabIndex = 167;
            this.txtF1.Tag = "30";
            this.txtF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtF1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtF1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtF1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label96
            // 
            this.label96.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label96, 3);
            this.label96.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label96.ForeColor = System.Drawing.Color.DarkBlue;
            this.label96.Location = new System.Drawing.Point(54, 1078);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(497, 26);
            this.label96.TabIndex = 166;
            this.label96.Text = "Your share in Capital, Reserves, and Surplus as per last Balance Sheet";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label97
            // 
            this.label97.BackColor = System.Drawing.SystemColors.Control;
            this.label97.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label97.Location = new System.Drawing.Point(3, 1078);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(45, 26);
            this.label97.TabIndex = 165;
            this.label97.Text = "8a.";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label91
            // 
            this.label91.BackColor = System.Drawing.Color.Thistle;
            this.label91.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.Green;
            this.label91.Location = new System.Drawing.Point(644, 1044);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(85, 34);
            this.label91.TabIndex = 164;
            this.label91.Text = "Zakat Payable";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label92
            // 
            this.label92.BackColor = System.Drawing.Color.Thistle;
            this.label92.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label92.Location = new System.Drawing.Point(557, 1044);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(81, 34);
            this.label92.TabIndex = 163;
            this.label92.Text = "Actual Value";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label93
            // 
            this.label93.BackColor = System.Drawing.Color.Thistle;
            this.tlpZakat.SetColumnSpan(this.label93, 3);
            this.label93.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label93.Location = new System.Drawing.Point(54, 1044);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(497, 34);
            this.label93.TabIndex = 162;
            this.label93.Text = "ZAKAT ON SHARE IN PARTNERSHIP FIRMS  (2.5%) ";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label94
            // 
            this.label94.BackColor = System.Drawing.Color.Thistle;
            this.label94.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label94.Location = new System.Drawing.Point(3, 1044);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(45, 34);
            this.label94.TabIndex = 161;
            this.label94.Text = "8.";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBt
            // 
            this.lblBt.BackColor = System.Drawing.SystemColors.Control;
            this.lblBt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBt.ForeColor = System.Drawing.Color.Maroon;
            this.lblBt.Location = new System.Drawing.Point(644, 1018);
            this.lblBt.Name = "lblBt";
            this.lblBt.Size = new System.Drawing.Size(85, 26);
            this.lblBt.TabIndex = 160;
            this.lblBt.Text = "0.00";
            this.lblBt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label90
            // 
            this.label90.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label90, 5);
            this.label90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label90.ForeColor = System.Drawing.Color.Maroon;
            this.label90.Location = new System.Drawing.Point(3, 1018);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(635, 26);
            this.label90.TabIndex = 159;
            this.label90.Text = "Sub-total 7:";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblB5
            // 
            this.lblB5.BackColor = System.Drawing.SystemColors.Control;
            this.lblB5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB5.ForeColor = System.Drawing.Color.Green;
            this.lblB5.Location = new System.Drawing.Point(644, 992);
            this.lblB5.Name = "lblB5";
            this.lblB5.Size = new System.Drawing.Size(85, 26);
            this.lblB5.TabIndex = 158;
            this.lblB5.Text = "0.00";
            this.lblB5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtB5
            // 
            this.txtB5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtB5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB5.Location = new System.Drawing.Point(557, 995);
            this.txtB5.Name = "txtB5";
            this.txtB5.Size = new System.Drawing.Size(81, 20);
            this.txtB5.TabIndex = 157;
            this.txtB5.Tag = "29";
            this.txtB5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtB5.Enter += new System.EventHandler(this.txt_Enter);
            this.txtB5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtB5.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label87
            // 
            this.label87.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label87, 3);
            this.label87.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label87.ForeColor = System.Drawing.Color.Red;
            this.label87.Location = new System.Drawing.Point(54, 992);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(497, 26);
            this.label87.TabIndex = 156;
            this.label87.Text = "Less Bad Debts";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label88
            // 
            this.label88.BackColor = System.Drawing.SystemColors.Control;
            this.label88.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label88.Location = new System.Drawing.Point(3, 992);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(45, 26);
            this.label88.TabIndex = 155;
            this.label88.Text = "7e.";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblB4
            // 
            this.lblB4.BackColor = System.Drawing.SystemColors.Control;
            this.lblB4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB4.ForeColor = System.Drawing.Color.Green;
            this.lblB4.Location = new System.Drawing.Point(644, 966);
            this.lblB4.Name = "lblB4";
            this.lblB4.Size = new System.Drawing.Size(85, 26);
            this.lblB4.TabIndex = 154;
            this.lblB4.Text = "0.00";
            this.lblB4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtB4
            // 
            this.txtB4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtB4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB4.Location = new System.Drawing.Point(557, 969);
            this.txtB4.Name = "txtB4";
            this.txtB4.Size = new System.Drawing.Size(81, 20);
            this.txtB4.TabIndex = 153;
            this.txtB4.Tag = "28";
            this.txtB4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtB4.Enter += new System.EventHandler(this.txt_Enter);
            this.txtB4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtB4.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label80
            // 
            this.label80.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label80, 3);
            this.label80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label80.ForeColor = System.Drawing.Color.Red;
            this.label80.Location = new System.Drawing.Point(54, 966);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(497, 26);
            this.label80.TabIndex = 152;
            this.label80.Text = "Less Amount Payable to Suppliers";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label83
            // 
            this.label83.BackColor = System.Drawing.SystemColors.Control;
            this.label83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label83.Location = new System.Drawing.Point(3, 966);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(45, 26);
            this.label83.TabIndex = 151;
            this.label83.Text = "7d.";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblB3
            // 
            this.lblB3.BackColor = System.Drawing.SystemColors.Control;
            this.lblB3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB3.ForeColor = System.Drawing.Color.Green;
            this.lblB3.Location = new System.Drawing.Point(644, 940);
            this.lblB3.Name = "lblB3";
            this.lblB3.Size = new System.Drawing.Size(85, 26);
            this.lblB3.TabIndex = 150;
            this.lblB3.Text = "0.00";
            this.lblB3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtB3
            // 
            this.txtB3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtB3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB3.Location = new System.Drawing.Point(557, 943);
            this.txtB3.Name = "txtB3";
            this.txtB3.Size = new System.Drawing.Size(81, 20);
            this.txtB3.TabIndex = 149;
            this.txtB3.Tag = "27";
            this.txtB3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtB3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtB3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtB3.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label84, 3);
            this.label84.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label84.ForeColor = System.Drawing.Color.DarkBlue;
            this.label84.Location = new System.Drawing.Point(54, 940);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(497, 26);
            this.label84.TabIndex = 148;
            this.label84.Text = "Amount Receivable from Credit Sales";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label85
            // 
            this.label85.BackColor = System.Drawing.SystemColors.Control;
            this.label85.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label85.Location = new System.Drawing.Point(3, 940);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(45, 26);
            this.label85.TabIndex = 147;
            this.label85.Text = "7c.";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblB2
            // 
            this.lblB2.BackColor = System.Drawing.SystemColors.Control;
            this.lblB2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB2.ForeColor = System.Drawing.Color.Green;
            this.lblB2.Location = new System.Drawing.Point(644, 914);
            this.lblB2.Name = "lblB2";
            this.lblB2.Size = new System.Drawing.Size(85, 26);
            this.lblB2.TabIndex = 146;
            this.lblB2.Text = "0.00";
            this.lblB2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtB2
            // 
            this.txtB2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtB2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB2.Location = new System.Drawing.Point(557, 917);
            this.txtB2.Name = "txtB2";
            this.txtB2.Size = new System.Drawing.Size(81, 20);
            this.txtB2.TabIndex = 145;
            this.txtB2.Tag = "26";
            this.txtB2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtB2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtB2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label81
            // 
            this.label81.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label81, 3);
            this.label81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label81.ForeColor = System.Drawing.Color.DarkBlue;
            this.label81.Location = new System.Drawing.Point(54, 914);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(497, 26);
            this.label81.TabIndex = 144;
            this.label81.Text = "Value of Damaged / Dead Stock";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label82
            // 
            this.label82.BackColor = System.Drawing.SystemColors.Control;
            this.label82.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label82.Location = new System.Drawing.Point(3, 914);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(45, 26);
            this.label82.TabIndex = 143;
            this.label82.Text = "7b.";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblB1
            // 
            this.lblB1.BackColor = System.Drawing.SystemColors.Control;
            this.lblB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB1.ForeColor = System.Drawing.Color.Green;
            this.lblB1.Location = new System.Drawing.Point(644, 888);
            this.lblB1.Name = "lblB1";
            this.lblB1.Size = new System.Drawing.Size(85, 26);
            this.lblB1.TabIndex = 142;
            this.lblB1.Text = "0.00";
            this.lblB1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtB1
            // 
            this.txtB1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtB1.Location = new System.Drawing.Point(557, 891);
            this.txtB1.Name = "txtB1";
            this.txtB1.Size = new System.Drawing.Size(81, 20);
            this.txtB1.TabIndex = 141;
            this.txtB1.Tag = "25";
            this.txtB1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtB1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtB1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtB1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label75
            // 
            this.label75.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label75, 3);
            this.label75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label75.ForeColor = System.Drawing.Color.DarkBlue;
            this.label75.Location = new System.Drawing.Point(54, 888);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(497, 26);
            this.label75.TabIndex = 140;
            this.label75.Text = "Value of Saleable Stock";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label78
            // 
            this.label78.BackColor = System.Drawing.SystemColors.Control;
            this.label78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label78.Location = new System.Drawing.Point(3, 888);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(45, 26);
            this.label78.TabIndex = 139;
            this.label78.Text = "7a.";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLt
            // 
            this.lblLt.BackColor = System.Drawing.SystemColors.Control;
            this.lblLt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLt.ForeColor = System.Drawing.Color.Maroon;
            this.lblLt.Location = new System.Drawing.Point(644, 828);
            this.lblLt.Name = "lblLt";
            this.lblLt.Size = new System.Drawing.Size(85, 26);
            this.lblLt.TabIndex = 138;
            this.lblLt.Text = "0.00";
            this.lblLt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label79
            // 
            this.label79.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label79, 5);
            this.label79.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label79.ForeColor = System.Drawing.Color.Maroon;
            this.label79.Location = new System.Drawing.Point(3, 828);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(635, 26);
            this.label79.TabIndex = 137;
            this.label79.Text = "Sub-total 6:";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblL2
            // 
            this.lblL2.BackColor = System.Drawing.SystemColors.Control;
            this.lblL2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblL2.ForeColor = System.Drawing.Color.Green;
            this.lblL2.Location = new System.Drawing.Point(644, 802);
            this.lblL2.Name = "lblL2";
            this.lblL2.Size = new System.Drawing.Size(85, 26);
            this.lblL2.TabIndex = 136;
            this.lblL2.Text = "0.00";
            this.lblL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtL2
            // 
            this.txtL2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtL2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtL2.Location = new System.Drawing.Point(557, 805);
            this.txtL2.Name = "txtL2";
            this.txtL2.Size = new System.Drawing.Size(81, 20);
            this.txtL2.TabIndex = 135;
            this.txtL2.Tag = "24";
            this.txtL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtL2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtL2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label76
            // 
            this.label76.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label76, 3);
            this.label76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label76.ForeColor = System.Drawing.Color.DarkBlue;
            this.label76.Location = new System.Drawing.Point(54, 802);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(497, 26);
            this.label76.TabIndex = 134;
            this.label76.Text = "Market value as on date of Plots of land held for sale";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label77
            // 
            this.label77.BackColor = System.Drawing.SystemColors.Control;
            this.label77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label77.Location = new System.Drawing.Point(3, 802);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(45, 26);
            this.label77.TabIndex = 133;
            this.label77.Text = "6b.";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblL1
            // 
            this.lblL1.BackColor = System.Drawing.SystemColors.Control;
            this.lblL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblL1.ForeColor = System.Drawing.Color.Green;
            this.lblL1.Location = new System.Drawing.Point(644, 776);
            this.lblL1.Name = "lblL1";
            this.lblL1.Size = new System.Drawing.Size(85, 26);
            this.lblL1.TabIndex = 132;
            this.lblL1.Text = "0.00";
            this.lblL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtL1
            // 
            this.txtL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtL1.Location = new System.Drawing.Point(557, 779);
            this.txtL1.Name = "txtL1";
            this.txtL1.Size = new System.Drawing.Size(81, 20);
            this.txtL1.TabIndex = 131;
            this.txtL1.Tag = "23";
            this.txtL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtL1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtL1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label73
            // 
            this.label73.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label73, 3);
            this.label73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label73.ForeColor = System.Drawing.Color.DarkBlue;
            this.label73.Location = new System.Drawing.Point(54, 776);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(497, 26);
            this.label73.TabIndex = 130;
            this.label73.Text = "Current market value of Property held as an Investment / Business";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.SystemColors.Control;
            this.label74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label74.Location = new System.Drawing.Point(3, 776);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(45, 26);
            this.label74.TabIndex = 129;
            this.label74.Text = "6a.";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.Thistle;
            this.label66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Green;
            this.label66.Location = new System.Drawing.Point(644, 854);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(85, 34);
            this.label66.TabIndex = 128;
            this.label66.Text = "Zakat Payable";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label69
            // 
            this.label69.BackColor = System.Drawing.Color.Thistle;
            this.label69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label69.Location = new System.Drawing.Point(557, 854);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(81, 34);
            this.label69.TabIndex = 127;
            this.label69.Text = "Actual Value";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label70
            // 
            this.label70.BackColor = System.Drawing.Color.Thistle;
            this.tlpZakat.SetColumnSpan(this.label70, 3);
            this.label70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label70.Location = new System.Drawing.Point(54, 854);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(497, 34);
            this.label70.TabIndex = 126;
            this.label70.Text = "ZAKAT ON BUSINESS  (2.5%)";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label71
            // 
            this.label71.BackColor = System.Drawing.Color.Thistle;
            this.label71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label71.Location = new System.Drawing.Point(3, 854);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(45, 34);
            this.label71.TabIndex = 125;
            this.label71.Text = "7.";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.BackColor = System.Drawing.Color.Thistle;
            this.label51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Green;
            this.label51.Location = new System.Drawing.Point(644, 742);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(85, 34);
            this.label51.TabIndex = 124;
            this.label51.Text = "Zakat Payable";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.BackColor = System.Drawing.Color.Thistle;
            this.label57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label57.Location = new System.Drawing.Point(557, 742);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(81, 34);
            this.label57.TabIndex = 123;
            this.label57.Text = "Estimated Value";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.Thistle;
            this.tlpZakat.SetColumnSpan(this.label60, 3);
            this.label60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label60.Location = new System.Drawing.Point(54, 742);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(497, 34);
            this.label60.TabIndex = 122;
            this.label60.Text = "ZAKAT ON LAND PROPERTY  (2.5%)";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.Color.Thistle;
            this.label63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label63.Location = new System.Drawing.Point(3, 742);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(45, 34);
            this.label63.TabIndex = 121;
            this.label63.Text = "6.";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIt
            // 
            this.lblIt.BackColor = System.Drawing.SystemColors.Control;
            this.lblIt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIt.ForeColor = System.Drawing.Color.Maroon;
            this.lblIt.Location = new System.Drawing.Point(644, 716);
            this.lblIt.Name = "lblIt";
            this.lblIt.Size = new System.Drawing.Size(85, 26);
            this.lblIt.TabIndex = 120;
            this.lblIt.Text = "0.00";
            this.lblIt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label54
            // 
            this.label54.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label54, 5);
            this.label54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label54.ForeColor = System.Drawing.Color.Maroon;
            this.label54.Location = new System.Drawing.Point(3, 716);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(635, 26);
            this.label54.TabIndex = 119;
            this.label54.Text = "Sub-total 5:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblI7
            // 
            this.lblI7.BackColor = System.Drawing.SystemColors.Control;
            this.lblI7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblI7.ForeColor = System.Drawing.Color.Green;
            this.lblI7.Location = new System.Drawing.Point(644, 690);
            this.lblI7.Name = "lblI7";
            this.lblI7.Size = new System.Drawing.Size(85, 26);
            this.lblI7.TabIndex = 118;
            this.lblI7.Text = "0.00";
            this.lblI7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtI7
            // 
            this.txtI7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtI7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtI7.Location = new System.Drawing.Point(557, 693);
            this.txtI7.Name = "txtI7";
            this.txtI7.Size = new System.Drawing.Size(81, 20);
            this.txtI7.TabIndex = 117;
            this.txtI7.Tag = "22";
            this.txtI7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtI7.Enter += new System.EventHandler(this.txt_Enter);
            this.txtI7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtI7.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label67, 3);
            this.label67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label67.ForeColor = System.Drawing.Color.DarkBlue;
            this.label67.Location = new System.Drawing.Point(54, 690);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(497, 26);
            this.label67.TabIndex = 116;
            this.label67.Text = "Other Sources of Wealth";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label68
            // 
            this.label68.BackColor = System.Drawing.SystemColors.Control;
            this.label68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label68.Location = new System.Drawing.Point(3, 690);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(45, 26);
            this.label68.TabIndex = 115;
            this.label68.Text = "5g.";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblI6
            // 
            this.lblI6.BackColor = System.Drawing.SystemColors.Control;
            this.lblI6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblI6.ForeColor = System.Drawing.Color.Green;
            this.lblI6.Location = new System.Drawing.Point(644, 664);
            this.lblI6.Name = "lblI6";
            this.lblI6.Size = new System.Drawing.Size(85, 26);
            this.lblI6.TabIndex = 114;
            this.lblI6.Text = "0.00";
            this.lblI6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtI6
            // 
            this.txtI6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtI6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtI6.Location = new System.Drawing.Point(557, 667);
            this.txtI6.Name = "txtI6";
            this.txtI6.Size = new System.Drawing.Size(81, 20);
            this.txtI6.TabIndex = 113;
            this.txtI6.Tag = "21";
            this.txtI6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtI6.Enter += new System.EventHandler(this.txt_Enter);
            this.txtI6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtI6.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label64
            // 
            this.label64.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label64, 3);
            this.label64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label64.ForeColor = System.Drawing.Color.DarkBlue;
            this.label64.Location = new System.Drawing.Point(54, 664);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(497, 26);
            this.label64.TabIndex = 112;
            this.label64.Text = "Postal Savings / Deposits";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.BackColor = System.Drawing.SystemColors.Control;
            this.label65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label65.Location = new System.Drawing.Point(3, 664);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(45, 26);
            this.label65.TabIndex = 111;
            this.label65.Text = "5f.";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblI5
            // 
            this.lblI5.BackColor = System.Drawing.SystemColors.Control;
            this.lblI5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblI5.ForeColor = System.Drawing.Color.Green;
            this.lblI5.Location = new System.Drawing.Point(644, 638);
            this.lblI5.Name = "lblI5";
            this.lblI5.Size = new System.Drawing.Size(85, 26);
            this.lblI5.TabIndex = 110;
            this.lblI5.Text = "0.00";
            this.lblI5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtI5
            // 
            this.txtI5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtI5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtI5.Location = new System.Drawing.Point(557, 641);
            this.txtI5.Name = "txtI5";
            this.txtI5.Size = new System.Drawing.Size(81, 20);
            this.txtI5.TabIndex = 109;
            this.txtI5.Tag = "20";
            this.txtI5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtI5.Enter += new System.EventHandler(this.txt_Enter);
            this.txtI5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtI5.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label61, 3);
            this.label61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label61.ForeColor = System.Drawing.Color.DarkBlue;
            this.label61.Location = new System.Drawing.Point(54, 638);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(497, 26);
            this.label61.TabIndex = 108;
            this.label61.Text = "Security Deposits, ADRs, Chit Funds, etc";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.SystemColors.Control;
            this.label62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label62.Location = new System.Drawing.Point(3, 638);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(45, 26);
            this.label62.TabIndex = 107;
            this.label62.Text = "5e.";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblI4
            // 
            this.lblI4.BackColor = System.Drawing.SystemColors.Control;
            this.lblI4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblI4.ForeColor = System.Drawing.Color.Green;
            this.lblI4.Location = new System.Drawing.Point(644, 612);
            this.lblI4.Name = "lblI4";
            this.lblI4.Size = new System.Drawing.Size(85, 26);
            this.lblI4.TabIndex = 106;
            this.lblI4.Text = "0.00";
            this.lblI4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtI4
            // 
            this.txtI4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtI4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtI4.Location = new System.Drawing.Point(557, 615);
            this.txtI4.Name = "txtI4";
            this.txtI4.Size = new System.Drawing.Size(81, 20);
            this.txtI4.TabIndex = 105;
            this.txtI4.Tag = "19";
            this.txtI4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtI4.Enter += new System.EventHandler(this.txt_Enter);
            this.txtI4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtI4.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label58, 3);
            this.label58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label58.ForeColor = System.Drawing.Color.DarkBlue;
            this.label58.Location = new System.Drawing.Point(54, 612);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(497, 26);
            this.label58.TabIndex = 104;
            this.label58.Text = "Market Value of Shares / Bonds / Mutual Funds, etc. as on date";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.SystemColors.Control;
            this.label59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label59.Location = new System.Drawing.Point(3, 612);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(45, 26);
            this.label59.TabIndex = 103;
            this.label59.Text = "5d.";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblI3
            // 
            this.lblI3.BackColor = System.Drawing.SystemColors.Control;
            this.lblI3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblI3.ForeColor = System.Drawing.Color.Green;
            this.lblI3.Location = new System.Drawing.Point(644, 586);
            this.lblI3.Name = "lblI3";
            this.lblI3.Size = new System.Drawing.Size(85, 26);
            this.lblI3.TabIndex = 102;
            this.lblI3.Text = "0.00";
            this.lblI3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtI3
            // 
            this.txtI3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtI3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtI3.Location = new System.Drawing.Point(557, 589);
            this.txtI3.Name = "txtI3";
            this.txtI3.Size = new System.Drawing.Size(81, 20);
            this.txtI3.TabIndex = 101;
            this.txtI3.Tag = "18";
            this.txtI3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtI3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtI3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtI3.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label55, 3);
            this.label55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label55.ForeColor = System.Drawing.Color.DarkBlue;
            this.label55.Location = new System.Drawing.Point(54, 586);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(497, 26);
            this.label55.TabIndex = 100;
            this.label55.Text = "Insurance Premiums paid including bonus up to date";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.SystemColors.Control;
            this.label56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label56.Location = new System.Drawing.Point(3, 586);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(45, 26);
            this.label56.TabIndex = 99;
            this.label56.Text = "5c.";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblI2
            // 
            this.lblI2.BackColor = System.Drawing.SystemColors.Control;
            this.lblI2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblI2.ForeColor = System.Drawing.Color.Green;
            this.lblI2.Location = new System.Drawing.Point(644, 560);
            this.lblI2.Name = "lblI2";
            this.lblI2.Size = new System.Drawing.Size(85, 26);
            this.lblI2.TabIndex = 98;
            this.lblI2.Text = "0.00";
            this.lblI2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtI2
            // 
            this.txtI2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtI2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtI2.Location = new System.Drawing.Point(557, 563);
            this.txtI2.Name = "txtI2";
            this.txtI2.Size = new System.Drawing.Size(81, 20);
            this.txtI2.TabIndex = 97;
            this.txtI2.Tag = "17";
            this.txtI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtI2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtI2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtI2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label52, 3);
            this.label52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label52.ForeColor = System.Drawing.Color.DarkBlue;
            this.label52.Location = new System.Drawing.Point(54, 560);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(497, 26);
            this.label52.TabIndex = 96;
            this.label52.Text = "Investment in Govt Bonds, PSU Bonds, Corporate Bonds, etc.";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.SystemColors.Control;
            this.label53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label53.Location = new System.Drawing.Point(3, 560);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(45, 26);
            this.label53.TabIndex = 95;
            this.label53.Text = "5b.";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblI1
            // 
            this.lblI1.BackColor = System.Drawing.SystemColors.Control;
            this.lblI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblI1.ForeColor = System.Drawing.Color.Green;
            this.lblI1.Location = new System.Drawing.Point(644, 534);
            this.lblI1.Name = "lblI1";
            this.lblI1.Size = new System.Drawing.Size(85, 26);
            this.lblI1.TabIndex = 94;
            this.lblI1.Text = "0.00";
            this.lblI1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtI1
            // 
            this.txtI1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtI1.Location = new System.Drawing.Point(557, 537);
            this.txtI1.Name = "txtI1";
            this.txtI1.Size = new System.Drawing.Size(81, 20);
            this.txtI1.TabIndex = 93;
            this.txtI1.Tag = "16";
            this.txtI1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtI1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtI1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtI1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label50
            // 
            this.label50.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label50, 3);
            this.label50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label50.ForeColor = System.Drawing.Color.DarkBlue;
            this.label50.Location = new System.Drawing.Point(54, 534);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(497, 26);
            this.label50.TabIndex = 92;
            this.label50.Text = "Loans Receivable from Friends, Relatives, etc.";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.SystemColors.Control;
            this.label49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label49.Location = new System.Drawing.Point(3, 534);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(45, 26);
            this.label49.TabIndex = 91;
            this.label49.Text = "5a.";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.Thistle;
            this.label48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.Green;
            this.label48.Location = new System.Drawing.Point(644, 500);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(85, 34);
            this.label48.TabIndex = 90;
            this.label48.Text = "Zakat Payable";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.Thistle;
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label47.Location = new System.Drawing.Point(557, 500);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(81, 34);
            this.label47.TabIndex = 89;
            this.label47.Text = "Actual Value";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.Thistle;
            this.tlpZakat.SetColumnSpan(this.label44, 3);
            this.label44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label44.Location = new System.Drawing.Point(54, 500);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(497, 34);
            this.label44.TabIndex = 88;
            this.label44.Text = "ZAKAT ON  INVESTMENTS AND RECEIVABLES  (2.5%)";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.Thistle;
            this.label43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label43.Location = new System.Drawing.Point(3, 500);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(45, 34);
            this.label43.TabIndex = 87;
            this.label43.Text = "5.";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.SystemColors.Control;
            this.label46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label46.Location = new System.Drawing.Point(3, 448);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(45, 26);
            this.label46.TabIndex = 86;
            this.label46.Text = "4d.";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label45, 3);
            this.label45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label45.ForeColor = System.Drawing.Color.DarkBlue;
            this.label45.Location = new System.Drawing.Point(54, 448);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(497, 26);
            this.label45.TabIndex = 85;
            this.label45.Text = "Amount in Fixed Deposits";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtC4
            // 
            this.txtC4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtC4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtC4.Location = new System.Drawing.Point(557, 451);
            this.txtC4.Name = "txtC4";
            this.txtC4.Size = new System.Drawing.Size(81, 20);
            this.txtC4.TabIndex = 84;
            this.txtC4.Tag = "15";
            this.txtC4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtC4.Enter += new System.EventHandler(this.txt_Enter);
            this.txtC4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtC4.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // lblC4
            // 
            this.lblC4.BackColor = System.Drawing.SystemColors.Control;
            this.lblC4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblC4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC4.ForeColor = System.Drawing.Color.Green;
            this.lblC4.Location = new System.Drawing.Point(644, 448);
            this.lblC4.Name = "lblC4";
            this.lblC4.Size = new System.Drawing.Size(85, 26);
            this.lblC4.TabIndex = 83;
            this.lblC4.Text = "0.00";
            this.lblC4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblC3
            // 
            this.lblC3.BackColor = System.Drawing.SystemColors.Control;
            this.lblC3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblC3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC3.ForeColor = System.Drawing.Color.Green;
            this.lblC3.Location = new System.Drawing.Point(644, 422);
            this.lblC3.Name = "lblC3";
            this.lblC3.Size = new System.Drawing.Size(85, 26);
            this.lblC3.TabIndex = 82;
            this.lblC3.Text = "0.00";
            this.lblC3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtC3
            // 
            this.txtC3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtC3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtC3.Location = new System.Drawing.Point(557, 425);
            this.txtC3.Name = "txtC3";
            this.txtC3.Size = new System.Drawing.Size(81, 20);
            this.txtC3.TabIndex = 81;
            this.txtC3.Tag = "14";
            this.txtC3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtC3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtC3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtC3.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label42, 3);
            this.label42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label42.ForeColor = System.Drawing.Color.DarkBlue;
            this.label42.Location = new System.Drawing.Point(54, 422);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(497, 26);
            this.label42.TabIndex = 80;
            this.label42.Text = "Amount in Current Accounts";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.SystemColors.Control;
            this.label41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label41.Location = new System.Drawing.Point(3, 422);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(45, 26);
            this.label41.TabIndex = 79;
            this.label41.Text = "4c.";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblC2
            // 
            this.lblC2.BackColor = System.Drawing.SystemColors.Control;
            this.lblC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC2.ForeColor = System.Drawing.Color.Green;
            this.lblC2.Location = new System.Drawing.Point(644, 396);
            this.lblC2.Name = "lblC2";
            this.lblC2.Size = new System.Drawing.Size(85, 26);
            this.lblC2.TabIndex = 78;
            this.lblC2.Text = "0.00";
            this.lblC2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtC2
            // 
            this.txtC2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtC2.Location = new System.Drawing.Point(557, 399);
            this.txtC2.Name = "txtC2";
            this.txtC2.Size = new System.Drawing.Size(81, 20);
            this.txtC2.TabIndex = 77;
            this.txtC2.Tag = "13";
            this.txtC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtC2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtC2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtC2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label40, 3);
            this.label40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label40.ForeColor = System.Drawing.Color.DarkBlue;
            this.label40.Location = new System.Drawing.Point(54, 396);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(497, 26);
            this.label40.TabIndex = 76;
            this.label40.Text = "Amount in Saving Accounts";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.SystemColors.Control;
            this.label39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label39.Location = new System.Drawing.Point(3, 396);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(45, 26);
            this.label39.TabIndex = 75;
            this.label39.Text = "4b.";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCt
            // 
            this.lblCt.BackColor = System.Drawing.SystemColors.Control;
            this.lblCt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCt.ForeColor = System.Drawing.Color.Maroon;
            this.lblCt.Location = new System.Drawing.Point(644, 474);
            this.lblCt.Name = "lblCt";
            this.lblCt.Size = new System.Drawing.Size(85, 26);
            this.lblCt.TabIndex = 74;
            this.lblCt.Text = "0.00";
            this.lblCt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label38, 5);
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.ForeColor = System.Drawing.Color.Maroon;
            this.label38.Location = new System.Drawing.Point(3, 474);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(635, 26);
            this.label38.TabIndex = 73;
            this.label38.Text = "Sub-total 4:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblC1
            // 
            this.lblC1.BackColor = System.Drawing.SystemColors.Control;
            this.lblC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC1.ForeColor = System.Drawing.Color.Green;
            this.lblC1.Location = new System.Drawing.Point(644, 370);
            this.lblC1.Name = "lblC1";
            this.lblC1.Size = new System.Drawing.Size(85, 26);
            this.lblC1.TabIndex = 72;
            this.lblC1.Text = "0.00";
            this.lblC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtC1
            // 
            this.txtC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtC1.Location = new System.Drawing.Point(557, 373);
            this.txtC1.Name = "txtC1";
            this.txtC1.Size = new System.Drawing.Size(81, 20);
            this.txtC1.TabIndex = 71;
            this.txtC1.Tag = "12";
            this.txtC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtC1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtC1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtC1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label37, 3);
            this.label37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label37.ForeColor = System.Drawing.Color.DarkBlue;
            this.label37.Location = new System.Drawing.Point(54, 370);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(497, 26);
            this.label37.TabIndex = 70;
            this.label37.Text = "Cash in Hand";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.SystemColors.Control;
            this.label36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label36.Location = new System.Drawing.Point(3, 370);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(45, 26);
            this.label36.TabIndex = 69;
            this.label36.Text = "4a.";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Thistle;
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Green;
            this.label35.Location = new System.Drawing.Point(644, 336);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(85, 34);
            this.label35.TabIndex = 68;
            this.label35.Text = "Zakat Payable";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Thistle;
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Location = new System.Drawing.Point(557, 336);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(81, 34);
            this.label34.TabIndex = 67;
            this.label34.Text = "Actual Value";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Thistle;
            this.tlpZakat.SetColumnSpan(this.label33, 3);
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Location = new System.Drawing.Point(54, 336);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(497, 34);
            this.label33.TabIndex = 66;
            this.label33.Text = "ZAKAT ON CASH IN HAND AND BANK BALANCE  (2.5%)";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Thistle;
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Location = new System.Drawing.Point(3, 336);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(45, 34);
            this.label31.TabIndex = 65;
            this.label31.Text = "4.";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPt
            // 
            this.lblPt.BackColor = System.Drawing.SystemColors.Control;
            this.lblPt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPt.ForeColor = System.Drawing.Color.Maroon;
            this.lblPt.Location = new System.Drawing.Point(644, 310);
            this.lblPt.Name = "lblPt";
            this.lblPt.Size = new System.Drawing.Size(85, 26);
            this.lblPt.TabIndex = 64;
            this.lblPt.Text = "0.00";
            this.lblPt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label32, 5);
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.ForeColor = System.Drawing.Color.Maroon;
            this.label32.Location = new System.Drawing.Point(3, 310);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(635, 26);
            this.label32.TabIndex = 63;
            this.label32.Text = "Sub-total 3:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblP1
            // 
            this.lblP1.BackColor = System.Drawing.SystemColors.Control;
            this.lblP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP1.ForeColor = System.Drawing.Color.Green;
            this.lblP1.Location = new System.Drawing.Point(644, 284);
            this.lblP1.Name = "lblP1";
            this.lblP1.Size = new System.Drawing.Size(85, 26);
            this.lblP1.TabIndex = 62;
            this.lblP1.Text = "0.00";
            this.lblP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtP1
            // 
            this.txtP1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtP1.Location = new System.Drawing.Point(557, 287);
            this.txtP1.Name = "txtP1";
            this.txtP1.Size = new System.Drawing.Size(81, 20);
            this.txtP1.TabIndex = 61;
            this.txtP1.Tag = "11";
            this.txtP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtP1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtP1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtP1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label30, 3);
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.ForeColor = System.Drawing.Color.DarkBlue;
            this.label30.Location = new System.Drawing.Point(54, 284);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(497, 26);
            this.label30.TabIndex = 60;
            this.label30.Text = "Net Market Value of Precious stones like Diamonds, Rubies, etc.";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.SystemColors.Control;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Location = new System.Drawing.Point(3, 284);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(45, 26);
            this.label29.TabIndex = 59;
            this.label29.Text = "3a.";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Thistle;
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.Location = new System.Drawing.Point(644, 250);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(85, 34);
            this.label28.TabIndex = 58;
            this.label28.Text = "Zakat Payable";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Thistle;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Location = new System.Drawing.Point(557, 250);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(81, 34);
            this.label27.TabIndex = 57;
            this.label27.Text = "Estimated Value";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Thistle;
            this.tlpZakat.SetColumnSpan(this.label26, 3);
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Location = new System.Drawing.Point(54, 250);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(497, 34);
            this.label26.TabIndex = 56;
            this.label26.Text = "ZAKAT ON PRECIOUS STONES  (2.5%)";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Thistle;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(3, 250);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 34);
            this.label25.TabIndex = 55;
            this.label25.Text = "3.";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSt
            // 
            this.lblSt.BackColor = System.Drawing.SystemColors.Control;
            this.lblSt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSt.ForeColor = System.Drawing.Color.Maroon;
            this.lblSt.Location = new System.Drawing.Point(644, 224);
            this.lblSt.Name = "lblSt";
            this.lblSt.Size = new System.Drawing.Size(85, 26);
            this.lblSt.TabIndex = 54;
            this.lblSt.Text = "0.00";
            this.lblSt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label24, 5);
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.ForeColor = System.Drawing.Color.Maroon;
            this.label24.Location = new System.Drawing.Point(3, 224);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(635, 26);
            this.label24.TabIndex = 53;
            this.label24.Text = "Sub-total 2:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblS2
            // 
            this.lblS2.BackColor = System.Drawing.SystemColors.Control;
            this.lblS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblS2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblS2.ForeColor = System.Drawing.Color.Green;
            this.lblS2.Location = new System.Drawing.Point(644, 198);
            this.lblS2.Name = "lblS2";
            this.lblS2.Size = new System.Drawing.Size(85, 26);
            this.lblS2.TabIndex = 52;
            this.lblS2.Text = "0.00";
            this.lblS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblS1
            // 
            this.lblS1.BackColor = System.Drawing.SystemColors.Control;
            this.lblS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblS1.Location = new System.Drawing.Point(557, 198);
            this.lblS1.Name = "lblS1";
            this.lblS1.Size = new System.Drawing.Size(81, 26);
            this.lblS1.TabIndex = 51;
            this.lblS1.Text = "0.00";
            this.lblS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtS2
            // 
            this.txtS2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtS2.Location = new System.Drawing.Point(470, 201);
            this.txtS2.Name = "txtS2";
            this.txtS2.Size = new System.Drawing.Size(81, 20);
            this.txtS2.TabIndex = 50;
            this.txtS2.Tag = "10";
            this.txtS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtS2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtS2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtS2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txtS1
            // 
            this.txtS1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtS1.Location = new System.Drawing.Point(383, 201);
            this.txtS1.Name = "txtS1";
            this.txtS1.Size = new System.Drawing.Size(81, 20);
            this.txtS1.TabIndex = 49;
            this.txtS1.Tag = "9";
            this.txtS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtS1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtS1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtS1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.SystemColors.Control;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.ForeColor = System.Drawing.Color.DarkBlue;
            this.label23.Location = new System.Drawing.Point(54, 198);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(323, 26);
            this.label23.TabIndex = 48;
            this.label23.Text = "Include Household Silver Utensils, Artefacts, and Jewelery";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.SystemColors.Control;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(3, 198);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 26);
            this.label22.TabIndex = 47;
            this.label22.Text = "2a.";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Thistle;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Green;
            this.label21.Location = new System.Drawing.Point(644, 164);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(85, 34);
            this.label21.TabIndex = 46;
            this.label21.Text = "Zakat Payable";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Thistle;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(557, 164);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(81, 34);
            this.label20.TabIndex = 45;
            this.label20.Text = "Estimated Value";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Thistle;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(470, 164);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(81, 34);
            this.label19.TabIndex = 44;
            this.label19.Text = "Price per Gram";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Thistle;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(383, 164);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 34);
            this.label18.TabIndex = 43;
            this.label18.Text = "Weight in Grams";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Thistle;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(3, 164);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 34);
            this.label17.TabIndex = 42;
            this.label17.Text = "2.";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Thistle;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(54, 164);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(323, 34);
            this.label16.TabIndex = 41;
            this.label16.Text = "ZAKAT ON SILVER  (2.5%)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGt
            // 
            this.lblGt.BackColor = System.Drawing.SystemColors.Control;
            this.lblGt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGt.ForeColor = System.Drawing.Color.Maroon;
            this.lblGt.Location = new System.Drawing.Point(644, 138);
            this.lblGt.Name = "lblGt";
            this.lblGt.Size = new System.Drawing.Size(85, 26);
            this.lblGt.TabIndex = 40;
            this.lblGt.Text = "0.00";
            this.lblGt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.Control;
            this.tlpZakat.SetColumnSpan(this.label15, 5);
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.ForeColor = System.Drawing.Color.Maroon;
            this.label15.Location = new System.Drawing.Point(3, 138);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(635, 26);
            this.label15.TabIndex = 39;
            this.label15.Text = "Sub-total 1:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG8
            // 
            this.lblG8.BackColor = System.Drawing.SystemColors.Control;
            this.lblG8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblG8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG8.ForeColor = System.Drawing.Color.Green;
            this.lblG8.Location = new System.Drawing.Point(644, 112);
            this.lblG8.Name = "lblG8";
            this.lblG8.Size = new System.Drawing.Size(85, 26);
            this.lblG8.TabIndex = 37;
            this.lblG8.Text = "0.00";
            this.lblG8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7
            // 
            this.lblG7.BackColor = System.Drawing.SystemColors.Control;
            this.lblG7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblG7.Location = new System.Drawing.Point(557, 112);
            this.lblG7.Name = "lblG7";
            this.lblG7.Size = new System.Drawing.Size(81, 26);
            this.lblG7.TabIndex = 36;
            this.lblG7.Text = "0.00";
            this.lblG7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtG8
            // 
            this.txtG8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtG8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG8.Location = new System.Drawing.Point(470, 115);
            this.txtG8.Name = "txtG8";
            this.txtG8.Size = new System.Drawing.Size(81, 20);
            this.txtG8.TabIndex = 35;
            this.txtG8.Tag = "8";
            this.txtG8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtG8.Enter += new System.EventHandler(this.txt_Enter);
            this.txtG8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtG8.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txtG7
            // 
            this.txtG7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtG7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG7.Location = new System.Drawing.Point(383, 115);
            this.txtG7.Name = "txtG7";
            this.txtG7.Size = new System.Drawing.Size(81, 20);
            this.txtG7.TabIndex = 34;
            this.txtG7.Tag = "7";
            this.txtG7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtG7.Enter += new System.EventHandler(this.txt_Enter);
            this.txtG7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtG7.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.SystemColors.Control;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.ForeColor = System.Drawing.Color.DarkBlue;
            this.label14.Location = new System.Drawing.Point(54, 112);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(323, 26);
            this.label14.TabIndex = 33;
            this.label14.Text = "Other Gold Valuables  (Current Estimated Value)";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.SystemColors.Control;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(3, 112);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 26);
            this.label13.TabIndex = 32;
            this.label13.Text = "1d.";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG6
            // 
            this.lblG6.BackColor = System.Drawing.SystemColors.Control;
            this.lblG6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblG6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG6.ForeColor = System.Drawing.Color.Green;
            this.lblG6.Location = new System.Drawing.Point(644, 86);
            this.lblG6.Name = "lblG6";
            this.lblG6.Size = new System.Drawing.Size(85, 26);
            this.lblG6.TabIndex = 31;
            this.lblG6.Text = "0.00";
            this.lblG6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG5
            // 
            this.lblG5.BackColor = System.Drawing.SystemColors.Control;
            this.lblG5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblG5.Location = new System.Drawing.Point(557, 86);
            this.lblG5.Name = "lblG5";
            this.lblG5.Size = new System.Drawing.Size(81, 26);
            this.lblG5.TabIndex = 30;
            this.lblG5.Text = "0.00";
            this.lblG5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtG6
            // 
            this.txtG6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtG6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG6.Location = new System.Drawing.Point(470, 89);
            this.txtG6.Name = "txtG6";
            this.txtG6.Size = new System.Drawing.Size(81, 20);
            this.txtG6.TabIndex = 29;
            this.txtG6.Tag = "6";
            this.txtG6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtG6.Enter += new System.EventHandler(this.txt_Enter);
            this.txtG6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtG6.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txtG5
            // 
            this.txtG5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtG5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG5.Location = new System.Drawing.Point(383, 89);
            this.txtG5.Name = "txtG5";
            this.txtG5.Size = new System.Drawing.Size(81, 20);
            this.txtG5.TabIndex = 28;
            this.txtG5.Tag = "5";
            this.txtG5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtG5.Enter += new System.EventHandler(this.txt_Enter);
            this.txtG5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtG5.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.Control;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.ForeColor = System.Drawing.Color.DarkBlue;
            this.label12.Location = new System.Drawing.Point(54, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(323, 26);
            this.label12.TabIndex = 27;
            this.label12.Text = "18 Carat Gold";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(3, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 26);
            this.label9.TabIndex = 26;
            this.label9.Text = "1c.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG4
            // 
            this.lblG4.BackColor = System.Drawing.SystemColors.Control;
            this.lblG4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblG4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG4.ForeColor = System.Drawing.Color.Green;
            this.lblG4.Location = new System.Drawing.Point(644, 60);
            this.lblG4.Name = "lblG4";
            this.lblG4.Size = new System.Drawing.Size(85, 26);
            this.lblG4.TabIndex = 25;
            this.lblG4.Text = "0.00";
            this.lblG4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG3
            // 
            this.lblG3.BackColor = System.Drawing.SystemColors.Control;
            this.lblG3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblG3.Location = new System.Drawing.Point(557, 60);
            this.lblG3.Name = "lblG3";
            this.lblG3.Size = new System.Drawing.Size(81, 26);
            this.lblG3.TabIndex = 24;
            this.lblG3.Text = "0.00";
            this.lblG3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtG4
            // 
            this.txtG4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtG4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG4.Location = new System.Drawing.Point(470, 63);
            this.txtG4.Name = "txtG4";
            this.txtG4.Size = new System.Drawing.Size(81, 20);
            this.txtG4.TabIndex = 23;
            this.txtG4.Tag = "4";
            this.txtG4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtG4.Enter += new System.EventHandler(this.txt_Enter);
            this.txtG4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtG4.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txtG3
            // 
            this.txtG3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtG3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG3.Location = new System.Drawing.Point(383, 63);
            this.txtG3.Name = "txtG3";
            this.txtG3.Size = new System.Drawing.Size(81, 20);
            this.txtG3.TabIndex = 22;
            this.txtG3.Tag = "3";
            this.txtG3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtG3.Enter += new System.EventHandler(this.txt_Enter);
            this.txtG3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtG3.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.Control;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.ForeColor = System.Drawing.Color.DarkBlue;
            this.label11.Location = new System.Drawing.Point(54, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(323, 26);
            this.label11.TabIndex = 21;
            this.label11.Text = "22 Carat Gold";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.Control;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 26);
            this.label10.TabIndex = 20;
            this.label10.Text = "1b.";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtG2
            // 
            this.txtG2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2.Location = new System.Drawing.Point(470, 37);
            this.txtG2.Name = "txtG2";
            this.txtG2.Size = new System.Drawing.Size(81, 20);
            this.txtG2.TabIndex = 19;
            this.txtG2.Tag = "2";
            this.txtG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtG2.Enter += new System.EventHandler(this.txt_Enter);
            this.txtG2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtG2.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // lblG1
            // 
            this.lblG1.BackColor = System.Drawing.SystemColors.Control;
            this.lblG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblG1.Location = new System.Drawing.Point(557, 34);
            this.lblG1.Name = "lblG1";
            this.lblG1.Size = new System.Drawing.Size(81, 26);
            this.lblG1.TabIndex = 18;
            this.lblG1.Text = "0.00";
            this.lblG1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG2
            // 
            this.lblG2.BackColor = System.Drawing.SystemColors.Control;
            this.lblG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblG2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG2.ForeColor = System.Drawing.Color.Green;
            this.lblG2.Location = new System.Drawing.Point(644, 34);
            this.lblG2.Name = "lblG2";
            this.lblG2.Size = new System.Drawing.Size(85, 26);
            this.lblG2.TabIndex = 15;
            this.lblG2.Text = "0.00";
            this.lblG2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.Control;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.ForeColor = System.Drawing.Color.DarkBlue;
            this.label8.Location = new System.Drawing.Point(54, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(323, 26);
            this.label8.TabIndex = 8;
            this.label8.Text = "24 Carat Gold";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.Control;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 26);
            this.label7.TabIndex = 7;
            this.label7.Text = "1a.";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Thistle;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Green;
            this.label6.Location = new System.Drawing.Point(644, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 34);
            this.label6.TabIndex = 6;
            this.label6.Text = "Zakat Payable";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Thistle;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(557, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 34);
            this.label5.TabIndex = 5;
            this.label5.Text = "Estimated Value";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Thistle;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(470, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 34);
            this.label4.TabIndex = 4;
            this.label4.Text = "Price per Gram";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Thistle;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(383, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 34);
            this.label3.TabIndex = 3;
            this.label3.Text = "Weight in Grams";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Thistle;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(54, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(323, 34);
            this.label2.TabIndex = 2;
            this.label2.Text = "ZAKAT ON GOLD  (2.5%)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Thistle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 34);
            this.label1.TabIndex = 1;
            this.label1.Text = "1.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtG1
            // 
            this.txtG1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG1.Location = new System.Drawing.Point(383, 37);
            this.txtG1.Name = "txtG1";
            this.txtG1.Size = new System.Drawing.Size(81, 20);
            this.txtG1.TabIndex = 16;
            this.txtG1.Tag = "1";
            this.txtG1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtG1.Enter += new System.EventHandler(this.txt_Enter);
            this.txtG1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtG1.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.Yellow;
            this.btnReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReset.ForeColor = System.Drawing.Color.Black;
            this.btnReset.Location = new System.Drawing.Point(3, 1755);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(45, 72);
            this.btnReset.TabIndex = 259;
            this.btnReset.Text = "&Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.LightGreen;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(383, 1755);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(81, 72);
            this.btnSave.TabIndex = 260;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.Color.LightGreen;
            this.btnLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLoad.Location = new System.Drawing.Point(470, 1755);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(81, 72);
            this.btnLoad.TabIndex = 261;
            this.btnLoad.Text = "&Load";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // panelZ
            // 
            this.panelZ.AutoScroll = true;
            this.panelZ.Controls.Add(this.tlpZakat);
            this.panelZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelZ.Location = new System.Drawing.Point(0, 0);
            this.panelZ.Name = "panelZ";
            this.panelZ.Size = new System.Drawing.Size(857, 450);
            this.panelZ.TabIndex = 0;
            // 
            // FrmZakat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 450);
            this.Controls.Add(this.panelZ);
            this.Name = "FrmZakat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zakat calculator  (The QURAN database)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmZakat_FormClosing);
            this.tlpZakat.ResumeLayout(false);
            this.tlpZakat.PerformLayout();
            this.panelZ.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
