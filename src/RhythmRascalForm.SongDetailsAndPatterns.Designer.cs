namespace RhythmRascal
{
    partial class RhythmRascalForm
    {
        #region Windows Form Designer generated code

        private void InitializeSongDetailsAndPatterns()
        {
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IBindingList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkPadID", -1, "ultraDropDownPad");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fkPatternID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step00");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step06");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step07");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step08");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step09");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step21");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step22");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step23");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step24");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step25");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step26");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step27");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step28");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step29");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step31");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step32");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step33");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step34");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step35");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step36");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step37");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step38");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step39");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step41");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step42");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step43");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step44");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step45");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step46");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step47");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step48");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step49");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step51");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step52");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step53");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step54");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step55");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step56");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step57");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step58");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step59");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step60");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step61");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step62");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("step63");
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Pattern", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UseSongTempo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatternTempo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beats");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Divisions");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeatUnit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatternTrack");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatternSongPart");
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            this.imageList.Images.SetKeyName(25, "");
            this.imageList.Images.SetKeyName(26, "");
            this.imageList.Images.SetKeyName(27, "");
            this.imageList.Images.SetKeyName(28, "");
            this.imageList.Images.SetKeyName(29, "");
            this.imageList.Images.SetKeyName(30, "");
            this.imageList.Images.SetKeyName(31, "");
            this.imageList.Images.SetKeyName(32, "");
            this.imageList.Images.SetKeyName(33, "");
            this.imageList.Images.SetKeyName(34, "");

            // 
            // pnlSongDetails
            // 
            this.pnlSongDetails.Controls.Add(this.grpSongDefaultMeter);
            this.pnlSongDetails.Controls.Add(this.lblSongDescription);
            this.pnlSongDetails.Controls.Add(this.txtSongDescription);
            this.pnlSongDetails.Location = new System.Drawing.Point(0, 20);
            this.pnlSongDetails.Name = "pnlSongDetails";
            this.pnlSongDetails.Size = new System.Drawing.Size(295, 447);
            this.pnlSongDetails.TabIndex = 2;
            // 
            // grpSongDefaultMeter
            // 
            this.grpSongDefaultMeter.Controls.Add(this.ultraComboSongDefaultBeatUnit);
            this.grpSongDefaultMeter.Controls.Add(this.lblDefaultSongBeatUnit);
            this.grpSongDefaultMeter.Controls.Add(this.lblDefaultSongDivisions);
            this.grpSongDefaultMeter.Controls.Add(this.lblDefaultSongBeats);
            this.grpSongDefaultMeter.Controls.Add(this.nudDefaultSongDivisions);
            this.grpSongDefaultMeter.Controls.Add(this.nudDefaultSongBeats);
            this.grpSongDefaultMeter.Location = new System.Drawing.Point(8, 16);
            this.grpSongDefaultMeter.Name = "grpSongDefaultMeter";
            this.grpSongDefaultMeter.Size = new System.Drawing.Size(240, 80);
            this.grpSongDefaultMeter.TabIndex = 12;
            this.grpSongDefaultMeter.TabStop = false;
            this.grpSongDefaultMeter.Text = "Default meter for new patterns in this song";
            // 
            // ultraComboSongDefaultBeatUnit
            // 
            this.ultraComboSongDefaultBeatUnit.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraComboSongDefaultBeatUnit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this._dataViewManager, "Song.DefaultBeatUnit", true));
            appearance84.BackColor = System.Drawing.SystemColors.AppWorkspace;
            appearance84.BackColor2 = System.Drawing.SystemColors.AppWorkspace;
            appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraComboSongDefaultBeatUnit.DisplayLayout.Appearance = appearance84;
            this.ultraComboSongDefaultBeatUnit.DisplayLayout.InterBandSpacing = 10;
            appearance85.BackColor = System.Drawing.Color.Transparent;
            this.ultraComboSongDefaultBeatUnit.DisplayLayout.Override.CardAreaAppearance = appearance85;
            appearance86.BackColor = System.Drawing.SystemColors.Control;
            appearance86.BackColor2 = System.Drawing.SystemColors.ControlLightLight;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraComboSongDefaultBeatUnit.DisplayLayout.Override.CellAppearance = appearance86;
            appearance87.BackColor = System.Drawing.SystemColors.Control;
            appearance87.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance87.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance87.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraComboSongDefaultBeatUnit.DisplayLayout.Override.HeaderAppearance = appearance87;
            appearance88.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.ultraComboSongDefaultBeatUnit.DisplayLayout.Override.RowSelectorAppearance = appearance88;
            appearance89.BackColor = System.Drawing.SystemColors.InactiveCaption;
            appearance89.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
            appearance89.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraComboSongDefaultBeatUnit.DisplayLayout.Override.SelectedRowAppearance = appearance89;
            this.ultraComboSongDefaultBeatUnit.DisplayLayout.RowConnectorColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ultraComboSongDefaultBeatUnit.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.ultraComboSongDefaultBeatUnit.Location = new System.Drawing.Point(80, 48);
            this.ultraComboSongDefaultBeatUnit.Name = "ultraComboSongDefaultBeatUnit";
            this.ultraComboSongDefaultBeatUnit.Size = new System.Drawing.Size(40, 22);
            this.ultraComboSongDefaultBeatUnit.TabIndex = 12;
            this.toolTip1.SetToolTip(this.ultraComboSongDefaultBeatUnit, "The default beat type for new patterns (this is usually the bottom number of the " +
                    "time signature).");
            // 
            // lblDefaultSongBeatUnit
            // 
            this.lblDefaultSongBeatUnit.Location = new System.Drawing.Point(16, 48);
            this.lblDefaultSongBeatUnit.Name = "lblDefaultSongBeatUnit";
            this.lblDefaultSongBeatUnit.Size = new System.Drawing.Size(56, 16);
            this.lblDefaultSongBeatUnit.TabIndex = 10;
            this.lblDefaultSongBeatUnit.Text = "Beat type";
            this.toolTip1.SetToolTip(this.lblDefaultSongBeatUnit, "The default beat type for new patterns (this is usually the bottom number of the " +
                    "time signature).");
            // 
            // lblDefaultSongDivisions
            // 
            this.lblDefaultSongDivisions.Location = new System.Drawing.Point(152, 24);
            this.lblDefaultSongDivisions.Name = "lblDefaultSongDivisions";
            this.lblDefaultSongDivisions.Size = new System.Drawing.Size(80, 16);
            this.lblDefaultSongDivisions.TabIndex = 7;
            this.lblDefaultSongDivisions.Text = "Steps per beat";
            this.toolTip1.SetToolTip(this.lblDefaultSongDivisions, "The default number of divisions within each beat for new patterns.");
            // 
            // lblDefaultSongBeats
            // 
            this.lblDefaultSongBeats.Location = new System.Drawing.Point(16, 24);
            this.lblDefaultSongBeats.Name = "lblDefaultSongBeats";
            this.lblDefaultSongBeats.Size = new System.Drawing.Size(40, 16);
            this.lblDefaultSongBeats.TabIndex = 6;
            this.lblDefaultSongBeats.Text = "Beats";
            this.toolTip1.SetToolTip(this.lblDefaultSongBeats, "The default number of beats for new patterns (this is usually the top number of t" +
                    "he time signature).");
            // 
            // nudDefaultSongDivisions
            // 
            this.nudDefaultSongDivisions.DataBindings.Add(new System.Windows.Forms.Binding("Value", this._dataViewManager, "Song.DefaultDivisions", true));
            this.nudDefaultSongDivisions.Location = new System.Drawing.Point(184, 48);
            this.nudDefaultSongDivisions.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudDefaultSongDivisions.Name = "nudDefaultSongDivisions";
            this.nudDefaultSongDivisions.Size = new System.Drawing.Size(40, 20);
            this.nudDefaultSongDivisions.TabIndex = 13;
            this.nudDefaultSongDivisions.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.nudDefaultSongDivisions, "The default number of divisions within each beat for new patterns.");
            this.nudDefaultSongDivisions.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // nudDefaultSongBeats
            // 
            this.nudDefaultSongBeats.DataBindings.Add(new System.Windows.Forms.Binding("Value", this._dataViewManager, "Song.DefaultBeats", true));
            this.nudDefaultSongBeats.Location = new System.Drawing.Point(80, 22);
            this.nudDefaultSongBeats.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudDefaultSongBeats.Name = "nudDefaultSongBeats";
            this.nudDefaultSongBeats.Size = new System.Drawing.Size(40, 20);
            this.nudDefaultSongBeats.TabIndex = 11;
            this.nudDefaultSongBeats.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.nudDefaultSongBeats, "The default number of beats for new patterns (this is usually the top number of t" +
                    "he time signature).");
            this.nudDefaultSongBeats.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // lblSongDescription
            // 
            this.lblSongDescription.Location = new System.Drawing.Point(8, 104);
            this.lblSongDescription.Name = "lblSongDescription";
            this.lblSongDescription.Size = new System.Drawing.Size(72, 16);
            this.lblSongDescription.TabIndex = 1;
            this.lblSongDescription.Text = "Description";
            this.toolTip1.SetToolTip(this.lblSongDescription, "You can enter a description of your song here (optional).");
            // 
            // txtSongDescription
            // 
            this.txtSongDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSongDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this._dataViewManager, "Song.Description", true));
            this.txtSongDescription.Location = new System.Drawing.Point(8, 120);
            this.txtSongDescription.Multiline = true;
            this.txtSongDescription.Name = "txtSongDescription";
            this.txtSongDescription.Size = new System.Drawing.Size(279, 304);
            this.txtSongDescription.TabIndex = 14;
            this.toolTip1.SetToolTip(this.txtSongDescription, "You can enter a description of your song here (optional).");

            // 
            // nudDefaultSongTempo
            // 
            this.nudDefaultSongTempo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this._dataViewManager, "Song.Tempo", true));
            this.nudDefaultSongTempo.Location = new System.Drawing.Point(408, 0);
            this.nudDefaultSongTempo.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudDefaultSongTempo.Name = "nudDefaultSongTempo";
            this.nudDefaultSongTempo.Size = new System.Drawing.Size(50, 20);
            this.nudDefaultSongTempo.TabIndex = 16;
            this.nudDefaultSongTempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.nudDefaultSongTempo, "This is the master song tempo");
            this.nudDefaultSongTempo.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // txtPatternPlaying
            // 
            this.txtPatternPlaying.Location = new System.Drawing.Point(464, 0);
            this.txtPatternPlaying.Name = "txtPatternPlaying";
            this.txtPatternPlaying.ReadOnly = true;
            this.txtPatternPlaying.Size = new System.Drawing.Size(130, 20);
            this.txtPatternPlaying.TabIndex = 56;
            // 
            // txtBeatPlaying
            // 
            this.txtBeatPlaying.Location = new System.Drawing.Point(600, 0);
            this.txtBeatPlaying.Name = "txtBeatPlaying";
            this.txtBeatPlaying.ReadOnly = true;
            this.txtBeatPlaying.Size = new System.Drawing.Size(24, 20);
            this.txtBeatPlaying.TabIndex = 62;
            this.txtBeatPlaying.Text = "00";
            // 
            // ultraGridTrack
            // 
            this.ultraGridTrack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._ultraToolbarsManager1.SetContextMenuUltra(this.ultraGridTrack, "Hits");
            this.ultraGridTrack.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraGridTrack.DataSource = this.trackBindingSource;
            appearance90.BackColor = System.Drawing.SystemColors.AppWorkspace;
            appearance90.BackColor2 = System.Drawing.SystemColors.AppWorkspace;
            appearance90.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGridTrack.DisplayLayout.Appearance = appearance90;
            ultraGridColumn140.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn140.Header.VisiblePosition = 1;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn141.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnCellActivate;
            appearance91.FontData.BoldAsString = "True";
            ultraGridColumn141.CellAppearance = appearance91;
            ultraGridColumn141.Header.Caption = "Pad";
            ultraGridColumn141.Header.Fixed = true;
            ultraGridColumn141.Header.VisiblePosition = 0;
            ultraGridColumn141.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn141.Width = 121;
            ultraGridColumn142.Header.VisiblePosition = 2;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn143.Header.VisiblePosition = 3;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn144.Header.VisiblePosition = 4;
            ultraGridColumn145.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn145.Header.VisiblePosition = 5;
            ultraGridColumn146.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn146.Header.VisiblePosition = 6;
            ultraGridColumn147.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn147.Header.VisiblePosition = 7;
            ultraGridColumn148.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn148.Header.VisiblePosition = 8;
            ultraGridColumn149.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn149.Header.VisiblePosition = 9;
            ultraGridColumn150.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn150.Header.VisiblePosition = 10;
            ultraGridColumn151.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn151.Header.VisiblePosition = 11;
            ultraGridColumn152.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn152.Header.VisiblePosition = 12;
            ultraGridColumn153.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn153.Header.VisiblePosition = 13;
            ultraGridColumn154.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn154.Header.VisiblePosition = 14;
            ultraGridColumn155.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn155.Header.VisiblePosition = 15;
            ultraGridColumn156.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn156.Header.VisiblePosition = 16;
            ultraGridColumn157.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn157.Header.VisiblePosition = 17;
            ultraGridColumn158.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn158.Header.VisiblePosition = 18;
            ultraGridColumn159.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn159.Header.VisiblePosition = 19;
            ultraGridColumn160.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn160.Header.VisiblePosition = 20;
            ultraGridColumn161.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn161.Header.VisiblePosition = 21;
            ultraGridColumn162.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn162.Header.VisiblePosition = 22;
            ultraGridColumn163.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn163.Header.VisiblePosition = 23;
            ultraGridColumn164.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn164.Header.VisiblePosition = 24;
            ultraGridColumn165.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn165.Header.VisiblePosition = 25;
            ultraGridColumn166.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn166.Header.VisiblePosition = 26;
            ultraGridColumn167.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn167.Header.VisiblePosition = 27;
            ultraGridColumn168.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn168.Header.VisiblePosition = 28;
            ultraGridColumn169.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn169.Header.VisiblePosition = 29;
            ultraGridColumn170.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn170.Header.VisiblePosition = 30;
            ultraGridColumn171.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn171.Header.VisiblePosition = 31;
            ultraGridColumn172.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn172.Header.VisiblePosition = 32;
            ultraGridColumn173.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn173.Header.VisiblePosition = 33;
            ultraGridColumn174.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn174.Header.VisiblePosition = 34;
            ultraGridColumn175.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn175.Header.VisiblePosition = 35;
            ultraGridColumn176.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn176.Header.VisiblePosition = 36;
            ultraGridColumn177.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn177.Header.VisiblePosition = 37;
            ultraGridColumn178.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn178.Header.VisiblePosition = 38;
            ultraGridColumn179.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn179.Header.VisiblePosition = 39;
            ultraGridColumn180.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn180.Header.VisiblePosition = 40;
            ultraGridColumn181.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn181.Header.VisiblePosition = 41;
            ultraGridColumn182.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn182.Header.VisiblePosition = 42;
            ultraGridColumn183.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn183.Header.VisiblePosition = 43;
            ultraGridColumn184.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn184.Header.VisiblePosition = 44;
            ultraGridColumn185.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn185.Header.VisiblePosition = 45;
            ultraGridColumn186.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn186.Header.VisiblePosition = 46;
            ultraGridColumn187.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn187.Header.VisiblePosition = 47;
            ultraGridColumn188.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn188.Header.VisiblePosition = 48;
            ultraGridColumn189.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn189.Header.VisiblePosition = 49;
            ultraGridColumn190.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn190.Header.VisiblePosition = 50;
            ultraGridColumn191.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn191.Header.VisiblePosition = 51;
            ultraGridColumn192.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn192.Header.VisiblePosition = 52;
            ultraGridColumn193.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn193.Header.VisiblePosition = 53;
            ultraGridColumn194.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn194.Header.VisiblePosition = 54;
            ultraGridColumn195.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn195.Header.VisiblePosition = 55;
            ultraGridColumn196.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn196.Header.VisiblePosition = 56;
            ultraGridColumn197.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn197.Header.VisiblePosition = 57;
            ultraGridColumn198.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn198.Header.VisiblePosition = 58;
            ultraGridColumn199.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn199.Header.VisiblePosition = 59;
            ultraGridColumn200.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn200.Header.VisiblePosition = 60;
            ultraGridColumn201.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn201.Header.VisiblePosition = 61;
            ultraGridColumn202.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn202.Header.VisiblePosition = 62;
            ultraGridColumn203.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn203.Header.VisiblePosition = 63;
            ultraGridColumn204.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn204.Header.VisiblePosition = 64;
            ultraGridColumn205.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn205.Header.VisiblePosition = 65;
            ultraGridColumn206.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn206.Header.VisiblePosition = 66;
            ultraGridColumn207.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn207.Header.VisiblePosition = 67;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207});
            ultraGridBand2.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            this.ultraGridTrack.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGridTrack.DisplayLayout.InterBandSpacing = 10;
            this.ultraGridTrack.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridTrack.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridTrack.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ultraGridTrack.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridTrack.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance92.BackColor = System.Drawing.Color.Transparent;
            this.ultraGridTrack.DisplayLayout.Override.CardAreaAppearance = appearance92;
            appearance98.BackColor = System.Drawing.SystemColors.Control;
            appearance98.BackColor2 = System.Drawing.SystemColors.ControlLightLight;
            appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGridTrack.DisplayLayout.Override.CellAppearance = appearance98;
            appearance99.BackColor = System.Drawing.SystemColors.Control;
            appearance99.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance99.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance99.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGridTrack.DisplayLayout.Override.HeaderAppearance = appearance99;
            appearance100.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.ultraGridTrack.DisplayLayout.Override.RowSelectorAppearance = appearance100;
            this.ultraGridTrack.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance101.BackColor = System.Drawing.SystemColors.InactiveCaption;
            appearance101.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
            appearance101.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGridTrack.DisplayLayout.Override.SelectedRowAppearance = appearance101;
            this.ultraGridTrack.DisplayLayout.RowConnectorColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ultraGridTrack.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.ultraGridTrack.DisplayLayout.UseFixedHeaders = true;
            this.ultraGridTrack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGridTrack.Location = new System.Drawing.Point(8, 224);
            this.ultraGridTrack.Name = "ultraGridTrack";
            this.ultraGridTrack.Size = new System.Drawing.Size(480, 255);
            this.ultraGridTrack.TabIndex = 8;
            this.toolTip1.SetToolTip(this.ultraGridTrack, "Edit the hits for each pad in the kit.");
            this.ultraGridTrack.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ultraGridTrack.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridTrack_InitializeLayout);
            this.ultraGridTrack.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridTrack_CellChange);
            this.ultraGridTrack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid_MouseDown);
            // 
            // patternBindingSource
            // 
            this.patternBindingSource.DataMember = "Pattern";
            this.patternBindingSource.DataSource = this.projectDataSetBindingSource;
            this.patternBindingSource.Sort = "SortOrder";
            this.patternBindingSource.CurrentItemChanged += new System.EventHandler(this.PatternBindingManager_CurrentChanged);
            // 
            // patternTrackBindingSource
            // 
            this.patternTrackBindingSource.DataMember = "PatternTrack";
            this.patternTrackBindingSource.DataSource = this.patternBindingSource;
            // No Sort on the two track sources: under mono a source over a relation has no list to
            // sort while the pattern table is empty, and tracks are added in SortOrder anyway.
            // 
            // trackBindingSource
            // 
            this.trackBindingSource.DataSource = this.patternTrackBindingSource;
            // 
            // ofdPadFile
            // 
            this.ofdPadFile.DefaultExt = "wav";
            this.ofdPadFile.Filter = "Wav files|*.wav|All Files|*.*";
            this.ofdPadFile.RestoreDirectory = true;
            this.ofdPadFile.Title = "Select sample file(s)";
            // 
            // patternEditor
            // 
            this.patternEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._ultraToolbarsManager1.SetContextMenuUltra(this.patternEditor, "Pattern");
            this.patternEditor.Cursor = System.Windows.Forms.Cursors.Default;
            this.patternEditor.DataSource = this.patternBindingSource;
            appearance102.BackColor = System.Drawing.SystemColors.AppWorkspace;
            appearance102.BackColor2 = System.Drawing.SystemColors.AppWorkspace;
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.patternEditor.DisplayLayout.Appearance = appearance102;
            this.patternEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn208.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn208.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn208.Header.VisiblePosition = 0;
            ultraGridColumn208.Hidden = true;
            ultraGridColumn209.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn209.Header.Caption = "Pattern";
            ultraGridColumn209.Header.VisiblePosition = 1;
            ultraGridColumn209.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn209.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn209.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(206, 0);
            ultraGridColumn209.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn209.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn209.Width = 146;
            ultraGridColumn210.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn210.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn210.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn210.Header.Caption = "Use Song BPM";
            ultraGridColumn210.Header.VisiblePosition = 2;
            ultraGridColumn210.Hidden = true;
            ultraGridColumn210.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn210.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn210.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn210.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn211.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn211.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn211.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn211.Header.Caption = "Alt BPM";
            ultraGridColumn211.Header.VisiblePosition = 3;
            ultraGridColumn211.Hidden = true;
            ultraGridColumn211.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn211.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn211.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn211.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn212.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn212.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn212.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn212.Header.VisiblePosition = 4;
            ultraGridColumn212.Hidden = true;
            ultraGridColumn212.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn212.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn212.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn212.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn213.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn213.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn213.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn213.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            ultraGridColumn213.Header.Caption = "Steps";
            ultraGridColumn213.Header.VisiblePosition = 5;
            ultraGridColumn213.Hidden = true;
            ultraGridColumn213.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn213.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn213.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn213.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn214.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn214.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn214.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn214.Header.Caption = "Beat Unit";
            ultraGridColumn214.Header.VisiblePosition = 6;
            ultraGridColumn214.Hidden = true;
            ultraGridColumn214.PromptChar = ' ';
            ultraGridColumn214.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn214.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn214.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(88, 0);
            ultraGridColumn214.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn214.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn214.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn214.Width = 98;
            ultraGridColumn215.Header.Caption = "Sort Order";
            ultraGridColumn215.Header.VisiblePosition = 7;
            ultraGridColumn215.Hidden = true;
            ultraGridColumn216.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn216.Header.VisiblePosition = 8;
            ultraGridColumn217.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn217.Header.VisiblePosition = 9;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217});
            ultraGridBand3.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.patternEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.patternEditor.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.patternEditor.DisplayLayout.InterBandSpacing = 10;
            this.patternEditor.DisplayLayout.MaxBandDepth = 1;
            this.patternEditor.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.patternEditor.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.patternEditor.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance103.BackColor = System.Drawing.Color.Transparent;
            this.patternEditor.DisplayLayout.Override.CardAreaAppearance = appearance103;
            appearance104.BackColor = System.Drawing.SystemColors.Control;
            appearance104.BackColor2 = System.Drawing.SystemColors.ControlLightLight;
            appearance104.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.patternEditor.DisplayLayout.Override.CellAppearance = appearance104;
            appearance105.BackColor = System.Drawing.SystemColors.Control;
            appearance105.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance105.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance105.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.patternEditor.DisplayLayout.Override.HeaderAppearance = appearance105;
            this.patternEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance106.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.patternEditor.DisplayLayout.Override.RowSelectorAppearance = appearance106;
            this.patternEditor.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.patternEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.patternEditor.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance107.BackColor = System.Drawing.SystemColors.InactiveCaption;
            appearance107.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
            appearance107.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.patternEditor.DisplayLayout.Override.SelectedRowAppearance = appearance107;
            this.patternEditor.DisplayLayout.RowConnectorColor = System.Drawing.SystemColors.ControlDarkDark;
            this.patternEditor.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.patternEditor.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.patternEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patternEditor.Location = new System.Drawing.Point(288, 8);
            this.patternEditor.Name = "patternEditor";
            this.patternEditor.Size = new System.Drawing.Size(200, 208);
            this.patternEditor.TabIndex = 7;
            this.patternEditor.Text = "Pattern List";
            this.toolTip1.SetToolTip(this.patternEditor, "Select a pattern to edit it");
            this.patternEditor.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.patternEditor.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.patternEditor_DoubleClickRow);
            this.patternEditor.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.grid_MouseEnterElement);
            this.patternEditor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.patternEditor_MouseDown);
            this.patternEditor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.patternEditor_MouseMove);
            this.patternEditor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.patternEditor_MouseUp);

            // 
            // nudPatternTempo
            // 
            this.nudPatternTempo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.patternBindingSource, "PatternTempo", true));
            this.nudPatternTempo.Location = new System.Drawing.Point(176, 16);
            this.nudPatternTempo.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudPatternTempo.Name = "nudPatternTempo";
            this.nudPatternTempo.Size = new System.Drawing.Size(48, 20);
            this.nudPatternTempo.TabIndex = 6;
            this.nudPatternTempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.nudPatternTempo, "Specify an alternate tempo for this pattern.");
            this.nudPatternTempo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkUseSongTempo
            // 
            this.chkUseSongTempo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUseSongTempo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.patternBindingSource, "UseSongTempo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUseSongTempo.Location = new System.Drawing.Point(8, 16);
            this.chkUseSongTempo.Name = "chkUseSongTempo";
            this.chkUseSongTempo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkUseSongTempo.Size = new System.Drawing.Size(80, 24);
            this.chkUseSongTempo.TabIndex = 5;
            this.chkUseSongTempo.Text = "Song BPM:";
            this.toolTip1.SetToolTip(this.chkUseSongTempo, "Select this to make this pattern always use the global song tempo.");
            this.chkUseSongTempo.CheckedChanged += new System.EventHandler(this.chkUseSongTempo_CheckedChanged);
            // 
            // lblPatternTempo
            // 
            this.lblPatternTempo.Location = new System.Drawing.Point(128, 20);
            this.lblPatternTempo.Name = "lblPatternTempo";
            this.lblPatternTempo.Size = new System.Drawing.Size(56, 16);
            this.lblPatternTempo.TabIndex = 7;
            this.lblPatternTempo.Text = "Alt BPM";
            this.toolTip1.SetToolTip(this.lblPatternTempo, "Specify an alternate tempo for this pattern.");
            // 
            // lblPatternBeats
            // 
            this.lblPatternBeats.Location = new System.Drawing.Point(16, 16);
            this.lblPatternBeats.Name = "lblPatternBeats";
        }

        #endregion
    }
}
