/*
 * Carries out the work that the main window's commands and grid events ask for. Kit, pattern and
 * song edits go through _dataController, and playback goes through _drummer, whose position and
 * stop events are passed back to the UI thread. Mixdown, MIDI export and project export write
 * files the user picks. The pattern editors keep a pattern within 64 steps, matching the 64 fixed
 * step columns of the track grid. A pattern dragged from the pattern list is accepted by the
 * song-part grid as a new part. Failures are mostly raised as InvalidOperationException for the
 * toolbar handler to show.
 */
using System;
using System.Collections.Generic;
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
using RhythmRascal.ProjectForms;
using RhythmRascal.Util;
using Tordevex.Sounds;
using Tordevex.Utilities;

namespace RhythmRascal
{
    /// <summary>
    /// The jobs behind the commands: kit, patterns, playback, mixdown and export, and the grid
    /// handlers of the main window.
    /// </summary>
    public partial class RhythmRascalForm
    {
        #region Kit

        private void NewPad()
        {
            // Several sample files can be picked at once, and each becomes its own pad.
            ofdPadFile.Multiselect = true;
            if (ofdPadFile.ShowDialog(this) == DialogResult.OK)
            {
                foreach (string file in ofdPadFile.FileNames)
                {
                    AddPad(file);
                }
            }
        }

        private void AddPad(string file)
        {
            // A file the app controller rejects is skipped, and the remaining files are still
            // added.
            if (_appController.ValidateSampleFile(file))
            {
                GridUtil.SelectGridRow(kitEditor, _dataController.CreateNewPadFromFile(file));
            }
        }

        private void SetKitLayout(bool cardView)
        {
            // Loading a stored layout replaces the column settings, so the color picker editor has
            // to be set again after it.
            kitEditor.DisplayLayout.Load(kitEditor.Layouts[cardView ? "cardview" : "gridview"]);
            SetKitColorPicker();
        }

        private void SetKitColorPicker()
        {
            // Each call builds a new drum color picker for the Color column.
            kitEditor.DisplayLayout.Bands[0].Columns["Color"].EditorComponent = new UIHelper().BuildDrumColorPicker();
        }

        private void PlayPad(ProjectDataSet.PadRow pad)
        {
            _drummer.PlayPad(pad);
            // With Record checked and a pattern playing, tapping a pad also sets that pad's hit at
            // the step the drummer is on.
            if (ToolChecked("Record") && _drummer.IsPlaying && _drummer.CurrentPattern != null)
            {
                _dataController.SelectHit(_drummer.CurrentPattern, pad, _drummer.CurrentStep);
            }
        }

        private void kitEditor_CellChange(object sender, CellEventArgs e)
        {
            // Commits the edited cell to its data row at once, rather than when the row is left.
            kitEditor.UpdateData();
        }

        private void kitEditor_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ProjectDataSet.PadRow pad = GridUtil.GetDataRowFromRow(e.Row) as ProjectDataSet.PadRow;
            // Double-clicking plays only when the DoubleClickToPlay option is on and the row is a
            // pad.
            if (ConfigOptions.DoubleClickToPlay && pad != null)
            {
                PlayPad(pad);
            }
        }

        #endregion

        #region Patterns

        private void MultiplyDivisions(int multiplier)
        {
            try
            {
                // A refused multiplication comes back as ArgumentException and is shown here as a
                // warning rather than as an error by ToolClick.
                _dataController.MultiplyPatternDivisions(SelectedPattern(), multiplier);
            }
            catch (ArgumentException ex)
            {
                FormUtil.ShowWarning(ex.Message);
            }
            // The views are refreshed whether or not the multiplication went through.
            ShowCurrentPattern();
        }

        private void LoadPatternsFromSong()
        {
            if (ofdLoadKitFromSong.ShowDialog(this) == DialogResult.OK)
            {
                ImportPatterns(ofdLoadKitFromSong.FileName);
            }
        }

        /// <summary>
        /// Brings every pattern of another song or template in, after the pads they need.
        /// </summary>
        private void ImportPatterns(string songFile)
        {
            // The other song's pads are imported first, without duplicates, so the patterns
            // brought in next find the pads their tracks use.
            _dataController.ImportKitFromSongFile(songFile, ImportKitOptions.NoDuplicates);
            ProjectDataSet other = new ProjectDataSet();
            // The song file is read a second time into a separate data set, only to walk its
            // patterns.
            other.ReadXml(songFile);
            foreach (ProjectDataSet.PatternRow pattern in other.Pattern)
            {
                // Each imported pattern is selected in turn, so the last one imported ends up
                // current.
                SelectPattern(_dataController.ImportPatternFromExternalSongFile(pattern, songFile));
            }
        }

        /// <summary>
        /// The step grid shows exactly beats x steps-per-beat steps of the current pattern.
        /// </summary>
        private void UpdateStepColumns()
        {
            ProjectDataSet.PatternRow pattern = CurrentPattern;
            // Four beats of four steps give 16 steps: step00 to step15 are shown and step16 to
            // step63 are hidden; with no current pattern, all are hidden.
            int steps = pattern == null ? 0 : pattern.Beats * pattern.Divisions;
            ColumnsCollection columns = ultraGridTrack.DisplayLayout.Bands[0].Columns;
            for (int i = 0; i < 64; i++)
            {
                // Column keys are "step" plus a two-digit index, as the D2 format writes it.
                columns["step" + i.ToString("D2")].Hidden = i >= steps;
            }
        }

        private void PatternBindingManager_CurrentChanged(object sender, EventArgs e)
        {
            UpdateStepColumns();
            // The pattern tempo box is enabled only when the pattern does not use the song tempo.
            nudPatternTempo.Enabled = !chkUseSongTempo.Checked;
        }

        private void chkUseSongTempo_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is written to the pattern only when its value differs from the row's;
            // the tempo box then follows it.
            WriteToPattern(chkUseSongTempo.DataBindings["Checked"], pattern => pattern.UseSongTempo != chkUseSongTempo.Checked);
            nudPatternTempo.Enabled = !chkUseSongTempo.Checked;
        }

        private void txtPatternName_TextChanged(object sender, EventArgs e)
        {
            // The name is written only when it differs from the stored name.
            WriteToPattern(txtPatternName.DataBindings["Text"], pattern => pattern.Name != txtPatternName.Text);
        }

        /// <summary>
        /// Writes a pattern box's binding when the user changed its value: not a value the binding
        /// shows, which mono would write back even while rows are loaded.
        /// </summary>
        private void WriteToPattern(Binding binding, Func<ProjectDataSet.PatternRow, bool> changed)
        {
            ProjectDataSet.PatternRow pattern = CurrentPattern;
            // Focus tells a user's edit apart from the binding filling the control, and the
            // comparison keeps an unchanged value from being written.
            if (binding.Control.Focused && pattern != null && changed(pattern))
            {
                binding.WriteValue();
                // EndEdit commits the written value to the pattern row.
                patternBindingSource.EndEdit();
            }
        }

        private void nudPatternBeats_BeforeDataBindingUpdate(object sender, EventArgs e)
        {
            // Beats are checked against steps per beat before the binding writes them.
            KeepWithinSteps(nudPatternBeats, nudPatternDivisions);
        }

        private void nudPatternDivisions_BeforeDataBindingUpdate(object sender, EventArgs e)
        {
            KeepWithinSteps(nudPatternDivisions, nudPatternBeats);
        }

        /// <summary>
        /// A pattern has at most 64 steps: a value that would make more is refused.
        /// </summary>
        private static void KeepWithinSteps(InstantNumericUpDown editor, InstantNumericUpDown other)
        {
            // Math.Max counts a zero other value as 1, so the division below never divides by
            // zero.
            int factor = Math.Max(1, (int)other.IntValue);
            if (editor.IntValue * factor > 64)
            {
                // The value is cut to the most that fits: with 16 steps per beat, 5 beats (80
                // steps) become 64 / 16 = 4 beats.
                editor.IntValue = 64 / factor;
                FormUtil.ShowWarning("A pattern can have at most 64 steps (beats x steps per beat).");
            }
        }

        private void nudPatternBeats_ValueChanged(object sender, EventArgs e)
        {
            // Beats and steps per beat together decide the visible step count, so a change to
            // either one redraws the step columns.
            UpdateStepColumns();
        }

        private void nudPatternDivisions_ValueChanged(object sender, EventArgs e)
        {
            UpdateStepColumns();
        }

        private void ultraGridTrack_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ColumnsCollection columns = e.Layout.Bands[0].Columns;
            for (int i = 0; i < 64; i++)
            {
                // Every one of the 64 step columns gets its own check editor instance.
                columns["step" + i.ToString("D2")].Editor = new TordevexCheckEditor();
            }
            // The pad id column takes its value from the pad dropdown, which shows only pad names.
            columns["fkPadID"].ValueList = ultraDropDownPad;
        }

        private void ultraDropDownPad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                column.Hidden = column.Key != "Name";
            }
        }

        private void ultraGridTrack_CellChange(object sender, CellEventArgs e)
        {
            // Commits a toggled step to its track row at once.
            ultraGridTrack.UpdateData();
        }

        private void patternEditor_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A double-click plays the current pattern, and only when the option is on and the
            // clicked row is a pattern.
            if (ConfigOptions.DoubleClickToPlay && GridUtil.GetDataRowFromRow(e.Row) is ProjectDataSet.PatternRow)
            {
                PlayPattern();
            }
        }

        /// <summary>
        /// A pattern dragged from the pattern list goes into the song where it is dropped.
        /// </summary>
        private void patternEditor_MouseDown(object sender, MouseEventArgs e)
        {
            // The press is recorded for every button, but only a left press picks a pattern to
            // drag.
            _dragStart = e.Location;
            _dragPattern = null;
            if (e.Button == MouseButtons.Left)
            {
                // The mouse point is turned into screen coordinates for the row lookup, the same
                // kind of coordinates the drop handler gets from DragEventArgs.
                _dragPattern = GridUtil.GetDataRowFromPoint(patternEditor, patternEditor.PointToScreen(e.Location)) as ProjectDataSet.PatternRow;
            }
            // A right click also selects the row under the mouse.
            GridUtil.SelectOnRightClick(patternEditor, e);
        }

        private void patternEditor_MouseMove(object sender, MouseEventArgs e)
        {
            Size drag = SystemInformation.DragSize;
            // With a drag size of 4 by 4, a 5-pixel move in either direction starts the drag, and
            // smaller moves are treated as a click.
            if (_dragPattern != null && e.Button == MouseButtons.Left &&
                (Math.Abs(e.X - _dragStart.X) > drag.Width || Math.Abs(e.Y - _dragStart.Y) > drag.Height))
            {
                ProjectDataSet.PatternRow pattern = _dragPattern;
                // The pattern is cleared before DoDragDrop so the same press cannot start a second
                // drag.
                _dragPattern = null;
                // The pattern row itself is the drag data, offered only as a copy.
                patternEditor.DoDragDrop(pattern, DragDropEffects.Copy);
            }
        }

        private void patternEditor_MouseUp(object sender, MouseEventArgs e)
        {
            _dragPattern = null;
        }

        #endregion

        #region Song

        private void songPartsEditor_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags carrying a pattern row are accepted; anything else shows the no-drop
            // cursor.
            e.Effect = e.Data.GetDataPresent(typeof(ProjectDataSet.PatternRow)) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Inserts the dropped pattern before the part it is dropped on, or appends it.
        /// </summary>
        private void songPartsEditor_DragDrop(object sender, DragEventArgs e)
        {
            ProjectDataSet.PatternRow pattern = e.Data.GetData(typeof(ProjectDataSet.PatternRow)) as ProjectDataSet.PatternRow;
            if (pattern != null)
            {
                // part is null when the drop lands on no part row.
                ProjectDataSet.SongPartRow part = GridUtil.GetDataRowFromPoint(songPartsEditor, new Point(e.X, e.Y)) as ProjectDataSet.SongPartRow;
                _dataController.InsertNewSongPart(part, pattern, _dataController.InitializeSong());
            }
        }

        private void songPartsEditor_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ProjectDataSet.SongPartRow part = GridUtil.GetDataRowFromRow(e.Row) as ProjectDataSet.SongPartRow;
            if (ConfigOptions.DoubleClickToPlay && part != null)
            {
                // Playback starts at the double-clicked part.
                PlaySong(part);
            }
        }

        #endregion

        #region Playback

        /// <summary>
        /// Plays the current pattern or the song, as the Playback Mode combo says.
        /// </summary>
        private void Play()
        {
            // Any combo text other than Song plays the current pattern.
            if (((ComboBoxTool)_ultraToolbarsManager1.Tools["Playback Mode"]).Text == "Song")
            {
                PlaySong(null);
            }
            else
            {
                PlayPattern();
            }
        }

        private void PlayPattern()
        {
            // Throws through SelectedPattern when no pattern is current.
            _drummer.PlayPattern(SelectedPattern());
        }

        private void PlaySong(ProjectDataSet.SongPartRow fromPart)
        {
            _drummer.PlaySong(_dataController.InitializeSong(), fromPart);
        }

        private void drummer_PositionChanged(object sender, PlayPositionEventArgs e)
        {
            // The drummer's events go through InvokeOnUIThread, so the text boxes are set from the
            // UI thread.
            this.InvokeOnUIThread(delegate
            {
                txtPatternPlaying.Text = e.Pattern.Name;
                txtBeatPlaying.Text = e.Beat.ToString();
                // Outside a song part the repeat box is blank; inside one it reads like "2 of 4".
                txtPartPatternPlays.Text = e.SongPart == null ? "" : e.Repeat + " of " + e.SongPart.Repeats;
            });
        }

        private void drummer_PlaybackStopped(object sender, EventArgs e)
        {
            this.InvokeOnUIThread(delegate
            {
                // All three read-outs are blanked when playback stops.
                txtPatternPlaying.Text = txtBeatPlaying.Text = txtPartPatternPlays.Text = "";
            });
        }

        #endregion

        #region Tools

        /// <summary>
        /// An empty song or kit is told to the user before a file is asked for.
        /// </summary>
        private void CheckSongHasPartsAndPads()
        {
            // Both checks run before any save dialog opens, and their messages reach the user
            // through ToolClick.
            if (_dataController.InitializeSong().GetSongPartRows().Length == 0)
            {
                throw new InvalidOperationException("The song has no parts. Append patterns to the song first.");
            }
            if (_ds.Pad.Count == 0)
            {
                throw new InvalidOperationException("The kit has no pads. Add pads to the kit first.");
            }
        }

        private string AskSaveFile(string filter, string extension)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filter;
                dialog.DefaultExt = extension;
                dialog.AddExtension = true;
                // Null means the dialog was cancelled; AddExtension appends the default extension
                // when the name lacks one.
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
            }
        }

        private void Mixdown()
        {
            CheckSongHasPartsAndPads();
            string file = AskSaveFile("Wave files (*.wav)|*.wav", "wav");
            if (file != null)
            {
                Mixdown(file);
            }
        }

        private void Mixdown(string file)
        {
            // The unregistered flag is passed on to the renderer, along with the mix volume and
            // the randomization settings.
            Renderer.Mixdown(CurrentSong, file, ConfigOptions.MasterMixdownVolume, ConfigOptions.EnableRandomization,
                ConfigOptions.VolumeRandomization, ConfigOptions.TimingRandomization, _appController.IsUnregisteredUser);
        }

        private void ExportMidi()
        {
            CheckSongHasPartsAndPads();
            string file = AskSaveFile("MIDI files (*.mid)|*.mid", "mid");
            if (file != null)
            {
                // The MIDI file format and the drum channel come from the options.
                MidiExporter.Export(CurrentSong, file, ConfigOptions.MidiFileFormat, ConfigOptions.MidiDrumChannel);
            }
        }

        private void ExportProject()
        {
            if (saveFileDialogExportProject.ShowDialog(this) == DialogResult.OK)
            {
                ExportProject(saveFileDialogExportProject.FileName);
            }
        }

        /// <summary>
        /// Writes one zip holding the project and every sample its pads use, the pads pointing at
        /// the samples inside the zip.
        /// </summary>
        private void ExportProject(string zipFile)
        {
            // The project is exported from a copy, so rewriting pad file names below leaves the
            // open document untouched.
            ProjectDataSet project = (ProjectDataSet)_ds.Copy();
            // AcceptChanges drops rows marked deleted, so the loop reads only live pads.
            project.AcceptChanges();
            // Keyed by absolute sample path, ignoring case, so pads sharing one sample share one
            // zip entry.
            Dictionary<string, string> entries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Creating a zip fails on an existing file, so any earlier file of that name is
            // removed first.
            File.Delete(zipFile);
            using (ZipArchive zip = ZipFile.Open(zipFile, ZipArchiveMode.Create))
            {
                foreach (ProjectDataSet.PadRow pad in project.Pad)
                {
                    string sample = SamplePathUtil.GetWaveAbsoluteFilename(pad.Filename);
                    string entry;
                    if (!entries.TryGetValue(sample, out entry))
                    {
                        // Entries are numbered by how many samples came before, so two samples
                        // with the same file name stay apart: kick.wav from two folders becomes
                        // samples/0-kick.wav and samples/1-kick.wav.
                        entry = "samples/" + entries.Count + "-" + Path.GetFileName(sample);
                        zip.CreateEntryFromFile(sample, entry);
                        entries[sample] = entry;
                    }
                    // Each pad now points at its sample's path inside the zip.
                    pad.Filename = entry;
                }
                // The project entry takes the document's name, or the zip's name when the document
                // has none, with the .rrp extension that ImportProject looks for.
                string name = Path.GetFileNameWithoutExtension(_documentManager.FileName ?? zipFile) + ".rrp";
                using (Stream stream = zip.CreateEntry(name).Open())
                {
                    project.WriteXml(stream);
                }
            }
        }

        private void ImportProject()
        {
            if (openFileDialogImportProject.ShowDialog(this) == DialogResult.OK)
            {
                ImportProject(openFileDialogImportProject.FileName);
            }
        }

        /// <summary>
        /// Unpacks the zip into a folder of its own under the working folder and opens the project
        /// in it.
        /// </summary>
        private void ImportProject(string zipFile)
        {
            // Nothing is unpacked when the current document is not closed.
            if (!_documentManager.CloseDocument())
            {
                return;
            }
            string name = Path.GetFileNameWithoutExtension(zipFile);
            string folder = Path.Combine(ConfigOptions.WorkingPath, name);
            // An existing folder is never reused: for Beat.zip the folder is Beat, then Beat 2,
            // Beat 3 and so on.
            for (int i = 2; Directory.Exists(folder); i++)
            {
                folder = Path.Combine(ConfigOptions.WorkingPath, name + " " + i);
            }
            try
            {
                ZipUtil.ExtractZipContents(zipFile, folder);
            }
            catch (IOException ex)
            {
                // Unpacking failures become InvalidOperationException carrying the zip's name, for
                // ToolClick to show.
                throw new InvalidOperationException(zipFile + " could not be unpacked: " + ex.Message, ex);
            }
            catch (InvalidDataException ex)
            {
                throw new InvalidOperationException(zipFile + " is not a valid zip file: " + ex.Message, ex);
            }
            // Only the top of the unpacked folder is searched, and the first project file found is
            // opened.
            string[] projects = Directory.GetFiles(folder, "*.rrp");
            if (projects.Length == 0)
            {
                throw new InvalidOperationException(zipFile + " holds no project file.");
            }
            _documentManager.Open(projects[0]);
        }

        #endregion
    }
}
