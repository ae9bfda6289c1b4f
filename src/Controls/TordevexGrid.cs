using Infragistics.Win.UltraWinGrid;

namespace RhythmRascal.Controls
{
    /// <summary>
    /// The grid of the program's windows (kit, patterns, tracks, song parts, imported pads).
    /// </summary>
    public class TordevexGrid : UltraGrid
    {
    }
}
