using System;
using RhythmRascal.Data;

namespace Tordevex.Sounds
{
    /// <summary>Where playback is: the pattern, the song part (null when playing a pattern), the
    /// part's repeat (1-based; the pass number when playing a pattern), the beat (1-based) and the step.</summary>
    public class PlayPositionEventArgs : EventArgs
    {
        public PlayPositionEventArgs(ProjectDataSet.PatternRow pattern, ProjectDataSet.SongPartRow songPart, int repeat, int beat, int step)
        {
            Pattern = pattern;
            SongPart = songPart;
            Repeat = repeat;
            Beat = beat;
            Step = step;
        }

        public ProjectDataSet.PatternRow Pattern { get; private set; }

        public ProjectDataSet.SongPartRow SongPart { get; private set; }

        public int Repeat { get; private set; }

        public int Beat { get; private set; }

        public int Step { get; private set; }
    }
}
