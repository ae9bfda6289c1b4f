/*
 * Holds copied or cut project rows and reports what kind of paste they allow. SetData stores the
 * rows with a cut flag, and DataType checks that at least one row is pasteable before naming the
 * kind from the array's runtime type.
 */
using System.Data;
using RhythmRascal.Data;

namespace RhythmRascal
{
    public class RhythmRascalClipboard
    {
        DataRow[] _data;
        bool _isCut;

        public ClipboardDataType DataType
        {
            get
            {
                if (_data == null)
                    return ClipboardDataType.None;

                bool foundAvailable = false;
                foreach (DataRow row in _data)
                    if (RowAvailableForPaste(row))
                    {
                        foundAvailable = true;
                        break;
                    }

                if (!foundAvailable)
                    return ClipboardDataType.None;

                // The exact array type decides, so a plain DataRow[] holding pattern rows still
                // gives None.
                if (_data.GetType() == typeof(ProjectDataSet.PatternRow[]))
                    return ClipboardDataType.Pattern;
                if (_data.GetType() == typeof(ProjectDataSet.SongPartRow[]))
                    return ClipboardDataType.SongPart;
                if (_data.GetType() == typeof(ProjectDataSet.PadRow[]))
                    return ClipboardDataType.Pad;

                return ClipboardDataType.None;
            }
        }

        private bool RowAvailableForPaste(DataRow row)
        {
            // A cut makes every row pasteable even when Util.RowAvailable rejects it.
            return Data.Util.RowAvailable(row) || _isCut;
        }

        public DataRow[] GetData()
        {
            // Returns the stored array itself; null before any SetData.
            return _data;
        }

        public void SetData(DataRow[] data)
        {
            SetData(data, false);
        }

        public void SetData(DataRow[] data, bool cut)
        {
            _data = data;
            _isCut = cut;
        }
    }
}
