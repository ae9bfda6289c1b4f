/*
 * Declares the kinds of content the clipboard can hold, plus handler signatures for opening a
 * document by file name and for reporting undo/redo availability.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using System.ComponentModel.Design;
using Infragistics.Win.Misc;

namespace RhythmRascal
{
    public enum ClipboardDataType
    {
        None,
        Pad,
        Pattern,
        SongPart,
    }
    public delegate void OpenDocumentEventHandler(object sender, string filename);
    public delegate void UndoStatusChangedEventHandler(bool canUndo, bool canRedo);
}
