/*
 * Loads the sample of every pad that is hit and places each hit's sample at its time, resampled to
 * one output rate. Each sample is added into two float buffers, which WriteWave then clamps to 16
 * bits. The output rate is the first used pad's sample rate, and the buffer length is fixed before
 * mixing so every hit fits. The two validation methods are separate from the mixdown path, and
 * ValidateSampleFile reads only the format chunk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using RhythmRascal.Data;

namespace Tordevex.Sounds
{
    /// <summary>Checks sample files and mixes a song down to a 16-bit stereo WAV file.</summary>
    public static class Renderer
    {
        private const long MaxSampleFileSize = 10 * 1024 * 1024;
        private const double ClickSeconds = 0.002;

        /// <summary>False for a file larger than 10 MB.</summary>
        public static bool ValidateSampleFileSize(string filename)
        {
            return new FileInfo(filename).Length <= MaxSampleFileSize;
        }

        /// <summary>False for a WAV file that is not 16-bit PCM.</summary>
        public static bool ValidateSampleFile(string filename)
        {
            WaveFile wave = WaveFile.Read(filename, false);
            return wave.FormatTag == WaveFile.PcmFormat && wave.BitsPerSample == 16;
        }

        /// <summary>
        /// Mixes the whole song (its parts in order, each repeated, at its tempo) from the pads' samples,
        /// with the pads' volume, pan and mute, the master volume and, when humanize is set, random
        /// volume and timing, into a 16-bit stereo WAV file at the kit's sample rate (the first used pad's).
        /// The mixdown of an unregistered copy holds a short full-scale click on every beat of the song.
        /// </summary>
        public static void Mixdown(ProjectDataSet.SongRow song, string outputFile, int masterVolume, bool humanize,
            int volumeRandomization, int timingRandomization, bool unregisteredCopy)
        {
            ProjectDataSet ds = (ProjectDataSet)song.Table.DataSet;
            // Pads whose rows Util.RowDeleted reports as deleted are left out, and an empty kit is
            // refused before any work is done.
            List<ProjectDataSet.PadRow> pads = ds.Pad.Rows.Cast<ProjectDataSet.PadRow>().Where(p => !Util.RowDeleted(p)).ToList();
            if (pads.Count == 0)
            {
                throw new InvalidOperationException("The drum kit has no pads to mix down.");
            }
            List<SequenceStep> steps = Sequencer.BuildSong(song, null);
            if (steps.Count == 0)
            {
                throw new InvalidOperationException("The song has no parts to mix down.");
            }
            List<Hit> hits = Sequencer.GetHits(steps, masterVolume, humanize, volumeRandomization, timingRandomization, new Random());

            HashSet<ProjectDataSet.PadRow> used = new HashSet<ProjectDataSet.PadRow>(hits.Select(h => h.Pad));
            Dictionary<ProjectDataSet.PadRow, WaveFile> samples = new Dictionary<ProjectDataSet.PadRow, WaveFile>();
            int sampleRate = 0;
            // Only pads with at least one hit are loaded, in kit order, and the first one loaded
            // sets the output rate; a read failure is rethrown naming the pad.
            foreach (ProjectDataSet.PadRow pad in pads.Where(used.Contains))
            {
                try
                {
                    samples[pad] = WaveFile.Read(SamplePathUtil.GetWaveAbsoluteFilename(pad.Filename), true);
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Could not read the sample of pad " + pad.Name + ": " + ex.Message, ex);
                }
                sampleRate = sampleRate == 0 ? samples[pad].SampleRate : sampleRate;
            }
            // With no hits nothing was loaded, so 44100 is used for the silent mix.
            sampleRate = sampleRate == 0 ? 44100 : sampleRate;

            // The buffer covers the song end in seconds and, for each hit, its start frame plus
            // the sample length, so a sample ringing past the end is not cut.
            long frames = (long)Math.Ceiling(Sequencer.GetEnd(steps) * sampleRate);
            foreach (Hit hit in hits)
            {
                frames = Math.Max(frames, (long)Math.Round(hit.Time * sampleRate) + GetLength(samples[hit.Pad], sampleRate));
            }
            float[][] mix = { new float[frames], new float[frames] };
            foreach (Hit hit in hits)
            {
                WaveFile wave = samples[hit.Pad];
                long start = (long)Math.Round(hit.Time * sampleRate);
                long length = GetLength(wave, sampleRate);
                // Source frames advanced per output frame: a 22050 Hz sample in a 44100 Hz mix
                // steps 0.5, so output frame 3 reads halfway between source frames 1 and 2.
                double rate = (double)wave.SampleRate / sampleRate;
                for (int side = 0; side < 2; side++)
                {
                    // A mono sample feeds both sides from its one channel.
                    float[] source = wave.Samples[Math.Min(side, wave.Channels - 1)];
                    double gain = hit.Gain * Sequencer.GetPanGain(hit.Pad.Pan, side == 1);
                    for (long i = 0; i < length; i++)
                    {
                        double position = i * rate;
                        int index = (int)position;
                        // Linear interpolation; next is clamped to the last frame, and GetLength
                        // keeps index itself within the array.
                        float next = source[Math.Min(index + 1, source.Length - 1)];
                        mix[side][start + i] += (float)(gain * (source[index] + (next - source[index]) * (position - index)));
                    }
                }
            }
            if (unregisteredCopy)
            {
                // Each beat's first 2 ms (88 frames at 44100 Hz) is overwritten with full scale on
                // both sides, clipped to the buffer end.
                foreach (SequenceStep beat in steps.Where(s => s.StartsBeat))
                {
                    long start = (long)Math.Round(beat.Time * sampleRate);
                    for (long i = start; i < Math.Min(frames, start + (long)(ClickSeconds * sampleRate)); i++)
                    {
                        mix[0][i] = mix[1][i] = 1;
                    }
                }
            }
            WriteWave(outputFile, sampleRate, mix);
        }

        /// <summary>The frames a sample lasts at the output rate (linear interpolation between its frames).</summary>
        private static long GetLength(WaveFile wave, int sampleRate)
        {
            // The last output frame maps exactly onto the last source frame: a 3-frame sample at
            // half the output rate gives (3 - 1) * 2 + 1 = 5 frames, at positions 0 to 2 in steps
            // of 0.5.
            return wave.Frames == 0 ? 0 : (long)((wave.Frames - 1) * (double)sampleRate / wave.SampleRate) + 1;
        }

        private static void WriteWave(string filename, int sampleRate, float[][] channels)
        {
            int frames = channels[0].Length;
            using (BinaryWriter writer = new BinaryWriter(File.Create(filename)))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                // The RIFF size is the 36 header bytes after this field plus the data bytes, at 2
                // bytes per sample per channel.
                writer.Write(36 + frames * channels.Length * 2);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)WaveFile.PcmFormat);
                writer.Write((short)channels.Length);
                writer.Write(sampleRate);
                writer.Write(sampleRate * channels.Length * 2);
                writer.Write((short)(channels.Length * 2));
                writer.Write((short)16);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(frames * channels.Length * 2);
                for (int i = 0; i < frames; i++)
                {
                    foreach (float[] channel in channels)
                    {
                        // Samples are interleaved per frame; a sum above 1.0 scales past 32767 and
                        // is clamped, so loud overlaps clip instead of wrapping.
                        writer.Write((short)Math.Max(short.MinValue, Math.Min(short.MaxValue, Math.Round(channel[i] * 32768))));
                    }
                }
            }
        }
    }
}
