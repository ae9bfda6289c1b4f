// Stand-in for Microsoft.DirectX.DirectSound (Managed DirectX), the sound device the Drummer plays
// through. It keeps the device, cooperative level and secondary buffers the program makes, and
// instead of sounding a buffer writes one line per sound played to standard output:
// seconds since the device was opened, the buffer's file, its volume and its pan.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.DirectX.DirectSound
{
    public enum CooperativeLevel
    {
        Normal = 1,
        Priority = 2,
        WritePrimary = 3
    }

    [Flags]
    public enum BufferPlayFlags
    {
        Default = 0,
        Looping = 1
    }

    public class Device : IDisposable
    {
        private readonly Stopwatch _clock = Stopwatch.StartNew();

        private Control _owner;
        private CooperativeLevel _level;

        public void SetCooperativeLevel(Control owner, CooperativeLevel level)
        {
            _owner = owner;
            _level = level;
        }

        internal double Seconds
        {
            get { return _clock.Elapsed.TotalSeconds; }
        }

        public void Dispose()
        {
            _clock.Stop();
        }
    }

    public class BufferDescription
    {
        public bool ControlVolume { get; set; }

        public bool ControlPan { get; set; }
    }

    public class SecondaryBuffer : IDisposable
    {
        private readonly Device _device;
        private readonly string _fileName;
        private int _volume;
        private int _pan;

        public SecondaryBuffer(string fileName, BufferDescription desc, Device parent)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("Could not find the sound file.", fileName);
            }
            _fileName = fileName;
            _device = parent;
        }

        // Hundredths of a decibel, -10000 (silent) to 0 (full).
        public int Volume
        {
            get { return _volume; }
            set { _volume = Math.Max(-10000, Math.Min(0, value)); }
        }

        // Hundredths of a decibel of the other side's attenuation, -10000 (left) to 10000 (right).
        public int Pan
        {
            get { return _pan; }
            set { _pan = Math.Max(-10000, Math.Min(10000, value)); }
        }

        public void SetCurrentPosition(int newPosition)
        {
        }

        public void Play(int priority, BufferPlayFlags flags)
        {
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:0.000} {1} volume {2} pan {3}",
                _device.Seconds, _fileName, _volume, _pan));
        }

        public void Stop()
        {
        }

        public void Dispose()
        {
        }
    }
}
