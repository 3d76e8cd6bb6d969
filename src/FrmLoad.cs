/*
 * Shows one of three small dialogs, picked by the first constructor argument: 0 gives a short
 * window with the designer title and nothing else set up, 1 gives a numeric input box checked
 * against a range, and any other value gives a list of root words read from the UniqueRoots table.
 * Results go back through the static fields ClsQuran.GiIOvlu, GsTmp and GbTmp. In modes 1 and
 * above the constructor clears GbTmp, and only a valid OK sets it back to true. Cancel instead
 * writes a below-range number and a single space.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace proQuran {
	public class FrmLoad : Form {
		/// <summary>
		/// Shared by lmtdGetRootWords and lmtdCloseIfOpen so that a reader left open can be closed
		/// before another query is run.
		/// </summary>
		IDataReader IQurRootRdr;

		/// <summary>
		/// Mode from the constructor: 1 means numeric input, any other value means root list. OK
		/// uses it to choose which check to run.
		/// </summary>
		int LiIbx;
		/// <summary>
		/// Starts at 1, and in list mode OK publishes this value unchanged.
		/// </summary>
		int LiIBvlu = 1;
		int LiFrom;
		int LiTo;
		string LsSrppt;
		IContainer components;
		Label lblIBmsg;
		TextBox txtIBtxt;
		Button btnOK;
		Button btnCancel;
		Label lblRangeV;
		ListBox lstRoots;

		public FrmLoad (int pInpBx, string pIBmsg, int pFv, int pTv) {
			InitializeComponent();
			Icon = Properties.Resources.Quran;
			if (pInpBx == 0) { Height = 46; return; }
			LiIbx = pInpBx;
			LiFrom = pFv;
			LiTo = pTv;
			LsSrppt = ClsQuran.GsTmp;
			ClsQuran.GbTmp = false;
			Text = "Input Box";
			BackColor = SystemColors.Control;
			// With the designer values this is 131 + 23 * 3 = 200.
			Height = btnOK.Top + (btnOK.Height * 3);
			lblIBmsg.Text = pIBmsg;
			// The box is prefilled with the caller's current GiIOvlu, so OK with no edit returns
			// that value if it is in range.
			if (pInpBx == 1) { lblRangeV.Text = "Valid Range is " + LiFrom + " to " + LiTo; txtIBtxt.Text = ClsQuran.GiIOvlu.ToString(); return; }
			// In list mode pTv is used only as the shown total.
			lblIBmsg.Text += "\n\n(Total: " + LiTo + ")";
			lstRoots.Visible = true;
			lmtdGetRootWords();
		}
		void lmtdCloseIfOpen () { if (IQurRootRdr != null && !IQurRootRdr.IsClosed) { IQurRootRdr.Close(); } }
		void lmtdGetRootWords () {
			// Fallback when the query returns no reader or no rows: the list gets only the
			// caller's string, already selected.
			void pmtdDef () { lstRoots.Items.Add(LsSrppt); lstRoots.SelectedIndex = 0; }
			Cursor.Current = Cursors.WaitCursor;
			string qry = "SELECT [rootArabic] FROM [UniqueRoots] ORDER BY [rootArabic];";
			lmtdCloseIfOpen();
			if ((IQurRootRdr = ClsQuran.GmtdReadDBQ(qry)) == null) { pmtdDef(); return; }
			while (IQurRootRdr.Read()) {
				string sRoot = (IQurRootRdr.GetValue(0) ?? string.Empty).ToString();
				if (!string.IsNullOrWhiteSpace(sRoot)) { lstRoots.Items.Add(sRoot); }
			} // while (IQurRootRdr.Read()) {
			lmtdCloseIfOpen();
			// FindString matches by prefix and ignores case. With no match it gives -1, which
			// leaves nothing selected, so OK is refused until the user picks a row.
			if (lstRoots.Items.Count > 0) { try { lstRoots.SelectedIndex = lstRoots.FindString(LsSrppt); } catch { } }
			else { pmtdDef(); }
		} // void lmtdGetRootWords () {
		/// <summary>
		/// A null SelectedItem throws here, and the catch turns that into false.
		/// </summary>
		bool lmtdSelectedRoot () { try { LsSrppt = lstRoots.SelectedItem.ToString(); if (string.IsNullOrWhiteSpace(LsSrppt)) { return false; } } catch { return false; } return true; }
		bool lmtdRange () {
			// The cast truncates, so "12.7" becomes 12. Text that cannot be parsed resets the box
			// to LiFrom.
			try { LiIBvlu = (int)Convert.ToDouble(txtIBtxt.Text.Trim()); } catch {
				txtIBtxt.Text = LiFrom.ToString(); return false;
			}
			// Out-of-range input is clamped in the box but not accepted. With a range of 1 to 286,
			// typing 300 shows 286, and the user must press OK again.
			if (LiIBvlu < LiFrom) { txtIBtxt.Text = LiFrom.ToString(); return false; }
			if (LiIBvlu > LiTo) { txtIBtxt.Text = LiTo.ToString(); return false; }
			return true;
		} // bool lmtdRange () {
		void btnOK_Click (object sender, EventArgs e) {
			if (LiIbx == 1) { if (!lmtdRange()) { return; } } else { if (!lmtdSelectedRoot()) { return; } }
			ClsQuran.GiIOvlu = LiIBvlu; ClsQuran.GsTmp = LsSrppt; ClsQuran.GbTmp = true; Close();
		}
		/// <summary>
		/// LiFrom - 1 lies below the valid range, which marks a cancel. GbTmp keeps the false set
		/// by the constructor.
		/// </summary>
		void btnCancel_Click (object sender, EventArgs e) { ClsQuran.GiIOvlu = LiFrom - 1; ClsQuran.GsTmp = " "; Close(); }
		protected override void Dispose (bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }
		void InitializeComponent () {
			lblIBmsg = new System.Windows.Forms.Label();
			txtIBtxt = new System.Windows.Forms.TextBox();
			btnOK = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			lblRangeV = new System.Windows.Forms.Label();
			lstRoots = new System.Windows.Forms.ListBox();
			SuspendLayout();
			// 
			// lblIBmsg
			// 
			lblIBmsg.Location = new System.Drawing.Point(12, 38);
			lblIBmsg.Name = "lblIBmsg";
			lblIBmsg.Size = new System.Drawing.Size(105, 78);
			lblIBmsg.TabIndex = 0;
			lblIBmsg.Text = "IBmsg";
			// 
			// txtIBtxt
			// 
			txtIBtxt.Location = new System.Drawing.Point(157, 35);
			txtIBtxt.Name = "txtIBtxt";
			txtIBtxt.Size = new System.Drawing.Size(74, 20);
			txtIBtxt.TabIndex = 1;
			txtIBtxt.Text = "286";
			txtIBtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnOK
			// 
			btnOK.Location = new System.Drawing.Point(42, 131);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 2;
			btnOK.Text = "&OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += btnOK_Click;
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(156, 131);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 3;
			btnCancel.Text = "&Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += btnCancel_Click;
			// 
			// lblRangeV
			// 
			lblRangeV.AutoSize = true;
			lblRangeV.Location = new System.Drawing.Point(132, 76);
			lblRangeV.Name = "lblRangeV";
			lblRangeV.Size = new System.Drawing.Size(117, 13);
			lblRangeV.TabIndex = 11;
			lblRangeV.Text = "Valid Range is 1 to 286";
			// 
			// lstRoots
			// 
			lstRoots.BackColor = System.Drawing.Color.Honeydew;
			lstRoots.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lstRoots.FormattingEnabled = true;
			lstRoots.ItemHeight = 20;
			lstRoots.Location = new System.Drawing.Point(123, 12);
			lstRoots.Name = "lstRoots";
			lstRoots.Size = new System.Drawing.Size(126, 104);
			lstRoots.TabIndex = 12;
			// Hidden until the constructor turns on list mode.
			lstRoots.Visible = false;
			// 
			// FrmLoad
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(268, 166);
			this.Controls.Add(lstRoots);
			this.Controls.Add(lblRangeV);
			this.Controls.Add(btnCancel);
			this.Controls.Add(btnOK);
			this.Controls.Add(txtIBtxt);
			this.Controls.Add(lblIBmsg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmLoad";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			// Only mode 0 keeps this title, because the other modes replace it with "Input Box".
			this.Text = "   Loading & Verifying...   please wait";
			this.TopMost = true;
			ResumeLayout(false);
			PerformLayout();

		}
	} // public class FrmLoad : Form {
}
