using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Linq;

using Tordevex.Sounds;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabControl;

using Infragistics.Win.UltraWinEditors;


using RhythmRascal.Properties;
using RhythmRascal.Data;

namespace RhythmRascal
{
    partial class RhythmRascalForm
    {

        #region Code inserted from initializecomponent in form code
        private void InitializeToolbarsAndForm()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RhythmRascalForm));
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Playback");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Playback Mode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Record", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stop");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Loop", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Metronome", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Count In", "");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("BPM");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("SongTempo");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("PatternPlaying");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Beat Playing");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("SongPartPatternPlayNumber");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Editing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewPad");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewPattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClonePattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InsertSongPart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppendSongPart");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSave");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar5 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mixdown");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileNew");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSaveAs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileNew");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileOpen");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSave");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileSaveAs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Redo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Kit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Pattern");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Hits");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Song");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Redo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Pattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play Pattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewPattern");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PatternTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClonePattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternDoubleDivisions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternTripleDivisions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add pad track to pattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternClear");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyPattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PastePattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Pattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternSelectAllHitsCurrentPad");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternDeselectAllHitsCurrentPad");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternDeselectEvenBeatsCurrentPad");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternClear");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternDoubleDivisions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Kit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play Pad");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewPad");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("KitCardLayout", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadPanCenter");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadPanLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadPanRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadVolumeReset");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadVolumePlus10");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadVolumeMinus10");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadMute");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadUnMute");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyPad");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PastePad");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Pad");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Song");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play Song");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InsertSongPart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppendSongPart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutSongPart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopySongPart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteSongPart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Song Part");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mixdown");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export to MIDI file");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportProject");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Load Patterns from another song");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadKitFromSong");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveKitAsDefault");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mixdown");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportProject");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadKitFromSong");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpContent");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Register");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Check For Updates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MainWebSite");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpContent");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stop");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Playback Mode");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("SongTempo");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("PatternPlaying");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewPattern");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClonePattern");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewPad");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InsertSongPart");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppendSongPart");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drum Kit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Song Sequence");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Song Details");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drum Kit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Song Sequence");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Song Details");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveKitAsDefault");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportProject");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Loop", "");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Record", "");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Hits");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternDeselectEvenBeatsCurrentPad");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternSelectAllHitsCurrentPad");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternDeselectAllHitsCurrentPad");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearPatternTracks");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FunkItUpTrack");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add pad track to pattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTrack");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete pad track");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Register");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("BPM");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Metronome", "");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool7 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Beat Playing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add pad track to pattern");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Song Part");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Pad");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool109 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Pattern");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool110 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete pad track");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool111 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play Song");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool112 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play Pattern");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool113 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Play Pad");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Load Patterns from another song");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PatternTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export to MIDI file");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopySongPart");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool117 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyPattern");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool118 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyPad");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool119 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteSongPart");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool120 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PastePattern");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PastePad");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool122 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTrack");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("KitCardLayout", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool123 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutSongPart");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool124 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadPanLeft");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool125 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadPanRight");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool126 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadPanCenter");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool127 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadVolumePlus10");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool128 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadVolumeMinus10");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool129 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadVolumeReset");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool130 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadMute");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PadUnMute");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool132 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FunkItUpTrack");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool133 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearPatternTracks");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool8 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("SongPartPatternPlayNumber");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Count In", "");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool134 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PatternTripleDivisions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool135 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Check For Updates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool136 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MainWebSite");
            // 
            // _ultraToolbarsManager1
            // 
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5});
            ultraToolbar1.Text = "MainMenu";
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 2;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(490, 22);
            comboBoxTool1.InstanceProps.Width = 79;
            stateButtonTool1.Checked = true;
            stateButtonTool2.Checked = true;
            labelTool1.InstanceProps.Width = 35;
            controlContainerTool1.ControlName = "nudDefaultSongTempo";
            controlContainerTool1.InstanceProps.Width = 50;
            controlContainerTool2.CanSetWidth = true;
            controlContainerTool2.ControlName = "txtPatternPlaying";
            controlContainerTool2.InstanceProps.Width = 130;
            controlContainerTool3.CanSetWidth = true;
            controlContainerTool3.ControlName = "txtBeatPlaying";
            controlContainerTool4.ControlName = "txtPartPatternPlays";
            controlContainerTool4.InstanceProps.Width = 47;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool1,
            stateButtonTool1,
            buttonTool1,
            buttonTool2,
            stateButtonTool2,
            stateButtonTool3,
            stateButtonTool4,
            labelTool1,
            controlContainerTool1,
            controlContainerTool2,
            controlContainerTool3,
            controlContainerTool4});
            ultraToolbar2.Text = "Playback";
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.FloatingSize = new System.Drawing.Size(110, 22);
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7});
            ultraToolbar3.Text = "Editing";
            ultraToolbar4.DockedColumn = 0;
            ultraToolbar4.DockedRow = 1;
            ultraToolbar4.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            buttonTool9,
            buttonTool10});
            ultraToolbar4.Text = "File";
            ultraToolbar5.DockedColumn = 2;
            ultraToolbar5.DockedRow = 1;
            ultraToolbar5.FloatingSize = new System.Drawing.Size(66, 22);
            ultraToolbar5.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13});
            ultraToolbar5.Text = "Tools";
            this._ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3,
            ultraToolbar4,
            ultraToolbar5});
            popupMenuTool6.SharedPropsInternal.Caption = "File";
            popupMenuTool6.SharedPropsInternal.Category = "Imported";
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18});
            appearance1.Image = 1;
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool19.SharedPropsInternal.Caption = "New";
            buttonTool19.SharedPropsInternal.Category = "Imported";
            appearance2.Image = 3;
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool20.SharedPropsInternal.Caption = "Open";
            buttonTool20.SharedPropsInternal.Category = "Imported";
            appearance3.Image = 2;
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            buttonTool21.SharedPropsInternal.Caption = "Save";
            buttonTool21.SharedPropsInternal.Category = "Imported";
            buttonTool22.SharedPropsInternal.Caption = "Save As";
            buttonTool22.SharedPropsInternal.Category = "Imported";
            buttonTool23.SharedPropsInternal.Caption = "Exit";
            buttonTool23.SharedPropsInternal.Category = "Imported";
            popupMenuTool7.SharedPropsInternal.Caption = "Edit";
            popupMenuTool7.SharedPropsInternal.Category = "Imported";
            popupMenuTool8.InstanceProps.IsFirstInGroup = true;
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool24,
            buttonTool25,
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            popupMenuTool11});
            buttonTool26.SharedPropsInternal.Caption = "Undo";
            buttonTool26.SharedPropsInternal.Category = "Imported";
            buttonTool26.SharedPropsInternal.Visible = false;
            buttonTool27.SharedPropsInternal.Caption = "Redo";
            buttonTool27.SharedPropsInternal.Category = "Imported";
            buttonTool27.SharedPropsInternal.Visible = false;
            popupMenuTool12.SharedPropsInternal.Caption = "Pattern";
            popupMenuTool12.SharedPropsInternal.Category = "Imported";
            buttonTool29.InstanceProps.IsFirstInGroup = true;
            buttonTool31.InstanceProps.IsFirstInGroup = true;
            buttonTool35.InstanceProps.IsFirstInGroup = true;
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool28,
            buttonTool29,
            popupMenuTool13,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37});
            appearance4.Image = 23;
            buttonTool38.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool38.SharedPropsInternal.Caption = "Select all hits for this pad";
            buttonTool38.SharedPropsInternal.Category = "Imported";
            appearance5.Image = 22;
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool39.SharedPropsInternal.Caption = "Deselect all hits for this pad";
            buttonTool39.SharedPropsInternal.Category = "Imported";
            appearance6.Image = 23;
            buttonTool40.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool40.SharedPropsInternal.Caption = "Select even beats for this pad";
            buttonTool40.SharedPropsInternal.Category = "Imported";
            appearance7.Image = 22;
            buttonTool41.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool41.SharedPropsInternal.Caption = "Clear pattern";
            buttonTool41.SharedPropsInternal.Category = "Imported";
            buttonTool42.SharedPropsInternal.Caption = "Double steps per beat";
            buttonTool42.SharedPropsInternal.Category = "Imported";
            popupMenuTool14.SharedPropsInternal.Caption = "Kit";
            popupMenuTool14.SharedPropsInternal.Category = "Imported";
            buttonTool44.InstanceProps.IsFirstInGroup = true;
            stateButtonTool5.InstanceProps.IsFirstInGroup = true;
            stateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            buttonTool45.InstanceProps.IsFirstInGroup = true;
            buttonTool53.InstanceProps.IsFirstInGroup = true;
            popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool43,
            buttonTool44,
            stateButtonTool5,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55});
            popupMenuTool15.SharedPropsInternal.Caption = "Song";
            popupMenuTool15.SharedPropsInternal.Category = "Imported";
            buttonTool57.InstanceProps.IsFirstInGroup = true;
            buttonTool59.InstanceProps.IsFirstInGroup = true;
            popupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool62});
            popupMenuTool16.SharedPropsInternal.Caption = "Tools";
            popupMenuTool16.SharedPropsInternal.Category = "Imported";
            buttonTool65.InstanceProps.IsFirstInGroup = true;
            buttonTool67.InstanceProps.IsFirstInGroup = true;
            buttonTool70.InstanceProps.IsFirstInGroup = true;
            popupMenuTool16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool63,
            buttonTool64,
            buttonTool65,
            buttonTool66,
            buttonTool67,
            buttonTool68,
            buttonTool69,
            buttonTool70});
            appearance8.Image = 6;
            buttonTool71.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool71.SharedPropsInternal.Caption = "Mixdown to wave file";
            buttonTool71.SharedPropsInternal.Category = "Imported";
            appearance9.Image = 4;
            buttonTool72.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            buttonTool72.SharedPropsInternal.Caption = "Export this project to zip format";
            buttonTool72.SharedPropsInternal.Category = "Imported";
            buttonTool73.SharedPropsInternal.Caption = "Load Kit from another song";
            buttonTool73.SharedPropsInternal.Category = "Imported";
            popupMenuTool17.SharedPropsInternal.Caption = "Help";
            popupMenuTool17.SharedPropsInternal.Category = "Imported";
            buttonTool75.InstanceProps.IsFirstInGroup = true;
            buttonTool78.InstanceProps.IsFirstInGroup = true;
            popupMenuTool17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool74,
            buttonTool75,
            buttonTool76,
            buttonTool77,
            buttonTool78});
            appearance10.Image = 14;
            buttonTool79.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool79.SharedPropsInternal.Caption = "Help Contents";
            buttonTool80.SharedPropsInternal.Caption = "About";
            buttonTool80.SharedPropsInternal.Category = "Imported";
            appearance11.Image = 7;
            buttonTool81.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            buttonTool81.SharedPropsInternal.Caption = "Play";
            buttonTool81.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
            appearance12.Image = 8;
            buttonTool82.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool82.SharedPropsInternal.Caption = "Stop";
            buttonTool82.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.ShiftF5;
            comboBoxTool2.SharedPropsInternal.Caption = "Playback Mode";
            comboBoxTool2.Text = "Pattern";
            valueListItem5.DataValue = 1;
            valueListItem5.DisplayText = "Pattern";
            valueListItem6.DataValue = 2;
            valueListItem6.DisplayText = "Song";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            comboBoxTool2.ValueList = valueList1;
            controlContainerTool5.ControlName = "nudDefaultSongTempo";
            controlContainerTool5.SharedPropsInternal.Caption = "Song Tempo";
            controlContainerTool5.SharedPropsInternal.Width = 50;
            controlContainerTool5.VerticalDisplayStyle = Infragistics.Win.UltraWinToolbars.VerticalDisplayStyle.Hide;
            controlContainerTool6.CanSetWidth = true;
            controlContainerTool6.ControlName = "txtPatternPlaying";
            controlContainerTool6.SharedPropsInternal.Caption = "Pattern Playing";
            controlContainerTool6.SharedPropsInternal.Width = 130;
            controlContainerTool6.VerticalDisplayStyle = Infragistics.Win.UltraWinToolbars.VerticalDisplayStyle.Hide;
            appearance13.Image = 12;
            buttonTool83.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool83.SharedPropsInternal.Caption = "New pattern";
            appearance14.Image = 16;
            buttonTool84.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool84.SharedPropsInternal.Caption = "Clone";
            appearance15.Image = 17;
            buttonTool85.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            buttonTool85.SharedPropsInternal.Caption = "New Pad";
            appearance16.Image = 9;
            buttonTool86.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool86.SharedPropsInternal.Caption = "Insert pattern before this part";
            appearance17.Image = 10;
            buttonTool87.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool87.SharedPropsInternal.Caption = "Append pattern to the end of the song";
            popupMenuTool18.SharedPropsInternal.Caption = "View";
            popupMenuTool18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool88,
            buttonTool89,
            buttonTool90});
            buttonTool91.SharedPropsInternal.Caption = "Drum Kit";
            buttonTool92.SharedPropsInternal.Caption = "Song Sequence";
            buttonTool93.SharedPropsInternal.Caption = "Song Details";
            appearance18.Image = 0;
            buttonTool94.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool94.SharedPropsInternal.Caption = "Options";
            buttonTool95.SharedPropsInternal.Caption = "Save this kit as my default kit";
            appearance19.Image = 13;
            buttonTool96.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool96.SharedPropsInternal.Caption = "Import another project from zip format";
            stateButtonTool6.Checked = true;
            appearance20.Image = 19;
            stateButtonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            stateButtonTool6.SharedPropsInternal.Caption = "Loop";
            stateButtonTool7.Checked = true;
            appearance21.Image = 11;
            stateButtonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            stateButtonTool7.SharedPropsInternal.Caption = "Record";
            popupMenuTool19.SharedPropsInternal.Caption = "Hits";
            buttonTool102.InstanceProps.IsFirstInGroup = true;
            popupMenuTool19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool97,
            buttonTool98,
            buttonTool99,
            buttonTool100,
            buttonTool101,
            buttonTool102,
            buttonTool103,
            buttonTool104});
            buttonTool105.SharedPropsInternal.Caption = "Register ";
            labelTool2.SharedPropsInternal.Caption = "BPM";
            labelTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance22.Image = 20;
            stateButtonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            stateButtonTool8.SharedPropsInternal.Caption = "Metronome";
            controlContainerTool7.CanSetWidth = true;
            controlContainerTool7.ControlName = "txtBeatPlaying";
            controlContainerTool7.SharedPropsInternal.Caption = "Beat Playing";
            controlContainerTool7.VerticalDisplayStyle = Infragistics.Win.UltraWinToolbars.VerticalDisplayStyle.Hide;
            appearance23.Image = 25;
            buttonTool106.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            appearance24.Image = 17;
            buttonTool106.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            buttonTool106.SharedPropsInternal.Caption = "Add a pad to this pattern";
            appearance25.Image = 21;
            buttonTool107.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            buttonTool107.SharedPropsInternal.Caption = "Delete";
            appearance26.Image = 21;
            buttonTool108.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            buttonTool108.SharedPropsInternal.Caption = "Delete";
            appearance27.Image = 21;
            buttonTool109.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool109.SharedPropsInternal.Caption = "Delete";
            appearance28.Image = 21;
            buttonTool110.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
            buttonTool110.SharedPropsInternal.Caption = "Delete";
            appearance29.Image = 7;
            buttonTool111.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonTool111.SharedPropsInternal.Caption = "Play song from here";
            appearance30.Image = 7;
            buttonTool112.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            buttonTool112.SharedPropsInternal.Caption = "Play pattern";
            appearance31.Image = 7;
            buttonTool113.SharedPropsInternal.AppearancesSmall.Appearance = appearance31;
            buttonTool113.SharedPropsInternal.Caption = "Play Pad";
            buttonTool114.SharedPropsInternal.Caption = "Load Patterns from another song";
            popupMenuTool20.SharedPropsInternal.Caption = "New pattern from template";
            appearance32.Image = 26;
            buttonTool115.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
            buttonTool115.SharedPropsInternal.Caption = "Export to MIDI file";
            appearance33.Image = 24;
            buttonTool116.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
            buttonTool116.SharedPropsInternal.Caption = "Copy";
            appearance34.Image = 24;
            buttonTool117.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
            buttonTool117.SharedPropsInternal.Caption = "Copy";
            appearance35.Image = 24;
            buttonTool118.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
            buttonTool118.SharedPropsInternal.Caption = "Copy";
            appearance36.Image = 25;
            buttonTool119.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
            buttonTool119.SharedPropsInternal.Caption = "Paste";
            appearance37.Image = 25;
            buttonTool120.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
            buttonTool120.SharedPropsInternal.Caption = "Paste";
            appearance38.Image = 25;
            buttonTool121.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
            buttonTool121.SharedPropsInternal.Caption = "Paste";
            appearance39.Image = 25;
            buttonTool122.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
            buttonTool122.SharedPropsInternal.Caption = "Paste";
            stateButtonTool9.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            stateButtonTool9.SharedPropsInternal.Caption = "Card View";
            appearance40.Image = 27;
            buttonTool123.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
            buttonTool123.SharedPropsInternal.Caption = "Cut";
            appearance41.Image = 30;
            buttonTool124.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
            buttonTool124.SharedPropsInternal.Caption = "Pan Left";
            appearance42.Image = 31;
            buttonTool125.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
            buttonTool125.SharedPropsInternal.Caption = "Pan Right";
            buttonTool126.SharedPropsInternal.Caption = "Pan Center";
            appearance43.Image = 29;
            buttonTool127.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
            buttonTool127.SharedPropsInternal.Caption = "Volume +10";
            appearance44.Image = 28;
            buttonTool128.SharedPropsInternal.AppearancesSmall.Appearance = appearance44;
            buttonTool128.SharedPropsInternal.Caption = "Volume -10";
            buttonTool129.SharedPropsInternal.Caption = "Volume Reset";
            appearance45.Image = 33;
            buttonTool130.SharedPropsInternal.AppearancesSmall.Appearance = appearance45;
            buttonTool130.SharedPropsInternal.Caption = "Mute";
            appearance46.Image = 34;
            buttonTool131.SharedPropsInternal.AppearancesSmall.Appearance = appearance46;
            buttonTool131.SharedPropsInternal.Caption = "Unmute";
            appearance47.Image = 32;
            buttonTool132.SharedPropsInternal.AppearancesSmall.Appearance = appearance47;
            buttonTool132.SharedPropsInternal.Caption = "Funk it up!";
            appearance48.Image = 22;
            buttonTool133.SharedPropsInternal.AppearancesSmall.Appearance = appearance48;
            buttonTool133.SharedPropsInternal.Caption = "Clear Pattern";
            controlContainerTool8.ControlName = "txtPartPatternPlays";
            controlContainerTool8.SharedPropsInternal.Caption = "SongPartPatternPlayNumber";
            controlContainerTool8.SharedPropsInternal.Width = 47;
            appearance49.Image = global::RhythmRascal.Properties.Resources.Hand_Point_Up_Front;
            stateButtonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance49;
            stateButtonTool10.SharedPropsInternal.Caption = "Count In";
            buttonTool134.SharedPropsInternal.Caption = "Triple steps per beat";
            buttonTool135.SharedPropsInternal.Caption = "Check For Updates";
            buttonTool136.SharedPropsInternal.Caption = "drumloops.example Web Site";
            this._ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool6,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            popupMenuTool7,
            buttonTool26,
            buttonTool27,
            popupMenuTool12,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16,
            buttonTool71,
            buttonTool72,
            buttonTool73,
            popupMenuTool17,
            buttonTool79,
            buttonTool80,
            buttonTool81,
            buttonTool82,
            comboBoxTool2,
            controlContainerTool5,
            controlContainerTool6,
            buttonTool83,
            buttonTool84,
            buttonTool85,
            buttonTool86,
            buttonTool87,
            popupMenuTool18,
            buttonTool91,
            buttonTool92,
            buttonTool93,
            buttonTool94,
            buttonTool95,
            buttonTool96,
            stateButtonTool6,
            stateButtonTool7,
            popupMenuTool19,
            buttonTool105,
            labelTool2,
            stateButtonTool8,
            controlContainerTool7,
            buttonTool106,
            buttonTool107,
            buttonTool108,
            buttonTool109,
            buttonTool110,
            buttonTool111,
            buttonTool112,
            buttonTool113,
            buttonTool114,
            popupMenuTool20,
            buttonTool115,
            buttonTool116,
            buttonTool117,
            buttonTool118,
            buttonTool119,
            buttonTool120,
            buttonTool121,
            buttonTool122,
            stateButtonTool9,
            buttonTool123,
            buttonTool124,
            buttonTool125,
            buttonTool126,
            buttonTool127,
            buttonTool128,
            buttonTool129,
            buttonTool130,
            buttonTool131,
            buttonTool132,
            buttonTool133,
            controlContainerTool8,
            stateButtonTool10,
            buttonTool134,
            buttonTool135,
            buttonTool136});
            this._ultraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolDropdown);
            this._ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _RhythmRascalForm_Toolbars_Dock_Area_Left
            // 
            this._RhythmRascalForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RhythmRascalForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._RhythmRascalForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._RhythmRascalForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.WindowText;
            this._RhythmRascalForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 78);
            this._RhythmRascalForm_Toolbars_Dock_Area_Left.Name = "_RhythmRascalForm_Toolbars_Dock_Area_Left";
            this._RhythmRascalForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 488);
            this._RhythmRascalForm_Toolbars_Dock_Area_Left.ToolbarsManager = this._ultraToolbarsManager1;
            // 
            // _RhythmRascalForm_Toolbars_Dock_Area_Right
            // 
            this._RhythmRascalForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RhythmRascalForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._RhythmRascalForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._RhythmRascalForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.WindowText;
            this._RhythmRascalForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(792, 78);
            this._RhythmRascalForm_Toolbars_Dock_Area_Right.Name = "_RhythmRascalForm_Toolbars_Dock_Area_Right";
            this._RhythmRascalForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 488);
            this._RhythmRascalForm_Toolbars_Dock_Area_Right.ToolbarsManager = this._ultraToolbarsManager1;
            // 
            // _RhythmRascalForm_Toolbars_Dock_Area_Top
            // 
            this._RhythmRascalForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RhythmRascalForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._RhythmRascalForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._RhythmRascalForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.WindowText;
            this._RhythmRascalForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._RhythmRascalForm_Toolbars_Dock_Area_Top.Name = "_RhythmRascalForm_Toolbars_Dock_Area_Top";
            this._RhythmRascalForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(792, 78);
            this._RhythmRascalForm_Toolbars_Dock_Area_Top.ToolbarsManager = this._ultraToolbarsManager1;
            // 
            // _RhythmRascalForm_Toolbars_Dock_Area_Bottom
            // 
            this._RhythmRascalForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RhythmRascalForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._RhythmRascalForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._RhythmRascalForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.WindowText;
            this._RhythmRascalForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 566);
            this._RhythmRascalForm_Toolbars_Dock_Area_Bottom.Name = "_RhythmRascalForm_Toolbars_Dock_Area_Bottom";
            this._RhythmRascalForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(792, 0);
            this._RhythmRascalForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._ultraToolbarsManager1;
            // 
            // _documentManager
            // 
            this._documentManager.DefaultExtDescription = "Rhythm Rascal Project";
            this._documentManager.DefaultExtension = "rrp";
            this._documentManager.Filter = "Rhythm Rascal Files (*.rrp)|*.rrp|XML Files|*.xml|All files (*.*)|*.*";
            this._documentManager.HostingForm = this;
            this._documentManager.NewDocument += new System.EventHandler(this.documentManager_NewDocument);
            this._documentManager.OpenDocument += new OpenDocumentEventHandler(this.documentManager_OpenDocument);
            // 
            // openFileDialogImportProject
            // 
            this.openFileDialogImportProject.DefaultExt = "zip";
            this.openFileDialogImportProject.Filter = "Zip files|*.zip|All files | *.* ";
            this.openFileDialogImportProject.RestoreDirectory = true;
            this.openFileDialogImportProject.Title = "Open zip archive";
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.pnlSongDetails);
            this.dockableWindow4.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = _ultraDockManager1;
            this.dockableWindow4.Size = new System.Drawing.Size(295, 469);
            this.dockableWindow4.TabIndex = 69;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow3);
            this.windowDockingArea2.Controls.Add(this.dockableWindow2);
            this.windowDockingArea2.Controls.Add(this.dockableWindow4);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(493, 78);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = _ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(299, 488);
            this.windowDockingArea2.TabIndex = 0;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(619, 46);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = _ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(184, 528);
            this.windowDockingArea1.TabIndex = 67;
            // 
            // txtPartPatternPlays
            // 
            this.txtPartPatternPlays.Location = new System.Drawing.Point(651, -1);
            this.txtPartPatternPlays.Name = "txtPartPatternPlays";
            this.txtPartPatternPlays.ReadOnly = true;
            this.txtPartPatternPlays.Size = new System.Drawing.Size(47, 20);
            this.txtPartPatternPlays.TabIndex = 57;
            // 
            // songBindingSource
            // 
            this.songBindingSource.DataMember = "Song";
            this.songBindingSource.DataSource = this.projectDataSetBindingSource;
            // 
            // songPartBindingSource1
            // 
            this.songPartBindingSource1.DataMember = "SongPart";
            this.songPartBindingSource1.DataSource = this.projectDataSetBindingSource;
            // 
            // RhythmRascalForm
            // 
            this.AllowDrop = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this._RhythmRascalFormAutoHideControl);
            this.Controls.Add(this.txtPartPatternPlays);
            this.Controls.Add(this.txtPatternPlaying);
            this.Controls.Add(this.txtBeatPlaying);
            this.Controls.Add(this.nudDefaultSongTempo);
            this.Controls.Add(this.pnlTrack);
            this.Controls.Add(this.Playback);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._RhythmRascalFormUnpinnedTabAreaTop);
            this.Controls.Add(this._RhythmRascalFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._RhythmRascalFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._RhythmRascalFormUnpinnedTabAreaRight);
            this.Controls.Add(this._RhythmRascalForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._RhythmRascalForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._RhythmRascalForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._RhythmRascalForm_Toolbars_Dock_Area_Top);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RhythmRascalForm";
            this.Text = "Rhythm Rascal";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.RhythmRascalForm_Closing);
            this.Load += new System.EventHandler(this.RhythmRascalForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.RhythmRascalForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.RhythmRascalForm_DragEnter);
            this.panelSongParts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDownPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.songPartsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.songPartBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDataSetBindingSource)).EndInit();
            this.pnlPadDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kitEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.padBindingSource)).EndInit();
            this.pnlSongDetails.ResumeLayout(false);
            this.pnlSongDetails.PerformLayout();
            this.grpSongDefaultMeter.ResumeLayout(false);
            this.grpSongDefaultMeter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSongDefaultBeatUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultSongDivisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultSongBeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultSongTempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternTrackBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternTempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternBeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPatternBeatUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatternDivisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ultraDockManager1)).EndInit();
            this.dockableWindow3.ResumeLayout(false);
            this.pnlTrack.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpPattern.ResumeLayout(false);
            this.grpPattern.PerformLayout();
            this.grpTempo.ResumeLayout(false);
            this.grpMeter.ResumeLayout(false);
            this.grpMeter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDownPad)).EndInit();
            this.dockableWindow2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._documentManager)).EndInit();
            this.dockableWindow4.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.songBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.songPartBindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
