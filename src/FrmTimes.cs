using System;
using System.Device.Location;
using System.Linq;
using System.Windows.Forms;

namespace proQuran {
	/// <summary>
	/// The day's prayer times for the position of the position device, and the scheduler of the
	/// prayer alert. While open, the alert menu item is disabled, which the main window reads as
	/// "open".
	/// </summary>
	public class FrmTimes : Form {
		static readonly string[] LsaNames = { "Fajr", "Sunrise", "Dhuhr", "Asr", "Maghrib", "Isha" };
		ToolStripMenuItem lmiAl;
		Label lblHijri;
		Label lblDate;
		ListView lvTimes;
		Label lblPos;
		Button btnClose;

		public FrmTimes (Form pOwner, ToolStripMenuItem pmiAl, bool pTM) {
			InitializeComponent();
			Icon = Properties.Resources.Quran;
			Owner = pOwner;
			TopMost = pTM;
			lmiAl = pmiAl;
			lmiAl.Enabled = false;
			// The Hijri date, adjusted as the status bar shows it, arrives through GsTmp.
			lblHijri.Text = ClsQuran.GsTmp;
			lblDate.Text = DateTime.Today.ToLongDateString();
			var pos = lmtdPosition();
			if (pos.IsUnknown) { lblPos.Text = "Position unknown: no times"; return; }
			lblPos.Text = "Latitude " + pos.Latitude + "°,  Longitude " + pos.Longitude + "°";
			var times = lmtdTimes(DateTime.Today, pos);
			for (var i = 0; i < LsaNames.Length; i++) { lvTimes.Items.Add(new ListViewItem(new[] { LsaNames[i], times[i].ToString("hh\\:mm  tt") })); }
		}
		/// <summary>
		/// Stores in GdtTod the first prayer time strictly after pFrom (sunrise is no prayer), on
		/// the next day after Isha, and arms GtwAlert for it.
		/// </summary>
		public static void lmtdPrayerTime (DateTime pFrom) {
			var pos = lmtdPosition();
			if (pos.IsUnknown) { ClsQuran.GtwAlert.Enabled = false; return; }
			ClsQuran.GdtTod = lmtdTimes(pFrom, pos).Concat(lmtdTimes(pFrom.AddDays(1), pos)).Where((t, i) => i % 6 != 1).First(t => t > pFrom);
			ClsQuran.GtwAlert.Interval = (int)Math.Max(1, (ClsQuran.GdtTod - DateTime.Now).TotalMilliseconds);
			ClsQuran.GtwAlert.Enabled = true;
		}
		static GeoCoordinate lmtdPosition () {
			using (var watcher = new GeoCoordinateWatcher()) {
				watcher.TryStart(true, TimeSpan.FromSeconds(3));
				return watcher.Position.Location;
			}
		}
		/// <summary>
		/// Fajr, sunrise, Dhuhr, Asr, Maghrib and Isha of pDay's date in local time, from the sun's
		/// declination and equation of time at solar noon (low-precision solar position, good to
		/// about a minute). Fajr and Isha: the sun 18° and 17° below the horizon (Muslim World
		/// League); sunrise and Maghrib: 0.833° below (refraction and the sun's radius); Dhuhr:
		/// solar noon; Asr: a shadow of its object's length plus the noon shadow (Shafi'i). Where
		/// the sun never reaches an angle, the time falls at midnight.
		/// </summary>
		static DateTime[] lmtdTimes (DateTime pDay, GeoCoordinate pPos) {
			const double rad = Math.PI / 180;
			var day = pDay.Date;
			// Days from J2000.0 (2000-01-01 12:00 UT, OA date 36526.5) to the position's solar noon.
			var d = day.ToOADate() - 36526 - pPos.Longitude / 360;
			var g = (357.529 + 0.98560028 * d) * rad;
			var q = 280.459 + 0.98564736 * d;
			var l = (q + 1.915 * Math.Sin(g) + 0.020 * Math.Sin(2 * g)) * rad;
			var e = (23.439 - 0.00000036 * d) * rad;
			var decl = Math.Asin(Math.Sin(e) * Math.Sin(l));
			var ra = Math.Atan2(Math.Cos(e) * Math.Sin(l), Math.Cos(l)) / rad / 15;
			var eqt = q / 15 - ra;
			eqt -= 24 * Math.Round(eqt / 24);
			var zone = TimeZoneInfo.Local.GetUtcOffset(day.AddHours(12)).TotalHours;
			var noon = 12 + zone - pPos.Longitude / 15 - eqt;
			var lat = pPos.Latitude * rad;
			// Hours from noon until the sun stands at pAlt degrees.
			double pmtdHours (double pAlt) => Math.Acos(Math.Max(-1, Math.Min(1, (Math.Sin(pAlt) - Math.Sin(lat) * Math.Sin(decl)) / (Math.Cos(lat) * Math.Cos(decl))))) / rad / 15;
			var asr = Math.Atan(1 / (1 + Math.Tan(Math.Abs(lat - decl))));
			return new[] { day.AddHours(noon - pmtdHours(-18 * rad)), day.AddHours(noon - pmtdHours(-0.833 * rad)), day.AddHours(noon),
				day.AddHours(noon + pmtdHours(asr)), day.AddHours(noon + pmtdHours(-0.833 * rad)), day.AddHours(noon + pmtdHours(-17 * rad)) };
		}
		void btnClose_Click (object sender, EventArgs e) { Close(); }
		void FrmTimes_FormClosing (object sender, FormClosingEventArgs e) { lmiAl.Enabled = true; }
		void InitializeComponent () {
			lblHijri = new System.Windows.Forms.Label();
			lblDate = new System.Windows.Forms.Label();
			lvTimes = new System.Windows.Forms.ListView();
			lblPos = new System.Windows.Forms.Label();
			btnClose = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// lblHijri
			// 
			lblHijri.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblHijri.Location = new System.Drawing.Point(12, 9);
			lblHijri.Name = "lblHijri";
			lblHijri.Size = new System.Drawing.Size(236, 24);
			lblHijri.TabIndex = 0;
			lblHijri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDate
			// 
			lblDate.Location = new System.Drawing.Point(12, 35);
			lblDate.Name = "lblDate";
			lblDate.Size = new System.Drawing.Size(236, 18);
			lblDate.TabIndex = 1;
			lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lvTimes
			// 
			lvTimes.BackColor = System.Drawing.Color.Honeydew;
			lvTimes.Columns.Add("Prayer", 110);
			lvTimes.Columns.Add("Time", 110);
			lvTimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lvTimes.FullRowSelect = true;
			lvTimes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			lvTimes.Location = new System.Drawing.Point(12, 58);
			lvTimes.MultiSelect = false;
			lvTimes.Name = "lvTimes";
			lvTimes.Size = new System.Drawing.Size(236, 160);
			lvTimes.TabIndex = 2;
			lvTimes.View = System.Windows.Forms.View.Details;
			// 
			// lblPos
			// 
			lblPos.Location = new System.Drawing.Point(12, 222);
			lblPos.Name = "lblPos";
			lblPos.Size = new System.Drawing.Size(236, 18);
			lblPos.TabIndex = 3;
			lblPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnClose
			// 
			btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnClose.Location = new System.Drawing.Point(93, 246);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(75, 23);
			btnClose.TabIndex = 4;
			btnClose.Text = "&Close";
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += btnClose_Click;
			// 
			// FrmTimes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(260, 281);
			this.Controls.Add(btnClose);
			this.Controls.Add(lblPos);
			this.Controls.Add(lvTimes);
			this.Controls.Add(lblDate);
			this.Controls.Add(lblHijri);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FrmTimes";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Prayer Times";
			this.FormClosing += FrmTimes_FormClosing;
			ResumeLayout(false);

		}
	} // public class FrmTimes : Form {
}
