using System;
using System.Device.Location;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace proQuran.Tests
{
    [Collection("data")]
    public class TimesTests : IDisposable
    {
        // The position of App.config (Latitude, Longitude).
        static readonly GeoCoordinate Position = new GeoCoordinate(21.4225, 39.8262);

        public TimesTests(DataFixture pData) { }

        // Closing the main window closes the databases, which the other tests of the collection use.
        public void Dispose()
        {
            DataFixture.Open();
        }

        static MdiQuran Start()
        {
            var f = new MdiQuran(new string[0]);
            f.Show();
            Application.DoEvents();
            return f;
        }

        static DateTime[] Times(DateTime day) => (DateTime[])typeof(FrmTimes)
            .GetMethod("lmtdTimes", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { day, Position });

        [Fact]
        public void PrayerTimesOpenFromTheMenuWithTheDaysTimesWhileHoldingTheAlertItem()
        {
            using (var f = Start())
            {
                var item = Priv.Get<ToolStripMenuItem>(f, "prayerAlertToolStripMenuItem");
                Priv.Call(f, "prayerTimesToolStripMenuItem_Click", null, EventArgs.Empty);
                var t = ClsQuran.GfFrmPT;
                Assert.True(t.Visible);
                Assert.False(item.Enabled);
                Assert.Equal(Priv.Get<ToolStripStatusLabel>(f, "tsslHijri").Text, Priv.Get<Label>(t, "lblHijri").Text);
                var rows = Priv.Get<ListView>(t, "lvTimes").Items.Cast<ListViewItem>().ToArray();
                Assert.Equal(new[] { "Fajr", "Sunrise", "Dhuhr", "Asr", "Maghrib", "Isha" }, rows.Select(r => r.Text));
                var shown = rows.Select(r => DateTime.ParseExact(r.SubItems[1].Text, "hh\\:mm  tt", CultureInfo.CurrentCulture)).ToArray();
                for (var i = 1; i < shown.Length; i++)
                    Assert.True(shown[i] > shown[i - 1], rows[i].Text + " is not after " + rows[i - 1].Text);
                // Dhuhr is the position's solar noon in local time, within the equation of time.
                var noon = DateTime.Today.AddHours(12 + TimeZoneInfo.Local.GetUtcOffset(DateTime.Today.AddHours(12)).TotalHours - Position.Longitude / 15);
                Assert.InRange(shown[2], noon.AddMinutes(-17), noon.AddMinutes(17));

                // Again: the open window is brought forward, not a second one made.
                Priv.Call(f, "prayerTimesToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Same(t, ClsQuran.GfFrmPT);
                t.Close();
                Assert.True(item.Enabled);
            }
        }

        [Fact]
        public void DaylightFollowsTheSeasonAtThePosition()
        {
            // Sunrise to Maghrib at 21.42° N: 13 h 26 min at the June solstice, 10 h 50 min at the December one.
            var june = Times(new DateTime(2025, 6, 21));
            var december = Times(new DateTime(2025, 12, 21));
            Assert.InRange((june[4] - june[1]).TotalMinutes, 13 * 60 + 23, 13 * 60 + 29);
            Assert.InRange((december[4] - december[1]).TotalMinutes, 10 * 60 + 47, 10 * 60 + 53);
            // Fajr (18°) and Isha (17°) lie over an hour from sunrise and Maghrib.
            Assert.InRange((june[1] - june[0]).TotalMinutes, 60, 100);
            Assert.InRange((june[5] - june[4]).TotalMinutes, 60, 100);
        }

        [Fact]
        public void AlertIsArmedForTheNextPrayerAndAgainAfterItFires()
        {
            using (var f = Start())
            {
                var item = Priv.Get<ToolStripMenuItem>(f, "prayerAlertToolStripMenuItem");
                Priv.Call(f, "prayerAlertToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(ClsQuran.GtwAlert.Enabled);
                Assert.True(ClsQuran.GdtTod > DateTime.Now);
                var left = (ClsQuran.GdtTod - DateTime.Now).TotalMilliseconds;
                Assert.InRange(ClsQuran.GtwAlert.Interval, left - 5000, left + 5000);
                Priv.Call(f, "supportToolStripMenuItem_DropDownOpened", null, EventArgs.Empty);
                Assert.Equal("Prayer &Alert set for  " + ClsQuran.GdtTod.ToString("hh\\:mm  tt"), item.Text);

                // The alert fires: the next prayer from three minutes on is armed.
                Priv.Call(f, "timerAlert_Tick", null, EventArgs.Empty);
                Assert.True(ClsQuran.GtwAlert.Enabled);
                Assert.True(ClsQuran.GdtTod > DateTime.Now.AddMinutes(3));

                var today = Times(DateTime.Today);
                // After Isha: the next day's Fajr.
                FrmTimes.lmtdPrayerTime(DateTime.Today.AddHours(23).AddMinutes(59));
                Assert.Equal(Times(DateTime.Today.AddDays(1))[0], ClsQuran.GdtTod);
                // At Fajr itself: not Fajr again, nor sunrise, which is no prayer, but Dhuhr.
                FrmTimes.lmtdPrayerTime(today[0]);
                Assert.Equal(today[2], ClsQuran.GdtTod);
                // During the day: the next prayer of the same day.
                FrmTimes.lmtdPrayerTime(today[2].AddMinutes(1));
                Assert.Equal(today[3], ClsQuran.GdtTod);

                Priv.Call(f, "prayerAlertToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.False(ClsQuran.GtwAlert.Enabled);
            }
        }
    }
}
