/*
 * Records microphone audio into a temporary WAV file through the shared ClsQuran.media object,
 * then lets the user play it back or copy it to a chosen file. One button toggles between starting
 * and stopping, and its caption records which state the form is in. If the checkbox is ticked, a
 * timer stops the recording automatically after the number of minutes in numRec. Closing the form
 * stops any recording in progress, deletes the temporary file and re-enables the menu item passed
 * to the constructor.
 */
namespace proQuran
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Speech.Synthesis;
    using System.Windows.Forms;

    public class FrmRecordAudio : Form
    {
        /// <summary>
        /// Name built from the current chapter and verse when recording starts; used in status
        /// messages and as the default save name.
        /// </summary>
        private string LsStt;
        /// <summary>
        /// Temporary WAV path under %Temp%, shared by record, playback, save and close.
        /// </summary>
        private string LsTmp;
        private IContainer components;
        private ToolStripMenuItem lmiAl;
        private Button btnClose;
        private Button btnSave;
        private Button btnRecord;
        private Button btnPlay;
        private Label lblMsg;
        private GroupBox grpRec;
        private NumericUpDown numRec;
        private Label label1;
        private Timer timerRec;
        private CheckBox chkRec;
        /// <summary>
        /// lmtdInterval must run after InitializeComponent because it reads numRec.
        /// </summary>
        public FrmRecordAudio(ToolStripMenuItem pmiAl)
        {
            this.LsStt = "";
            this.InitializeComponent();
            base.Icon = Properties.Resources.Quran;
            this.lmiAl = pmiAl;
            this.LsTmp = Path.Combine(Environment.GetEnvironmentVariable("Temp"), "Rec.wav");
            this.lmtdInterval();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void btnPlay_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                proQuran.ClsQuran.media.PlayAudio(this.LsTmp, true);
            }
            catch (Exception exception)
            {
                this.lblMsg.Text = exception.Message;
            }
            Cursor.Current = Cursors.Default;
        }
        private void btnRecord_Click(object sender, EventArgs e)
        {
            // The caption prefix is the recording-state flag; timerRec_Tick and FormClosing test
            // the same prefixes, so changing the captions breaks them.
            if (this.btnRecord.Text.StartsWith("Start"))
            {
                this.LsStt = this.lmtdWavNm();
                this.lblMsg.Text = "Recording audio for " + this.LsStt + "...";
                this.btnRecord.Text = "Stop &Recording";
                this.btnPlay.Enabled = false;
                this.btnSave.Enabled = false;
                proQuran.ClsQuran.media.StartRecording();
                // The checkbox is read only here, so ticking it during a recording does not start
                // the timer.
                if (this.chkRec.Checked)
                {
                    this.timerRec.Enabled = true;
                }
            }
            else
            {
                this.lblMsg.Text = "Awaiting action for " + this.LsStt + " audio";
                this.btnRecord.Text = "Start &Recording";
                this.btnPlay.Enabled = true;
                this.btnSave.Enabled = true;
                proQuran.ClsQuran.media.StopRecording(this.LsTmp);
                this.timerRec.Enabled = false;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            string sDir = Path.Combine(proQuran.ClsQuran.GsDataPath, "MyRecitations");
            if (Directory.Exists(proQuran.ClsQuran.GsFolder))
            {
                sDir = proQuran.ClsQuran.GsFolder;
            }
            // Defaults to MyRecitations under the data path unless the last-used folder GsFolder
            // still exists.
            string sFile = proQuran.ClsQuran.GmtdSaveFile(this.LsStt + ".wav", "Wav Files (*.wav)|*.wav|All Files (*.*)|*.*", sDir);
            if (!string.IsNullOrWhiteSpace(sFile))
            {
                // Any other extension is kept and .wav is appended, so "001002.txt" becomes
                // "001002.txt.wav".
                if (Path.GetExtension(sFile).ToLower() != ".wav")
                {
                    sFile = sFile + ".wav";
                }
                try
                {
                    File.Copy(this.LsTmp, sFile, true);
                    this.lblMsg.Text = "Audio saved:  " + sFile;
                    // Remembered so the next save opens in the same folder.
                    proQuran.ClsQuran.GsFolder = Path.GetDirectoryName(sFile);
                }
                catch (Exception exception)
                {
                    this.lblMsg.Text = exception.Message;
                }
            }
        }
        private void FrmRecordAudio_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the recording before the temporary file is deleted.
            if (this.btnRecord.Text.StartsWith("Stop"))
            {
                proQuran.ClsQuran.media.StopRecording(this.LsTmp);
            }
            if (File.Exists(this.LsTmp))
            {
                File.Delete(this.LsTmp);
            }
            this.timerRec.Enabled = false;
            this.lmiAl.Enabled = true;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnClose = new Button();
            this.btnSave = new Button();
            this.btnRecord = new Button();
            this.btnPlay = new Button();
            this.lblMsg = new Label();
            this.grpRec = new GroupBox();
            this.chkRec = new CheckBox();
            this.numRec = new NumericUpDown();
            this.label1 = new Label();
            this.timerRec = new Timer(this.components);
            this.grpRec.SuspendLayout();
            this.numRec.BeginInit();
            base.SuspendLayout();
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(354, 49);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnSave.Enabled = false;
            this.btnSave.Location = new Point(240, 49);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(108, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save Audio";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnRecord.Location = new Point(12, 49);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new Size(108, 23);
            this.btnRecord.TabIndex = 1;
            this.btnRecord.Text = "Start &Recording";
            this.btnRecord.UseVisualStyleBackColor = true;
            this.btnRecord.Click += new EventHandler(this.btnRecord_Click);
            this.btnPlay.Enabled = false;
            this.btnPlay.Location = new Point(126, 49);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new Size(108, 23);
            this.btnPlay.TabIndex = 2;
            this.btnPlay.Text = "&Playback";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new EventHandler(this.btnPlay_Click);
            this.lblMsg.Location = new Point(12, 9);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(416, 37);
            this.lblMsg.TabIndex = 5;
            this.lblMsg.Text = "Waiting...";
            this.grpRec.Controls.Add(this.chkRec);
            this.grpRec.Controls.Add(this.numRec);
            this.grpRec.Controls.Add(this.label1);
            this.grpRec.Location = new Point(15, 78);
            this.grpRec.Name = "grpRec";
            this.grpRec.Size = new Size(413, 34);
            this.grpRec.TabIndex = 6;
            this.grpRec.TabStop = false;
            this.chkRec.AutoSize = true;
            this.chkRec.CheckAlign = ContentAlignment.MiddleRight;
            this.chkRec.Checked = true;
            this.chkRec.CheckState = CheckState.Checked;
            this.chkRec.Location = new Point(329, 10);
            this.chkRec.Name = "chkRec";
            this.chkRec.Size = new Size(71, 17);
            this.chkRec.TabIndex = 6;
            this.chkRec.Text = "minutes   ";
            this.chkRec.UseVisualStyleBackColor = true;
            this.numRec.Location = new Point(274, 9);
            this.numRec.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numRec.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRec.Name = "numRec";
            this.numRec.Size = new Size(49, 20);
            this.numRec.TabIndex = 5;
            this.numRec.TextAlign = HorizontalAlignment.Center;
            this.numRec.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numRec.ValueChanged += new EventHandler(this.numRec_ValueChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(262, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "If left unattended Recording to stop automatically after";
            this.timerRec.Tick += new EventHandler(this.timerRec_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(440, 117);
            base.Controls.Add(this.grpRec);
            base.Controls.Add(this.lblMsg);
            base.Controls.Add(this.btnPlay);
            base.Controls.Add(this.btnRecord);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnSave);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmRecordAudio";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Audio Recorder  (The QURAN database)";
            base.TopMost = true;
            base.FormClosing += new FormClosingEventHandler(this.FrmRecordAudio_FormClosing);
            this.grpRec.ResumeLayout(false);
            this.grpRec.PerformLayout();
            this.numRec.EndInit();
            base.ResumeLayout(false);
        }
        private void lmtdInterval()
        {
            // Minutes to milliseconds: a value of 3 gives 3000, then 180000; the 1 to 15 range
            // gives 60000 to 900000.
            int iMs = ((int)Math.Round(this.numRec.Value)) * 1000;
            iMs *= 60;
            this.timerRec.Interval = iMs;
        }
        private string lmtdWavNm()
        {
            // Adding 1000 and dropping the first character pads each index to three digits:
            // chapter 2, verse 255 gives "1002" to "002" and "1255" to "255", so "002255".
            return ((proQuran.ClsQuran.isCh + 1000).ToString().Substring(1) + (proQuran.ClsQuran.isAy + 1000).ToString().Substring(1));
        }
        private void numRec_ValueChanged(object sender, EventArgs e)
        {
            this.lmtdInterval();
        }
        private void timerRec_Tick(object sender, EventArgs e)
        {
            // Reuses the click handler so the automatic stop matches a manual one, and does
            // nothing if recording already stopped.
            if (this.btnRecord.Text.StartsWith("Stop"))
            {
                this.btnRecord_Click(sender, e);
            }
        }
    }

}
