/*
 * Turns every menu and toolbar command of the main window into an action on the project data. A
 * click goes through ultraToolbarsManager1_ToolClick, which closes the current undo step and hands
 * the tool key to RunTool. Any exception raised underneath, including the
 * InvalidOperationException messages from the selection helpers, is shown to the user and logged
 * there. The selection helpers read the typed rows behind the kit, track, pattern and song-part
 * grids, skipping deleted rows. Copy, cut and paste go through the shared _clipboard, and
 * _cutParts records whether the song parts on it were cut, so that a paste moves them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RhythmRascal.Controls;
using RhythmRascal.Data;
using RhythmRascal.Util;
using Tordevex.Sounds;
using Tordevex.Utilities;

namespace RhythmRascal
{
    /// <summary>
    /// The menu and toolbar commands of the main window, and the grid handlers they go with.
    /// </summary>
    public partial class RhythmRascalForm
    {
        /// <summary>
        /// Template menu tools are keyed with this prefix plus the template name, and RunTool
        /// strips it to find the file: "Template:Funk" loads the template named Funk.
        /// </summary>
        private const string TemplateToolPrefix = "Template:";
        /// <summary>
        /// Where the left button went down on the pattern list; a drag starts only once the mouse
        /// moves farther than the system drag size from here.
        /// </summary>
        private Point _dragStart;
        /// <summary>
        /// True when the song parts on the clipboard were cut, so PasteSongParts deletes the
        /// originals after copying them.
        /// </summary>
        private bool _cutParts;
        /// <summary>
        /// The pattern under the mouse when the left button went down; it is cleared when the drag
        /// starts or the button is released, so one press starts at most one drag.
        /// </summary>
        private ProjectDataSet.PatternRow _dragPattern;

        #region Toolbar

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every exception from a command ends here, so a helper that throws
            // InvalidOperationException with a readable message stops the command, and that
            // message becomes the error box.
            try
            {
                // A command is a step of its own, apart from what was typed before it.
                _undo.Commit();
                RunTool(e.Tool.Key);
            }
            catch (Exception ex)
            {
                FormUtil.ShowError(ex.Message);
                // The tool key is logged with the exception to tell which command failed.
                DebugOut.WriteException(ex, "Tool " + e.Tool.Key);
            }
        }

        /// <summary>
        /// Maps a tool key to its action; keys not listed are ignored unless they carry the
        /// template prefix.
        /// </summary>
        private void RunTool(string key)
        {
            switch (key)
            {
                // File
                case "FileNew": _documentManager.New(); break;
                case "FileOpen": _documentManager.Open(); break;
                case "FileSave": _documentManager.Save(); break;
                case "FileSaveAs": _documentManager.SaveAs(); break;
                case "FileExit": Close(); break;
                // Edit
                case "Undo": _undo.Undo(); RefreshBindings(); break;
                case "Redo": _undo.Redo(); RefreshBindings(); break;
                // Kit
                case "NewPad": NewPad(); break;
                case "Play Pad": ForEachPad(PlayPad); break;
                // The card layout button is a state tool: its checked state after the click picks
                // card view or grid view.
                case "KitCardLayout": SetKitLayout(((StateButtonTool)_ultraToolbarsManager1.Tools[key]).Checked); break;
                case "PadPanLeft": ForEachPad(delegate(ProjectDataSet.PadRow pad) { pad.Pan = -100; }); break;
                case "PadPanCenter": ForEachPad(delegate(ProjectDataSet.PadRow pad) { pad.Pan = 0; }); break;
                case "PadPanRight": ForEachPad(delegate(ProjectDataSet.PadRow pad) { pad.Pan = 100; }); break;
                // Volume steps are clamped to 0..100: a pad at 95 goes to 100, and one at 5 goes
                // to 0.
                case "PadVolumePlus10": ForEachPad(delegate(ProjectDataSet.PadRow pad) { pad.Volume = Math.Min(100, pad.Volume + 10); }); break;
                case "PadVolumeMinus10": ForEachPad(delegate(ProjectDataSet.PadRow pad) { pad.Volume = Math.Max(0, pad.Volume - 10); }); break;
                case "PadVolumeReset": ForEachPad(delegate(ProjectDataSet.PadRow pad) { pad.Volume = ConfigOptions.DefaultPadVolume; }); break;
                case "PadMute": ForEachPad(delegate(ProjectDataSet.PadRow pad) { pad.IsMute = true; }); break;
                case "PadUnMute": ForEachPad(delegate(ProjectDataSet.PadRow pad) { pad.IsMute = false; }); break;
                // Copying throws when no pad is selected, so the clipboard keeps its old content
                // in that case.
                case "CopyPad": _clipboard.SetData(SelectedRows<ProjectDataSet.PadRow>(kitEditor, "pad")); break;
                case "PastePad": PasteRows<ProjectDataSet.PadRow>(ClipboardDataType.Pad, delegate(ProjectDataSet.PadRow pad) { _dataController.CopyPad(pad, false); }); break;
                case "Delete Pad": ForEachPad(_dataController.DeletePad); break;
                case "LoadKitFromSong": new ImportKitForm().InitAndShow(this, _appController); break;
                case "SaveKitAsDefault": _appController.SaveKitAsDefault(); break;
                // Pattern
                case "NewPattern": SelectPattern(_dataController.CreateNewPattern(_dataController.InitializeSong())); break;
                case "ClonePattern": SelectPattern(_dataController.CopyPattern(SelectedPattern())); break;
                case "CopyPattern": _clipboard.SetData(new ProjectDataSet.PatternRow[] { SelectedPattern() }); break;
                case "PastePattern": PasteRows<ProjectDataSet.PatternRow>(ClipboardDataType.Pattern, delegate(ProjectDataSet.PatternRow pattern) { SelectPattern(_dataController.CopyPattern(pattern)); }); break;
                case "Delete Pattern": _dataController.DeletePattern(SelectedPattern()); break;
                case "PatternDoubleDivisions": MultiplyDivisions(2); break;
                case "PatternTripleDivisions": MultiplyDivisions(3); break;
                // Both keys run the same clear of the current pattern.
                case "PatternClear":
                case "ClearPatternTracks": _dataController.ClearPattern(SelectedPattern()); break;
                case "Add pad track to pattern": _dataController.AddPadTrackToPattern(SelectedPattern()); break;
                case "Play Pattern": PlayPattern(); break;
                case "Load Patterns from another song": LoadPatternsFromSong(); break;
                // Hits
                case "PatternSelectAllHitsCurrentPad": _dataController.SelectAllHits(SelectedTrack()); break;
                case "PatternDeselectAllHitsCurrentPad": _dataController.DeselectAllHits(SelectedTrack()); break;
                case "PatternDeselectEvenBeatsCurrentPad": _dataController.SelectEvenBeats(SelectedTrack()); break;
                case "FunkItUpTrack": _dataController.FunkItUp(SelectedTrack()); break;
                case "PasteTrack": PasteRows<ProjectDataSet.PadRow>(ClipboardDataType.Pad, delegate(ProjectDataSet.PadRow pad) { _dataController.AddPadTrackToPattern(SelectedPattern(), pad); }); break;
                case "Delete pad track": _dataController.DeleteTrack(SelectedTrack()); break;
                // Song
                case "InsertSongPart": _dataController.InsertNewSongPart(SelectedSongPart(), SelectedPattern(), _dataController.InitializeSong()); break;
                case "AppendSongPart": _dataController.CreateNewSongPart(SelectedPattern(), _dataController.InitializeSong()); break;
                // A cut only marks the parts: they stay in the song until PasteSongParts copies
                // them and then deletes them.
                case "CutSongPart": _clipboard.SetData(SelectedRows<ProjectDataSet.SongPartRow>(songPartsEditor, "song part"), true); _cutParts = true; break;
                // A copy resets the cut mark, so a later paste leaves the originals in place.
                case "CopySongPart": _clipboard.SetData(SelectedRows<ProjectDataSet.SongPartRow>(songPartsEditor, "song part")); _cutParts = false; break;
                case "PasteSongPart": PasteSongParts(); break;
                case "Delete Song Part":
                    // The selection is taken into an array before the loop, so deleting a part
                    // does not change the collection being walked.
                    foreach (ProjectDataSet.SongPartRow part in SelectedRows<ProjectDataSet.SongPartRow>(songPartsEditor, "song part"))
                    {
                        _dataController.DeleteSongPart(part);
                    }
                    break;
                case "Play Song": PlaySong(SelectedSongPart()); break;
                // Playback
                case "Play": Play(); break;
                case "Stop": _drummer.Stop(); break;
                // Loop, metronome and count-in copy the checked state of their state buttons onto
                // the drummer.
                case "Loop": _drummer.Loop = ToolChecked(key); break;
                case "Metronome": _drummer.Metronome = ToolChecked(key); break;
                case "Count In": _drummer.CountIn = ToolChecked(key); break;
                // Tools
                case "Mixdown": Mixdown(); break;
                case "Export to MIDI file": ExportMidi(); break;
                case "ExportProject": ExportProject(); break;
                case "ImportProject": ImportProject(); break;
                case "Options":
                    using (OptionsForm options = new OptionsForm())
                    {
                        options.Initialize(this);
                        options.ShowDialog(this);
                    }
                    break;
                // View
                case "Drum Kit": _ultraDockManager1.ControlPanes["DrumKitPane"].Show(); break;
                case "Song Sequence": _ultraDockManager1.ControlPanes["SongSequencePane"].Show(); break;
                case "Song Details": _ultraDockManager1.ControlPanes["SongDetailsPane"].Show(); break;
                // Help
                case "HelpContent": FormUtil.OpenFileUsingRegisteredApplication(Path.Combine(ApplicationSettings.GetApplicationInstallationFolder(), Path.Combine("help", "RhythmRascal.html"))); break;
                case "HelpAbout":
                    // The about box names the user from ConfigOptions only when the copy is not
                    // unregistered.
                    FormUtil.ShowInfo(ApplicationSettings.ApplicationName + Environment.NewLine + "Version " + ApplicationSettings.AppVersion + Environment.NewLine +
                        (_appController.IsUnregisteredUser ? "Unregistered copy" : "Registered to " + ConfigOptions.Username));
                    break;
                case "MainWebSite": FormUtil.RunSystemCommand(ConfigurationManager.AppSettings["WebSiteURL"]); break;
                case "Register":
                    using (RegisterForm register = new RegisterForm())
                    {
                        register.ShowDialog(this);
                    }
                    break;
                case "Check For Updates": new ApplicationUpdater(_documentManager, true).CheckForUpdates(); break;
                default:
                    // Any other key is a template tool added by
                    // ultraToolbarsManager1_BeforeToolDropdown; the part of the key after the
                    // prefix is the template name.
                    if (key.StartsWith(TemplateToolPrefix))
                    {
                        ImportPatterns(_appController.GetTemplateFile(key.Substring(TemplateToolPrefix.Length)));
                    }
                    break;
            }
        }

        /// <summary>
        /// Mono's bindings miss rows changed by code: the editors read the current rows again.
        /// </summary>
        private void RefreshBindings()
        {
            ShowCurrentPattern();
            ((CurrencyManager)BindingContext[_dataViewManager, "Song"]).Refresh();
        }

        /// <summary>
        /// The pattern's editors and step columns show the current pattern's row as it is now.
        /// </summary>
        private void ShowCurrentPattern()
        {
            // false keeps the column schema and only has the bound controls read the row's values
            // again.
            patternBindingSource.ResetBindings(false);
            // Beats or steps per beat may have changed with the row, and the visible step columns
            // follow them.
            UpdateStepColumns();
        }

        private bool ToolChecked(string key)
        {
            // Valid only for state button tools; any other tool key fails the cast.
            return ((StateButtonTool)_ultraToolbarsManager1.Tools[key]).Checked;
        }

        /// <summary>
        /// Fills the template menu with the templates found when it opens.
        /// </summary>
        private void ultraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // The event fires for every dropdown; only the template menu is rebuilt.
            if (e.Tool.Key != "PatternTemplates")
            {
                return;
            }
            PopupMenuTool menu = (PopupMenuTool)e.Tool;
            // The menu is emptied and refilled each time it opens, so templates added or removed
            // since the last opening show up.
            menu.Tools.Clear();
            foreach (string name in _appController.GetTemplateNames())
            {
                string key = TemplateToolPrefix + name;
                // A tool key can exist only once in the manager, so a template seen on an earlier
                // opening reuses its tool.
                if (!_ultraToolbarsManager1.Tools.Exists(key))
                {
                    ButtonTool tool = new ButtonTool(key);
                    tool.SharedProps.Caption = name;
                    _ultraToolbarsManager1.Tools.Add(tool);
                }
                // A click on the added tool comes back through ToolClick with the prefixed key.
                menu.Tools.AddTool(key);
            }
        }

        #endregion

        #region Selection

        /// <summary>
        /// The typed rows behind the grid's selected rows, or its active row when none is
        /// selected; an empty selection is told to the user.
        /// </summary>
        private T[] SelectedRows<T>(UltraGrid grid, string what) where T : DataRow
        {
            List<T> rows = RowsOf<T>(grid);
            if (rows.Count == 0)
            {
                throw new InvalidOperationException("Select a " + what + " first.");
            }
            return rows.ToArray();
        }

        /// <summary>
        /// Selected rows win; the active row is used only when no selected row yields a usable data
        /// row.
        /// </summary>
        private static List<T> RowsOf<T>(UltraGrid grid) where T : DataRow
        {
            List<T> rows = new List<T>();
            foreach (UltraGridRow row in grid.Selected.Rows)
            {
                AddRow(rows, row);
            }
            if (rows.Count == 0)
            {
                AddRow(rows, grid.ActiveRow);
            }
            return rows;
        }

        private static void AddRow<T>(List<T> rows, UltraGridRow row) where T : DataRow
        {
            // A grid row that is not backed by a T, or whose data row is deleted, is left out.
            T dataRow = GridUtil.GetDataRowFromRow(row) as T;
            if (dataRow != null && !Data.Util.RowDeleted(dataRow))
            {
                rows.Add(dataRow);
            }
        }

        private void ForEachPad(Action<ProjectDataSet.PadRow> action)
        {
            // Nothing runs when no pad is selected, because SelectedRows throws before the first
            // action.
            foreach (ProjectDataSet.PadRow pad in SelectedRows<ProjectDataSet.PadRow>(kitEditor, "pad"))
            {
                action(pad);
            }
        }

        private ProjectDataSet.PatternRow SelectedPattern()
        {
            ProjectDataSet.PatternRow pattern = CurrentPattern;
            if (pattern == null)
            {
                throw new InvalidOperationException("Select a pattern first.");
            }
            return pattern;
        }

        private ProjectDataSet.TrackRow SelectedTrack()
        {
            // Track commands act on one track only: the first selected track, or the active one.
            return SelectedRows<ProjectDataSet.TrackRow>(ultraGridTrack, "pad track")[0];
        }

        /// <summary>
        /// The first selected song part, or null when none is selected.
        /// </summary>
        private ProjectDataSet.SongPartRow SelectedSongPart()
        {
            // Unlike SelectedRows this never throws: with nothing selected, callers pass null on
            // to the data controller or the drummer.
            List<ProjectDataSet.SongPartRow> parts = RowsOf<ProjectDataSet.SongPartRow>(songPartsEditor);
            return parts.Count == 0 ? null : parts[0];
        }

        private void SelectPattern(ProjectDataSet.PatternRow pattern)
        {
            if (pattern != null)
            {
                GridUtil.SelectGridRow(patternEditor, pattern);
                // Find gives -1 when the pattern is not in the binding source, and nothing is
                // moved then.
                int position = patternBindingSource.Find("ID", pattern.ID);
                if (position >= 0 && position == patternBindingSource.Position)
                {
                    // Already current, as a new pattern is in an empty list: nothing moves, so the views are refreshed.
                    ShowCurrentPattern();
                }
                else if (position >= 0)
                {
                    // Moving the position makes the binding source and its bound editors show the
                    // chosen pattern.
                    patternBindingSource.Position = position;
                }
            }
        }

        private void PasteRows<T>(ClipboardDataType type, Action<T> paste) where T : DataRow
        {
            // Pasting needs clipboard data of the matching type: with a song part on the
            // clipboard, PastePad fails with "There is no pad on the clipboard to paste."
            if (_clipboard.DataType != type)
            {
                throw new InvalidOperationException("There is no " + type.ToString().ToLower() + " on the clipboard to paste.");
            }
            foreach (T row in _clipboard.GetData())
            {
                // Rows removed since they were copied are skipped rather than pasted.
                if (Data.Util.RowAvailable(row))
                {
                    paste(row);
                }
            }
        }

        /// <summary>
        /// Pastes the parts before the selected part, or at the end; cut parts move.
        /// </summary>
        private void PasteSongParts()
        {
            if (_clipboard.DataType != ClipboardDataType.SongPart)
            {
                throw new InvalidOperationException("There is no song part on the clipboard to paste.");
            }
            ProjectDataSet.SongPartRow[] parts = (ProjectDataSet.SongPartRow[])_clipboard.GetData();
            // The copies are inserted before the originals are deleted, so the selected part they
            // go in front of still exists even if it was among the cut parts.
            _dataController.CopySongPartsBefore(SelectedSongPart(), parts, _dataController.InitializeSong());
            if (_cutParts)
            {
                foreach (ProjectDataSet.SongPartRow part in parts)
                {
                    // A cut part that was already deleted after the cut is skipped.
                    if (Data.Util.RowAvailable(part))
                    {
                        _dataController.DeleteSongPart(part);
                    }
                }
                // The clipboard is emptied and the mark reset, so a cut moves the parts only once.
                _clipboard.SetData(null);
                _cutParts = false;
            }
        }

        #endregion
    }
}
