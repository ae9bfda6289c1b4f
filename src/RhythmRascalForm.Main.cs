/*
 * The main window's core: it builds the playback drummer and controllers over the designer's
 * ProjectDataSet, loads, saves and tracks the project document, and handles the window's life
 * cycle, file drops and the spacebar. New and opened documents both clear the data set with change
 * tracking switched off, fill it, then go through DocumentLoaded, which sets the baseline the
 * dirty flag and undo history start from. Every table in the data set reports adds, deletes and
 * real value changes to SetDirty, which ignores them while _loading is set. Docking and toolbar
 * layouts are saved as byte snapshots at construction so they can be restored later.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RhythmRascal.Controls;
using RhythmRascal.Data;
using RhythmRascal.Util;
using Tordevex.Sounds;

namespace RhythmRascal
{
    /// <summary>
    /// The main window: the kit, pattern, step and song grids over one ProjectDataSet, the menus and
    /// toolbars, playback, and the document. The designer code lives in the six
    /// InitializeComponent parts; this part holds the fields, the window's life cycle and the
    /// document jobs.
    /// </summary>
    public partial class RhythmRascalForm : System.Windows.Forms.Form
    {
        #region Fields

        /// <summary>
        /// Container for designer-created components; Dispose disposes it only when it was created.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblBeatType;
        private Infragistics.Win.Misc.UltraLabel lblDefaultSongBeatUnit;
        private Infragistics.Win.Misc.UltraLabel lblDefaultSongBeats;
        private Infragistics.Win.Misc.UltraLabel lblDefaultSongDivisions;
        private Infragistics.Win.Misc.UltraLabel lblPatternBeats;
        private Infragistics.Win.Misc.UltraLabel lblPatternName;
        private Infragistics.Win.Misc.UltraLabel lblPatternTempo;
        private Infragistics.Win.Misc.UltraLabel lblSongDescription;
        private Infragistics.Win.Misc.UltraLabel lblPatternDivisions;
        private Infragistics.Win.UltraWinDock.AutoHideControl _RhythmRascalFormAutoHideControl;
        private Infragistics.Win.UltraWinDock.DockableWindow Playback;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        private Infragistics.Win.UltraWinDock.UltraDockManager _ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RhythmRascalFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RhythmRascalFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RhythmRascalFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _RhythmRascalFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSongDefaultBeatUnit;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ultraDropDownPad;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ultraDropDownPattern;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RhythmRascalForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RhythmRascalForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RhythmRascalForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RhythmRascalForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _ultraToolbarsManager1;
        private RhythmRascal.Controls.InstantCombo ultraComboPatternBeatUnit;
        private RhythmRascal.Controls.InstantNumericUpDown nudDefaultSongBeats;
        private RhythmRascal.Controls.InstantNumericUpDown nudDefaultSongDivisions;
        private RhythmRascal.Controls.InstantNumericUpDown nudDefaultSongTempo;
        private RhythmRascal.Controls.InstantNumericUpDown nudPatternBeats;
        private RhythmRascal.Controls.InstantNumericUpDown nudPatternDivisions;
        private RhythmRascal.Controls.InstantNumericUpDown nudPatternTempo;
        private RhythmRascal.Controls.TordevexGrid kitEditor;
        private RhythmRascal.Controls.TordevexGrid patternEditor;
        private RhythmRascal.Controls.TordevexGrid songPartsEditor;
        private RhythmRascal.Controls.TordevexGrid ultraGridTrack;
        private RhythmRascal.Data.ProjectDataSet _ds;
        private RhythmRascal.DocumentManager _documentManager;
        private System.Data.DataViewManager _dataViewManager;
        private System.Windows.Forms.BindingSource padBindingSource;
        private System.Windows.Forms.BindingSource patternBindingSource;
        private System.Windows.Forms.BindingSource patternTrackBindingSource;
        private System.Windows.Forms.BindingSource projectDataSetBindingSource;
        private System.Windows.Forms.BindingSource songBindingSource;
        private System.Windows.Forms.BindingSource songPartBindingSource1;
        private System.Windows.Forms.BindingSource songPartBindingSource;
        private System.Windows.Forms.BindingSource trackBindingSource;
        private System.Windows.Forms.CheckBox chkUseSongTempo;
        private System.Windows.Forms.GroupBox grpMeter;
        private System.Windows.Forms.GroupBox grpPattern;
        private System.Windows.Forms.GroupBox grpSongDefaultMeter;
        private System.Windows.Forms.GroupBox grpTempo;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label lblSongTempo;
        private System.Windows.Forms.OpenFileDialog ofdLoadKitFromSong;
        private System.Windows.Forms.OpenFileDialog ofdPadFile;
        private System.Windows.Forms.OpenFileDialog openFileDialogImportProject;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelSongParts;
        private System.Windows.Forms.Panel pnlPadDetails;
        private System.Windows.Forms.Panel pnlSongDetails;
        private System.Windows.Forms.Panel pnlTrack;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExportProject;
        private System.Windows.Forms.TextBox txtBeatPlaying;
        private System.Windows.Forms.TextBox txtPartPatternPlays;
        private System.Windows.Forms.TextBox txtPatternName;
        private System.Windows.Forms.TextBox txtPatternPlaying;
        private System.Windows.Forms.TextBox txtSongDescription;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Playback engine, built with this form and given the data set before the controllers that
        /// use it.
        /// </summary>
        private readonly Drummer _drummer;
        private readonly ApplicationController _appController;
        /// <summary>
        /// Taken from the application controller rather than built here, so both share one data
        /// controller.
        /// </summary>
        private readonly DataController _dataController;
        private readonly RhythmRascalClipboard _clipboard = new RhythmRascalClipboard();
        /// <summary>
        /// Built over _ds after the change handlers are attached, and reset whenever a document
        /// finishes loading.
        /// </summary>
        private readonly UndoManager _undo;
        /// <summary>
        /// Docking layout bytes captured at the end of construction; LoadDefaultDockingInfo replays
        /// them.
        /// </summary>
        private readonly byte[] _defaultDockingInfo;
        /// <summary>
        /// Toolbar layout bytes captured at the end of construction; LoadDefaultToolInfo replays
        /// them.
        /// </summary>
        private readonly byte[] _defaultToolInfo;
        /// <summary>
        /// True while a document is being cleared and filled, so SetDirty ignores those changes.
        /// </summary>
        private bool _loading;

        #endregion

        #region Constructors

        public RhythmRascalForm()
        {
            // Must come first: _ds, _documentManager, the toolbars and the binding sources read
            // below are not assigned anywhere else in this constructor.
            InitializeComponent();

            _drummer = new Drummer(this);
            _drummer.DataSet = _ds;
            _appController = new ApplicationController(_ds, _drummer);
            _dataController = _appController.DataControllerObject;
            _appController.SetMetronome(_drummer);
            _drummer.PositionChanged += drummer_PositionChanged;
            _drummer.PlaybackStopped += drummer_PlaybackStopped;
            // The drummer starts as the state tools show, the way clicking them sets it.
            foreach (string stateTool in new string[] { "Loop", "Metronome", "Count In" })
            {
                // Runs each state tool's handler once, as a click would, so the drummer's loop,
                // metronome and count-in settings match the tools.
                RunTool(stateTool);
            }
            // Comes after the drummer exists, because ReadOptions writes its volume and
            // randomization settings.
            ReadOptions();

            _documentManager.SaveDocument += documentManager_SaveDocument;
            // Covers every table: RowChanged and RowDeleted catch adds and deletes, ColumnChanging
            // catches edited values.
            foreach (DataTable table in _ds.Tables)
            {
                table.RowChanged += ds_Changed;
                table.RowDeleted += ds_Changed;
                table.ColumnChanging += ds_ColumnChanging;
            }
            _undo = new UndoManager(_ds);
            _undo.UndoStatusChanged += undo_UndoStatusChanged;
            _ultraToolbarsManager1.Tools["Undo"].SharedProps.Visible = true;
            _ultraToolbarsManager1.Tools["Redo"].SharedProps.Visible = true;
            // Starts with both Undo and Redo disabled until the undo manager reports otherwise.
            undo_UndoStatusChanged(false, false);

            // Mono writes a value it has just shown straight back to the row when a binding updates
            // on every change, so these two are written by their handlers instead.
            txtPatternName.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnValidation;
            chkUseSongTempo.DataBindings["Checked"].DataSourceUpdateMode = DataSourceUpdateMode.OnValidation;
            // ReadValue pulls the song's new tempo into the label's binding, so the label
            // refreshes whenever Tempo changes on the row.
            _ds.Song.ColumnChanged += delegate(object sender, DataColumnChangeEventArgs e)
            {
                if (e.Column.ColumnName == "Tempo")
                {
                    lblSongTempo.DataBindings["Text"].ReadValue();
                }
            };
            SetKitColorPicker();
            // Each combo gets its own table instance of the units 2, 4, 8 and 16 instead of
            // sharing one.
            ultraComboPatternBeatUnit.DataSource = CreateBeatUnitTable();
            ultraComboSongDefaultBeatUnit.DataSource = CreateBeatUnitTable();
            ultraComboPatternBeatUnit.ValueMember = ultraComboSongDefaultBeatUnit.ValueMember = "BeatUnit";
            ultraComboPatternBeatUnit.DisplayMember = ultraComboSongDefaultBeatUnit.DisplayMember = "BeatUnit";

            // ToArray copies the saved bytes out before the stream is disposed, so the snapshot
            // outlives it.
            using (MemoryStream stream = new MemoryStream())
            {
                _ultraDockManager1.SaveAsBinary(stream);
                _defaultDockingInfo = stream.ToArray();
            }
            using (MemoryStream stream = new MemoryStream())
            {
                _ultraToolbarsManager1.SaveAsBinary(stream, true);
                _defaultToolInfo = stream.ToArray();
            }

            // Mono takes a binding source's Sort set in the designer only when it is set again.
            foreach (BindingSource source in new BindingSource[] { padBindingSource, patternBindingSource, songPartBindingSource })
            {
                // Clearing and then restoring the same sort string makes the source apply it; the
                // sort value itself is unchanged.
                string sort = source.Sort;
                source.Sort = null;
                source.Sort = sort;
            }
        }

        /// <summary>
        /// Builds a one-column int table with one row for each allowed beat unit, in the order 2,
        /// 4, 8, 16.
        /// </summary>
        private static DataTable CreateBeatUnitTable()
        {
            DataTable table = new DataTable("BeatUnit");
            table.Columns.Add("BeatUnit", typeof(int));
            foreach (int unit in new int[] { 2, 4, 8, 16 })
            {
                table.Rows.Add(unit);
            }
            return table;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        public ProjectDataSet.SongRow CurrentSong
        {
            get { return _dataController.CurrentSong; }
        }

        /// <summary>
        /// Null when the binding source has no current item, the item is not a DataRowView, or its
        /// row is deleted.
        /// </summary>
        public ProjectDataSet.PatternRow CurrentPattern
        {
            get { return RowOf(patternBindingSource.Current) as ProjectDataSet.PatternRow; }
        }

        /// <summary>
        /// Returns the row behind a list item, or null for a non-DataRowView item or a deleted row,
        /// so callers never touch a deleted row's values.
        /// </summary>
        private static DataRow RowOf(object listObject)
        {
            DataRowView view = listObject as DataRowView;
            return view == null || Data.Util.RowDeleted(view.Row) ? null : view.Row;
        }

        #endregion

        #region Document

        /// <summary>
        /// Opens a project file, as from the command line or a dropped file.
        /// </summary>
        public void OpenDocument(string fullPath)
        {
            // When CloseDocument returns false, the current document stays and nothing is opened;
            // exceptions from Open reach the caller.
            if (_documentManager.CloseDocument())
            {
                _documentManager.Open(fullPath);
            }
        }

        private void documentManager_NewDocument(object sender, EventArgs e)
        {
            // Playback stops before the rows it reads are cleared.
            _drummer.Stop();
            _loading = true;
            try
            {
                _ds.Clear();
                // The song is set up before the kit is loaded, and the default pattern only after
                // the kit, so the pattern is created with whatever pads the kit action added.
                _dataController.InitializeSong();
                // Any kit action other than the two listed leaves the kit empty.
                switch (ConfigOptions.DefaultLoadKitAction)
                {
                    case LoadKitActions.LoadDefaultKit:
                        _appController.LoadDefaultKit();
                        break;
                    case LoadKitActions.PromptLoadKit:
                        new ImportKitForm().InitAndShow(this, _appController);
                        break;
                }
                _dataController.InitializeSongDefaultPattern();
            }
            finally
            {
                // Resets the flag even on failure; an exception still skips DocumentLoaded,
                // because that call sits after the try block.
                _loading = false;
            }
            DocumentLoaded();
        }

        private void documentManager_OpenDocument(object sender, string filename)
        {
            _drummer.Stop();
            // Converts the file in place, first writing a backup named by appending ".v1.bak", so
            // "beat.rr" is backed up as "beat.rr.v1.bak".
            if (IsVersion1Project(filename))
            {
                ProjectConverterToVersion2 converter = new ProjectConverterToVersion2(filename, filename, ApplicationSettings.AppVersion);
                converter.CreateBackupFile(filename + ".v1.bak");
                converter.ConvertProject();
            }
            // Reads into a separate data set first, so a read failure throws before _ds is cleared
            // and the open project survives.
            ProjectDataSet loaded = new ProjectDataSet();
            loaded.ReadXml(filename);
            _loading = true;
            try
            {
                _ds.Clear();
                _ds.Merge(loaded);
                // Each pad row is passed together with the project file's path, after the merge
                // and before the song is initialized.
                foreach (ProjectDataSet.PadRow pad in _ds.Pad)
                {
                    _appController.EnsurePadFileHasFullPath(pad, filename);
                }
                _dataController.InitializeSong();
            }
            finally
            {
                _loading = false;
            }
            DocumentLoaded();
            // Autoplay starts only after DocumentLoaded has selected the first pattern and reset
            // undo.
            if (ConfigOptions.AutoPlaySongWhenOpened)
            {
                PlaySong(null);
            }
        }

        /// <summary>
        /// Version 1 saved the data set with the SOAP formatter instead of as plain XML.
        /// </summary>
        private static bool IsVersion1Project(string filename)
        {
            // Reads at most the first 200 characters; a shorter file gives a smaller count, and an
            // empty one gives no match and counts as version 2.
            using (StreamReader reader = new StreamReader(filename))
            {
                char[] start = new char[200];
                int count = reader.Read(start, 0, start.Length);
                return new string(start, 0, count).Contains("SOAP-ENV:Envelope");
            }
        }

        private void documentManager_SaveDocument(object sender, string filename)
        {
            // Writes the rows as XML without accepting changes; clearing the dirty flag is up to
            // the document manager.
            _ds.WriteXml(filename);
        }

        private void DocumentLoaded()
        {
            // Accepting the loaded rows as unchanged and resetting undo makes the loaded project
            // the baseline, so loading itself cannot be undone.
            _ds.AcceptChanges();
            _undo.Reset();
            // Selects the first pattern before the step columns are updated for it.
            patternBindingSource.MoveFirst();
            UpdateStepColumns();
        }

        private void ds_Changed(object sender, DataRowChangeEventArgs e)
        {
            // RowChanged also fires for edits and for the Commit that AcceptChanges raises; only
            // Add and Delete count here, and edits are counted in ds_ColumnChanging.
            if (e.Action == DataRowAction.Add || e.Action == DataRowAction.Delete)
            {
                SetDirty();
            }
        }

        /// <summary>
        /// Only a new value makes the song dirty, not a binding writing back the value it had.
        /// </summary>
        private void ds_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // Detached rows are skipped because their later Add is counted in ds_Changed. Values
            // are compared as text, so a current 120 and a proposed "120" are equal and do not
            // mark the document dirty.
            if (e.Row.RowState != DataRowState.Detached && Convert.ToString(e.Row[e.Column]) != Convert.ToString(e.ProposedValue))
            {
                SetDirty();
            }
        }

        private void SetDirty()
        {
            // Changes made while a document loads never set the flag; every other add, delete or
            // new value does.
            if (!_loading)
            {
                _documentManager.Dirty = true;
            }
        }

        private void undo_UndoStatusChanged(bool canUndo, bool canRedo)
        {
            _ultraToolbarsManager1.Tools["Undo"].SharedProps.Enabled = canUndo;
            _ultraToolbarsManager1.Tools["Redo"].SharedProps.Enabled = canRedo;
        }

        #endregion

        #region Window

        private void RhythmRascalForm_Load(object sender, EventArgs e)
        {
            // A new document is created only when no song exists yet, so a project already opened
            // before the window loads is kept.
            FormUtil.LoadFormPositionAndSize(this);
            if (_ds.Song.Count == 0)
            {
                _documentManager.New();
            }
            if (ConfigOptions.AutoUpdateApplication)
            {
                new ApplicationUpdater(_documentManager, false).CheckForUpdates();
            }
        }

        private void RhythmRascalForm_Closing(object sender, CancelEventArgs e)
        {
            // When the user cancels closing the document, the window stays open; playback stops
            // and the position is saved only when closing goes ahead.
            if (!_documentManager.CloseDocument())
            {
                e.Cancel = true;
                return;
            }
            _drummer.Stop();
            FormUtil.SaveFormPositionAndSize(this);
        }

        private void RhythmRascalForm_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, and they are shown as a copy.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// A dropped project file opens; dropped wave files become pads.
        /// </summary>
        private void RhythmRascalForm_DragDrop(object sender, DragEventArgs e)
        {
            // Each file ending in ".wav", in any case, becomes a pad; the first file of any other
            // kind is opened and ends the loop. Dropping a.wav, song.xml and b.wav adds a, opens
            // song.xml and ignores b.wav.
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null)
            {
                return;
            }
            foreach (string file in files)
            {
                if (Path.GetExtension(file).Equals(".wav", StringComparison.OrdinalIgnoreCase))
                {
                    AddPad(file);
                }
                else
                {
                    try
                    {
                        OpenDocument(file);
                    }
                    catch (Exception ex)
                    {
                        // A failed open shows the message and logs the exception, then still
                        // returns, so later files are not tried.
                        FormUtil.ShowError("Could not open " + file + ", " + ex.Message);
                        DebugOut.WriteException(ex, "RhythmRascalForm_DragDrop");
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Takes the options the window uses, after the options dialog applied them.
        /// </summary>
        public void ReadOptions()
        {
            // Only these settings are applied; calling this again after the options change updates
            // the tooltips and drummer in place.
            toolTip1.Active = ConfigOptions.EnableToolTips;
            _drummer.MasterVolume = ConfigOptions.MasterPlaybackVolume;
            _drummer.Humanize = ConfigOptions.EnableRandomization;
            _drummer.VolumeRandomization = ConfigOptions.VolumeRandomization;
            _drummer.TimingRandomization = ConfigOptions.TimingRandomization;
        }

        public void LoadDefaultDockingInfo()
        {
            // Restores the layout captured in the constructor by reading a fresh stream over the
            // stored bytes.
            _ultraDockManager1.LoadFromBinary(new MemoryStream(_defaultDockingInfo));
        }

        public void LoadDefaultToolInfo()
        {
            _ultraToolbarsManager1.LoadFromBinary(new MemoryStream(_defaultToolInfo));
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Space toggles playback only when the option is on and focus is not in a text box, so
            // typing a space still works; returning true consumes the key.
            if (keyData == Keys.Space && ConfigOptions.SpacebarToPlayOrStop && !(ActiveControl is TextBoxBase))
            {
                if (_drummer.IsPlaying)
                {
                    _drummer.Stop();
                }
                else
                {
                    Play();
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void grid_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // Finds the cell under the mouse and shows its caption and text, such as "Tempo: 120",
            // when tooltips are enabled.
            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (cell != null && ConfigOptions.EnableToolTips)
            {
                toolTip1.SetToolTip((Control)sender, cell.Column.Header.Caption + ": " + cell.Text);
            }
        }

        private void ultraGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // Handles mouse-downs on every grid, selecting what was right-clicked.
            GridUtil.SelectOnRightClick(sender as UltraGrid, e);
        }

        #endregion
    }
}
