/*
 * Checks timing, mixing, sample checks and MIDI export on a ProjectDataSet filled row by row.
 * Helpers add songs, pads, patterns, tracks and song parts with IDs from a single counter. Wave
 * writes mono PCM files into a per-test folder, and ReadTracks splits an exported MIDI file into
 * timed events. Sequencer turns a song or pattern into timed steps, Renderer mixes those into a
 * stereo WAV, and MidiExporter writes them in formats 0 to 2. Drummer plays them live and writes a
 * line to the console for each sound, so tests that play redirect Console.Out and restore it in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using RhythmRascal.Data;
using Tordevex.Sounds;
using Xunit;

namespace RhythmRascal.Tests
{
    public class SoundsTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "rr-sounds-" + Guid.NewGuid().ToString("N"));
        private readonly ProjectDataSet _ds = new ProjectDataSet();
        /// <summary>
        /// Shared by every table, so IDs are unique across the whole dataset and not only within
        /// one table.
        /// </summary>
        private int _id;

        public SoundsTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void SequencerFollowsTempoRepeatsAndDivisions()
        {
            ProjectDataSet.SongRow song = Song(240);
            ProjectDataSet.PadRow pad = Pad("a.wav", 100, 0, false, 36);
            // The pattern has 2 beats of 2 divisions, so it makes 4 steps per repeat; its tempo of
            // 60 is raised to 120 below.
            ProjectDataSet.PatternRow pattern = Pattern(60, false, 2, 2, 4);
            // This pattern follows the song tempo of 240 rather than its own 30: 1 beat of 2
            // divisions makes 2 steps.
            ProjectDataSet.PatternRow other = Pattern(30, true, 1, 2, 4);
            Track(pattern, pad, 1);
            // The part's own tempo of 30 (and 60 for the next part) is ignored for both parts.
            Part(song, pattern, 2, true, 30, 1);
            ProjectDataSet.SongPartRow last = Part(song, other, 1, false, 60, 2);
            // A part plays at its pattern's tempo as it is now, not the tempo copied into the part.
            pattern["PatternTempo"] = 120;

            List<SequenceStep> steps = Sequencer.BuildSong(song, null);
            Assert.Equal(10, steps.Count);
            // At 120 a beat lasts 0.5 s and a step 0.25 s, so two repeats of 4 steps run from 0 to
            // 1.75. The second part then starts at 2 and steps by 0.125 at 240.
            Assert.Equal(new[] { 0, 0.25, 0.5, 0.75, 1, 1.25, 1.5, 1.75, 2, 2.125 }, steps.Select(s => s.Time));
            // The end is the last step plus one step: 2.125 + 0.125 = 2.25.
            Assert.Equal(2.25, Sequencer.GetEnd(steps));
            Assert.Equal(new[] { 1, 1, 1, 1, 2, 2, 2, 2, 1, 1 }, steps.Select(s => s.Repeat));
            Assert.Equal(new[] { 1, 1, 2, 2 }, steps.Take(4).Select(s => s.Beat));
            // The pad sits on step 1 of the pattern, so it sounds at index 1 in repeat 1 and index
            // 5 (4 + 1) in repeat 2.
            Assert.Equal(new[] { 1, 5 }, Enumerable.Range(0, 10).Where(i => steps[i].Pads.Contains(pad)));

            // Starting from the last part plays only that part's 2 steps.
            Assert.Equal(2, Sequencer.BuildSong(song, last).Count);
            Assert.Equal(0.25, Sequencer.BuildPattern(pattern, 1)[1].Time);
            pattern["UseSongTempo"] = true;
            // Once the pattern follows the song tempo, its steps halve from 0.25 to 0.125 s at
            // 240.
            Assert.Equal(0.125, Sequencer.BuildPattern(pattern, 1)[1].Time);
        }

        [Fact]
        public void MixdownPlacesHitsWithVolumeMuteAndPan()
        {
            // Two samples at 8000 Hz: 16000 is followed by 8000, so each hit fills two frames.
            string sample = Wave("click.wav", 8000, 16, 16000, 8000);
            ProjectDataSet.SongRow song = Song(120);
            ProjectDataSet.PadRow full = Pad(sample, 100, 0, false, 36);
            ProjectDataSet.PadRow halfRight = Pad(sample, 50, 50, false, 38);
            ProjectDataSet.PadRow muted = Pad(sample, 100, 0, true, 42);
            // One song-tempo beat of 4 divisions at 120 is 0.5 s, so each step is 0.125 s = 1000
            // frames and the whole mix is 4000 frames.
            ProjectDataSet.PatternRow pattern = Pattern(120, true, 1, 4, 4);
            Track(pattern, full, 0, 2);
            Track(pattern, halfRight, 1);
            Track(pattern, muted, 3);
            Part(song, pattern, 1, true, 120, 1);
            string output = Path.Combine(_folder, "mix.wav");

            Renderer.Mixdown(song, output, 100, false, 0, 0, false);

            byte[] data = File.ReadAllBytes(output);
            // Standard WAV header fields: the sample rate sits at byte 24, the channel count at
            // byte 22, and the sample data starts at byte 44.
            Assert.Equal(8000, BitConverter.ToInt32(data, 24));
            Assert.Equal(2, BitConverter.ToInt16(data, 22));
            // Reads a 16-bit sample at a frame and side (0 left, 1 right); a stereo frame is 4
            // bytes.
            Func<int, int, int> at = (frame, side) => BitConverter.ToInt16(data, 44 + frame * 4 + side * 2);
            Assert.Equal(4000, (data.Length - 44) / 4);
            Assert.Equal(new[] { 16000, 16000, 8000, 8000 }, new[] { at(0, 0), at(0, 1), at(1, 0), at(1, 1) });
            // The pad at volume 50 and pan 50 on step 1 keeps the right side at half volume (16000
            // → 8000) and halves the left again (→ 4000).
            Assert.Equal(new[] { 4000, 8000, 2000, 4000 }, new[] { at(1000, 0), at(1000, 1), at(1001, 0), at(1001, 1) });
            Assert.Equal(new[] { 16000, 16000 }, new[] { at(2000, 0), at(2000, 1) });
            // Frames 2002 to 3999 are silent, which covers frame 3000 where the muted pad's step
            // falls.
            Assert.Equal(0, Enumerable.Range(2002, 1998).Sum(i => Math.Abs(at(i, 0)) + Math.Abs(at(i, 1))));
            // The frame just before each hit is zero, so no hit starts early.
            Assert.Equal(0, at(999, 0) + at(1999, 1));
        }

        [Fact]
        public void MixdownRefusesAnEmptySong()
        {
            ProjectDataSet.SongRow song = Song(120);
            Pad(Wave("a.wav", 8000, 16, 1), 100, 0, false, 36);
            // The song has a pad but no parts, and the message must say so.
            Exception error = Assert.Throws<InvalidOperationException>(() => Renderer.Mixdown(song, Path.Combine(_folder, "m.wav"), 100, false, 0, 0, false));
            Assert.Contains("no parts", error.Message);
        }

        [Fact]
        public void SampleValidationRefusesEightBitAndAnotherRate()
        {
            string kit = Wave("kit.wav", 8000, 16, 100, 200);
            string other = Wave("other.wav", 22050, 16, 100);
            Assert.True(Renderer.ValidateSampleFile(kit));
            // The size check also passes for this two-sample kit file.
            Assert.True(Renderer.ValidateSampleFileSize(kit));
            // An 8-bit file is refused even at the kit's rate.
            Assert.False(Renderer.ValidateSampleFile(Wave("byte.wav", 8000, 8, 100)));

            TextWriter console = Console.Out;
            // Drummer writes a line per sound, so console output is swallowed here and the real
            // writer is restored in finally.
            Console.SetOut(new StringWriter());
            try
            {
                using (Drummer drummer = new Drummer(null))
                {
                    // With nothing played and no project set, any rate is accepted.
                    Assert.True(drummer.ValidateSampleFile(other));
                    drummer.PlayPad(Pad(kit, 100, 0, false, 36));
                    // After a pad at 8000 Hz has played, a 22050 Hz file is refused but another
                    // 8000 Hz file is accepted.
                    Assert.False(drummer.ValidateSampleFile(other));
                    Assert.True(drummer.ValidateSampleFile(Wave("same.wav", 8000, 16, 5)));
                }
                // Given the project, the kit's rate is known before anything has played.
                using (Drummer drummer = new Drummer(null))
                {
                    // The project already holds the kit pad added above, so its rate is taken from
                    // the data.
                    drummer.DataSet = _ds;
                    Assert.False(drummer.ValidateSampleFile(other));
                    Assert.True(drummer.ValidateSampleFile(kit));
                }
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void MidiExportWritesNotesTempoAndMeter(int format)
        {
            ProjectDataSet.SongRow song = Song(120);
            ProjectDataSet.PadRow kick = Pad("kick.wav", 100, 0, false, 36);
            ProjectDataSet.PadRow snare = Pad("snare.wav", 50, 0, false, 38);
            // This part follows the song tempo, and its kicks on steps 0 and 3 of 6 steps land
            // every 720 ticks: 480 ticks a beat, 240 a step.
            ProjectDataSet.PatternRow first = Pattern(100, true, 3, 2, 4);
            ProjectDataSet.PatternRow second = Pattern(90, false, 2, 1, 8);
            Track(first, kick, 0, 3);
            Track(second, snare, 1);
            Part(song, first, 2, true, 60, 1);
            Part(song, second, 1, false, 90, 2);
            string file = Path.Combine(_folder, "song.mid");

            // The last argument is the MIDI drum channel, the same value the options tests store.
            MidiExporter.Export(song, file, format, 10);

            byte[] d = File.ReadAllBytes(file);
            Assert.Equal("MThd", Encoding.ASCII.GetString(d, 0, 4));
            // The format is the low byte of the 16-bit header field, and the 480 below is the
            // ticks per quarter note.
            Assert.Equal(format, d[9]);
            Assert.Equal(480, d[12] << 8 | d[13]);
            List<List<Tuple<long, byte[]>>> tracks = ReadTracks(d);
            // Format 0 has one track; format 1 has a tempo track plus one per pad (3); format 2
            // has one per song part (2).
            Assert.Equal(format == 0 ? 1 : format == 1 ? 3 : 2, tracks.Count);

            List<Tuple<long, byte[]>> all = tracks.SelectMany(t => t).ToList();
            // In the MIDI standard, 0x99 and 0x89 are note-on and note-off on channel 10, so every
            // note goes to the drum channel.
            List<Tuple<long, byte[]>> ons = all.Where(e => e.Item2[0] == 0x99).ToList();
            Assert.Equal(5, all.Count(e => e.Item2[0] == 0x89));
            Assert.Equal(new[] { 36, 36, 36, 36, 38 }, ons.Select(e => (int)e.Item2[1]));
            // Volume 100 gives velocity 127 and volume 50 gives 64.
            Assert.Equal(new[] { 127, 64 }, ons.Select(e => (int)e.Item2[2]).Distinct());
            // In format 2 each part's track starts again at tick 0; otherwise the second part
            // begins after two 1440-tick repeats, at 2880.
            long secondStart = format == 2 ? 0 : 2880;
            Assert.Equal(new long[] { 0, 720, 1440, 2160, secondStart + 240 }, ons.Select(e => e.Item1));

            List<Tuple<long, byte[]>> tempos = all.Where(e => e.Item2[0] == 0xFF && e.Item2[1] == 0x51).ToList();
            // Tempo data is microseconds per quarter note: 120 gives 60000000 / 120 = 500000, and
            // 90 eighth notes a minute is 45 quarters, giving 60000000 / 45 = 1333333.
            Assert.Equal(new[] { 500000, 1333333 }, tempos.Select(e => e.Item2[3] << 16 | e.Item2[4] << 8 | e.Item2[5]));
            Assert.Equal(new[] { 0, secondStart }, tempos.Select(e => e.Item1));
            List<Tuple<long, byte[]>> meters = all.Where(e => e.Item2[0] == 0xFF && e.Item2[1] == 0x58).ToList();
            // Time signature data is the numerator, then the denominator as a power of two: 3/2 is
            // three quarter notes, and 2/3 is two eighths.
            Assert.Equal(new[] { "3/2", "2/3" }, meters.Select(e => e.Item2[3] + "/" + e.Item2[4]));
            if (format == 1)
            {
                // A tempo track, then one track per drum pad, named after it, holding only its notes.
                Assert.DoesNotContain(tracks[0], e => e.Item2[0] != 0xFF);
                // A pad track begins with a track name event (meta type 0x03), whose text follows
                // its three header bytes and is the pad's name.
                Assert.Equal("kick.wav", Encoding.ASCII.GetString(tracks[1][0].Item2, 3, tracks[1][0].Item2.Length - 3));
                Assert.Equal(new[] { 36 }, tracks[1].Where(e => e.Item2[0] == 0x99).Select(e => (int)e.Item2[1]).Distinct());
                Assert.Equal(new[] { 38 }, tracks[2].Where(e => e.Item2[0] == 0x99).Select(e => (int)e.Item2[1]).Distinct());
                // The second pad track holds no meta events apart from its name and the end of
                // track.
                Assert.DoesNotContain(tracks[2], e => e.Item2[0] == 0xFF && e.Item2[1] != 0x03 && e.Item2[1] != 0x2F);
            }
            if (format == 2)
            {
                // The first part's track holds all four kicks of its two repeats.
                Assert.Equal(4, tracks[0].Count(e => e.Item2[0] == 0x99));
            }
        }

        [Fact]
        public void PlayPatternPlaysEachHitOnTime()
        {
            string kick = Wave("kick.wav", 8000, 16, 1000);
            string click = Wave("click.wav", 8000, 16, 1000);
            Song(120);
            // Volume 50 and pan -100 shape the values checked in the console line for the first
            // kick.
            ProjectDataSet.PadRow pad = Pad(kick, 50, -100, false, 36);
            // Tempo 240 with 2 divisions gives steps of 0.125 s, and both steps of the single beat
            // hold a hit.
            ProjectDataSet.PatternRow pattern = Pattern(240, false, 1, 2, 4);
            Track(pattern, pad, 0, 1);

            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            List<int> positions = new List<int>();
            Console.SetOut(output);
            try
            {
                using (Drummer drummer = new Drummer(null))
                using (ManualResetEvent stopped = new ManualResetEvent(false))
                {
                    drummer.SetMetronomeFirstBeat(click);
                    drummer.SetMetronomeOtherBeats(click);
                    drummer.Metronome = true;
                    // Each position is encoded as Beat × 10 + Step, so beat 1 step 0 gives 10.
                    drummer.PositionChanged += (s, e) => positions.Add(e.Beat * 10 + e.Step);
                    drummer.PlaybackStopped += (s, e) => stopped.Set();
                    System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
                    drummer.PlayPattern(pattern);
                    Assert.True(stopped.WaitOne(5000));
                    // The pattern lasts about 0.25 s, so it must not finish sooner; the 2 s
                    // ceiling allows for a slow start.
                    Assert.InRange(clock.Elapsed.TotalSeconds, 0.24, 2);
                    Assert.False(drummer.IsPlaying);
                }
            }
            finally
            {
                Console.SetOut(console);
            }

            // Only lines naming a file in this test's folder are kept, and each is split into
            // words: time, file, then further fields.
            string[][] lines = output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(l => l.Contains(_folder)).Select(l => l.Trim().Split(' ')).ToArray();
            Assert.Equal(new[] { 10, 11 }, positions);
            // The metronome click on the first beat is logged before the two kick hits.
            Assert.Equal(new[] { click, kick, kick }, lines.Select(l => l[1]));
            // Skip(3) with even indexes picks words 3 and 5 of the first kick line.
            Assert.Equal(new[] { "-602", "-10000" }, lines[1].Skip(3).Where((w, i) => i % 2 == 0));
            // Timestamps use invariant culture so a decimal comma in the test machine's locale
            // cannot break parsing.
            double gap = double.Parse(lines[2][0], System.Globalization.CultureInfo.InvariantCulture)
                - double.Parse(lines[1][0], System.Globalization.CultureInfo.InvariantCulture);
            // The kicks are one 0.125 s step apart; the range allows for timer jitter.
            Assert.InRange(gap, 0.05, 0.3);
        }

        private static List<List<Tuple<long, byte[]>>> ReadTracks(byte[] d)
        {
            List<List<Tuple<long, byte[]>>> tracks = new List<List<Tuple<long, byte[]>>>();
            // The MIDI header is 14 bytes, and the track count is the big-endian value in bytes 10
            // and 11.
            int p = 14;
            for (int t = 0; t < (d[10] << 8 | d[11]); t++)
            {
                Assert.Equal("MTrk", Encoding.ASCII.GetString(d, p, 4));
                // The chunk's big-endian length excludes its 8-byte "MTrk" header.
                int end = p + 8 + (d[p + 4] << 24 | d[p + 5] << 16 | d[p + 6] << 8 | d[p + 7]);
                List<Tuple<long, byte[]>> events = new List<Tuple<long, byte[]>>();
                long tick = 0;
                for (p += 8; p < end; )
                {
                    long delta = 0;
                    do
                    {
                        // Delta times are variable-length, with 7 bits per byte while the high bit
                        // is set; for example 0x81 0x40 gives (1 << 7) | 0x40 = 192.
                        delta = delta << 7 | (long)(d[p] & 0x7F);
                    }
                    while ((d[p++] & 0x80) != 0);
                    tick += delta;
                    // This assumes every channel event is 3 bytes with no running status, and that
                    // a meta event's length fits in one byte.
                    int length = d[p] == 0xFF ? 3 + d[p + 2] : 3;
                    events.Add(Tuple.Create(tick, d.Skip(p).Take(length).ToArray()));
                    p += length;
                }
                // Every track must close with the end-of-track meta event.
                Assert.Equal(new byte[] { 0xFF, 0x2F, 0 }, events.Last().Item2);
                tracks.Add(events);
            }
            return tracks;
        }

        private string Wave(string name, int rate, int bits, params short[] samples)
        {
            string path = Path.Combine(_folder, name);
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // This header is mono: the byte rate is rate × bits / 8 and the block align is
                // bits / 8.
                int bytes = samples.Length * bits / 8;
                w.Write(Encoding.ASCII.GetBytes("RIFF"));
                w.Write(36 + bytes);
                w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(16);
                w.Write((short)1);
                w.Write((short)1);
                w.Write(rate);
                w.Write(rate * bits / 8);
                w.Write((short)(bits / 8));
                w.Write((short)bits);
                w.Write(Encoding.ASCII.GetBytes("data"));
                w.Write(bytes);
                foreach (short s in samples)
                {
                    if (bits == 8)
                    {
                        // 8-bit WAV samples are unsigned around 128, so a 16-bit value is scaled
                        // down by 256 and shifted; for example 100 → 128 + 0 = 128.
                        w.Write((byte)(128 + s / 256));
                    }
                    else
                    {
                        w.Write(s);
                    }
                }
            }
            return path;
        }

        private DataRow Add(DataTable table, params object[] values)
        {
            DataRow row = table.NewRow();
            // IDs are assigned by hand only where the column does not auto-increment.
            if (!table.Columns["ID"].AutoIncrement)
            {
                row["ID"] = ++_id;
            }
            // The values come as name/value pairs: even positions are column names, odd ones their
            // values.
            for (int i = 0; i < values.Length; i += 2)
            {
                row[(string)values[i]] = values[i + 1];
            }
            table.Rows.Add(row);
            return row;
        }

        private ProjectDataSet.SongRow Song(int tempo)
        {
            // Every song gets 4 beats of 4 divisions in 4, which matches the quarter-note timing
            // seen for parts that follow the song tempo.
            return (ProjectDataSet.SongRow)Add(_ds.Song, "Name", "Song", "Tempo", tempo, "DefaultBeats", 4, "DefaultDivisions", 4, "DefaultBeatUnit", 4);
        }

        private ProjectDataSet.PadRow Pad(string file, int volume, int pan, bool mute, int note)
        {
            // The pad's name is its file name, and the MIDI test reads it back as a track name.
            return (ProjectDataSet.PadRow)Add(_ds.Pad, "Name", Path.GetFileName(file), "Filename", file, "Volume", volume, "Pan", pan,
                "IsMute", mute, "MidiNote", note, "SortOrder", _ds.Pad.Count + 1);
        }

        private ProjectDataSet.PatternRow Pattern(int tempo, bool useSongTempo, int beats, int divisions, int beatUnit)
        {
            return (ProjectDataSet.PatternRow)Add(_ds.Pattern, "Name", "Pattern", "UseSongTempo", useSongTempo, "PatternTempo", tempo,
                "Beats", beats, "Divisions", divisions, "BeatUnit", beatUnit, "SortOrder", _ds.Pattern.Count + 1);
        }

        private void Track(ProjectDataSet.PatternRow pattern, ProjectDataSet.PadRow pad, params int[] steps)
        {
            // SortOrder appends the track after those already added.
            DataRow track = Add(_ds.Track, "fkPadID", pad["ID"], "fkPatternID", pattern["ID"], "SortOrder", _ds.Track.Count + 1);
            foreach (int step in steps)
            {
                // Step columns are named with two digits, so step 3 sets "step03".
                track["step" + step.ToString("00")] = true;
            }
        }

        private ProjectDataSet.SongPartRow Part(ProjectDataSet.SongRow song, ProjectDataSet.PatternRow pattern, int repeats, bool useSongTempo, int tempo, int order)
        {
            // The order becomes SortOrder, which sets the order the song plays its parts in.
            return (ProjectDataSet.SongPartRow)Add(_ds.SongPart, "fkSongID", song["ID"], "UseSongTempo", useSongTempo, "Tempo", tempo,
                "Repeats", repeats, "fkPatternID", pattern["ID"], "SortOrder", order);
        }
    }
}
