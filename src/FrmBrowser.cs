using System;
using System.IO;
using System.Windows.Forms;

namespace proQuran {
	/// <summary>
	/// Shows one document of the data folder in a web browser control: the colour-coded Tajweed
	/// Mushaf (Tj_Amiri or Tj_Ajmi) or the biography. GiPdf, set by the caller to 1 or 2 after
	/// Show, goes back to 0 on close.
	/// </summary>
	public class FrmBrowser : Form {
		WebBrowser wbDoc;

		public FrmBrowser (bool pUsmani, bool pBiography, bool pTM) {
			InitializeComponent();
			Icon = Properties.Resources.Quran;
			TopMost = pTM;
			// Found as the caller checked it: GmtdFileExists leaves a document's file in GsDBmsg.
			var name = pBiography ? "Biography" : pUsmani ? "Tj_Amiri" : "Tj_Ajmi";
			var file = ClsQuran.GmtdFileExists(name) ? ClsQuran.GsDBmsg : string.Empty;
			// A missing file leaves the window open with word of it; closing here would be undone
			// by the caller setting GiPdf after Show.
			if (file.Length == 0) { Text = name + " is not in the Data folder"; return; }
			Text = Path.GetFileName(file);
			wbDoc.Navigate(new Uri(file));
		}
		void FrmBrowser_FormClosed (object sender, FormClosedEventArgs e) { ClsQuran.GiPdf = 0; }
		void InitializeComponent () {
			wbDoc = new System.Windows.Forms.WebBrowser();
			SuspendLayout();
			// 
			// wbDoc
			// 
			wbDoc.Dock = System.Windows.Forms.DockStyle.Fill;
			wbDoc.Name = "wbDoc";
			wbDoc.TabIndex = 0;
			// 
			// FrmBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(wbDoc);
			this.Name = "FrmBrowser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosed += FrmBrowser_FormClosed;
			ResumeLayout(false);

		}
	} // public class FrmBrowser : Form {
}
