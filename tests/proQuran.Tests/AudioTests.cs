/*
 * Drives the recording form and ClsQuran.media's reader as the forms do, and checks the results
 * through button texts and the recorded file. Private members of the form are reached through
 * Priv. The reading tests install a Windows Forms synchronization context first, so work posted
 * back to the test thread runs only while Pump processes messages.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace proQuran.Tests
{
    /// <summary>Recording, playback and reading aloud through ClsQuran.media, as the forms call it.</summary>
    [Collection("data")]
    public class AudioTests
    {
        // Runs the message loop until pDone holds, as the main window's loop would.
        static bool Pump(Func<bool> pDone, int pMs)
        {
            // Checks pDone once more after the loop, so a condition met right at the deadline
            // still counts; with pMs 4000 the loop makes at most about 200 rounds of 20 ms.
            var sw = Stopwatch.StartNew();
            while (!pDone() && sw.ElapsedMilliseconds < pMs)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return pDone();
        }

        [Fact]
        public void RecorderRecordsATakeAndPlaysItBack()
        {
            Assert.True(ClsQuran.media.SoundCardExists());
            using (var frm = new FrmRecordAudio(new ToolStripMenuItem()))
            {
                frm.Show();
                string sTake = Priv.Get<string>(frm, "LsTmp");
                var btnRecord = Priv.Get<Button>(frm, "btnRecord");
                // The first click starts recording and the second, one second later, stops it, so
                // the take should last about a second.
                Priv.Call(frm, "btnRecord_Click", null, EventArgs.Empty);
                Assert.StartsWith("Stop", btnRecord.Text);
                Thread.Sleep(1000);
                Priv.Call(frm, "btnRecord_Click", null, EventArgs.Empty);
                Assert.StartsWith("Start", btnRecord.Text);

                // A 16-bit stereo 44.1 kHz PCM WAV of about the time recorded
                using (var rdr = new BinaryReader(File.OpenRead(sTake)))
                {
                    Assert.Equal("RIFF", new string(rdr.ReadChars(4)));
                    // Offset 22 holds the channel count, followed by the sample rate and the byte
                    // rate; 176400 is 44100 samples × 2 channels × 2 bytes.
                    rdr.BaseStream.Position = 22;
                    Assert.Equal(2, rdr.ReadInt16());
                    Assert.Equal(44100, rdr.ReadInt32());
                    Assert.Equal(176400, rdr.ReadInt32());
                    // In a plain 44-byte header, offset 40 is the data size; dividing it by the
                    // byte rate gives seconds, so a one-second take should fall between 0.9 and 2.
                    rdr.BaseStream.Position = 40;
                    Assert.InRange(rdr.ReadInt32() / 176400.0, 0.9, 2.0);
                }

                // Playback ends (with no sound device, ALSA's null device takes it).
                Assert.True(Task.Run(() => Priv.Call(frm, "btnPlay_Click", null, EventArgs.Empty)).Wait(10000));
                frm.Close();
                // Closing the form must delete the temporary take.
                Assert.False(File.Exists(sTake));
            }
        }

        [Fact]
        public void ReadingATextEndsWithTheReadButton()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var btnRead = new Button { Text = "Read" };
            ClsQuran.GsSpeech = "";
            ClsQuran.media.reader_Speak("In the name of God, the Most Gracious, the Most Merciful.", "en-US", btnRead, false);
            Assert.Equal("Pause", btnRead.Text);
            Assert.True(Pump(() => btnRead.Text == "Read", 30000));
            Assert.Equal(Color.White, btnRead.ForeColor);
        }

        [Fact]
        public void PausedReadingWaitsForResume()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var btnRead = new Button { Text = "Read" };
            ClsQuran.GsSpeech = "";
            ClsQuran.media.reader_Speak("Praise be to God.", "en-US", btnRead, false);
            ClsQuran.media.reader_Pause();
            Assert.Equal("Resume", btnRead.Text);
            // Pump returning false after 4 s shows that the paused reading did not end by itself.
            Assert.False(Pump(() => btnRead.Text == "Read", 4000));

            ClsQuran.media.reader_Resume();
            Assert.Equal("Pause", btnRead.Text);
            Assert.True(Pump(() => btnRead.Text == "Read", 30000));

            // After Stop the reader is gone: Pause and Resume leave the button as it is.
            ClsQuran.media.reader_Stop();
            ClsQuran.media.reader_Pause();
            ClsQuran.media.reader_Resume();
            Assert.Equal("Read", btnRead.Text);
        }
    }
}
