namespace RhythmRascal
{
    partial class ImportKitForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private System.Windows.Forms.Panel pnlImportKit;
        private RhythmRascal.Controls.TordevexGrid grdPad;
        private Infragistics.Win.Misc.UltraButton btnSelectAll;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.OpenFileDialog ofdLoadSongFile;
        private RhythmRascal.Controls.ImportKitOptionsControl importKitOptionsControl1;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Pad", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Filename");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsMute");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MidiNote");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PadTrack");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PadTrack", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkPadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkPatternID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step00");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step06");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step07");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step08");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step09");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step21");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step22");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step23");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step24");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step25");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step26");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step27");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step28");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step29");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step31");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step32");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step33");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step34");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step35");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step36");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step37");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step38");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step39");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step41");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step42");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step43");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step44");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step45");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step46");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step47");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step48");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step49");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step51");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step52");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step53");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step54");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step55");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step56");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step57");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step58");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step59");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step60");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step61");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step62");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step63");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this._ds = new RhythmRascal.Data.ProjectDataSet();
            this.pnlImportKit = new System.Windows.Forms.Panel();
            this.importKitOptionsControl1 = new RhythmRascal.Controls.ImportKitOptionsControl();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnSelectAll = new Infragistics.Win.Misc.UltraButton();
            this.grdPad = new RhythmRascal.Controls.TordevexGrid();
            this.ofdLoadSongFile = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this._ds)).BeginInit();
            this.pnlImportKit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPad)).BeginInit();
            this.SuspendLayout();
            // 
            // _ds
            // 
            this._ds.DataSetName = "ProjectDataSet";
            this._ds.Locale = new System.Globalization.CultureInfo("en-US");
            this._ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pnlImportKit
            // 
            this.pnlImportKit.Controls.Add(this.importKitOptionsControl1);
            this.pnlImportKit.Controls.Add(this.lblInstructions);
            this.pnlImportKit.Controls.Add(this.btnCancel);
            this.pnlImportKit.Controls.Add(this.btnOk);
            this.pnlImportKit.Controls.Add(this.btnSelectAll);
            this.pnlImportKit.Controls.Add(this.grdPad);
            this.pnlImportKit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImportKit.Location = new System.Drawing.Point(0, 0);
            this.pnlImportKit.Name = "pnlImportKit";
            this.pnlImportKit.Size = new System.Drawing.Size(632, 374);
            this.pnlImportKit.TabIndex = 0;
            // 
            // importKitOptionsControl1
            // 
            this.importKitOptionsControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.importKitOptionsControl1.Location = new System.Drawing.Point(24, 232);
            this.importKitOptionsControl1.Name = "importKitOptionsControl1";
            this.importKitOptionsControl1.SelectedOption = RhythmRascal.Data.ImportKitOptions.OverwriteExistingPads;
            this.importKitOptionsControl1.Size = new System.Drawing.Size(584, 96);
            this.importKitOptionsControl1.TabIndex = 21;
            // 
            // lblInstructions
            // 
            this.lblInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstructions.Location = new System.Drawing.Point(24, 16);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(584, 32);
            this.lblInstructions.TabIndex = 20;
            this.lblInstructions.Text = "Select pads to import.  Use the control key to select multiple pads, or the shift" +
                " key to select a range.";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(536, 336);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(432, 336);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.Location = new System.Drawing.Point(328, 336);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 17;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // grdPad
            // 
            this.grdPad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPad.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdPad.DataMember = "Pad";
            this.grdPad.DataSource = this._ds;
            appearance8.BackColor = System.Drawing.SystemColors.AppWorkspace;
            appearance8.BackColor2 = System.Drawing.SystemColors.AppWorkspace;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            this.grdPad.DisplayLayout.Appearance = appearance8;
            this.grdPad.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.AddButtonCaption = "Pattern";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Pad Name";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 146;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn3.CellAppearance = appearance6;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(33, 0);
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(34, 0);
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Width = 8;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 8;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Width = 8;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn15.Width = 17;
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn16.Width = 17;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn17.Width = 17;
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridColumn18.Width = 17;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn19.Width = 17;
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Width = 17;
            ultraGridColumn21.Header.VisiblePosition = 10;
            ultraGridColumn21.Width = 17;
            ultraGridColumn22.Header.VisiblePosition = 11;
            ultraGridColumn22.Width = 17;
            ultraGridColumn23.Header.VisiblePosition = 12;
            ultraGridColumn23.Width = 17;
            ultraGridColumn24.Header.VisiblePosition = 13;
            ultraGridColumn24.Width = 17;
            ultraGridColumn25.Header.VisiblePosition = 14;
            ultraGridColumn25.Width = 17;
            ultraGridColumn26.Header.VisiblePosition = 15;
            ultraGridColumn26.Width = 17;
            ultraGridColumn27.Header.VisiblePosition = 16;
            ultraGridColumn27.Width = 17;
            ultraGridColumn28.Header.VisiblePosition = 17;
            ultraGridColumn28.Width = 17;
            ultraGridColumn29.Header.VisiblePosition = 18;
            ultraGridColumn29.Width = 17;
            ultraGridColumn30.Header.VisiblePosition = 19;
            ultraGridColumn30.Width = 17;
            ultraGridColumn31.Header.VisiblePosition = 20;
            ultraGridColumn31.Width = 17;
            ultraGridColumn32.Header.VisiblePosition = 21;
            ultraGridColumn32.Width = 17;
            ultraGridColumn33.Header.VisiblePosition = 22;
            ultraGridColumn33.Width = 17;
            ultraGridColumn34.Header.VisiblePosition = 23;
            ultraGridColumn34.Width = 17;
            ultraGridColumn35.Header.VisiblePosition = 24;
            ultraGridColumn35.Width = 17;
            ultraGridColumn36.Header.VisiblePosition = 25;
            ultraGridColumn36.Width = 17;
            ultraGridColumn37.Header.VisiblePosition = 26;
            ultraGridColumn37.Width = 17;
            ultraGridColumn38.Header.VisiblePosition = 27;
            ultraGridColumn38.Width = 17;
            ultraGridColumn39.Header.VisiblePosition = 28;
            ultraGridColumn39.Width = 17;
            ultraGridColumn40.Header.VisiblePosition = 29;
            ultraGridColumn40.Width = 17;
            ultraGridColumn41.Header.VisiblePosition = 30;
            ultraGridColumn41.Width = 17;
            ultraGridColumn42.Header.VisiblePosition = 31;
            ultraGridColumn42.Width = 17;
            ultraGridColumn43.Header.VisiblePosition = 32;
            ultraGridColumn43.Width = 17;
            ultraGridColumn44.Header.VisiblePosition = 33;
            ultraGridColumn44.Width = 17;
            ultraGridColumn45.Header.VisiblePosition = 34;
            ultraGridColumn45.Width = 17;
            ultraGridColumn46.Header.VisiblePosition = 35;
            ultraGridColumn46.Width = 17;
            ultraGridColumn47.Header.VisiblePosition = 36;
            ultraGridColumn47.Width = 17;
            ultraGridColumn48.Header.VisiblePosition = 37;
            ultraGridColumn48.Width = 17;
            ultraGridColumn49.Header.VisiblePosition = 38;
            ultraGridColumn49.Width = 17;
            ultraGridColumn50.Header.VisiblePosition = 39;
            ultraGridColumn50.Width = 17;
            ultraGridColumn51.Header.VisiblePosition = 40;
            ultraGridColumn51.Width = 17;
            ultraGridColumn52.Header.VisiblePosition = 41;
            ultraGridColumn52.Width = 17;
            ultraGridColumn53.Header.VisiblePosition = 42;
            ultraGridColumn53.Width = 17;
            ultraGridColumn54.Header.VisiblePosition = 43;
            ultraGridColumn54.Width = 17;
            ultraGridColumn55.Header.VisiblePosition = 44;
            ultraGridColumn55.Width = 17;
            ultraGridColumn56.Header.VisiblePosition = 45;
            ultraGridColumn56.Width = 17;
            ultraGridColumn57.Header.VisiblePosition = 46;
            ultraGridColumn57.Width = 17;
            ultraGridColumn58.Header.VisiblePosition = 47;
            ultraGridColumn58.Width = 17;
            ultraGridColumn59.Header.VisiblePosition = 48;
            ultraGridColumn59.Width = 17;
            ultraGridColumn60.Header.VisiblePosition = 49;
            ultraGridColumn60.Width = 17;
            ultraGridColumn61.Header.VisiblePosition = 50;
            ultraGridColumn61.Width = 17;
            ultraGridColumn62.Header.VisiblePosition = 51;
            ultraGridColumn62.Width = 17;
            ultraGridColumn63.Header.VisiblePosition = 52;
            ultraGridColumn63.Width = 17;
            ultraGridColumn64.Header.VisiblePosition = 53;
            ultraGridColumn64.Width = 17;
            ultraGridColumn65.Header.VisiblePosition = 54;
            ultraGridColumn65.Width = 17;
            ultraGridColumn66.Header.VisiblePosition = 55;
            ultraGridColumn66.Width = 17;
            ultraGridColumn67.Header.VisiblePosition = 56;
            ultraGridColumn67.Width = 17;
            ultraGridColumn68.Header.VisiblePosition = 57;
            ultraGridColumn68.Width = 17;
            ultraGridColumn69.Header.VisiblePosition = 58;
            ultraGridColumn69.Width = 17;
            ultraGridColumn70.Header.VisiblePosition = 59;
            ultraGridColumn70.Width = 17;
            ultraGridColumn71.Header.VisiblePosition = 60;
            ultraGridColumn71.Width = 17;
            ultraGridColumn72.Header.VisiblePosition = 61;
            ultraGridColumn72.Width = 17;
            ultraGridColumn73.Header.VisiblePosition = 62;
            ultraGridColumn73.Width = 17;
            ultraGridColumn74.Header.VisiblePosition = 63;
            ultraGridColumn74.Width = 17;
            ultraGridColumn75.Header.VisiblePosition = 64;
            ultraGridColumn75.Width = 17;
            ultraGridColumn76.Header.VisiblePosition = 65;
            ultraGridColumn76.Width = 17;
            ultraGridColumn77.Header.VisiblePosition = 66;
            ultraGridColumn77.Width = 17;
            ultraGridColumn78.Header.VisiblePosition = 67;
            ultraGridColumn78.Width = 17;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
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
            ultraGridColumn78});
            ultraGridBand2.Hidden = true;
            this.grdPad.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdPad.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdPad.DisplayLayout.InterBandSpacing = 10;
            this.grdPad.DisplayLayout.MaxBandDepth = 1;
            this.grdPad.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdPad.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.grdPad.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdPad.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.grdPad.DisplayLayout.Override.CardAreaAppearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdPad.DisplayLayout.Override.CellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdPad.DisplayLayout.Override.HeaderAppearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.grdPad.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            this.grdPad.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance5.BackColor = System.Drawing.SystemColors.InactiveCaption;
            appearance5.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdPad.DisplayLayout.Override.SelectedRowAppearance = appearance5;
            this.grdPad.DisplayLayout.RowConnectorColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdPad.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.grdPad.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.grdPad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPad.Location = new System.Drawing.Point(24, 56);
            this.grdPad.Name = "grdPad";
            this.grdPad.Size = new System.Drawing.Size(584, 168);
            this.grdPad.TabIndex = 16;
            this.grdPad.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.grdPad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdPad_InitializeLayout);
            // 
            // ofdLoadSongFile
            // 
            this.ofdLoadSongFile.DefaultExt = "rrp";
            this.ofdLoadSongFile.Filter = "Rhythm Rascal Files (*.rrp)|*.rrp|All files (*.*)|*.*";
            this.ofdLoadSongFile.RestoreDirectory = true;
            this.ofdLoadSongFile.Title = "Select a song file whose kit you wish to import";
            // 
            // ImportKitForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(632, 374);
            this.ControlBox = false;
            this.Controls.Add(this.pnlImportKit);
            this.Name = "ImportKitForm";
            this.ShowInTaskbar = false;
            this.Text = "Load Pads";
            ((System.ComponentModel.ISupportInitialize)(this._ds)).EndInit();
            this.pnlImportKit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPad)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        #region Component Designer generated code

        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion

    }
}
