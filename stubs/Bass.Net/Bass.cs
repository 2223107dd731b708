// Stand-in for the BASS audio library (Un4seen Bass.Net over the native bass library) and for
// the sound device, written from the callers (src/BASSHelper.cs, src/FrmMain.cs). No sound is
// made: a channel keeps time by the wall clock, lengths come from the file's WAV header (RIFF/WAVE
// "fmt " byte rate and "data" size) or, for files without one (e.g. .mp3), a default of 3 seconds
// at a nominal byte rate. Each time a channel starts playing, one line goes to standard output:
//   BASS play: <file> volume <GVOL_STREAM/100>%
// and each time BASS_ChannelStop or BASS_Stop stops a channel that is playing or paused, one more:
//   BASS stop: <file> at <position in seconds, one decimal>s
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace Un4seen.Bass
{
    [Flags] public enum BASSInit { BASS_DEVICE_DEFAULT = 0, BASS_DEVICE_LATENCY = 0x100 }
    [Flags] public enum BASSFlag { BASS_DEFAULT = 0, BASS_SAMPLE_FLOAT = 0x100 }
    public enum BASSConfig { BASS_CONFIG_GVOL_STREAM = 5 }
    public enum BASSActive { BASS_ACTIVE_STOPPED = 0, BASS_ACTIVE_PLAYING = 1, BASS_ACTIVE_STALLED = 2, BASS_ACTIVE_PAUSED = 3 }
    public enum BASSError { BASS_OK = 0, BASS_ERROR_FILEOPEN = 2, BASS_ERROR_HANDLE = 5, BASS_ERROR_NOPLAY = 24 }

    public static class Bass
    {
        const double DefaultSeconds = 3;           // clip length when the file has no WAV header
        const int DefaultRate = 44100 * 2 * 2;     // nominal byte rate: 44.1 kHz, 16-bit, stereo

        class Channel
        {
            public string File;
            public double Rate;                     // bytes per second
            public int Block;                       // bytes per sample frame
            public long Length, Pos;                // in bytes; Pos is where the clock last started
            public bool Paused;
            public readonly Stopwatch Clock = new Stopwatch();   // running while playing

            public long Position => Clock.IsRunning
                ? Math.Min(Length, Pos + Align((long)(Clock.Elapsed.TotalSeconds * Rate)))
                : Pos;
            public long Align(long bytes) => bytes - bytes % Block;
        }

        static readonly object Gate = new object();
        static readonly Dictionary<int, Channel> Channels = new Dictionary<int, Channel>();
        static int lastHandle;
        static int gvolStream = 10000;
        static BASSError error = BASSError.BASS_OK;

        static Channel Get(int handle)
        {
            Channels.TryGetValue(handle, out Channel c);
            error = c == null ? BASSError.BASS_ERROR_HANDLE : BASSError.BASS_OK;
            return c;
        }

        static bool Fail(BASSError e) { error = e; return false; }

        /// <summary>
        /// In this stub, BASS_Init always succeeds and ignores its arguments. Real BASS opens the
        /// given output device and can fail, for example when there is no device or it is already
        /// initialised.
        /// </summary>
        public static bool BASS_Init(int device, int freq, BASSInit flags, IntPtr win)
        {
            lock (Gate) { error = BASSError.BASS_OK; return true; }
        }

        public static bool BASS_Free()
        {
            lock (Gate) { Channels.Clear(); error = BASSError.BASS_OK; return true; }
        }

        public static bool BASS_Stop()
        {
            var lines = new List<string>();
            lock (Gate)
            {
                foreach (Channel c in Channels.Values) lines.Add(Halt(c));
                error = BASSError.BASS_OK;
            }
            foreach (string line in lines) if (line != null) WriteLine(line);
            return true;
        }

        public static BASSError BASS_ErrorGetCode() { lock (Gate) return error; }

        public static int BASS_PluginLoad(string file)
        {
            lock (Gate) { error = BASSError.BASS_ERROR_FILEOPEN; return 0; }   // no plug-ins here
        }

        public static bool BASS_SetConfig(BASSConfig option, int newvalue)
        {
            lock (Gate) { gvolStream = Math.Max(0, Math.Min(10000, newvalue)); error = BASSError.BASS_OK; return true; }
        }

        public static int BASS_GetConfig(BASSConfig option)
        {
            lock (Gate) { error = BASSError.BASS_OK; return gvolStream; }
        }

        /// <summary>
        /// In this stub, any readable file is accepted and the flags, such as BASS_SAMPLE_FLOAT,
        /// are ignored. Real BASS rejects a file it cannot decode with BASS_ERROR_FILEFORM, and
        /// with float samples it reports lengths and positions at a larger byte rate.
        /// </summary>
        public static int BASS_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
        {
            var c = new Channel { File = file, Rate = DefaultRate, Block = 4, Length = (long)(DefaultSeconds * DefaultRate) };
            try
            {
                using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    long end = length > 0 ? Math.Min(fs.Length, offset + length) : fs.Length;
                    fs.Position = Math.Min(offset, fs.Length);
                    ReadWavHeader(new BinaryReader(fs), end, c);
                }
            }
            catch (Exception)
            {
                lock (Gate) { error = BASSError.BASS_ERROR_FILEOPEN; return 0; }
            }
            lock (Gate)
            {
                int handle = ++lastHandle;
                Channels[handle] = c;
                error = BASSError.BASS_OK;
                return handle;
            }
        }

        // Takes byte rate, block size and data size from a RIFF/WAVE header; leaves c alone otherwise.
        static void ReadWavHeader(BinaryReader r, long end, Channel c)
        {
            Stream s = r.BaseStream;
            string Tag() => Encoding.ASCII.GetString(r.ReadBytes(4));
            if (end - s.Position < 12 || Tag() != "RIFF") return;
            r.ReadUInt32();
            if (Tag() != "WAVE") return;
            int rate = 0, block = 0;
            long data = -1;
            while ((rate <= 0 || data < 0) && end - s.Position >= 8)
            {
                string id = Tag();
                long size = r.ReadUInt32(), start = s.Position;
                if (id == "fmt " && size >= 16)
                {
                    r.ReadInt16(); r.ReadInt16(); r.ReadInt32();    // format, channels, sample rate
                    rate = r.ReadInt32();
                    block = r.ReadInt16();
                }
                else if (id == "data") data = Math.Min(size, end - start);
                s.Position = start + size + (size & 1);
            }
            if (rate <= 0 || block <= 0 || data < 0) return;
            c.Rate = rate;
            c.Block = block;
            c.Length = c.Align(data);
        }

        public static bool BASS_StreamFree(int handle)
        {
            lock (Gate) return Get(handle) != null ? Channels.Remove(handle) : false;
        }

        public static bool BASS_ChannelPlay(int handle, bool restart)
        {
            string line;
            lock (Gate)
            {
                Channel c = Get(handle);
                if (c == null) return false;
                if (!restart && ActiveOf(c) == BASSActive.BASS_ACTIVE_PLAYING) return true;
                c.Pos = restart || c.Position >= c.Length ? 0 : c.Position;
                c.Paused = false;
                c.Clock.Restart();
                line = "BASS play: " + c.File + " volume " + gvolStream / 100 + "%";
            }
            WriteLine(line);
            return true;
        }

        public static bool BASS_ChannelPause(int handle)
        {
            lock (Gate)
            {
                Channel c = Get(handle);
                if (c == null) return false;
                if (ActiveOf(c) != BASSActive.BASS_ACTIVE_PLAYING) return Fail(BASSError.BASS_ERROR_NOPLAY);
                c.Pos = c.Position;
                c.Clock.Reset();
                c.Paused = true;
                return true;
            }
        }

        public static bool BASS_ChannelStop(int handle)
        {
            string line;
            lock (Gate)
            {
                Channel c = Get(handle);
                if (c == null) return false;
                line = Halt(c);
            }
            if (line != null) WriteLine(line);
            return true;
        }

        // Stops c; gives the stop line when it was playing or paused, else null.
        static string Halt(Channel c)
        {
            bool active = ActiveOf(c) != BASSActive.BASS_ACTIVE_STOPPED;
            c.Pos = c.Position;
            c.Clock.Reset();
            c.Paused = false;
            return active ? "BASS stop: " + c.File + " at " + (c.Pos / c.Rate).ToString("0.0", CultureInfo.InvariantCulture) + "s" : null;
        }

        public static BASSActive BASS_ChannelIsActive(int handle)
        {
            lock (Gate)
            {
                Channel c = Get(handle);
                return c == null ? BASSActive.BASS_ACTIVE_STOPPED : ActiveOf(c);
            }
        }

        static BASSActive ActiveOf(Channel c)
        {
            if (c.Clock.IsRunning)
            {
                if (c.Position < c.Length) return BASSActive.BASS_ACTIVE_PLAYING;
                c.Pos = c.Length;                   // the clip has run out
                c.Clock.Reset();
            }
            return c.Paused ? BASSActive.BASS_ACTIVE_PAUSED : BASSActive.BASS_ACTIVE_STOPPED;
        }

        public static long BASS_ChannelGetLength(int handle)
        {
            lock (Gate) return Get(handle)?.Length ?? -1;
        }

        public static long BASS_ChannelGetPosition(int handle)
        {
            lock (Gate) return Get(handle)?.Position ?? -1;
        }

        public static bool BASS_ChannelSetPosition(int handle, long pos)
        {
            lock (Gate)
            {
                Channel c = Get(handle);
                if (c == null) return false;
                c.Pos = c.Align(Math.Max(0, Math.Min(c.Length, pos)));
                if (c.Clock.IsRunning) c.Clock.Restart();
                return true;
            }
        }

        public static double BASS_ChannelBytes2Seconds(int handle, long pos)
        {
            lock (Gate) { Channel c = Get(handle); return c == null ? -1 : pos / c.Rate; }
        }

        public static long BASS_ChannelSeconds2Bytes(int handle, double pos)
        {
            lock (Gate) { Channel c = Get(handle); return c == null ? -1 : c.Align((long)(pos * c.Rate)); }
        }

        // Writes through Console.Out when its encoding holds any character (UTF-8/16/32), else as
        // UTF-8 bytes straight to standard output, so Chinese file names come out right.
        static readonly object OutGate = new object();
        static Stream stdout;

        static void WriteLine(string line)
        {
            lock (OutGate)
            {
                TextWriter o = Console.Out;
                int cp = o.Encoding?.CodePage ?? 0;
                if (cp == 65001 || cp == 1200 || cp == 1201 || cp == 12000 || cp == 12001)
                {
                    o.WriteLine(line);
                    o.Flush();
                    return;
                }
                o.Flush();
                if (stdout == null) stdout = Console.OpenStandardOutput();
                byte[] bytes = new UTF8Encoding(false).GetBytes(line + Environment.NewLine);
                stdout.Write(bytes, 0, bytes.Length);
                stdout.Flush();
            }
        }
    }

    /// <summary>Timer handed to BASSHelper; nothing is driven by it here.</summary>
    public class BASSTimer : Component
    {
        public BASSTimer(int interval) { }
        public void Start() { }
        public void Stop() { }
    }

    public static class Utils
    {
        /// <summary>Time as text; "HHMMSS" (the only format used) gives "hh:mm:ss".</summary>
        public static string FixTimespan(double seconds, string format)
        {
            long s = double.IsNaN(seconds) || seconds < 0 ? 0 : (long)seconds;
            return string.Format("{0:00}:{1:00}:{2:00}", s / 3600, s / 60 % 60, s % 60);
        }
    }
}

namespace Un4seen.Bass.Misc
{
    /// <summary>Spectrum/wave-form renderer, not rebuilt: every picture is blank (transparent).</summary>
    public class Visuals
    {
        static Bitmap Blank(int width, int height) => width > 0 && height > 0 ? new Bitmap(width, height) : null;

        public Bitmap CreateSpectrum(int channel, int width, int height, Color color1, Color color2, Color background,
            bool linear, bool fullSpectrum, bool highQuality) => Blank(width, height);

        public Bitmap CreateSpectrumLine(int channel, int width, int height, Color color1, Color color2, Color background,
            int lineWidth, int distance, bool linear, bool fullSpectrum, bool highQuality) => Blank(width, height);

        public Bitmap CreateSpectrumEllipse(int channel, int width, int height, Color color1, Color color2, Color background,
            int lineWidth, int distance, bool linear, bool fullSpectrum, bool highQuality) => Blank(width, height);

        public Bitmap CreateSpectrumDot(int channel, int width, int height, Color color1, Color color2, Color background,
            int dotWidth, int distance, bool linear, bool fullSpectrum, bool highQuality) => Blank(width, height);

        public Bitmap CreateSpectrumLinePeak(int channel, int width, int height, Color color1, Color color2, Color color3,
            Color background, int lineWidth, int peakWidth, int distance, int peakDelay, bool linear, bool fullSpectrum,
            bool highQuality) => Blank(width, height);

        public Bitmap CreateSpectrumWave(int channel, int width, int height, Color color1, Color color2, Color background,
            int lineWidth, bool linear, bool fullSpectrum, bool highQuality) => Blank(width, height);

        public Bitmap CreateSpectrumBean(int channel, int width, int height, Color color1, Color color2, Color background,
            int beanHeight, bool linear, bool fullSpectrum, bool highQuality) => Blank(width, height);

        public Bitmap CreateWaveForm(int channel, int width, int height, Color color1, Color color2, Color color3,
            Color background, int lineWidth, bool fullSpectrum, bool mono, bool highQuality) => Blank(width, height);

        public void ClearPeaks() { }
    }
}
