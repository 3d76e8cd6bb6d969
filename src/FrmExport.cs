/*
 * Shows a dialog that collects options for exporting Quranic text to a PDF or XPS file, then hands
 * them to ClsExport.lmtdExport. The constructor fills the font list with installed families and
 * the translation list from the child nodes of the passed tree node, keeping only languages that
 * have a table in one of three ClsQuran connections. On export the chosen rows are joined into two
 * tilde-separated strings, the Arabic and transliteration rows first and then the languages and
 * tafseer. The row count is multiplied by the ClsQuran.GiRepeatFrom to GiRepeatTo range to decide
 * whether to warn. Closing by any path other than the export button resets that shared range to
 * 1–7.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using proQuran.Properties;

namespace proQuran
{
    /// <summary>
    /// This class provides user interface for the export of Quran words in different formats
    /// </summary>
    public class FrmExport : Form
    {
        /// <summary>
        /// Its child node texts supply the candidate language names.
        /// </summary>
        TreeNode lTvLang;
        /// <summary>
        /// Running count of checked translations shown in lblSelected; it also counts the checks
        /// made by lmtdLanguages, because SetItemChecked raises ItemCheck and that handler is
        /// already wired.
        /// </summary>
        int iLS = 0;
        /// <summary>
        /// Stays true until btnExport_Click reaches its end, so FormClosing knows whether to reset
        /// the shared range.
        /// </summary>
        bool bResetRange = true;

        private IContainer components = null;
        private Button btnCancel;
        private Button btnExport;
        private GroupBox grpMushaf;
        private RadioButton rdoPlain;
        private RadioButton rdoAmiri;
        private RadioButton rdoAjmi;
        private CheckBox chkOpen;
        private ListBox lsbColors;
        private Label lblColors;
        private Label lblFonts;
        private ListBox lsbFonts;
        private NumericUpDown numSize;
        private Label lblSize;
        private GroupBox grpExport;
        private RadioButton rdoXps;
        private RadioButton rdoPdf;
        private GroupBox grpEffects;
        private GroupBox grpInclude;
        private CheckBox chkTafseer;
        private CheckBox chkTranslations;
        private CheckBox chkTransliteration;
        private CheckBox chkQuranicText;
        private CheckedListBox clbTranslations;
        private Label lblTranslations;
        private RadioButton rdoShadow;
        private RadioButton rdoOutline;
        private RadioButton rdoEngrave;
        private RadioButton rdoEmboss;
        private TextBox txtNotes;
        private Label label1;
        private GroupBox grpOrientation;
        private RadioButton rdoLandscape;
        private RadioButton rdoPortrait;
        private CheckBox chkAlign;
        private CheckBox chkFonts;
        private CheckBox chkColor;
        private Label lblSelected;

        public FrmExport(TreeNode pTvLang, bool pTM)
        {
            // Must run before lmtdInit, which reads and fills controls created here.
            InitializeComponent();

            Icon = Resources.Quran;
            lTvLang = pTvLang;

            lmtdInit();
            TopMost = pTM;

        }

        void lmtdInit()
        {
            // lsbColors is sorted, so index 1 is the second name alphabetically ("Black" after
            // "Aqua"); the list stays disabled while the Auto colour box is checked, as it is by
            // default.
            lsbColors.SelectedIndex = 1;
            lsbColors.Enabled = !chkColor.Checked;
            lmtdInstalledFonts();
            lmtdLanguages();
        }

        void lmtdInstalledFonts()
        {
            // Any failure while enumerating families is swallowed, leaving the list partly filled
            // or empty.
            try
            {
                //Select all installed font family and add it in the fonts list
                foreach (System.Drawing.FontFamily fontFamily in FontFamily.Families)
                {
                    lsbFonts.Items.Add(fontFamily.Name);
                }
            }
            catch { }
        }

        void lmtdLanguages()
        {
            // Add languages to checked list
            string sLang;
            int iPos = 0;
            // iPos counts only added items, so it is the list index to check even when earlier
            // nodes were skipped.
            for (int i = 0; i < lTvLang.Nodes.Count; i++)
            {

                sLang = lTvLang.Nodes[i].Text;
                // Keeps the text starting three characters after the first "."; for "7.  Urdu" the
                // dot is at index 1, so the name starts at index 4, giving "Urdu". Without a dot,
                // IndexOf gives -1 and the name starts at index 2.
                sLang = sLang.Substring(sLang.IndexOf(".") + 3);

                if (ClsQuran.GmtdTableExists(ClsQuran.GconnDBQ, sLang) || ClsQuran.GmtdTableExists(ClsQuran.GconnLang, sLang) || ClsQuran.GmtdTableExists(ClsQuran.GconnUser, sLang))
                {
                    clbTranslations.Items.Add(sLang);

                    // English and the language held in ClsQuran.GsTmp start checked.
                    if (sLang.Equals("English") || sLang.Equals(ClsQuran.GsTmp))
                    {
                        clbTranslations.SetItemChecked(iPos, true);
                    }

                    iPos++;
                }
            }

            // Clears the carried-over language so the next opening of the dialog pre-checks only
            // English.
            ClsQuran.GsTmp = " ";
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Ensure that user has selected at least one row for exporting
            if (!chkQuranicText.Checked && !chkTransliteration.Checked && !chkTranslations.Checked && !chkTafseer.Checked)
            {
                // Red group text marks that no row type is chosen; nothing is exported.
                grpInclude.ForeColor = Color.Red;
                return;
            }
            else
            {
                grpInclude.ForeColor = Color.Black;
            }

            // Define rows in the report sorted by user selection.
            // The order of occurrance of rows is important for proper printing of Arabic text.
            // Arabic text is always printed first followed by translation and other languages.
            Int32 iRows = 0; // Total number of rows to export.
            string sRow = "";

            if (chkQuranicText.Checked)
            {
                // One radio in the Mushaf group is always checked, so exactly one Arabic row name
                // is written, Ajmi by default.
                sRow = rdoAjmi.Checked == true ? "ArabicAjmi~" : rdoAmiri.Checked == true ? "ArabicAmiri~" : "ArabicPlain~";
                iRows++;
            }

            if (chkTransliteration.Checked)
            {
                sRow += "Transliteration~";
                iRows++;
            }

            // Languages and tafseer go in a separate string from the Arabic and transliteration
            // rows, keeping Arabic first in the output.
            string sRowLang = "";
            if (chkTranslations.Checked)
            {
                // Translations ticked with no language checked aborts with the list shown in red.
                if (clbTranslations.CheckedItems.Count < 1)
                {
                    clbTranslations.ForeColor = Color.Red;
                    return;
                }
                else
                {
                    foreach (string sName in clbTranslations.CheckedItems)
                    {
                        sRowLang = sRowLang + sName + "~";
                        iRows++;
                    }
                }
            }
            clbTranslations.ForeColor = Color.Black;

            if (chkTafseer.Checked)
            {
                sRowLang += "Tafseer~";
                iRows++;
            }

            // iRows represents the selected number of rows per unit of the range,
            // multiplied by the number of units in the selected range.
            iRows *= (ClsQuran.GiRepeatTo - ClsQuran.GiRepeatFrom + 1);
            // Example: Arabic plus two translations is 3 rows; a range of 1 to 7 gives 3 × 7 = 21,
            // while 3 rows over 5000 units gives 15000, which asks first.
            if (iRows > 12500)
            {
                // A TopMost owner keeps the question above this dialog, which may itself be
                // TopMost; it is disposed once answered.
                using (Form fmOwner = new Form { TopMost = true })
                {
                    if (MessageBox.Show(fmOwner, "The size you have chosen may take a very long time!" + Environment.NewLine + Environment.NewLine + "Do you wish to continue?", "Review please...", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                    else
                    {
                        // On continuing, the file is not opened automatically, and the red text
                        // shows the option was changed.
                        chkOpen.Checked = false;
                        chkOpen.ForeColor = Color.Red;
                    }
                }
            }

            //Defining effects string
            string sEffect = " ";
            // sEffect stays a single space when no effect is picked, which is the initial state
            // because none of the four radios starts checked.
            if (rdoEmboss.Checked)
            {
                sEffect = "Emboss";
            }
            else if (rdoEngrave.Checked)
            {
                sEffect = "Engrave";
            }
            else if (rdoOutline.Checked)
            {
                sEffect = "Outline";
            }
            else if (rdoShadow.Checked)
            {
                sEffect = "Shadow";
            }

            string sFont = " ";
            // The font list is disabled while "Use language fonts" is checked, so sFont is
            // normally a single space.
            if (lsbFonts.SelectedIndex >= 0)
            {
                sFont = lsbFonts.SelectedItem.ToString();
            }
            // Starting export to PDF or XPS file.
            btnExport.Enabled = false;
            // The export runs synchronously; the form closes afterwards, so the buttons are never
            // re-enabled.
            btnCancel.Enabled = false;
            try
            {
                // numSize ranges from 8 to 28 in steps of 2 and is passed as a Single point size.
                ClsExport.lmtdExport(rdoPdf.Checked, chkOpen.Checked, sRow, sRowLang, lsbColors.SelectedItem.ToString(), sEffect, (Single)numSize.Value, sFont, txtNotes.Text, rdoPortrait.Checked, chkAlign.Checked, chkFonts.Checked, chkColor.Checked);
            }
            catch (Exception ex)
            {
                // A failed export is reported, and the form still closes.
                ClsQuran.GmtdError(ex.Message, "PDF/XPS Export");
            }

            // Set even after a failed export, so the user's range is kept rather than reset.
            bResetRange = false;
            //Close this window after export.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void clbTranslations_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Checking a language while Translations is unticked marks that box red as a hint; its
            // CheckedChanged handler turns it black again.
            if (!chkTranslations.Checked)
            {
                chkTranslations.ForeColor = Color.Red;
            }

            // ItemCheck fires before the item's state changes, so NewValue is used rather than
            // CheckedItems.
            if (e.NewValue == CheckState.Checked)
            {
                iLS++;
            }
            else
            {
                iLS--;
            }

            lblSelected.Text = "( " + iLS.ToString() + " selected) ";
        }

        private void chkTranslations_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTranslations.Checked)
            {
                chkTranslations.ForeColor = Color.Black;
            }
        }

        private void chkFonts_CheckedChanged(object sender, EventArgs e)
        {
            // The manual list is usable only when automatic fonts are off.
            lsbFonts.Enabled = !chkFonts.Checked;
        }

        private void chkColor_CheckedChanged(object sender, EventArgs e)
        {
            lsbColors.Enabled = !chkColor.Checked;
        }

        /// <summary>
        /// If user is not performing exporting, range is set to 1 - 7 which exports entire mushaf, otherwise value is maintained
        /// and user provided values are taken.
        /// </summary>
        private void FrmExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, Escape (the form's CancelButton) and the title-bar close all arrive here
            // with the flag still true.
            if (bResetRange)
            {
                ClsQuran.GiRepeatFrom = 1;
                ClsQuran.GiRepeatTo = 7;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Event handlers are attached here, including ItemCheck, before the constructor calls
        /// lmtdInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnExport = new Button();
            this.grpMushaf = new GroupBox();
            this.rdoPlain = new RadioButton();
            this.rdoAmiri = new RadioButton();
            this.rdoAjmi = new RadioButton();
            this.chkOpen = new CheckBox();
            this.lsbColors = new ListBox();
            this.lblColors = new Label();
            this.lblFonts = new Label();
            this.lsbFonts = new ListBox();
            this.numSize = new NumericUpDown();
            this.lblSize = new Label();
            this.grpExport = new GroupBox();
            this.rdoXps = new RadioButton();
            this.rdoPdf = new RadioButton();
            this.grpEffects = new GroupBox();
            this.rdoShadow = new RadioButton();
            this.rdoOutline = new RadioButton();
            this.rdoEngrave = new RadioButton();
            this.rdoEmboss = new RadioButton();
            this.grpInclude = new GroupBox();
            this.chkTafseer = new CheckBox();
            this.chkTranslations = new CheckBox();
            this.chkTransliteration = new CheckBox();
            this.chkQuranicText = new CheckBox();
            this.clbTranslations = new CheckedListBox();
            this.lblTranslations = new Label();
            this.txtNotes = new TextBox();
            this.label1 = new Label();
            this.grpOrientation = new GroupBox();
            this.rdoLandscape = new RadioButton();
            this.rdoPortrait = new RadioButton();
            this.chkAlign = new CheckBox();
            this.chkFonts = new CheckBox();
            this.chkColor = new CheckBox();
            this.lblSelected = new Label();
            this.grpMushaf.SuspendLayout();
            ((ISupportInitialize)(this.numSize)).BeginInit();
            this.grpExport.SuspendLayout();
            this.grpEffects.SuspendLayout();
            this.grpInclude.SuspendLayout();
            this.grpOrientation.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(320, 73);
            this.btnCancel.Margin = new Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(172, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(320, 23);
            this.btnExport.Margin = new Padding(4, 4, 4, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(172, 28);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export now";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // grpMushaf
            // 
            this.grpMushaf.Controls.Add(this.rdoPlain);
            this.grpMushaf.Controls.Add(this.rdoAmiri);
            this.grpMushaf.Controls.Add(this.rdoAjmi);
            this.grpMushaf.Location = new Point(16, 95);
            this.grpMushaf.Margin = new Padding(4, 4, 4, 4);
            this.grpMushaf.Name = "grpMushaf";
            this.grpMushaf.Padding = new Padding(4, 4, 4, 4);
            this.grpMushaf.Size = new Size(113, 126);
            this.grpMushaf.TabIndex = 2;
            this.grpMushaf.TabStop = false;
            this.grpMushaf.Text = "Mushaf";
            // 
            // rdoPlain
            // 
            this.rdoPlain.AutoSize = true;
            this.rdoPlain.CheckAlign = ContentAlignment.MiddleRight;
            this.rdoPlain.Location = new Point(23, 85);
            this.rdoPlain.Margin = new Padding(4, 4, 4, 4);
            this.rdoPlain.Name = "rdoPlain";
            this.rdoPlain.Size = new Size(60, 21);
            this.rdoPlain.TabIndex = 3;
            this.rdoPlain.Text = "Plain";
            this.rdoPlain.UseVisualStyleBackColor = true;
            // 
            // rdoAmiri
            // 
            this.rdoAmiri.AutoSize = true;
            this.rdoAmiri.CheckAlign = ContentAlignment.MiddleRight;
            this.rdoAmiri.Location = new Point(24, 57);
            this.rdoAmiri.Margin = new Padding(4, 4, 4, 4);
            this.rdoAmiri.Name = "rdoAmiri";
            this.rdoAmiri.Size = new Size(60, 21);
            this.rdoAmiri.TabIndex = 2;
            this.rdoAmiri.Text = "Amiri";
            this.rdoAmiri.UseVisualStyleBackColor = true;
            // 
            // rdoAjmi
            // 
            this.rdoAjmi.AutoSize = true;
            this.rdoAjmi.CheckAlign = ContentAlignment.MiddleRight;
            this.rdoAjmi.Checked = true;
            this.rdoAjmi.Location = new Point(28, 28);
            this.rdoAjmi.Margin = new Padding(4, 4, 4, 4);
            this.rdoAjmi.Name = "rdoAjmi";
            this.rdoAjmi.Size = new Size(55, 21);
            this.rdoAjmi.TabIndex = 1;
            this.rdoAjmi.TabStop = true;
            this.rdoAjmi.Text = "Ajmi";
            this.rdoAjmi.UseVisualStyleBackColor = true;
            // 
            // chkOpen
            // 
            this.chkOpen.AutoSize = true;
            this.chkOpen.Location = new Point(20, 73);
            this.chkOpen.Margin = new Padding(4, 4, 4, 4);
            this.chkOpen.Name = "chkOpen";
            this.chkOpen.Size = new Size(176, 21);
            this.chkOpen.TabIndex = 3;
            this.chkOpen.Text = "Open file when created";
            this.chkOpen.UseVisualStyleBackColor = true;
            // 
            // lsbColors
            // 
            this.lsbColors.FormattingEnabled = true;
            this.lsbColors.ItemHeight = 16;
            this.lsbColors.Items.AddRange(new object[] {
            "Aqua",
            "Black",
            "Blue",
            "BlueGray",
            "BrightGreen",
            "Brown",
            "DarkBlue",
            "DarkGreen",
            "DarkRed",
            "DarkTeal",
            "DarkYellow",
            "Gold",
            "Green",
            "Indigo",
            "Lavender",
            "LightBlue",
            "LightGreen",
            "LightOrange",
            "LightTurquoise\t",
            "LightYellow",
            "Lime",
            "OliveGreen",
            "Orange",
            "PaleBlue",
            "Pink",
            "Plum",
            "Red",
            "Rose",
            "SeaGreen",
            "SkyBlue",
            "Tan",
            "Teal",
            "Turquoise",
            "Violet",
            "Yellow"});
            this.lsbColors.Location = new Point(16, 266);
            this.lsbColors.Margin = new Padding(4, 4, 4, 4);
            this.lsbColors.Name = "lsbColors";
            this.lsbColors.Size = new Size(195, 100);
            this.lsbColors.Sorted = true;
            this.lsbColors.TabIndex = 5;
            // 
            // lblColors
            // 
            this.lblColors.AutoSize = true;
            this.lblColors.Location = new Point(20, 241);
            this.lblColors.Margin = new Padding(4, 0, 4, 0);
            this.lblColors.Name = "lblColors";
            this.lblColors.Size = new Size(78, 17);
            this.lblColors.TabIndex = 7;
            this.lblColors.Text = "Text colour";
            // 
            // lblFonts
            // 
            this.lblFonts.AutoSize = true;
            this.lblFonts.Location = new Point(233, 241);
            this.lblFonts.Margin = new Padding(4, 0, 4, 0);
            this.lblFonts.Name = "lblFonts";
            this.lblFonts.Size = new Size(36, 17);
            this.lblFonts.TabIndex = 9;
            this.lblFonts.Text = "Font";
            // 
            // lsbFonts
            // 
            this.lsbFonts.Enabled = false;
            this.lsbFonts.FormattingEnabled = true;
            this.lsbFonts.ItemHeight = 16;
            this.lsbFonts.Location = new Point(237, 266);
            this.lsbFonts.Margin = new Padding(4, 4, 4, 4);
            this.lsbFonts.Name = "lsbFonts";
            this.lsbFonts.Size = new Size(297, 100);
            this.lsbFonts.Sorted = true;
            this.lsbFonts.TabIndex = 6;
            // 
            // numSize
            // 
            this.numSize.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.numSize.Location = new Point(460, 239);
            this.numSize.Margin = new Padding(4, 4, 4, 4);
            this.numSize.Maximum = new decimal(new int[] { 28, 0, 0, 0 });
            this.numSize.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numSize.Name = "numSize";
            this.numSize.Size = new Size(76, 22);
            this.numSize.TabIndex = 7;
            this.numSize.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new Point(385, 241);
            this.lblSize.Margin = new Padding(4, 0, 4, 0);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new Size(65, 17);
            this.lblSize.TabIndex = 11;
            this.lblSize.Text = "Font size";
            // 
            // grpExport
            // 
            this.grpExport.Controls.Add(this.rdoXps);
            this.grpExport.Controls.Add(this.rdoPdf);
            this.grpExport.Controls.Add(this.chkOpen);
            this.grpExport.Controls.Add(this.btnCancel);
            this.grpExport.Controls.Add(this.btnExport);
            this.grpExport.Location = new Point(24, 400);
            this.grpExport.Margin = new Padding(4, 4, 4, 4);
            this.grpExport.Name = "grpExport";
            this.grpExport.Padding = new Padding(4, 4, 4, 4);
            this.grpExport.Size = new Size(512, 108);
            this.grpExport.TabIndex = 10;
            this.grpExport.TabStop = false;
            this.grpExport.Text = "Export";
            // 
            // rdoXps
            // 
            this.rdoXps.AutoSize = true;
            this.rdoXps.CheckAlign = ContentAlignment.MiddleRight;
            this.rdoXps.Location = new Point(124, 31);
            this.rdoXps.Margin = new Padding(4, 4, 4, 4);
            this.rdoXps.Name = "rdoXps";
            this.rdoXps.Size = new Size(56, 21);
            this.rdoXps.TabIndex = 2;
            this.rdoXps.Text = "XPS";
            this.rdoXps.UseVisualStyleBackColor = true;
            // 
            // rdoPdf
            // 
            this.rdoPdf.AutoSize = true;
            this.rdoPdf.CheckAlign = ContentAlignment.MiddleRight;
            this.rdoPdf.Checked = true;
            this.rdoPdf.Location = new Point(17, 31);
            this.rdoPdf.Margin = new Padding(4, 4, 4, 4);
            this.rdoPdf.Name = "rdoPdf";
            this.rdoPdf.Size = new Size(56, 21);
            this.rdoPdf.TabIndex = 1;
            this.rdoPdf.TabStop = true;
            this.rdoPdf.Text = "PDF";
            this.rdoPdf.UseVisualStyleBackColor = true;
            // 
            // grpEffects
            // 
            this.grpEffects.Controls.Add(this.rdoShadow);
            this.grpEffects.Controls.Add(this.rdoOutline);
            this.grpEffects.Controls.Add(this.rdoEngrave);
            this.grpEffects.Controls.Add(this.rdoEmboss);
            this.grpEffects.Location = new Point(160, 95);
            this.grpEffects.Margin = new Padding(4, 4, 4, 4);
            this.grpEffects.Name = "grpEffects";
            this.grpEffects.Padding = new Padding(4, 4, 4, 4);
            this.grpEffects.Size = new Size(203, 126);
            this.grpEffects.TabIndex = 3;
            this.grpEffects.TabStop = false;
            this.grpEffects.Text = "Effects";
            // 
            // rdoShadow
            // 
            this.rdoShadow.AutoSize = true;
            this.rdoShadow.CheckAlign = ContentAlignment.MiddleRight;
            this.rdoShadow.Location = new Point(108, 76);
            this.rdoShadow.Margin = new Padding(4, 4, 4, 4);
            this.rdoShadow.Name = "rdoShadow";
            this.rdoShadow.Size = new Size(79, 21);
            this.rdoShadow.TabIndex = 4;
            this.rdoShadow.Text = "Shadow";
            this.rdoShadow.UseVisualStyleBackColor = true;
            // 
            // rdoOutline
            // 
            this.rdoOutline.AutoSize = true;
            this.rdoOutline.CheckAlign = ContentAlignment.MiddleRight;
            this.rdoOutline.Location = new Point(9, 76);
            this.rdoOutline.Margin = new Padding(4, 4, 4, 4);
            this.rdoOutline.Name = "rdoOutline";
            this.rdoOutline.Size = new Size(74, 21);
            this.rdoOutline.TabIndex = 3;
            this.rdoOutline.Text = "Outline";
            this.rdoOutline.UseVisualStyleBackColor = true;
            // 
            // rdoEngrave
            // 
            this.rdoEngrave.AutoSize = true;
            this.rdoEngrave.CheckAlign = ContentAlignment.MiddleRight;
            this.rdoEngrave.Location = new Point(107, 30);
            this.rdoEngrave.Margin = new Padding(4, 4, 4, 4);
            this.rdoEngrave.Name = "rdoEngrave";
            this.rdoEngrave.Size = new Size(82, 21);
            this.rdoEngrave.TabIndex = 2;
            this.rdoEngrave.Text = "Engrave";
            this.rdoEngrave.UseVisualStyleBackColor = true;
            // 
            // rdoEmboss
            // 
            this.rdoEmboss.AutoSize = true;
            this.rdoEmboss.CheckAlign = ContentAlignment.MiddleRight;
            this.rdoEmboss.Location = new Point(4, 30);
            this.rdoEmboss.Margin = new Padding(4, 4, 4, 4);
            this.rdoEmboss.Name = "rdoEmboss";
            this.rdoEmboss.Size = new Size(79, 21);
            this.rdoEmboss.TabIndex = 1;
            this.rdoEmboss.Text = "Emboss";
            this.rdoEmboss.UseVisualStyleBackColor = true;
            // 
            // grpInclude
            // 
            this.grpInclude.Controls.Add(this.chkTafseer);
            this.grpInclude.Controls.Add(this.chkTranslations);
            this.grpInclude.Controls.Add(this.chkTransliteration);
            this.grpInclude.Controls.Add(this.chkQuranicText);
            this.grpInclude.Location = new Point(16, 15);
            this.grpInclude.Margin = new Padding(4, 4, 4, 4);
            this.grpInclude.Name = "grpInclude";
            this.grpInclude.Padding = new Padding(4, 4, 4, 4);
            this.grpInclude.Size = new Size(520, 66);
            this.grpInclude.TabIndex = 14;
            this.grpInclude.TabStop = false;
            this.grpInclude.Text = "Include";
            // 
            // chkTafseer
            // 
            this.chkTafseer.AutoSize = true;
            this.chkTafseer.Location = new Point(417, 23);
            this.chkTafseer.Margin = new Padding(4, 4, 4, 4);
            this.chkTafseer.Name = "chkTafseer";
            this.chkTafseer.Size = new Size(79, 21);
            this.chkTafseer.TabIndex = 4;
            this.chkTafseer.Text = "Tafseer";
            this.chkTafseer.UseVisualStyleBackColor = true;
            // 
            // chkTranslations
            // 
            this.chkTranslations.AutoSize = true;
            this.chkTranslations.Checked = true;
            this.chkTranslations.CheckState = CheckState.Checked;
            this.chkTranslations.Location = new Point(279, 23);
            this.chkTranslations.Margin = new Padding(4, 4, 4, 4);
            this.chkTranslations.Name = "chkTranslations";
            this.chkTranslations.Size = new Size(108, 21);
            this.chkTranslations.TabIndex = 3;
            this.chkTranslations.Text = "Translations";
            this.chkTranslations.UseVisualStyleBackColor = true;
            this.chkTranslations.CheckedChanged += new EventHandler(this.chkTranslations_CheckedChanged);
            // 
            // chkTransliteration
            // 
            this.chkTransliteration.AutoSize = true;
            this.chkTransliteration.Location = new Point(132, 23);
            this.chkTransliteration.Margin = new Padding(4, 4, 4, 4);
            this.chkTransliteration.Name = "chkTransliteration";
            this.chkTransliteration.Size = new Size(121, 21);
            this.chkTransliteration.TabIndex = 2;
            this.chkTransliteration.Text = "Transliteration";
            this.chkTransliteration.UseVisualStyleBackColor = true;
            // 
            // chkQuranicText
            // 
            this.chkQuranicText.AutoSize = true;
            this.chkQuranicText.Checked = true;
            this.chkQuranicText.CheckState = CheckState.Checked;
            this.chkQuranicText.Location = new Point(8, 23);
            this.chkQuranicText.Margin = new Padding(4, 4, 4, 4);
            this.chkQuranicText.Name = "chkQuranicText";
            this.chkQuranicText.Size = new Size(106, 21);
            this.chkQuranicText.TabIndex = 1;
            this.chkQuranicText.Text = "Quranic text";
            this.chkQuranicText.UseVisualStyleBackColor = true;
            // 
            // clbTranslations
            // 
            this.clbTranslations.CheckOnClick = true;
            this.clbTranslations.FormattingEnabled = true;
            this.clbTranslations.Location = new Point(573, 31);
            this.clbTranslations.Margin = new Padding(4, 4, 4, 4);
            this.clbTranslations.MultiColumn = true;
            this.clbTranslations.Name = "clbTranslations";
            this.clbTranslations.Size = new Size(337, 174);
            this.clbTranslations.TabIndex = 8;
            this.clbTranslations.ItemCheck += new ItemCheckEventHandler(this.clbTranslations_ItemCheck);
            // 
            // lblTranslations
            // 
            this.lblTranslations.AutoSize = true;
            this.lblTranslations.Location = new Point(579, 11);
            this.lblTranslations.Margin = new Padding(4, 0, 4, 0);
            this.lblTranslations.Name = "lblTranslations";
            this.lblTranslations.Size = new Size(86, 17);
            this.lblTranslations.TabIndex = 16;
            this.lblTranslations.Text = "Translations";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new Point(573, 319);
            this.txtNotes.Margin = new Padding(4, 4, 4, 4);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = ScrollBars.Vertical;
            this.txtNotes.Size = new Size(337, 189);
            this.txtNotes.TabIndex = 9;
            this.txtNotes.Text = "Bismillah...";
            this.txtNotes.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(579, 299);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(103, 17);
            this.label1.TabIndex = 18;
            this.label1.Text = "First page note";
            // 
            // grpOrientation
            // 
            this.grpOrientation.Controls.Add(this.rdoLandscape);
            this.grpOrientation.Controls.Add(this.rdoPortrait);
            this.grpOrientation.Location = new Point(392, 95);
            this.grpOrientation.Margin = new Padding(4, 4, 4, 4);
            this.grpOrientation.Name = "grpOrientation";
            this.grpOrientation.Padding = new Padding(4, 4, 4, 4);
            this.grpOrientation.Size = new Size(144, 126);
            this.grpOrientation.TabIndex = 4;
            this.grpOrientation.TabStop = false;
            this.grpOrientation.Text = "Page Orientation";
            // 
            // rdoLandscape
            // 
            this.rdoLandscape.AutoSize = true;
            this.rdoLandscape.CheckAlign = ContentAlignment.MiddleRight;
            this.rdoLandscape.Location = new Point(20, 76);
            this.rdoLandscape.Margin = new Padding(4, 4, 4, 4);
            this.rdoLandscape.Name = "rdoLandscape";
            this.rdoLandscape.Size = new Size(99, 21);
            this.rdoLandscape.TabIndex = 2;
            this.rdoLandscape.Text = "Landscape";
            this.rdoLandscape.UseVisualStyleBackColor = true;
            // 
            // rdoPortrait
            // 
            this.rdoPortrait.AutoSize = true;
            this.rdoPortrait.CheckAlign = ContentAlignment.MiddleRight;
            this.rdoPortrait.Checked = true;
            this.rdoPortrait.Location = new Point(47, 30);
            this.rdoPortrait.Margin = new Padding(4, 4, 4, 4);
            this.rdoPortrait.Name = "rdoPortrait";
            this.rdoPortrait.Size = new Size(75, 21);
            this.rdoPortrait.TabIndex = 1;
            this.rdoPortrait.TabStop = true;
            this.rdoPortrait.Text = "Portrait";
            this.rdoPortrait.UseVisualStyleBackColor = true;
            // 
            // chkAlign
            // 
            this.chkAlign.AutoSize = true;
            this.chkAlign.Location = new Point(776, 240);
            this.chkAlign.Margin = new Padding(4, 4, 4, 4);
            this.chkAlign.Name = "chkAlign";
            this.chkAlign.Size = new Size(132, 21);
            this.chkAlign.TabIndex = 19;
            this.chkAlign.Text = "Centre align text";
            this.chkAlign.UseVisualStyleBackColor = true;
            // 
            // chkFonts
            // 
            this.chkFonts.AutoSize = true;
            this.chkFonts.Checked = true;
            this.chkFonts.CheckState = CheckState.Checked;
            this.chkFonts.Location = new Point(583, 240);
            this.chkFonts.Margin = new Padding(4, 4, 4, 4);
            this.chkFonts.Name = "chkFonts";
            this.chkFonts.Size = new Size(153, 21);
            this.chkFonts.TabIndex = 20;
            this.chkFonts.Text = "Use language fonts";
            this.chkFonts.UseVisualStyleBackColor = true;
            this.chkFonts.CheckedChanged += new EventHandler(this.chkFonts_CheckedChanged);
            // 
            // chkColor
            // 
            this.chkColor.AutoSize = true;
            this.chkColor.Checked = true;
            this.chkColor.CheckState = CheckState.Checked;
            this.chkColor.Location = new Point(148, 240);
            this.chkColor.Margin = new Padding(4, 4, 4, 4);
            this.chkColor.Name = "chkColor";
            this.chkColor.Size = new Size(59, 21);
            this.chkColor.TabIndex = 21;
            this.chkColor.Text = "Auto";
            this.chkColor.UseVisualStyleBackColor = true;
            this.chkColor.CheckedChanged += new EventHandler(this.chkColor_CheckedChanged);
            // 
            // lblSelected
            // 
            this.lblSelected.AutoSize = true;
            this.lblSelected.Location = new Point(821, 11);
            this.lblSelected.Margin = new Padding(4, 0, 4, 0);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new Size(91, 17);
            this.lblSelected.TabIndex = 22;
            this.lblSelected.Text = "( 2 selected) ";
            // 
            // FrmExport
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(928, 523);
            this.Controls.Add(this.lblSelected);
            this.Controls.Add(this.chkColor);
            this.Controls.Add(this.chkFonts);
            this.Controls.Add(this.chkAlign);
            this.Controls.Add(this.grpOrientation);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblTranslations);
            this.Controls.Add(this.clbTranslations);
            this.Controls.Add(this.grpInclude);
            this.Controls.Add(this.grpEffects);
            this.Controls.Add(this.grpExport);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.numSize);
            this.Controls.Add(this.lblFonts);
            this.Controls.Add(this.lsbFonts);
            this.Controls.Add(this.lblColors);
            this.Controls.Add(this.lsbColors);
            this.Controls.Add(this.grpMushaf);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExport";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Export options";
            this.FormClosing += new FormClosingEventHandler(this.FrmExport_FormClosing);
            this.grpMushaf.ResumeLayout(false);
            this.grpMushaf.PerformLayout();
            ((ISupportInitialize)(this.numSize)).EndInit();
            this.grpExport.ResumeLayout(false);
            this.grpExport.PerformLayout();
            this.grpEffects.ResumeLayout(false);
            this.grpEffects.PerformLayout();
            this.grpInclude.ResumeLayout(false);
            this.grpInclude.PerformLayout();
            this.grpOrientation.ResumeLayout(false);
            this.grpOrientation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
