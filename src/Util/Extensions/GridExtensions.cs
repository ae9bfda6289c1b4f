using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace RhythmRascal.Util.Extensions
{
    public static class GridExtensions
    {
        /// <summary>
        /// The data row behind a grid row (see GridUtil.GetDataRowFromRow).
        /// </summary>
        public static DataRow GetDataRowFromRow(this UltraGrid grid, UltraGridRow row)
        {
            return GridUtil.GetDataRowFromRow(row);
        }
    }
}
