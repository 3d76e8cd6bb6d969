// Stand-in for Windows Media Player's COM library (WMPLib), which Mono cannot run: the members
// ClsExpoMP calls. A media's duration is the MP3's real length, summed from its MPEG frame headers.
using System.IO;

namespace WMPLib
{
    public interface IWMPMedia
    {
        double duration { get; }   // seconds
    }

    public class WindowsMediaPlayer
    {
        public IWMPMedia newMedia(string bstrURL) { return new Media(File.ReadAllBytes(bstrURL)); }

        public void close() { }

        class Media : IWMPMedia
        {
            static readonly int[,] Rates = { { 44100, 48000, 32000 }, { 22050, 24000, 16000 }, { 11025, 12000, 8000 } };
            static readonly int[,,] Kbps = {
                { { 0, 32, 64, 96, 128, 160, 192, 224, 256, 288, 320, 352, 384, 416, 448 },
                  { 0, 32, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 384 },
                  { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 } },
                { { 0, 32, 48, 56, 64, 80, 96, 112, 128, 144, 160, 176, 192, 224, 256 },
                  { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 },
                  { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 } } };

            public double duration { get; }

            public Media(byte[] b)
            {
                int pos = 0;
                // An ID3v2 tag comes first; its size is four 7-bit bytes.
                if (b.Length >= 10 && b[0] == 'I' && b[1] == 'D' && b[2] == '3')
                    pos = 10 + ((b[6] & 0x7f) << 21 | (b[7] & 0x7f) << 14 | (b[8] & 0x7f) << 7 | (b[9] & 0x7f));
                while (pos + 4 <= b.Length)
                {
                    // version: 3 MPEG1, 2 MPEG2, 0 MPEG2.5
                    int version = (b[pos + 1] >> 3) & 3, layer = 4 - ((b[pos + 1] >> 1) & 3);
                    int bitrate = b[pos + 2] >> 4, rate = (b[pos + 2] >> 2) & 3, pad = (b[pos + 2] >> 1) & 1;
                    if (b[pos] != 0xFF || (b[pos + 1] & 0xE0) != 0xE0 || version == 1 || layer == 4
                        || bitrate == 0 || bitrate == 15 || rate == 3)
                    {
                        pos++;   // not a frame header: look further
                        continue;
                    }
                    int hz = Rates[version == 3 ? 0 : version == 2 ? 1 : 2, rate];
                    long bps = Kbps[version == 3 ? 0 : 1, layer - 1, bitrate] * 1000L;
                    int samples = layer == 1 ? 384 : (layer == 3 && version != 3) ? 576 : 1152;
                    duration += (double)samples / hz;
                    pos += (int)(layer == 1 ? (12 * bps / hz + pad) * 4 : samples / 8 * bps / hz + pad);
                }
            }
        }
    }
}
