/*
 * Wraps Windows audio services for the app. MCI commands sent through winmm record microphone
 * input into a WAV file and play a media file under a fixed alias. SoundPlayer plays WAV files,
 * simulated media keys step the system volume, and a speech synthesizer reads text aloud while
 * relabelling a caller's button. Recording state, the open and paused flags, and the current
 * synthesizer are instance fields that each method checks before sending a command. Play must run
 * before Pause, Resume or Status act on a file, and StartRecording must run before StopRecording
 * can save anything.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using System.Globalization;
using System.Media;

///////////////////////////////////////////////////////////////////////////////////////////////// PLAY SOUND


namespace proQuran
{
    class ClsAudio
    {
        // _________________________________________________________________________________________________
        // RECORD & PLAY
        private int Channels = 2;
        /// <summary>
        /// Together with the channel count above, these fix the capture format used by
        /// StartRecording: stereo PCM at 44100 samples per second and 16 bits per sample.
        /// </summary>
        private int SamplesPerSecond = 44100;
        private int BitsPerSample = 16;

        // _________________________________________________________________________________________________
        // MEDIA PLAYER
        public const int MM_MCINOTIFY = 0x3B9;
        /// <summary>
        /// Set by StartRecording and cleared only by a StopRecording that is given a usable path.
        /// </summary>
        private bool IsRecording;
        /// <summary>
        /// MCI alias under which the playback file is opened. Every playback command addresses the
        /// device by this name, so one instance handles one file at a time.
        /// </summary>
        private string mediaName = "Ayat";
        private string fileName;
        /// <summary>
        /// Set by OpenMediaFile and cleared by ClosePlayer. PlayMediaFile, Pause and Resume act
        /// only while it is true.
        /// </summary>
        private bool isOpen;
        private Form notifyForm;
        /// <summary>
        /// Guards Pause and Resume, so each one sends its command only from the opposite state.
        /// </summary>
        private bool isPaused;

        // _________________________________________________________________________________________________
        // SPEAK
        private Button rBtn = new Button();
        /// <summary>
        /// Replaced by a fresh synthesizer on each reader_Speak call with non-empty text, after the
        /// previous one is disposed.
        /// </summary>
        private SpeechSynthesizer reader = new SpeechSynthesizer();

        // _________________________________________________________________________________________________
        // SOUND CARD IS
        [DllImport("winmm.dll")]
        static extern int waveOutGetNumDevs();

        // _________________________________________________________________________________________________
        // WIN MM
        [DllImport("winmm.dll")]
        static extern long mciSendString(
           String command,
           StringBuilder returnValue,
           int returnLength,
           IntPtr winHandle
        );

        // _________________________________________________________________________________________________
        // WIN USER32
        [DllImport("user32.dll")]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);

        // _________________________________________________________________________________________________
        // VOL +
        public void VolUp()
        {
            try
            {
                // Sends a key-down and key-up (KEYEVENTF_KEYUP, 2) of the media volume-up key,
                // letting the system change the master volume one step.
                keybd_event(0xAF, 0, 0, 0);
                keybd_event(0xAF, 0, 2, 0);
            }
            catch
            {
            }
        }

        // _________________________________________________________________________________________________
        // VOL -
        public void VolDown()
        {
            // Uses the same key-down and key-up pair as VolUp, but with the volume-down media key,
            // so each call lowers the master volume one step.
            try
            {
                keybd_event(0xAE, 0, 0, 0);
                keybd_event(0xAE, 0, 2, 0);
            }
            catch
            {
            }
        }

        // _________________________________________________________________________________________________
        // SOUND CARD IS
        public bool SoundCardExists()
        {
            try
            {
                // waveOutGetNumDevs counts waveform output devices. A count of zero, or a failure
                // to load winmm that the catch absorbs, makes the method report no sound card.
                if (waveOutGetNumDevs() > 0)
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        // _________________________________________________________________________________________________
        // RECORD
        public void StartRecording()
        {
            try
            {
                int AvgBytesPerSec = 0;
                int BlockAlign = 0;
                // A second call while recording is ignored, so an ongoing capture is never
                // reopened.
                if (IsRecording)
                {
                    return;
                }
                // Worked example with the defaults: 16 * 2 * 44100 / 8 = 176400 bytes per second,
                // and BlockAlign is 16 * 2 / 8 = 4 bytes per stereo sample frame.
                AvgBytesPerSec = BitsPerSample * Channels * SamplesPerSecond / 8;
                BlockAlign = BitsPerSample * Channels / 8;
                // Builds a single MCI set command, for example "set capture bitspersample 16
                // channels 2 alignment 4 samplespersec 44100 bytespersec 176400 format tag pcm
                // wait".
                string data = "set capture bitspersample " + BitsPerSample + " channels " + Channels;
                data = data + " alignment " + BlockAlign
                    + " samplespersec " + SamplesPerSecond + " bytespersec " + AvgBytesPerSec;
                data = data + " format tag pcm wait";
                // Any leftover capture device is closed first so the alias can be opened anew. The
                // set and record commands address that alias, so they must follow the open.
                mciSendString("close capture", null, 0, IntPtr.Zero);
                mciSendString("open new type waveaudio alias capture", null, 0, IntPtr.Zero);
                mciSendString(data, null, 0, IntPtr.Zero);
                mciSendString("record capture", null, 0, IntPtr.Zero);
                IsRecording = true;
            }
            catch
            {
            }
        }

        // _________________________________________________________________________________________________
        // STOP RECORD
        public void StopRecording(string wavFile)
        {
            try
            {
                // With no active recording or no target path, nothing is sent. The capture then
                // stays open and IsRecording stays true until a call supplies a path.
                if (!IsRecording || String.IsNullOrWhiteSpace(wavFile))
                {
                    return;
                }
                mciSendString("stop capture", null, 0, IntPtr.Zero);
                // The path is quoted so that names with spaces reach MCI intact. The device is
                // stopped before saving and closed afterwards, which frees the alias for the next
                // StartRecording.
                mciSendString("save capture \"" + wavFile + "\"", null, 0, IntPtr.Zero);
                mciSendString("close capture", null, 0, IntPtr.Zero);
                IsRecording = false;
            }
            catch
            {
            }
        }

        // _________________________________________________________________________________________________
        // PLAY sync
        public void PlayAudio(string wavFile, bool pSync)
        {
            // SoundPlayer loads the WAV file from the given path. The using block disposes the
            // player when the block ends, which for PlaySync is after the sound has finished.
            using (SoundPlayer player = new SoundPlayer(wavFile))
            {
                if (pSync)
                {
                    player.PlaySync(); // synchronous; wait until the sound has loaded, then play
                }
                else
                {
                    player.Play(); // asynchronous; play while loading
                }
            }
            // Lets the form process pending messages, so a window that was busy during PlaySync
            // repaints before the caller continues.
            Application.DoEvents();
        }

        // _________________________________________________________________________________________________
        // CLOSE PLAYER
        void ClosePlayer()
        {
            try
            {
                // Only a file marked open is closed, so repeated Stop calls send a single Close.
                if (isOpen)
                {
                    string cmd = "Close " + mediaName;
                    mciSendString(cmd, null, 0, IntPtr.Zero);
                    // A closed file is no longer paused, so Pause acts again on the next Play.
                    isOpen = false;
                    isPaused = false;
                }
            }
            catch
            {
            }
        }

        // _________________________________________________________________________________________________
        // OPEN
        void OpenMediaFile()
        {
            // Any previously opened file is closed first, because the new file reuses the same
            // alias.
            ClosePlayer();
            // The mpegvideo device type lets MCI open compressed formats such as MP3 as well as
            // WAV. The quotes allow spaces in the path.
            string cmd = "Open \"" + fileName + "\" type mpegvideo alias " + mediaName;
            try
            {
                mciSendString(cmd, null, 0, IntPtr.Zero);
                isOpen = true;
            }
            catch
            {
                isOpen = false;
            }
        }

        // _________________________________________________________________________________________________
        // PLAY
        bool PlayMediaFile(bool bNotify)
        {
            if (isOpen)
            {
                string cmd = "Play " + mediaName;
                // With notify, the call returns at once and MCI later posts MM_MCINOTIFY to the
                // form when playback ends. With wait, this call blocks until playback finishes.
                if (bNotify)
                {
                    cmd = cmd + " notify";
                }
                else
                {
                    cmd = cmd + " wait";
                }
                try
                {
                    // A null notifyForm throws on reading Handle, and the catch then returns false.
                    mciSendString(cmd, null, 0, notifyForm.Handle);
                    return true;
                }
                catch
                {
                }
            }
            return false;
        }

        // _________________________________________________________________________________________________
        // PLAY
        public bool Play(string fileName, Form notifyForm, [Optional] string sAs)
        {
            // The arguments are stored in fields because OpenMediaFile and PlayMediaFile read them
            // from there.
            this.fileName = fileName;
            this.notifyForm = notifyForm;
            OpenMediaFile();
            // A null or blank sAs selects notify mode, while any text in sAs makes playback
            // blocking.
            return PlayMediaFile(String.IsNullOrWhiteSpace(sAs));
        }

        // _________________________________________________________________________________________________
        // STOP
        public void Stop()
        {
            // Stopping closes the device rather than sending a stop command, so Resume has nothing
            // left to resume and Play must reopen the file.
            ClosePlayer();
        }

        // _________________________________________________________________________________________________
        // PAUSE
        public void Pause()
        {
            try
            {
                // Pausing a file that is already paused or is not open sends nothing.
                if (isOpen && !isPaused)
                {
                    string cmd = "pause " + mediaName;
                    mciSendString(cmd, null, 0, IntPtr.Zero);
                    isPaused = true;
                }
            }
            catch
            {
            }
        }

        // _________________________________________________________________________________________________
        // RESUME
        public void Resume()
        {
            try
            {
                if (isOpen && isPaused)
                {
                    string cmd = "resume " + mediaName;
                    mciSendString(cmd, null, 0, IntPtr.Zero);
                    isPaused = false;
                }
            }
            catch
            {
            }
        }

        // _________________________________________________________________________________________________
        // STATUS
        public String Status()
        {
            int buffer_size = 128;
            StringBuilder buffer = new StringBuilder(buffer_size);
            // Asks MCI for the alias's mode, which fills the buffer with a word such as playing,
            // paused or stopped. The buffer accepts up to 128 characters.
            string cmd = "status " + mediaName + " mode";
            try
            {
                mciSendString(cmd, buffer, buffer_size, IntPtr.Zero);
            }
            catch
            {
            }
            // If the call throws, the untouched buffer yields an empty string.
            return buffer.ToString();
        }

        // _________________________________________________________________________________________________
        // SPEAKER
        public void reader_Speak(string pTxt, string pCul, Button pBtn, bool pSync = false)
        {
            // Each call disposes the previous synthesizer before building a new one.
            if (reader != null)
            {
                reader.Dispose();
            }
            // The button is kept so that the pause, resume, stop and completion handlers can
            // relabel it later.
            rBtn = pBtn;
            // Empty text leaves the disposed reader in place; later Pause or Resume read its State
            // inside their try, as a disposed reader throws there.
            if (!String.IsNullOrWhiteSpace(pTxt))
            {
                reader = new SpeechSynthesizer();
                try
                {
                    // The prompt wraps the text in a voice chosen by the culture name pCul. An
                    // unknown culture name throws here, which sends control to the plain-text
                    // fallback.
                    PromptBuilder builder = new PromptBuilder();
                    builder.StartVoice(new CultureInfo(pCul));
                    builder.AppendText(pTxt);
                    builder.EndVoice();
                    reader.SetOutputToDefaultAudioDevice();
                    // A voice named in ClsQuran.GsSpeech is selected when one is set. A name that
                    // is not installed throws, which also sends control to the fallback.
                    if (!String.IsNullOrWhiteSpace(ClsQuran.GsSpeech))
                    {
                        reader.SelectVoice(ClsQuran.GsSpeech);
                    }
                    if (pSync)
                    {
                        reader.Speak(builder);
                    }
                    else
                    {
                        reader.SpeakAsync(builder);
                    }
                }
                catch
                {
                    // The fallback speaks the raw text with the synthesizer's current voice,
                    // without the culture wrapper.
                    try
                    {
                        if (pSync)
                        {
                            reader.Speak(pTxt);
                        }
                        else
                        {
                            reader.SpeakAsync(pTxt);
                        }
                    }
                    catch
                    {
                    }
                }
                // Synchronous speech has already ended here and raises no SpeakCompleted, so the
                // button goes straight back to its idle label.
                if (pSync) reader_Next(); else rBtn.Text = "Pause";
                // For asynchronous speech, this handler sets the button back to Read when the
                // utterance ends.
                reader.SpeakCompleted +=
                    new EventHandler<SpeakCompletedEventArgs>(reader_SpeakCompleted);
            }
        }

        /// <summary>
        /// Raised by the synthesizer when asynchronous speech finishes or is cancelled.
        /// </summary>
        void reader_SpeakCompleted(object sender, SpeakCompletedEventArgs e)
        {
            reader_Next();
        }

        /// <summary>
        /// Restores the idle button look. DoEvents lets the new label paint at once, even when
        /// called from busy UI code.
        /// </summary>
        void reader_Next()
        {
            rBtn.Text = "Read";
            rBtn.ForeColor = System.Drawing.Color.White;
            Application.DoEvents();
        }

        public void reader_Pause()
        {
            try
            {
                // Only speech in progress can be paused, and the button then offers Resume.
                if (reader != null && reader.State == SynthesizerState.Speaking)
                {
                    reader.Pause();
                    rBtn.Text = "Resume";
                }
            }
            catch (Exception)
            { }
        }

        public void reader_Resume()
        {
            try
            {
                // Mirrors reader_Pause: only a paused synthesizer resumes, and the button goes
                // back to Pause.
                if (reader != null && reader.State == SynthesizerState.Paused)
                {
                    reader.Resume();
                    rBtn.Text = "Pause";
                }
            }
            catch (Exception)
            { }
        }

        public void reader_Stop()
        {
            // The button is reset before disposal, so it shows Read even if disposing throws.
            reader_Next();
            try 
            { 
                reader.Dispose(); 
            } 
            catch (Exception) 
            { }
        }

        public void onePing()
        {
            try
            {
                // Plays the system's default beep sound, and any failure is ignored.
                System.Media.SystemSounds.Beep.Play();
            }
            catch
            {
            }
        }
    }
}
