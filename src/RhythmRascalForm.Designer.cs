namespace RhythmRascal
{
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Microsoft.DirectX.DirectSound;
    using Tordevex.Sounds;
    using RhythmRascal;
    using RhythmRascal.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    
    public partial class RhythmRascalForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the controls and grid layouts while layout is suspended, then continues in the
        /// Initialize methods of the other designer files. The hidden pattern drop-down shows the
        /// pattern Name for the song part's fkPatternID, matched on ID.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Pattern", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UseSongTempo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatternTempo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beats");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Divisions");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeatUnit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatternTrack");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatternSongPart");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PatternTrack", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkPadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkPatternID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step00");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step06");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step07");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step08");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step09");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step21");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step22");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step23");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step24");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step25");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step26");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step27");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step28");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step29");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step31");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step32");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step33");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step34");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step35");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step36");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step37");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step38");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step39");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step41");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step42");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step43");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step44");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step45");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step46");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step47");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step48");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step49");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step51");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step52");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step53");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step54");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step55");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step56");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step57");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step58");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step59");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step60");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step61");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step62");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step63");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PatternSongPart", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkSongID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UseSongTempo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tempo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Repeats");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkPatternID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RhythmRascalForm));
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SongPart", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkSongID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UseSongTempo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tempo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Repeats");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkPatternID", -1, "ultraDropDownPattern");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            this.panelSongParts = new System.Windows.Forms.Panel();
            this.ultraDropDownPattern = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this._dataViewManager = new System.Data.DataViewManager();
            this._ds = new RhythmRascal.Data.ProjectDataSet();
            this.songPartsEditor = new RhythmRascal.Controls.TordevexGrid();
            this.songPartBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.projectDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPadDetails = new System.Windows.Forms.Panel();
            this.kitEditor = new RhythmRascal.Controls.TordevexGrid();
            this.padBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.pnlSongDetails = new System.Windows.Forms.Panel();
            this.grpSongDefaultMeter = new System.Windows.Forms.GroupBox();
            this.ultraComboSongDefaultBeatUnit = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblDefaultSongBeatUnit = new Infragistics.Win.Misc.UltraLabel();
            this.lblDefaultSongDivisions = new Infragistics.Win.Misc.UltraLabel();
            this.lblDefaultSongBeats = new Infragistics.Win.Misc.UltraLabel();
            this.nudDefaultSongDivisions = new RhythmRascal.Controls.InstantNumericUpDown();
            this.nudDefaultSongBeats = new RhythmRascal.Controls.InstantNumericUpDown();
            this.lblSongDescription = new Infragistics.Win.Misc.UltraLabel();
            this.txtSongDescription = new System.Windows.Forms.TextBox();
            this.nudDefaultSongTempo = new RhythmRascal.Controls.InstantNumericUpDown();
            this.txtPatternPlaying = new System.Windows.Forms.TextBox();
            this.txtBeatPlaying = new System.Windows.Forms.TextBox();
            this.ultraGridTrack = new RhythmRascal.Controls.TordevexGrid();
            this.trackBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.patternTrackBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.patternBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ofdPadFile = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.patternEditor = new RhythmRascal.Controls.TordevexGrid();
            this.nudPatternTempo = new RhythmRascal.Controls.InstantNumericUpDown();
            this.chkUseSongTempo = new System.Windows.Forms.CheckBox();
            this.lblPatternTempo = new Infragistics.Win.Misc.UltraLabel();
            this.lblPatternBeats = new Infragistics.Win.Misc.UltraLabel();
            this.nudPatternBeats = new RhythmRascal.Controls.InstantNumericUpDown();
            this.lblBeatType = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboPatternBeatUnit = new RhythmRascal.Controls.InstantCombo();
            this.nudPatternDivisions = new RhythmRascal.Controls.InstantNumericUpDown();
            this.lblPatternDivisions = new Infragistics.Win.Misc.UltraLabel();
            this.saveFileDialogExportProject = new System.Windows.Forms.SaveFileDialog();
            this.ofdLoadKitFromSong = new System.Windows.Forms.OpenFileDialog();
            this._ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._RhythmRascalFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RhythmRascalFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RhythmRascalFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RhythmRascalFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._RhythmRascalFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.Playback = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.pnlTrack = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpPattern = new System.Windows.Forms.GroupBox();
            this.grpTempo = new System.Windows.Forms.GroupBox();
            this.lblSongTempo = new System.Windows.Forms.Label();
            this.grpMeter = new System.Windows.Forms.GroupBox();
            this.lblPatternName = new Infragistics.Win.Misc.UltraLabel();
            this.txtPatternName = new System.Windows.Forms.TextBox();
            this.ultraDropDownPad = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this._ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._RhythmRascalForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RhythmRascalForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RhythmRascalForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RhythmRascalForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._documentManager = new RhythmRascal.DocumentManager(this.components);
            this.openFileDialogImportProject = new System.Windows.Forms.OpenFileDialog();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.txtPartPatternPlays = new System.Windows.Forms.TextBox();
            this.songBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.songPartBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panelSongParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDownPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.songPartsEditor)).BeginInit();
            this.pnlPadDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kitEditor)).BeginInit();
            this.pnlSongDetails.SuspendLayout();
            this.grpSongDefaultMeter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSongDefaultBeatUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultSongDivisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultSongBeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultSongTempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternTempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternBeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPatternBeatUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternDivisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ultraDockManager1)).BeginInit();
            this.dockableWindow3.SuspendLayout();
            this.pnlTrack.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpPattern.SuspendLayout();
            this.grpTempo.SuspendLayout();
            this.grpMeter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDownPad)).BeginInit();
            this.dockableWindow2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._documentManager)).BeginInit();
            this.dockableWindow4.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.songBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.songPartBindingSource1)).BeginInit();
            this.SuspendLayout();

            this.panelSongParts.Controls.Add(this.ultraDropDownPattern);
            this.panelSongParts.Controls.Add(this.songPartsEditor);
            this.panelSongParts.Location = new System.Drawing.Point(0, 20);
            this.panelSongParts.Name = "panelSongParts";
            this.panelSongParts.Size = new System.Drawing.Size(294, 446);
            this.panelSongParts.TabIndex = 9;
            // 
            // ultraDropDownPattern
            // 
            this.ultraDropDownPattern.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraDropDownPattern.DataMember = "Pattern";
            this.ultraDropDownPattern.DataSource = this._dataViewManager;
            appearance1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            appearance1.BackColor2 = System.Drawing.SystemColors.AppWorkspace;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraDropDownPattern.DisplayLayout.Appearance = appearance1;
            this.ultraDropDownPattern.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            UltraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn9.Header.VisiblePosition = 0;
            UltraGridColumn9.Hidden = true;
            UltraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn10.Header.VisiblePosition = 1;
            UltraGridColumn10.Width = 200;
            UltraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn11.Header.Caption = "Global BPM?";
            UltraGridColumn11.Header.VisiblePosition = 2;
            UltraGridColumn11.Width = 74;
            UltraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn12.Header.Caption = "Alt BPM";
            UltraGridColumn12.Header.VisiblePosition = 3;
            UltraGridColumn12.Width = 77;
            UltraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn13.Header.VisiblePosition = 4;
            UltraGridColumn13.Width = 34;
            UltraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn14.Header.Caption = "Steps Per Beat";
            UltraGridColumn14.Header.VisiblePosition = 6;
            UltraGridColumn14.Width = 82;
            UltraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn15.Header.Caption = "Beat Type";
            UltraGridColumn15.Header.VisiblePosition = 5;
            UltraGridColumn15.Width = 78;
            UltraGridColumn16.Header.VisiblePosition = 7;
            UltraGridColumn16.Width = 60;
            UltraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn17.Header.VisiblePosition = 8;
            UltraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn18.Header.VisiblePosition = 9;
            UltraGridBand3.Columns.AddRange(new object[] {
            UltraGridColumn9,
            UltraGridColumn10,
            UltraGridColumn11,
            UltraGridColumn12,
            UltraGridColumn13,
            UltraGridColumn14,
            UltraGridColumn15,
            UltraGridColumn16,
            UltraGridColumn17,
            UltraGridColumn18});
            UltraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn19.Header.VisiblePosition = 0;
            UltraGridColumn19.Width = 8;
            UltraGridColumn20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn20.Header.VisiblePosition = 1;
            UltraGridColumn20.Width = 8;
            UltraGridColumn21.Header.VisiblePosition = 2;
            UltraGridColumn22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn22.Header.VisiblePosition = 3;
            UltraGridColumn22.Width = 8;
            UltraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn23.Header.VisiblePosition = 4;
            UltraGridColumn23.Width = 17;
            UltraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn24.Header.VisiblePosition = 5;
            UltraGridColumn24.Width = 17;
            UltraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn25.Header.VisiblePosition = 6;
            UltraGridColumn25.Width = 17;
            UltraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn26.Header.VisiblePosition = 7;
            UltraGridColumn26.Width = 17;
            UltraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn27.Header.VisiblePosition = 8;
            UltraGridColumn27.Width = 17;
            UltraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn28.Header.VisiblePosition = 9;
            UltraGridColumn28.Width = 17;
            UltraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn29.Header.VisiblePosition = 10;
            UltraGridColumn29.Width = 17;
            UltraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn30.Header.VisiblePosition = 11;
            UltraGridColumn30.Width = 17;
            UltraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn31.Header.VisiblePosition = 12;
            UltraGridColumn31.Width = 17;
            UltraGridColumn32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn32.Header.VisiblePosition = 13;
            UltraGridColumn32.Width = 17;
            UltraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn33.Header.VisiblePosition = 14;
            UltraGridColumn33.Width = 17;
            UltraGridColumn34.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn34.Header.VisiblePosition = 15;
            UltraGridColumn34.Width = 17;
            UltraGridColumn35.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn35.Header.VisiblePosition = 16;
            UltraGridColumn35.Width = 17;
            UltraGridColumn36.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn36.Header.VisiblePosition = 17;
            UltraGridColumn36.Width = 17;
            UltraGridColumn37.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn37.Header.VisiblePosition = 18;
            UltraGridColumn37.Width = 17;
            UltraGridColumn38.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn38.Header.VisiblePosition = 19;
            UltraGridColumn38.Width = 17;
            UltraGridColumn39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn39.Header.VisiblePosition = 20;
            UltraGridColumn39.Width = 17;
            UltraGridColumn40.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn40.Header.VisiblePosition = 21;
            UltraGridColumn40.Width = 17;
            UltraGridColumn41.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn41.Header.VisiblePosition = 22;
            UltraGridColumn41.Width = 17;
            UltraGridColumn42.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn42.Header.VisiblePosition = 23;
            UltraGridColumn42.Width = 17;
            UltraGridColumn43.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn43.Header.VisiblePosition = 24;
            UltraGridColumn43.Width = 17;
            UltraGridColumn44.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn44.Header.VisiblePosition = 25;
            UltraGridColumn44.Width = 17;
            UltraGridColumn45.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn45.Header.VisiblePosition = 26;
            UltraGridColumn45.Width = 17;
            UltraGridColumn46.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn46.Header.VisiblePosition = 27;
            UltraGridColumn46.Width = 17;
            UltraGridColumn47.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn47.Header.VisiblePosition = 28;
            UltraGridColumn47.Width = 17;
            UltraGridColumn48.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn48.Header.VisiblePosition = 29;
            UltraGridColumn48.Width = 17;
            UltraGridColumn49.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn49.Header.VisiblePosition = 30;
            UltraGridColumn49.Width = 17;
            UltraGridColumn50.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn50.Header.VisiblePosition = 31;
            UltraGridColumn50.Width = 17;
            UltraGridColumn51.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn51.Header.VisiblePosition = 32;
            UltraGridColumn51.Width = 17;
            UltraGridColumn52.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn52.Header.VisiblePosition = 33;
            UltraGridColumn52.Width = 17;
            UltraGridColumn53.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn53.Header.VisiblePosition = 34;
            UltraGridColumn53.Width = 17;
            UltraGridColumn54.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn54.Header.VisiblePosition = 35;
            UltraGridColumn54.Width = 17;
            UltraGridColumn55.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn55.Header.VisiblePosition = 36;
            UltraGridColumn55.Width = 17;
            UltraGridColumn56.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn56.Header.VisiblePosition = 37;
            UltraGridColumn56.Width = 17;
            UltraGridColumn57.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn57.Header.VisiblePosition = 38;
            UltraGridColumn57.Width = 17;
            UltraGridColumn58.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn58.Header.VisiblePosition = 39;
            UltraGridColumn58.Width = 17;
            UltraGridColumn59.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn59.Header.VisiblePosition = 40;
            UltraGridColumn59.Width = 17;
            UltraGridColumn60.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn60.Header.VisiblePosition = 41;
            UltraGridColumn60.Width = 17;
            UltraGridColumn61.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn61.Header.VisiblePosition = 42;
            UltraGridColumn61.Width = 17;
            UltraGridColumn62.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn62.Header.VisiblePosition = 43;
            UltraGridColumn62.Width = 17;
            UltraGridColumn63.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn63.Header.VisiblePosition = 44;
            UltraGridColumn63.Width = 17;
            UltraGridColumn64.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn64.Header.VisiblePosition = 45;
            UltraGridColumn64.Width = 17;
            UltraGridColumn65.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn65.Header.VisiblePosition = 46;
            UltraGridColumn65.Width = 17;
            UltraGridColumn66.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn66.Header.VisiblePosition = 47;
            UltraGridColumn66.Width = 17;
            UltraGridColumn67.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn67.Header.VisiblePosition = 48;
            UltraGridColumn67.Width = 17;
            UltraGridColumn68.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn68.Header.VisiblePosition = 49;
            UltraGridColumn68.Width = 17;
            UltraGridColumn69.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn69.Header.VisiblePosition = 50;
            UltraGridColumn69.Width = 17;
            UltraGridColumn70.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn70.Header.VisiblePosition = 51;
            UltraGridColumn70.Width = 17;
            UltraGridColumn71.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn71.Header.VisiblePosition = 52;
            UltraGridColumn71.Width = 17;
            UltraGridColumn72.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn72.Header.VisiblePosition = 53;
            UltraGridColumn72.Width = 17;
            UltraGridColumn73.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn73.Header.VisiblePosition = 54;
            UltraGridColumn73.Width = 17;
            UltraGridColumn74.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn74.Header.VisiblePosition = 55;
            UltraGridColumn74.Width = 17;
            UltraGridColumn75.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn75.Header.VisiblePosition = 56;
            UltraGridColumn75.Width = 17;
            UltraGridColumn76.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn76.Header.VisiblePosition = 57;
            UltraGridColumn76.Width = 17;
            UltraGridColumn77.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn77.Header.VisiblePosition = 58;
            UltraGridColumn77.Width = 17;
            UltraGridColumn78.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn78.Header.VisiblePosition = 59;
            UltraGridColumn78.Width = 17;
            UltraGridColumn79.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn79.Header.VisiblePosition = 60;
            UltraGridColumn79.Width = 17;
            UltraGridColumn80.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn80.Header.VisiblePosition = 61;
            UltraGridColumn80.Width = 17;
            UltraGridColumn81.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn81.Header.VisiblePosition = 62;
            UltraGridColumn81.Width = 17;
            UltraGridColumn82.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn82.Header.VisiblePosition = 63;
            UltraGridColumn82.Width = 17;
            UltraGridColumn83.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn83.Header.VisiblePosition = 64;
            UltraGridColumn83.Width = 17;
            UltraGridColumn84.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn84.Header.VisiblePosition = 65;
            UltraGridColumn84.Width = 17;
            UltraGridColumn85.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn85.Header.VisiblePosition = 66;
            UltraGridColumn85.Width = 17;
            UltraGridColumn86.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn86.Header.VisiblePosition = 67;
            UltraGridColumn86.Width = 17;
            UltraGridBand4.Columns.AddRange(new object[] {
            UltraGridColumn19,
            UltraGridColumn20,
            UltraGridColumn21,
            UltraGridColumn22,
            UltraGridColumn23,
            UltraGridColumn24,
            UltraGridColumn25,
            UltraGridColumn26,
            UltraGridColumn27,
            UltraGridColumn28,
            UltraGridColumn29,
            UltraGridColumn30,
            UltraGridColumn31,
            UltraGridColumn32,
            UltraGridColumn33,
            UltraGridColumn34,
            UltraGridColumn35,
            UltraGridColumn36,
            UltraGridColumn37,
            UltraGridColumn38,
            UltraGridColumn39,
            UltraGridColumn40,
            UltraGridColumn41,
            UltraGridColumn42,
            UltraGridColumn43,
            UltraGridColumn44,
            UltraGridColumn45,
            UltraGridColumn46,
            UltraGridColumn47,
            UltraGridColumn48,
            UltraGridColumn49,
            UltraGridColumn50,
            UltraGridColumn51,
            UltraGridColumn52,
            UltraGridColumn53,
            UltraGridColumn54,
            UltraGridColumn55,
            UltraGridColumn56,
            UltraGridColumn57,
            UltraGridColumn58,
            UltraGridColumn59,
            UltraGridColumn60,
            UltraGridColumn61,
            UltraGridColumn62,
            UltraGridColumn63,
            UltraGridColumn64,
            UltraGridColumn65,
            UltraGridColumn66,
            UltraGridColumn67,
            UltraGridColumn68,
            UltraGridColumn69,
            UltraGridColumn70,
            UltraGridColumn71,
            UltraGridColumn72,
            UltraGridColumn73,
            UltraGridColumn74,
            UltraGridColumn75,
            UltraGridColumn76,
            UltraGridColumn77,
            UltraGridColumn78,
            UltraGridColumn79,
            UltraGridColumn80,
            UltraGridColumn81,
            UltraGridColumn82,
            UltraGridColumn83,
            UltraGridColumn84,
            UltraGridColumn85,
            UltraGridColumn86});
            UltraGridColumn87.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn87.Header.VisiblePosition = 0;
            UltraGridColumn87.Width = 82;
            UltraGridColumn88.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn88.Header.VisiblePosition = 1;
            UltraGridColumn88.Width = 84;
            UltraGridColumn89.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn89.Header.VisiblePosition = 2;
            UltraGridColumn89.Width = 131;
            UltraGridColumn90.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn90.Header.VisiblePosition = 3;
            UltraGridColumn90.Width = 79;
            UltraGridColumn91.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn91.Header.VisiblePosition = 4;
            UltraGridColumn91.Width = 79;
            UltraGridColumn92.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn92.Header.VisiblePosition = 5;
            UltraGridColumn92.Width = 98;
            UltraGridColumn93.Header.VisiblePosition = 6;
            UltraGridBand5.Columns.AddRange(new object[] {
            UltraGridColumn87,
            UltraGridColumn88,
            UltraGridColumn89,
            UltraGridColumn90,
            UltraGridColumn91,
            UltraGridColumn92,
            UltraGridColumn93});
            this.ultraDropDownPattern.DisplayLayout.BandsSerializer.Add(UltraGridBand3);
            this.ultraDropDownPattern.DisplayLayout.BandsSerializer.Add(UltraGridBand4);
            this.ultraDropDownPattern.DisplayLayout.BandsSerializer.Add(UltraGridBand5);
            this.ultraDropDownPattern.DisplayLayout.InterBandSpacing = 10;
            this.ultraDropDownPattern.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDropDownPattern.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            Appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraDropDownPattern.DisplayLayout.Override.CardAreaAppearance = Appearance2;
            Appearance3.BackColor = System.Drawing.SystemColors.Control;
            Appearance3.BackColor2 = System.Drawing.SystemColors.ControlLightLight;
            Appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            this.ultraDropDownPattern.DisplayLayout.Override.CellAppearance = Appearance3;
            this.ultraDropDownPattern.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            Appearance4.BackColor = System.Drawing.SystemColors.Control;
            Appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            Appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraDropDownPattern.DisplayLayout.Override.HeaderAppearance = Appearance4;
            Appearance5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.ultraDropDownPattern.DisplayLayout.Override.RowSelectorAppearance = Appearance5;
            Appearance6.BackColor = System.Drawing.SystemColors.InactiveCaption;
            Appearance6.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
            Appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            this.ultraDropDownPattern.DisplayLayout.Override.SelectedRowAppearance = Appearance6;
            this.ultraDropDownPattern.DisplayLayout.RowConnectorColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ultraDropDownPattern.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.ultraDropDownPattern.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Automatic;
            this.ultraDropDownPattern.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraDropDownPattern.DisplayMember = "Name";
            this.ultraDropDownPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraDropDownPattern.Location = new System.Drawing.Point(56, 120);
            this.ultraDropDownPattern.MinDropDownItems = 8;
            this.ultraDropDownPattern.Name = "ultraDropDownPattern";
            this.ultraDropDownPattern.Size = new System.Drawing.Size(624, 80);
            this.ultraDropDownPattern.TabIndex = 1;
            this.ultraDropDownPattern.Text = "Patterns";
            this.ultraDropDownPattern.ValueMember = "ID";
            this.ultraDropDownPattern.Visible = false;
            // 
            // _dataViewManager
            // 
            this._dataViewManager.DataSet = this._ds;
            this._dataViewManager.DataViewSettingCollectionString = resources.GetString("_dataViewManager.DataViewSettingCollectionString");
            // 
            // _ds
            // 
            this._ds.DataSetName = "ProjectDataSet";
            this._ds.Locale = new System.Globalization.CultureInfo("en-US");
            this._ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // songPartsEditor
            // 
            this.songPartsEditor.AllowDrop = true;
            this._ultraToolbarsManager1.SetContextMenuUltra(this.songPartsEditor, "Song");
            this.songPartsEditor.Cursor = System.Windows.Forms.Cursors.Default;
            this.songPartsEditor.DataSource = this.songPartBindingSource;
            Appearance7.BackColor = System.Drawing.SystemColors.AppWorkspace;
            Appearance7.BackColor2 = System.Drawing.SystemColors.AppWorkspace;
            Appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.songPartsEditor.DisplayLayout.Appearance = Appearance7;
            this.songPartsEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            UltraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.VariableHeight;
            UltraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            UltraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            UltraGridColumn1.Header.VisiblePosition = 2;
            UltraGridColumn1.Hidden = true;
            UltraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            UltraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            UltraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(37, 0);
            UltraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            UltraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            UltraGridColumn1.Width = 39;
            UltraGridColumn2.Header.VisiblePosition = 4;
            UltraGridColumn2.Hidden = true;
            UltraGridColumn3.Header.VisiblePosition = 5;
            UltraGridColumn3.Hidden = true;
            UltraGridColumn4.Header.VisiblePosition = 6;
            UltraGridColumn4.Hidden = true;
            UltraGridColumn5.Header.Caption = "# Times";
            UltraGridColumn5.Header.VisiblePosition = 3;
            UltraGridColumn6.Header.Caption = "Pattern";
            UltraGridColumn6.Header.VisiblePosition = 1;
            UltraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(182, 0);
            UltraGridColumn7.Header.Caption = "Part";
            UltraGridColumn7.Header.VisiblePosition = 0;
            UltraGridColumn7.RowLayoutColumnInfo.OriginX = 2;
            UltraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            UltraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(30, 0);
            UltraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            UltraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            UltraGridBand1.Columns.AddRange(new object[] {
            UltraGridColumn1,
            UltraGridColumn2,
            UltraGridColumn3,
            UltraGridColumn4,
            UltraGridColumn5,
            UltraGridColumn6,
            UltraGridColumn7});
            UltraGridBand1.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            UltraGridBand1.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            UltraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.songPartsEditor.DisplayLayout.BandsSerializer.Add(UltraGridBand1);
            this.songPartsEditor.DisplayLayout.InterBandSpacing = 10;
            this.songPartsEditor.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.songPartsEditor.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.songPartsEditor.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.songPartsEditor.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.songPartsEditor.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            Appearance8.BackColor = System.Drawing.Color.Transparent;
            this.songPartsEditor.DisplayLayout.Override.CardAreaAppearance = Appearance8;
            Appearance9.BackColor = System.Drawing.SystemColors.Control;
            Appearance9.BackColor2 = System.Drawing.SystemColors.ControlLightLight;
            Appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            this.songPartsEditor.DisplayLayout.Override.CellAppearance = Appearance9;
            Appearance10.BackColor = System.Drawing.SystemColors.Control;
            Appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            Appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.songPartsEditor.DisplayLayout.Override.HeaderAppearance = Appearance10;
            Appearance11.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.songPartsEditor.DisplayLayout.Override.RowSelectorAppearance = Appearance11;
            Appearance12.BackColor = System.Drawing.SystemColors.InactiveCaption;
            Appearance12.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
            Appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            this.songPartsEditor.DisplayLayout.Override.SelectedRowAppearance = Appearance12;
            this.songPartsEditor.DisplayLayout.RowConnectorColor = System.Drawing.SystemColors.ControlDarkDark;
            this.songPartsEditor.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.songPartsEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.songPartsEditor.Location = new System.Drawing.Point(0, 0);
            this.songPartsEditor.Name = "songPartsEditor";
            this.songPartsEditor.Size = new System.Drawing.Size(294, 446);
            this.songPartsEditor.TabIndex = 9;
            this.toolTip1.SetToolTip(this.songPartsEditor, "This is the final layout of the song.  Drag patterns from the pattern list to this" +
                    " window to build the song sequence");
            this.songPartsEditor.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.songPartsEditor.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.songPartsEditor_DoubleClickRow);
            this.songPartsEditor.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.grid_MouseEnterElement);
            this.songPartsEditor.DragDrop += new System.Windows.Forms.DragEventHandler(this.songPartsEditor_DragDrop);
            this.songPartsEditor.DragEnter += new System.Windows.Forms.DragEventHandler(this.songPartsEditor_DragEnter);
            this.songPartsEditor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseDown);
            // 
            // projectDataSetBindingSource
            // (set up before the sorted binding sources over it, and none of these in BeginInit: mono's
            // BindingSource resolves its list only outside initialization, and Sort needs the list)
            // 
            this.projectDataSetBindingSource.DataSource = this._ds;
            this.projectDataSetBindingSource.Position = 0;
            // 
            // songPartBindingSource
            // 
            this.songPartBindingSource.DataMember = "SongPart";
            this.songPartBindingSource.DataSource = this.projectDataSetBindingSource;
            this.songPartBindingSource.Sort = "SortOrder";
            // 
            // pnlPadDetails
            // 
            this.pnlPadDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlPadDetails.Controls.Add(this.kitEditor);
            this.pnlPadDetails.Location = new System.Drawing.Point(0, 20);
            this.pnlPadDetails.Name = "pnlPadDetails";
            this.pnlPadDetails.Size = new System.Drawing.Size(294, 446);
            this.pnlPadDetails.TabIndex = 2;
            // 
            // kitEditor
            // 
            this.kitEditor.AllowDrop = true;
            this._ultraToolbarsManager1.SetContextMenuUltra(this.kitEditor, "Kit");
            this.kitEditor.Cursor = System.Windows.Forms.Cursors.Default;
            this.kitEditor.DataSource = this.padBindingSource;
            Appearance13.BackColor = System.Drawing.SystemColors.AppWorkspace;
            Appearance13.BackColor2 = System.Drawing.SystemColors.AppWorkspace;
            Appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.kitEditor.DisplayLayout.Appearance = Appearance13;
            this.InitializeKitEditor();
            this.InitializeKitEditorLayouts();
            this.InitializeSongDetailsAndPatterns();
            this.InitializePatternPropertiesAndDocking();
            this.InitializeToolbarsAndForm();
        }

    }
}
