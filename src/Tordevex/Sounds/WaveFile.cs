/*
 * Parses a RIFF WAVE file chunk by chunk, either stopping after the format chunk or going on to
 * decode the first data chunk that follows it. Read fills the format fields and hands the data
 * chunk to ReadSamples, which converts it to per-channel float arrays. Samples, and with it
 * Frames, is set only by a read that asks for samples.
 */
using System;
using System.IO;
using System.Text;

namespace Tordevex.Sounds
{
    /// <summary>
    /// A small RIFF WAVE reader: the format chunk, and the samples of PCM 8 or 16-bit mono or
    /// stereo data as values from -1 to 1, one array per channel.
    /// </summary>
    internal class WaveFile
    {
        public const int PcmFormat = 1;

        public int FormatTag;
        public int Channels;
        public int SampleRate;
        public int BitsPerSample;
        public float[][] Samples;

        public int Frames
        {
            get { return Samples[0].Length; }
        }

        public static WaveFile Read(string filename, bool readSamples)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(filename)))
            {
                Stream stream = reader.BaseStream;
                // The 12-byte RIFF header must be present with a non-negative size; that size is
                // not used otherwise.
                if (stream.Length < 12 || ReadId(reader) != "RIFF" || reader.ReadInt32() < 0 || ReadId(reader) != "WAVE")
                {
                    throw new InvalidDataException(filename + " is not a WAV file.");
                }

                WaveFile wave = null;
                while (stream.Position + 8 <= stream.Length)
                {
                    string id = ReadId(reader);
                    // A chunk's size is capped at the bytes left, and when the size is odd the
                    // next chunk starts after a pad byte.
                    long size = Math.Min(reader.ReadUInt32(), stream.Length - stream.Position);
                    long next = stream.Position + size + (size & 1);
                    if (id == "fmt ")
                    {
                        wave = new WaveFile();
                        wave.FormatTag = reader.ReadUInt16();
                        wave.Channels = reader.ReadUInt16();
                        wave.SampleRate = reader.ReadInt32();
                        // Byte rate and block align are skipped; ReadSamples works out the frame
                        // size from channels and bits.
                        reader.ReadInt32();
                        reader.ReadUInt16();
                        wave.BitsPerSample = reader.ReadUInt16();
                        if (!readSamples)
                        {
                            return wave;
                        }
                    }
                    else if (id == "data" && wave != null)
                    {
                        // Only a data chunk that follows a format chunk is decoded; one that comes
                        // before it is skipped like any other chunk.
                        wave.ReadSamples(reader, size, filename);
                        return wave;
                    }
                    stream.Position = next;
                }
                throw new InvalidDataException(filename + " has no wave " + (wave == null ? "format." : "data."));
            }
        }

        private void ReadSamples(BinaryReader reader, long size, string filename)
        {
            if (FormatTag != PcmFormat || (BitsPerSample != 8 && BitsPerSample != 16) || (Channels != 1 && Channels != 2))
            {
                throw new InvalidDataException(filename + " is not 8 or 16-bit PCM mono or stereo.");
            }
            // A partial frame at the end is dropped: 10 bytes of 16-bit stereo, at 4 bytes a
            // frame, give 2 frames.
            int frames = (int)(size / (Channels * BitsPerSample / 8));
            Samples = new float[Channels][];
            for (int c = 0; c < Channels; c++)
            {
                Samples[c] = new float[frames];
            }
            byte[] data = reader.ReadBytes(frames * Channels * BitsPerSample / 8);
            for (int i = 0; i < frames; i++)
            {
                for (int c = 0; c < Channels; c++)
                {
                    int n = i * Channels + c;
                    // 8-bit data is unsigned around 128, so 0 becomes -1; 16-bit data is signed
                    // little-endian, so -32768 becomes -1 and 32767 just under 1.
                    Samples[c][i] = BitsPerSample == 8 ? (data[n] - 128) / 128f : (short)(data[2 * n] | data[2 * n + 1] << 8) / 32768f;
                }
            }
        }

        private static string ReadId(BinaryReader reader)
        {
            return Encoding.ASCII.GetString(reader.ReadBytes(4));
        }
    }
}
