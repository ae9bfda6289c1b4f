#region Using directives

using System.IO.Compression;
using System.IO.Packaging;

using DockedLocation = Infragistics.Win.UltraWinDock.DockedLocation;
using FlyoutAnimationStyle = Infragistics.Win.UltraWinDock.FlyoutAnimationStyle;
using ManagedContainerControlBase = Infragistics.Win.ManagedContainerControlBase;
using RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle;
using UltraComponentControlManagerBase = Infragistics.Win.UltraComponentControlManagerBase;

#endregion Using directives


namespace RhythmRascal
{
	public partial class RhythmRascalForm : System.Windows.Forms.Form
	{
		#region Windows Forms Designer generated code

		/// <summary>
		/// Designer-generated layout step; the pad drop-down stays hidden and read-only, showing
		/// Name for ID, and each pane's GUIDs must match its dock area's.
		/// </summary>
		void InitializePatternPropertiesAndDocking()
		{
			Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("366973e8-c2c9-4f2d-a719-87b35e2edf58"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("533e6337-130f-458e-accb-472e066a4f7c"), new System.Guid("9157a40c-e24e-41a0-acde-af2ad3150b3e"), 0, new System.Guid("366973e8-c2c9-4f2d-a719-87b35e2edf58"), 0);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a1d50142-3a5c-4d43-9cd4-f874d0b3cf00"), new System.Guid("9157a40c-e24e-41a0-acde-af2ad3150b3e"), 0, new System.Guid("366973e8-c2c9-4f2d-a719-87b35e2edf58"), 1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c543657d-b9d9-4630-a1d0-3c237c5ffab8"), new System.Guid("9157a40c-e24e-41a0-acde-af2ad3150b3e"), 1, new System.Guid("366973e8-c2c9-4f2d-a719-87b35e2edf58"), 2);
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("9157a40c-e24e-41a0-acde-af2ad3150b3e"));
			Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Pad", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Filename");
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pan");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsMute");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MidiNote");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PadTrack");
			Infragistics.Win.UltraWinGrid.UltraGridBand band2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PadTrack", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkPadID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkPatternID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step00");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step01");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step02");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step03");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step04");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step05");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step06");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step07");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step08");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step09");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step10");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step11");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step12");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step13");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step14");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step15");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step16");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step17");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step18");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step19");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step20");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step21");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step22");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step23");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step24");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step25");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step26");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step27");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step28");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step29");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step30");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step31");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step32");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step33");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step34");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step35");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step36");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step37");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step38");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step39");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step40");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step41");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step42");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step43");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step44");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step45");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step46");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step47");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step48");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step49");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step50");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step51");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step52");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step53");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step54");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step55");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step56");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step57");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step58");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step59");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step60");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step61");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step62");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step63");
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			this.lblPatternBeats.Size = new System.Drawing.Size(40, 16);
			this.lblPatternBeats.TabIndex = 6;
			this.lblPatternBeats.Text = "Beats";
			this.toolTip1.SetToolTip(this.lblPatternBeats, "The number of beats in this pattern (this is usually the top number of the time s" +
					"ignature).");
			this.nudPatternBeats.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.patternBindingSource, "Beats", true));
			this.nudPatternBeats.Location = new System.Drawing.Point(80, 14);
			this.nudPatternBeats.Maximum = new decimal(new int[] {
                        32,
                        0,
                        0,
                        0});
			this.nudPatternBeats.Name = "nudPatternBeats";
			this.nudPatternBeats.Size = new System.Drawing.Size(40, 20);
			this.nudPatternBeats.TabIndex = 2;
			this.nudPatternBeats.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.nudPatternBeats, "The number of beats in this pattern (this is usually the top number of the time s" +
					"ignature).");
			this.nudPatternBeats.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
			this.nudPatternBeats.BeforeDataBindingUpdate += new System.EventHandler(this.nudPatternBeats_BeforeDataBindingUpdate);
			this.nudPatternBeats.ValueChanged += new System.EventHandler(this.nudPatternBeats_ValueChanged);
			// 
			// lblBeatType
			// 
			this.lblBeatType.Location = new System.Drawing.Point(16, 40);
			this.lblBeatType.Name = "lblBeatType";
			this.lblBeatType.Size = new System.Drawing.Size(56, 16);
			this.lblBeatType.TabIndex = 10;
			this.lblBeatType.Text = "Beat Type";
			this.toolTip1.SetToolTip(this.lblBeatType, "The beat type of this pattern (this is usually the bottom number of the time sign" +
					"ature).");
			// 
			// ultraComboPatternBeatUnit
			// 
			this.ultraComboPatternBeatUnit.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraComboPatternBeatUnit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.patternBindingSource, "BeatUnit", true));
			appearance132.BackColor = System.Drawing.SystemColors.AppWorkspace;
			appearance132.BackColor2 = System.Drawing.SystemColors.AppWorkspace;
			appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraComboPatternBeatUnit.DisplayLayout.Appearance = appearance132;
			this.ultraComboPatternBeatUnit.DisplayLayout.InterBandSpacing = 10;
			appearance133.BackColor = System.Drawing.Color.Transparent;
			this.ultraComboPatternBeatUnit.DisplayLayout.Override.CardAreaAppearance = appearance133;
			appearance134.BackColor = System.Drawing.SystemColors.Control;
			appearance134.BackColor2 = System.Drawing.SystemColors.ControlLightLight;
			appearance134.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.ultraComboPatternBeatUnit.DisplayLayout.Override.CellAppearance = appearance134;
			appearance135.BackColor = System.Drawing.SystemColors.Control;
			appearance135.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance135.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance135.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			this.ultraComboPatternBeatUnit.DisplayLayout.Override.HeaderAppearance = appearance135;
			appearance136.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.ultraComboPatternBeatUnit.DisplayLayout.Override.RowSelectorAppearance = appearance136;
			appearance137.BackColor = System.Drawing.SystemColors.InactiveCaption;
			appearance137.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
			appearance137.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.ultraComboPatternBeatUnit.DisplayLayout.Override.SelectedRowAppearance = appearance137;
			this.ultraComboPatternBeatUnit.DisplayLayout.RowConnectorColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ultraComboPatternBeatUnit.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
			this.ultraComboPatternBeatUnit.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ultraComboPatternBeatUnit.Location = new System.Drawing.Point(80, 38);
			this.ultraComboPatternBeatUnit.Name = "ultraComboPatternBeatUnit";
			this.ultraComboPatternBeatUnit.Size = new System.Drawing.Size(40, 22);
			this.ultraComboPatternBeatUnit.TabIndex = 3;
			this.toolTip1.SetToolTip(this.ultraComboPatternBeatUnit, "The beat type of this pattern (this is usually the bottom number of the time sign" +
					"ature).");
			// 
			// nudPatternDivisions
			// 
			this.nudPatternDivisions.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.patternBindingSource, "Divisions", true));
			this.nudPatternDivisions.Location = new System.Drawing.Point(176, 40);
			this.nudPatternDivisions.Maximum = new decimal(new int[] {
                        16,
                        0,
                        0,
                        0});
			this.nudPatternDivisions.Name = "nudPatternDivisions";
			this.nudPatternDivisions.Size = new System.Drawing.Size(48, 20);
			this.nudPatternDivisions.TabIndex = 4;
			this.nudPatternDivisions.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.nudPatternDivisions, "The number of divisions within each beat of this pattern.");
			this.nudPatternDivisions.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
			this.nudPatternDivisions.BeforeDataBindingUpdate += new System.EventHandler(this.nudPatternDivisions_BeforeDataBindingUpdate);
			this.nudPatternDivisions.ValueChanged += new System.EventHandler(this.nudPatternDivisions_ValueChanged);
			// 
			// lblPatternDivisions
			// 
			this.lblPatternDivisions.Location = new System.Drawing.Point(152, 16);
			this.lblPatternDivisions.Name = "lblPatternDivisions";
			this.lblPatternDivisions.Size = new System.Drawing.Size(80, 16);
			this.lblPatternDivisions.TabIndex = 8;
			this.lblPatternDivisions.Text = "Steps per beat";
			this.toolTip1.SetToolTip(this.lblPatternDivisions, "The number of divisions within each beat of this pattern.");
			// 
			// saveFileDialogExportProject
			// 
			this.saveFileDialogExportProject.DefaultExt = "zip";
			this.saveFileDialogExportProject.Filter = "Zip files|*.zip|All files | *.* ";
			this.saveFileDialogExportProject.RestoreDirectory = true;
			this.saveFileDialogExportProject.Title = "Save as zip file";
			// 
			// ofdLoadKitFromSong
			// 
			this.ofdLoadKitFromSong.DefaultExt = "rrp";
			this.ofdLoadKitFromSong.Filter = "Rhythm Rascal Files (*.rrp)|*.rrp|All files (*.*)|*.*";
			this.ofdLoadKitFromSong.RestoreDirectory = true;
			this.ofdLoadKitFromSong.Title = "Select a song file whose kit you wish to import";
			// 
			// _ultraDockManager1
			// 
			this._ultraDockManager1.AnimationEnabled = false;
			this._ultraDockManager1.CaptionButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010;
			this._ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.SmallHorizontal;
			appearance138.BackColor = System.Drawing.Color.Black;
			appearance138.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			appearance138.ForeColor = System.Drawing.Color.Lime;
			appearance138.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this._ultraDockManager1.DefaultGroupSettings.TabAreaAppearance = appearance138;
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockAreaPane1.DockedBefore = new System.Guid("9157a40c-e24e-41a0-acde-af2ad3150b3e");
			dockAreaPane1.FloatingLocation = new System.Drawing.Point(760, 227);
			dockableControlPane1.Control = this.panelSongParts;
			dockableControlPane1.Key = "SongSequencePane";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(320, 16, 248, 104);
			dockableControlPane1.Size = new System.Drawing.Size(294, 445);
			dockableControlPane1.Text = "Song Sequence";
			dockableControlPane1.TextTab = "Song Sequence";
			dockableControlPane1.ToolTipCaption = "Edit the song sequence";
			dockableControlPane1.ToolTipTab = "Edit the song sequence";
			dockableControlPane2.Control = this.pnlPadDetails;
			dockableControlPane2.Key = "DrumKitPane";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(432, 160, 256, 208);
			dockableControlPane2.Size = new System.Drawing.Size(294, 445);
			dockableControlPane2.Text = "Drum Kit";
			dockableControlPane2.TextTab = "Drum Kit";
			dockableControlPane2.ToolTipCaption = "Edit the drum kit";
			dockableControlPane2.ToolTipTab = "Edit the drum kit";
			dockableControlPane3.Control = this.pnlSongDetails;
			dockableControlPane3.FlyoutSize = new System.Drawing.Size(-1, 119);
			dockableControlPane3.Key = "SongDetailsPane";
			dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(264, 112, 272, 136);
			dockableControlPane3.Size = new System.Drawing.Size(294, 445);
			dockableControlPane3.Text = "Song Details";
			dockableControlPane3.TextTab = "Song Details";
			dockableControlPane3.ToolTipCaption = "Edit the song details";
			dockableControlPane3.ToolTipTab = "Edit the song details";
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3});
			dockAreaPane1.Size = new System.Drawing.Size(294, 488);
			dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockAreaPane2.FloatingLocation = new System.Drawing.Point(760, 227);
			dockAreaPane2.Size = new System.Drawing.Size(184, 528);
			this._ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
			this._ultraDockManager1.DragWindowColor = System.Drawing.Color.Lime;
			this._ultraDockManager1.HostControl = this;
			this._ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007Ribbon;
			this._ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VS2005;
			// 
			// _RhythmRascalFormUnpinnedTabAreaLeft
			// 
			this._RhythmRascalFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._RhythmRascalFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RhythmRascalFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 78);
			this._RhythmRascalFormUnpinnedTabAreaLeft.Name = "_RhythmRascalFormUnpinnedTabAreaLeft";
			this._RhythmRascalFormUnpinnedTabAreaLeft.Owner = this._ultraDockManager1;
			this._RhythmRascalFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 488);
			this._RhythmRascalFormUnpinnedTabAreaLeft.TabIndex = 12;
			// 
			// _RhythmRascalFormUnpinnedTabAreaRight
			// 
			this._RhythmRascalFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._RhythmRascalFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RhythmRascalFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(792, 78);
			this._RhythmRascalFormUnpinnedTabAreaRight.Name = "_RhythmRascalFormUnpinnedTabAreaRight";
			this._RhythmRascalFormUnpinnedTabAreaRight.Owner = this._ultraDockManager1;
			this._RhythmRascalFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 488);
			this._RhythmRascalFormUnpinnedTabAreaRight.TabIndex = 13;
			// 
			// _RhythmRascalFormUnpinnedTabAreaTop
			// 
			this._RhythmRascalFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._RhythmRascalFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RhythmRascalFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 78);
			this._RhythmRascalFormUnpinnedTabAreaTop.Name = "_RhythmRascalFormUnpinnedTabAreaTop";
			this._RhythmRascalFormUnpinnedTabAreaTop.Owner = this._ultraDockManager1;
			this._RhythmRascalFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(792, 0);
			this._RhythmRascalFormUnpinnedTabAreaTop.TabIndex = 14;
			// 
			// _RhythmRascalFormUnpinnedTabAreaBottom
			// 
			this._RhythmRascalFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._RhythmRascalFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RhythmRascalFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 566);
			this._RhythmRascalFormUnpinnedTabAreaBottom.Name = "_RhythmRascalFormUnpinnedTabAreaBottom";
			this._RhythmRascalFormUnpinnedTabAreaBottom.Owner = this._ultraDockManager1;
			this._RhythmRascalFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(792, 0);
			this._RhythmRascalFormUnpinnedTabAreaBottom.TabIndex = 15;
			// 
			// _RhythmRascalFormAutoHideControl
			// 
			this._RhythmRascalFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RhythmRascalFormAutoHideControl.Location = new System.Drawing.Point(0, 329);
			this._RhythmRascalFormAutoHideControl.Name = "_RhythmRascalFormAutoHideControl";
			this._RhythmRascalFormAutoHideControl.Owner = this._ultraDockManager1;
			this._RhythmRascalFormAutoHideControl.Size = new System.Drawing.Size(872, 167);
			this._RhythmRascalFormAutoHideControl.TabIndex = 16;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.panelSongParts);
			this.dockableWindow3.Location = new System.Drawing.Point(5, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this._ultraDockManager1;
			this.dockableWindow3.Size = new System.Drawing.Size(294, 468);
			this.dockableWindow3.TabIndex = 67;
			// 
			// Playback
			// 
			this.Playback.Location = new System.Drawing.Point(-10000, 5);
			this.Playback.Name = "Playback";
			this.Playback.Size = new System.Drawing.Size(379, 0);
			this.Playback.TabIndex = 0;
			// 
			// pnlTrack
			// 
			this.pnlTrack.Controls.Add(this.panel1);
			this.pnlTrack.Controls.Add(this.ultraDropDownPad);
			this.pnlTrack.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTrack.Location = new System.Drawing.Point(0, 78);
			this.pnlTrack.Name = "pnlTrack";
			this.pnlTrack.Size = new System.Drawing.Size(493, 488);
			this.pnlTrack.TabIndex = 28;
			// 
			// panel1
			// 
			this._ultraToolbarsManager1.SetContextMenuUltra(this.panel1, "Pattern");
			this.panel1.Controls.Add(this.ultraGridTrack);
			this.panel1.Controls.Add(this.patternEditor);
			this.panel1.Controls.Add(this.grpPattern);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(493, 488);
			this.panel1.TabIndex = 17;
			// 
			// grpPattern
			// 
			this._ultraToolbarsManager1.SetContextMenuUltra(this.grpPattern, "Pattern");
			this.grpPattern.Controls.Add(this.grpTempo);
			this.grpPattern.Controls.Add(this.grpMeter);
			this.grpPattern.Controls.Add(this.lblPatternName);
			this.grpPattern.Controls.Add(this.txtPatternName);
			this.grpPattern.Location = new System.Drawing.Point(8, 8);
			this.grpPattern.Name = "grpPattern";
			this.grpPattern.Size = new System.Drawing.Size(272, 208);
			this.grpPattern.TabIndex = 14;
			this.grpPattern.TabStop = false;
			this.grpPattern.Text = "Pattern Properties";
			// 
			// grpTempo
			// 
			this._ultraToolbarsManager1.SetContextMenuUltra(this.grpTempo, "Pattern");
			this.grpTempo.Controls.Add(this.lblSongTempo);
			this.grpTempo.Controls.Add(this.nudPatternTempo);
			this.grpTempo.Controls.Add(this.chkUseSongTempo);
			this.grpTempo.Controls.Add(this.lblPatternTempo);
			this.grpTempo.Location = new System.Drawing.Point(16, 144);
			this.grpTempo.Name = "grpTempo";
			this.grpTempo.Size = new System.Drawing.Size(240, 48);
			this.grpTempo.TabIndex = 12;
			this.grpTempo.TabStop = false;
			this.grpTempo.Text = "Tempo";
			// 
			// lblSongTempo
			// 
			this.lblSongTempo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this._dataViewManager, "Song.Tempo", true));
			this.lblSongTempo.Location = new System.Drawing.Point(96, 20);
			this.lblSongTempo.Name = "lblSongTempo";
			this.lblSongTempo.Size = new System.Drawing.Size(24, 17);
			this.lblSongTempo.TabIndex = 8;
			this.lblSongTempo.Text = "200";
			// 
			// grpMeter
			// 
			this._ultraToolbarsManager1.SetContextMenuUltra(this.grpMeter, "Pattern");
			this.grpMeter.Controls.Add(this.lblPatternBeats);
			this.grpMeter.Controls.Add(this.nudPatternBeats);
			this.grpMeter.Controls.Add(this.lblBeatType);
			this.grpMeter.Controls.Add(this.ultraComboPatternBeatUnit);
			this.grpMeter.Controls.Add(this.nudPatternDivisions);
			this.grpMeter.Controls.Add(this.lblPatternDivisions);
			this.grpMeter.Location = new System.Drawing.Point(16, 64);
			this.grpMeter.Name = "grpMeter";
			this.grpMeter.Size = new System.Drawing.Size(240, 72);
			this.grpMeter.TabIndex = 11;
			this.grpMeter.TabStop = false;
			this.grpMeter.Text = "Meter";
			// 
			// lblPatternName
			// 
			this.lblPatternName.Location = new System.Drawing.Point(16, 16);
			this.lblPatternName.Name = "lblPatternName";
			this.lblPatternName.Size = new System.Drawing.Size(72, 16);
			this.lblPatternName.TabIndex = 5;
			this.lblPatternName.Text = "Name";
			// 
			// txtPatternName
			// 
			this.txtPatternName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.patternBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtPatternName.Location = new System.Drawing.Point(16, 32);
			this.txtPatternName.Name = "txtPatternName";
			this.txtPatternName.Size = new System.Drawing.Size(240, 20);
			this.txtPatternName.TabIndex = 0;
			this.txtPatternName.TextChanged += new System.EventHandler(this.txtPatternName_TextChanged);
			// 
			// ultraDropDownPad
			// 
			this.ultraDropDownPad.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraDropDownPad.DataMember = "Pad";
			this.ultraDropDownPad.DataSource = this._dataViewManager;
			this.ultraDropDownPad.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn26.Header.VisiblePosition = 0;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn27.Header.VisiblePosition = 1;
			ultraGridColumn27.Width = 98;
			ultraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			appearance57.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			ultraGridColumn28.CellAppearance = appearance57;
			ultraGridColumn28.Header.Caption = "File";
			ultraGridColumn28.Header.VisiblePosition = 2;
			ultraGridColumn28.Width = 143;
			ultraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn29.Header.Caption = "Vol";
			ultraGridColumn29.Header.VisiblePosition = 3;
			ultraGridColumn29.Width = 42;
			ultraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn30.Header.VisiblePosition = 4;
			ultraGridColumn30.Width = 42;
			ultraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn31.Header.Caption = "Mute";
			ultraGridColumn31.Header.VisiblePosition = 5;
			ultraGridColumn31.Width = 43;
			ultraGridColumn32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn32.Header.VisiblePosition = 6;
			ultraGridColumn32.Width = 94;
			ultraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn33.Header.VisiblePosition = 7;
			ultraGridColumn33.Width = 51;
			ultraGridColumn37.Header.VisiblePosition = 8;
			ultraGridColumn37.Width = 60;
			ultraGridColumn38.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn38.Header.VisiblePosition = 9;
			band1.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn37,
            ultraGridColumn38});
			ultraGridColumn39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn39.Header.VisiblePosition = 0;
			ultraGridColumn40.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn40.Header.VisiblePosition = 1;
			ultraGridColumn41.Header.VisiblePosition = 2;
			ultraGridColumn42.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn42.Header.VisiblePosition = 3;
			ultraGridColumn43.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn43.Header.VisiblePosition = 4;
			ultraGridColumn44.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn44.Header.VisiblePosition = 5;
			ultraGridColumn45.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn45.Header.VisiblePosition = 6;
			ultraGridColumn46.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn46.Header.VisiblePosition = 7;
			ultraGridColumn47.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn47.Header.VisiblePosition = 8;
			ultraGridColumn48.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn48.Header.VisiblePosition = 9;
			ultraGridColumn49.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn49.Header.VisiblePosition = 10;
			ultraGridColumn50.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn50.Header.VisiblePosition = 11;
			ultraGridColumn51.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn51.Header.VisiblePosition = 12;
			ultraGridColumn52.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn52.Header.VisiblePosition = 13;
			ultraGridColumn53.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn53.Header.VisiblePosition = 14;
			ultraGridColumn54.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn54.Header.VisiblePosition = 15;
			ultraGridColumn55.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn55.Header.VisiblePosition = 16;
			ultraGridColumn56.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn56.Header.VisiblePosition = 17;
			ultraGridColumn57.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn57.Header.VisiblePosition = 18;
			ultraGridColumn58.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn58.Header.VisiblePosition = 19;
			ultraGridColumn59.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn59.Header.VisiblePosition = 20;
			ultraGridColumn60.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn60.Header.VisiblePosition = 21;
			ultraGridColumn61.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn61.Header.VisiblePosition = 22;
			ultraGridColumn62.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn62.Header.VisiblePosition = 23;
			ultraGridColumn63.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn63.Header.VisiblePosition = 24;
			ultraGridColumn64.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn64.Header.VisiblePosition = 25;
			ultraGridColumn65.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn65.Header.VisiblePosition = 26;
			ultraGridColumn66.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn66.Header.VisiblePosition = 27;
			ultraGridColumn67.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn67.Header.VisiblePosition = 28;
			ultraGridColumn68.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn68.Header.VisiblePosition = 29;
			ultraGridColumn69.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn69.Header.VisiblePosition = 30;
			ultraGridColumn70.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn70.Header.VisiblePosition = 31;
			ultraGridColumn71.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn71.Header.VisiblePosition = 32;
			ultraGridColumn72.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn72.Header.VisiblePosition = 33;
			ultraGridColumn73.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn73.Header.VisiblePosition = 34;
			ultraGridColumn74.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn74.Header.VisiblePosition = 35;
			ultraGridColumn75.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn75.Header.VisiblePosition = 36;
			ultraGridColumn76.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn76.Header.VisiblePosition = 37;
			ultraGridColumn77.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn77.Header.VisiblePosition = 38;
			ultraGridColumn78.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn78.Header.VisiblePosition = 39;
			ultraGridColumn79.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn79.Header.VisiblePosition = 40;
			ultraGridColumn80.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn80.Header.VisiblePosition = 41;
			ultraGridColumn81.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn81.Header.VisiblePosition = 42;
			ultraGridColumn82.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn82.Header.VisiblePosition = 43;
			ultraGridColumn83.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn83.Header.VisiblePosition = 44;
			ultraGridColumn84.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn84.Header.VisiblePosition = 45;
			ultraGridColumn85.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn85.Header.VisiblePosition = 46;
			ultraGridColumn86.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn86.Header.VisiblePosition = 47;
			ultraGridColumn87.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn87.Header.VisiblePosition = 48;
			ultraGridColumn88.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn88.Header.VisiblePosition = 49;
			ultraGridColumn89.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn89.Header.VisiblePosition = 50;
			ultraGridColumn90.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn90.Header.VisiblePosition = 51;
			ultraGridColumn91.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn91.Header.VisiblePosition = 52;
			ultraGridColumn92.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn92.Header.VisiblePosition = 53;
			ultraGridColumn93.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn93.Header.VisiblePosition = 54;
			ultraGridColumn94.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn94.Header.VisiblePosition = 55;
			ultraGridColumn95.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn95.Header.VisiblePosition = 56;
			ultraGridColumn96.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn96.Header.VisiblePosition = 57;
			ultraGridColumn97.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn97.Header.VisiblePosition = 58;
			ultraGridColumn98.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn98.Header.VisiblePosition = 59;
			ultraGridColumn99.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn99.Header.VisiblePosition = 60;
			ultraGridColumn100.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn100.Header.VisiblePosition = 61;
			ultraGridColumn101.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn101.Header.VisiblePosition = 62;
			ultraGridColumn102.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn102.Header.VisiblePosition = 63;
			ultraGridColumn103.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn103.Header.VisiblePosition = 64;
			ultraGridColumn104.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn104.Header.VisiblePosition = 65;
			ultraGridColumn105.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn105.Header.VisiblePosition = 66;
			ultraGridColumn106.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn106.Header.VisiblePosition = 67;
			band2.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106});
			this.ultraDropDownPad.DisplayLayout.BandsSerializer.Add(band1);
			this.ultraDropDownPad.DisplayLayout.BandsSerializer.Add(band2);
			this.ultraDropDownPad.DisplayLayout.InterBandSpacing = 10;
			this.ultraDropDownPad.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ultraDropDownPad.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraDropDownPad.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance58.BackColor = System.Drawing.Color.Transparent;
			this.ultraDropDownPad.DisplayLayout.Override.CardAreaAppearance = appearance58;
			appearance59.BackColor = System.Drawing.SystemColors.Control;
			appearance59.BackColor2 = System.Drawing.SystemColors.ControlLightLight;
			appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.ultraDropDownPad.DisplayLayout.Override.CellAppearance = appearance59;
			this.ultraDropDownPad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraDropDownPad.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			appearance60.BackColor = System.Drawing.SystemColors.Control;
			appearance60.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance60.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			this.ultraDropDownPad.DisplayLayout.Override.HeaderAppearance = appearance60;
			this.ultraDropDownPad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance61.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.ultraDropDownPad.DisplayLayout.Override.RowSelectorAppearance = appearance61;
			appearance62.BackColor = System.Drawing.SystemColors.InactiveCaption;
			appearance62.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
			appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.ultraDropDownPad.DisplayLayout.Override.SelectedRowAppearance = appearance62;
			this.ultraDropDownPad.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraDropDownPad.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraDropDownPad.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ultraDropDownPad.DisplayLayout.RowConnectorColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ultraDropDownPad.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
			this.ultraDropDownPad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraDropDownPad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraDropDownPad.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ultraDropDownPad.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraDropDownPad.DisplayMember = "Name";
			this.ultraDropDownPad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraDropDownPad.Location = new System.Drawing.Point(24, 232);
			this.ultraDropDownPad.Name = "ultraDropDownPad";
			this.ultraDropDownPad.Size = new System.Drawing.Size(592, 80);
			this.ultraDropDownPad.TabIndex = 14;
			this.ultraDropDownPad.ValueMember = "ID";
			this.ultraDropDownPad.Visible = false;
			this.ultraDropDownPad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraDropDownPad_InitializeLayout);
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.pnlPadDetails);
			this.dockableWindow2.Location = new System.Drawing.Point(-10000, 0);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this._ultraDockManager1;
			this.dockableWindow2.Size = new System.Drawing.Size(294, 468);
			this.dockableWindow2.TabIndex = 68;
			// 
			// _ultraToolbarsManager1
			// 
			this._ultraToolbarsManager1.DesignerFlags = 1;
			this._ultraToolbarsManager1.DockWithinContainer = this;
			this._ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this._ultraToolbarsManager1.ImageListLarge = this.imageList;
			this._ultraToolbarsManager1.ImageListSmall = this.imageList;
			this._ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this._ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
		}

		#endregion Windows Forms Designer generated code
	}
}
