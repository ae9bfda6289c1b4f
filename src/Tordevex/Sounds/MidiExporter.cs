/*
 * Turns the step list from Sequencer.BuildSong into timed event lists, and then into file bytes.
 * Export chooses which lists to build from the format. BuildTrack lays each list out from tick 0
 * at 480 ticks per quarter and sorts it, and WriteTrack turns the absolute ticks into delta times
 * inside an MTrk chunk. All tracks are built before the header is written, because the header
 * carries the track count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using RhythmRascal.Data;

namespace Tordevex.Sounds
{
    /// <summary>
    /// Writes a song as a Standard MIDI File: format 0 (one track), 1 (a tempo track and one track per
    /// drum pad, named after the pad) or 2 (one track per song part). Each hit of an unmuted pad is a
    /// note of the pad's MidiNote, one step long, velocity from the pad's volume; each change of tempo
    /// or meter a tempo and a time signature meta event.
    /// </summary>
    public static class MidiExporter
    {
        private const int TicksPerQuarter = 480;

        public static void Export(ProjectDataSet.SongRow song, string filename, int format, int channel)
        {
            if (format < 0 || format > 2)
            {
                throw new ArgumentOutOfRangeException("format", format, "The MIDI file format must be 0, 1 or 2.");
            }
            if (channel < 1 || channel > 16)
            {
                throw new ArgumentOutOfRangeException("channel", channel, "The MIDI channel must be 1 to 16.");
            }
            List<SequenceStep> steps = Sequencer.BuildSong(song, null);
            if (steps.Count == 0)
            {
                throw new InvalidOperationException("The song has no parts to export.");
            }

            List<List<MidiEvent>> tracks = new List<List<MidiEvent>>();
            if (format == 0)
            {
                tracks.Add(BuildTrack(steps, true, true, channel, null));
            }
            else if (format == 1)
            {
                tracks.Add(BuildTrack(steps, true, false, channel, null));
                // A pad gets its own track only if some step holds it, it is not muted and it has
                // a MIDI note; pads without a SortOrder sort as 0.
                foreach (ProjectDataSet.PadRow pad in steps.SelectMany(s => s.Pads).Distinct()
                    .Where(p => !p.IsMute && !p.IsMidiNoteNull()).OrderBy(p => p.IsNull("SortOrder") ? 0 : p.SortOrder))
                {
                    tracks.Add(BuildTrack(steps, false, true, channel, pad));
                }
            }
            else
            {
                // Each part is laid out on its own, so every part's track restarts at tick 0 with
                // its own tempo and meter events.
                foreach (IGrouping<ProjectDataSet.SongPartRow, SequenceStep> part in steps.GroupBy(s => s.Part))
                {
                    tracks.Add(BuildTrack(part.ToList(), true, true, channel, null));
                }
            }

            using (BinaryWriter writer = new BinaryWriter(File.Create(filename)))
            {
                writer.Write(Encoding.ASCII.GetBytes("MThd"));
                WriteBigEndian(writer, 6, 4);
                WriteBigEndian(writer, format, 2);
                WriteBigEndian(writer, tracks.Count, 2);
                WriteBigEndian(writer, TicksPerQuarter, 2);
                foreach (List<MidiEvent> track in tracks)
                {
                    WriteTrack(writer, track);
                }
            }
        }

        /// <summary>
        /// The events of the steps from tick 0: meta events at each change of tempo or meter, and notes
        /// (of the one pad, named at the start, when a pad is given).
        /// </summary>
        private static List<MidiEvent> BuildTrack(List<SequenceStep> steps, bool meta, bool notes, int channel, ProjectDataSet.PadRow onlyPad)
        {
            List<MidiEvent> events = new List<MidiEvent>();
            // Track name event; cutting the name to 100 characters keeps its length under 128, so
            // the single length byte after 0x03 is a valid variable-length quantity.
            if (onlyPad != null)
            {
                string padName = Convert.ToString(onlyPad["Name"]);
                byte[] name = Encoding.ASCII.GetBytes(padName.Length > 100 ? padName.Substring(0, 100) : padName);
                events.Add(new MidiEvent(0, 0, new[] { 0xFF, 0x03, name.Length }.Concat(name.Select(b => (int)b)).ToArray()));
            }
            long passStart = 0;
            long passEnd = 0;
            double stepTicks = 0;
            int[] lastMeter = null;
            foreach (SequenceStep step in steps)
            {
                int beatUnit = Sequencer.GetBeatUnit(step.Pattern);
                // Step 0 opens a pass of a pattern, which starts where the last pass ended. With
                // beat unit 4 and 4 divisions a step is 4 * 480 / 4 / 4 = 120 ticks, and tempo 120
                // gives 60000000 * 4 / 4 / 120 = 500000 microseconds per quarter; with beat unit 8
                // the same tempo gives 1000000.
                if (step.Step == 0)
                {
                    passStart = passEnd;
                    stepTicks = 4.0 * TicksPerQuarter / beatUnit / step.Pattern.Divisions;
                    passEnd = passStart + (long)Math.Round(Sequencer.GetStepCount(step.Pattern) * stepTicks);
                    int microsecondsPerQuarter = (int)Math.Round(60000000.0 * beatUnit / 4 / step.Tempo);
                    int[] meter = { microsecondsPerQuarter, step.Pattern.Beats, beatUnit };
                    // Tempo and time signature are written only when tempo, beats or beat unit
                    // differ from the previous pass.
                    if (meta && (lastMeter == null || !meter.SequenceEqual(lastMeter)))
                    {
                        int log2 = (int)Math.Round(Math.Log(beatUnit, 2));
                        events.Add(new MidiEvent(passStart, 0, 0xFF, 0x51, 3, microsecondsPerQuarter >> 16, microsecondsPerQuarter >> 8, microsecondsPerQuarter));
                        // Time signature data: beats, the beat unit as a power of two (8 gives 3),
                        // MIDI clocks per beat unit at 24 per quarter (96 / 8 = 12), and 8
                        // thirty-second notes per quarter.
                        events.Add(new MidiEvent(passStart, 0, 0xFF, 0x58, 4, step.Pattern.Beats, log2, 96 / beatUnit, 8));
                    }
                    lastMeter = meter;
                }
                if (!notes)
                {
                    continue;
                }
                // Both ends are rounded from passStart instead of summed, so fractional step
                // lengths do not drift; the note lasts until the next step's start.
                long tick = passStart + (long)Math.Round(step.Step * stepTicks);
                long off = passStart + (long)Math.Round((step.Step + 1) * stepTicks);
                foreach (ProjectDataSet.PadRow pad in step.Pads)
                {
                    if (pad.IsMute || pad.IsMidiNoteNull() || (onlyPad != null && pad != onlyPad))
                    {
                        continue;
                    }
                    // Volume 0 to 100 scales to velocity, e.g. 50 gives 63.5, rounded to 64; the
                    // floor of 1 keeps a quiet pad from producing a velocity-0 note on, which
                    // reads as a note off.
                    int velocity = Math.Max(1, Math.Min(127, (int)Math.Round(pad.Volume * 127 / 100.0)));
                    events.Add(new MidiEvent(tick, 2, 0x90 | (channel - 1), pad.MidiNote, velocity));
                    // The off sorts before an on at the same tick (1 against 2), so a note
                    // repeated on the next step is not ended by the previous hit's release.
                    events.Add(new MidiEvent(off, 1, 0x80 | (channel - 1), pad.MidiNote, 0));
                }
            }
            // End of track sits at the pass end or the latest event, whichever is later, and order
            // 3 puts it last at that tick.
            events.Add(new MidiEvent(Math.Max(passEnd, events.Count > 0 ? events.Max(e => e.Tick) : 0), 3, 0xFF, 0x2F, 0));
            return events.OrderBy(e => e.Tick).ThenBy(e => e.Order).ToList();
        }

        private static void WriteTrack(BinaryWriter writer, List<MidiEvent> events)
        {
            // Buffered because the chunk length must be written before its data.
            MemoryStream data = new MemoryStream();
            long tick = 0;
            foreach (MidiEvent midiEvent in events)
            {
                long delta = midiEvent.Tick - tick;
                tick = midiEvent.Tick;
                // Variable-length delta: shift starts at the highest nonzero 7-bit group, and
                // every group but the last gets bit 7 set. A delta of 200 gives 0x81 then 0x48; a
                // delta of 0 gives the single byte 0x00.
                int shift = 28;
                while (shift > 0 && (delta >> shift) == 0)
                {
                    shift -= 7;
                }
                for (; shift > 0; shift -= 7)
                {
                    data.WriteByte((byte)(0x80 | (delta >> shift) & 0x7F));
                }
                data.WriteByte((byte)(delta & 0x7F));
                data.Write(midiEvent.Bytes, 0, midiEvent.Bytes.Length);
            }
            writer.Write(Encoding.ASCII.GetBytes("MTrk"));
            WriteBigEndian(writer, (int)data.Length, 4);
            writer.Write(data.ToArray());
        }

        private static void WriteBigEndian(BinaryWriter writer, int value, int bytes)
        {
            for (int i = bytes - 1; i >= 0; i--)
            {
                writer.Write((byte)(value >> (8 * i)));
            }
        }

        /// <summary>An event at a tick; at one tick meta events go first, then note offs, then note ons.</summary>
        private class MidiEvent
        {
            public readonly long Tick;
            public readonly int Order;
            public readonly byte[] Bytes;

            public MidiEvent(long tick, int order, params int[] bytes)
            {
                Tick = tick;
                Order = order;
                // Each int is cast to byte, keeping only its low 8 bits, so the tempo can be
                // passed as the value shifted by 16, 8 and 0.
                Bytes = bytes.Select(b => (byte)b).ToArray();
            }
        }
    }
}
