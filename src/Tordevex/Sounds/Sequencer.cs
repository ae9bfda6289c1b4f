using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using RhythmRascal.Data;

[assembly: InternalsVisibleTo("RhythmRascal.Tests")]

namespace Tordevex.Sounds
{
    /// <summary>One step of a pattern pass: when it starts (seconds), what plays and where it is.</summary>
    internal class SequenceStep
    {
        public double Time;
        public double Duration;
        public double Tempo;
        public ProjectDataSet.PatternRow Pattern;
        public ProjectDataSet.SongPartRow Part;
        public int Repeat;
        public int Beat;
        public int Step;

        public bool StartsBeat
        {
            get { return Step % Pattern.Divisions == 0; }
        }
        public List<ProjectDataSet.PadRow> Pads = new List<ProjectDataSet.PadRow>();
    }

    /// <summary>One pad struck: when (seconds) and how loud (0..1, before the pan law).</summary>
    internal class Hit
    {
        public double Time;
        public double Gain;
        public ProjectDataSet.PadRow Pad;
    }

    /// <summary>
    /// Orders the hits in time for the player, the mixdown and the MIDI export. A step lasts
    /// 60 / tempo / Divisions seconds and a pattern lasts Beats * Divisions steps.
    /// </summary>
    internal static class Sequencer
    {
        public const int MaxSteps = 64;
        private const int FirstStepColumn = 4;

        /// <summary>The song's tempo (the data set's first song) when the pattern uses it, else its own.</summary>
        public static double GetPatternTempo(ProjectDataSet.PatternRow pattern)
        {
            ProjectDataSet ds = (ProjectDataSet)pattern.Table.DataSet;
            return pattern.UseSongTempo && ds.Song.Count > 0 ? ds.Song[0].Tempo : pattern.PatternTempo;
        }

        public static int GetBeatUnit(ProjectDataSet.PatternRow pattern)
        {
            return pattern.IsBeatUnitNull() ? 4 : pattern.BeatUnit;
        }

        public static int GetStepCount(ProjectDataSet.PatternRow pattern)
        {
            return Math.Min(MaxSteps, pattern.Beats * pattern.Divisions);
        }

        public static List<SequenceStep> BuildPattern(ProjectDataSet.PatternRow pattern, int repeat)
        {
            List<SequenceStep> steps = new List<SequenceStep>();
            AddPattern(steps, pattern, GetPatternTempo(pattern), null, repeat, 0);
            return steps;
        }

        /// <summary>The song's parts in SortOrder from fromPart (null: the first), each played Repeats times at its pattern's tempo.</summary>
        public static List<SequenceStep> BuildSong(ProjectDataSet.SongRow song, ProjectDataSet.SongPartRow fromPart)
        {
            List<SequenceStep> steps = new List<SequenceStep>();
            List<ProjectDataSet.SongPartRow> parts = song.GetSongPartRows().OrderBy(p => p.SortOrder).ToList();
            double time = 0;
            for (int i = Math.Max(0, parts.IndexOf(fromPart)); i < parts.Count; i++)
            {
                ProjectDataSet.SongPartRow part = parts[i];
                if (part.PatternRow == null)
                {
                    continue;
                }
                for (int repeat = 1; repeat <= part.Repeats; repeat++)
                {
                    time = AddPattern(steps, part.PatternRow, GetPatternTempo(part.PatternRow), part, repeat, time);
                }
            }
            return steps;
        }

        /// <summary>Adds one pass of the pattern starting at time; returns the time it ends.</summary>
        public static double AddPattern(List<SequenceStep> steps, ProjectDataSet.PatternRow pattern, double tempo,
            ProjectDataSet.SongPartRow part, int repeat, double time)
        {
            int count = GetStepCount(pattern);
            if (count <= 0 || tempo <= 0)
            {
                return time;
            }
            double duration = 60.0 / tempo / pattern.Divisions;
            ProjectDataSet.TrackRow[] tracks = pattern.GetTrackRows().OrderBy(t => t.SortOrder).ToArray();
            for (int i = 0; i < count; i++)
            {
                SequenceStep step = new SequenceStep();
                step.Time = time + i * duration;
                step.Duration = duration;
                step.Tempo = tempo;
                step.Pattern = pattern;
                step.Part = part;
                step.Repeat = repeat;
                step.Beat = i / pattern.Divisions + 1;
                step.Step = i;
                foreach (ProjectDataSet.TrackRow track in tracks)
                {
                    object on = track[i + FirstStepColumn];
                    if (on is bool && (bool)on && track.PadRow != null)
                    {
                        step.Pads.Add(track.PadRow);
                    }
                }
                steps.Add(step);
            }
            return time + count * duration;
        }

        public static double GetEnd(List<SequenceStep> steps)
        {
            return steps.Count == 0 ? 0 : steps[steps.Count - 1].Time + steps[steps.Count - 1].Duration;
        }

        /// <summary>
        /// The hits of the unmuted pads, louder by master and pad volume, and when humanized moved by up
        /// to +-timingRandomization % of a step and made louder or softer by up to +-volumeRandomization %.
        /// </summary>
        public static List<Hit> GetHits(List<SequenceStep> steps, int masterVolume, bool humanize,
            int volumeRandomization, int timingRandomization, Random random)
        {
            List<Hit> hits = new List<Hit>();
            foreach (SequenceStep step in steps)
            {
                foreach (ProjectDataSet.PadRow pad in step.Pads)
                {
                    if (pad.IsMute)
                    {
                        continue;
                    }
                    Hit hit = new Hit();
                    hit.Pad = pad;
                    hit.Time = step.Time;
                    hit.Gain = masterVolume / 100.0 * pad.Volume / 100.0;
                    if (humanize)
                    {
                        hit.Time = Math.Max(0, hit.Time + Spread(random, timingRandomization) * step.Duration);
                        hit.Gain *= 1 + Spread(random, volumeRandomization);
                    }
                    hit.Gain = Math.Max(0, Math.Min(1, hit.Gain));
                    hits.Add(hit);
                }
            }
            return hits;
        }

        /// <summary>Pan law: the far side falls linearly to silence at full pan, the near side stays full.</summary>
        public static double GetPanGain(int pan, bool right)
        {
            return Math.Max(0, Math.Min(1, right ? 1 + pan / 100.0 : 1 - pan / 100.0));
        }

        private static double Spread(Random random, int percent)
        {
            return (random.NextDouble() * 2 - 1) * percent / 100.0;
        }
    }
}
