// Stand-in for System.Speech (Windows SAPI), which Mono lacks: the members ClsAudio and ClsQuran call.
// Text is handed to espeak-ng, which writes the sound to a WAV file in the temporary folder
// (there is no sound device); speaking lasts as long as that sound, and pauses hold it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace System.Speech.Recognition { }
namespace System.Speech.AudioFormat { }

namespace System.Speech.Synthesis
{
    /// <summary>
    /// Unlike System.Speech, nothing here is heard: Pause and Resume only change State, which Run's
    /// wait checks every 20 ms, and if espeak-ng is missing or fails, the speech lasts no time at
    /// all and still completes.
    /// </summary>
    public enum SynthesizerState { Ready, Speaking, Paused }

    public class SpeakCompletedEventArgs : EventArgs { }

    public class VoiceInfo
    {
        public string Name { get; internal set; }
        public CultureInfo Culture { get; internal set; }
    }

    public class InstalledVoice
    {
        public bool Enabled { get; internal set; }
        public VoiceInfo VoiceInfo { get; internal set; }
    }

    public class PromptBuilder
    {
        internal CultureInfo Culture;
        internal StringBuilder Text = new StringBuilder();

        public void StartVoice(CultureInfo culture) { Culture = culture; }
        public void AppendText(string textToSpeak) { Text.Append(textToSpeak); }
        /// <summary>
        /// An empty body, unlike System.Speech, where EndVoice closes the voice that StartVoice
        /// opened; here Speak uses the culture of the last StartVoice for all the appended text.
        /// </summary>
        public void EndVoice() { }
    }

    public class SpeechSynthesizer : IDisposable
    {
        static readonly string SoundFile = Path.Combine(Path.GetTempPath(), "Speech.wav");
        static List<string[]> voices;

        readonly SynchronizationContext context;
        readonly object speaking = new object();
        string voice;
        Process espeak;
        bool disposed;

        SynthesizerState state;

        // A disposed synthesizer throws, as the real one does.
        public SynthesizerState State
        {
            get { if (disposed) throw new ObjectDisposedException(GetType().Name); return state; }
            private set { state = value; }
        }
        public event EventHandler<SpeakCompletedEventArgs> SpeakCompleted;

        public SpeechSynthesizer()
        {
            // Events go back to the creating thread, as the real synthesizer posts them.
            context = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        // espeak-ng's voices as { language, name, file }.
        static List<string[]> Voices
        {
            get
            {
                if (voices == null)
                {
                    voices = new List<string[]>();
                    try
                    {
                        using (Process p = Process.Start(new ProcessStartInfo("espeak-ng", "--voices")
                            { UseShellExecute = false, RedirectStandardOutput = true }))
                        {
                            foreach (string line in p.StandardOutput.ReadToEnd().Split('\n').Skip(1))
                            {
                                string[] cols = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                if (cols.Length >= 5)
                                    voices.Add(new[] { cols[1], cols[3], cols[4] });
                            }
                            p.WaitForExit();
                        }
                    }
                    catch { }
                }
                return voices;
            }
        }

        // espeak-ng's voices for a culture: those of its own name first, then those of its language.
        static IEnumerable<string[]> Matching(CultureInfo culture)
        {
            return Voices.Where(v => v[0] == culture.Name.ToLowerInvariant())
                .Concat(Voices.Where(v => v[0] == culture.TwoLetterISOLanguageName));
        }

        /// <summary>
        /// Unlike System.Speech, the list also holds voices of the culture's language alone, so
        /// en-US also yields espeak-ng's en voices, and each one is reported as enabled.
        /// </summary>
        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices(CultureInfo culture)
        {
            return Matching(culture).Select(v => new InstalledVoice
                { Enabled = true, VoiceInfo = new VoiceInfo { Name = v[1], Culture = new CultureInfo(v[0]) } }).ToList().AsReadOnly();
        }

        /// <summary>
        /// An empty body: where System.Speech sends speech to the sound device, this stub still
        /// writes it to the temporary WAV file.
        /// </summary>
        public void SetOutputToDefaultAudioDevice() { }

        public void SelectVoice(string name)
        {
            // System.Speech matches only the voice's name; this stub also accepts espeak-ng's
            // voice file name, ignoring case.
            string[] found = Voices.FirstOrDefault(v => v[1].Equals(name, StringComparison.OrdinalIgnoreCase)
                || v[2].Equals(name, StringComparison.OrdinalIgnoreCase));
            if (found == null)
                throw new ArgumentException("Cannot set voice. No matching voice is installed or the voice was disabled.", "name");
            voice = found[2];
        }

        public void Speak(string textToSpeak) { Speak(textToSpeak, null, false); }
        public void Speak(PromptBuilder promptBuilder) { Speak(promptBuilder.Text.ToString(), promptBuilder.Culture, false); }

        public void SpeakAsync(string textToSpeak) { Speak(textToSpeak, null, true); }
        public void SpeakAsync(PromptBuilder promptBuilder) { Speak(promptBuilder.Text.ToString(), promptBuilder.Culture, true); }

        public void Pause()
        {
            if (State == SynthesizerState.Speaking)
                State = SynthesizerState.Paused;
        }

        public void Resume()
        {
            if (State == SynthesizerState.Paused)
                State = SynthesizerState.Speaking;
        }

        public void Dispose()
        {
            disposed = true;
            State = SynthesizerState.Ready;
            try { espeak.Kill(); }
            catch { }
        }

        // Asynchronous speech ends on a thread of its own and raises SpeakCompleted on the creating
        // thread; synchronous speech ends before it returns.
        void Speak(string text, CultureInfo culture, bool async)
        {
            if (disposed)
                throw new ObjectDisposedException(GetType().Name);
            State = SynthesizerState.Speaking;
            if (!async)
            {
                Run(text, culture);
                Completed();
                return;
            }
            new Thread(() =>
            {
                Run(text, culture);
                if (!disposed)
                    context.Post(_ => Completed(), null);
            }) { IsBackground = true }.Start();
        }

        void Completed()
        {
            if (disposed)
                return;
            State = SynthesizerState.Ready;
            SpeakCompleted?.Invoke(this, new SpeakCompletedEventArgs());
        }

        // Writes the spoken text to the sound file, then lasts as long as that sound while not
        // paused.
        void Run(string text, CultureInfo culture)
        {
            lock (speaking)
            {
                string v = voice;
                if (v == null && culture != null)
                    v = Matching(culture).Select(x => x[2]).FirstOrDefault();
                double seconds = 0;
                try
                {
                    var info = new ProcessStartInfo("espeak-ng", (v == null ? "" : "-v " + v + " ") + "--stdin -w \"" + SoundFile + "\"")
                        { UseShellExecute = false, RedirectStandardInput = true };
                    using (espeak = Process.Start(info))
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(text);
                        espeak.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                        espeak.StandardInput.Close();
                        espeak.WaitForExit();
                    }
                    using (var r = new BinaryReader(File.OpenRead(SoundFile)))
                    {
                        r.BaseStream.Position = 28;
                        seconds = (r.BaseStream.Length - 44) / (double)r.ReadInt32();
                    }
                }
                catch { }
                var clock = Stopwatch.StartNew();
                while (!disposed && clock.Elapsed.TotalSeconds < seconds)
                {
                    Thread.Sleep(20);
                    if (state == SynthesizerState.Paused) clock.Stop(); else clock.Start();
                }
            }
        }
    }
}
