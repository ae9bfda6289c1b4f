/*
 * Lets the user edit application settings in ConfigOptions across six tabs, with the controls
 * built in InitializeComponent and filled by LoadOptions when the form loads. Call Initialize
 * before showing the form if the host form should react: _applicationForm is the only link back to
 * it, used to reread options after a write and to reset its docking and toolbar layout.
 * ApplyOptions is the single writer, shared by OK and Apply, and it ends by notifying the host.
 * The sample folder list goes to and from ConfigOptions as one semicolon-separated string. A
 * single FolderBrowserDialog serves the working, temp and sample folder pickers. Errors in loading
 * or applying are shown to the user and logged through DebugOut instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using RhythmRascal.Data;
using RhythmRascal.Util;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace RhythmRascal
{
    /// <summary>
    /// Options dialog that copies ConfigOptions into its controls on Load and writes them back on
    /// OK or Apply. Cancel writes nothing, but anything applied earlier and the layout resets stay
    /// in effect.
    /// </summary>
    public class OptionsForm : Form
    {
        #region Fields (2) 

        /// <summary>
        /// Stays null until Initialize is called. Each use in this class checks for null first, so
        /// a form that was never initialized still works, with the host-related actions doing
        /// nothing.
        /// </summary>
        private RhythmRascalForm _applicationForm = null;
        /// <summary>
        /// Holds toolTip1, which is created with this container, so Dispose releases it along with
        /// the form.
        /// </summary>
        private IContainer components;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Only builds the controls with their designer defaults. Stored settings are read later in
        /// the Load event, so any control value set between construction and Load is overwritten.
        /// </summary>
        public OptionsForm()
        {
            InitializeComponent();  
            // Runs after InitializeComponent, so the controls it styles already exist.
            FormUtil.SetFlatStyleSystem(this);            
        }

        #endregion Constructors 

        #region Methods (16) 

        // Public Methods (1) 

        public void Initialize(RhythmRascalForm applicationForm)
        {
            // Optional. With no host form set, the layout reset buttons and the post-apply
            // notification do nothing.
            _applicationForm = applicationForm;
        }

        // Private Methods (15) 

        private void ApplyOptions()
        {
            // Assignments run in order, so if one throws, the values before it stay in
            // ConfigOptions, the rest keep their old values, and the host is not notified.
            try
            {
                ConfigOptions.ShowTipsAtStartup = chkShowTipsAtStartup.Checked;
                ConfigOptions.EnableToolTips = chkEnableToolTips.Checked;
                // Paths are stored exactly as typed, with no check that the folder exists. An
                // empty text box stores an empty string.
                ConfigOptions.WorkingPath = txtWorkingPath.Text;
                ConfigOptions.TempPath = txtTempPath.Text;
                ConfigOptions.AutoAddPatternsToSong = chkAutoAddPatternsToSong.Checked;
                ConfigOptions.DoubleClickToPlay = chkDoubleClickToPlay.Checked;
                ConfigOptions.SpacebarToPlayOrStop = chkSpacebarToPlayStop.Checked;  
                ConfigOptions.AutoPlaySongWhenOpened = chkAutoPlaySong.Checked;
                ConfigOptions.AutoUpdateApplication = chkAutoUpdateApplication.Checked;
                // These NumericUpDowns show no decimal places, so the casts drop nothing in normal
                // use.
                ConfigOptions.DefaultPadVolume = (int) nudDefaultPadVolume.Value;
                ConfigOptions.MasterMixdownVolume = (int) nudMasterMixdownVolume.Value;
                ConfigOptions.MasterPlaybackVolume = (int) nudMasterPlaybackVolume.Value;
                // The slider amounts are stored even when the humanization box is unchecked, so
                // turning humanization off keeps the last amounts for when it is turned on again.
                ConfigOptions.TimingRandomization = trkTimingRandomization.Value;
                ConfigOptions.VolumeRandomization = trkVolumeRandomization.Value;
                ConfigOptions.EnableRandomization = chkEnableHumanization.Checked;
                ConfigOptions.MidiDrumChannel = (int) nudMidiDrumChannel.Value;
                // Prompt is the fallback whenever neither of the other two radios is checked.
                if (radDoNothing.Checked)
                    ConfigOptions.DefaultLoadKitAction = LoadKitActions.DoNothing;
                else if (radLoadDefaultKit.Checked)
                    ConfigOptions.DefaultLoadKitAction = LoadKitActions.LoadDefaultKit;
                else
                    ConfigOptions.DefaultLoadKitAction = LoadKitActions.PromptLoadKit;
                
                // Format 1 is the fallback, matching the designer default radio.
                if (radMidiFileFormat0.Checked)
                    ConfigOptions.MidiFileFormat = 0;
                else if (radMidiFileFormat2.Checked)
                    ConfigOptions.MidiFileFormat = 2;
                else 
                    ConfigOptions.MidiFileFormat = 1;

                // Joined with ';' and no trailing separator, e.g. "C:\A" and "D:\B" become
                // "C:\A;D:\B". An empty list stores an empty string. LoadOptions splits on the
                // same character.
                StringBuilder sb = new StringBuilder();
                // Walks the items by index so the separator can be left off after the last entry.
                for (int i = 0; i < lstSamplePaths.Items.Count; i++)
                {
                    // The cast holds because both LoadOptions and btnAddSamplePath_Click add only
                    // strings to this list.
                    sb.Append((string) lstSamplePaths.Items[i]);
                    if (i < lstSamplePaths.Items.Count - 1)
                        sb.Append(";");
                }
                // With one item, e.g. "C:\A", the result is just "C:\A" with no separator.
                ConfigOptions.SamplePaths = sb.ToString();
            
                // Called only after every value is written, so the host reads a complete set.
                NotifyHostForm();
            }
            catch (Exception ex)
            {
                // The user sees only the exception message, while DebugOut records the whole
                // exception.
                FormUtil.ShowError("Error setting options, " + ex.Message);
                DebugOut.WriteException(ex, "Error setting options");
            }
        }

        /// <summary>
        /// The dialog closes even when ApplyOptions reported an error.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // ApplyOptions catches its own exceptions, so Close runs whether or not the write
            // succeeded.
            ApplyOptions();
            Close();
        }

        /// <summary>
        /// Leaves the dialog open. Each press writes every value again and notifies the host again,
        /// even if nothing changed.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            ApplyOptions();
        }

        /// <summary>
        /// Closing without calling ApplyOptions drops any edits still sitting in the controls.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs once, before the form is first shown,
        /// after Initialize has had its chance to run.
        /// </summary>
        private void OptionsForm_Load(object sender, EventArgs e)
        {
            LoadOptions();
        }

        /// <summary>
        /// Controls are filled in the order written. An exception stops the rest, so settings
        /// listed after the failing one keep their designer values, and pressing OK then would
        /// write those defaults back.
        /// </summary>
        private void LoadOptions()
        {
            try
            {
                // Assigning Checked on these Infragistics check editors changes the UI only.
                // chkEnableHumanization is the one box whose change handler, wired in
                // InitializeComponent, does extra work.
                chkShowTipsAtStartup.Checked = ConfigOptions.ShowTipsAtStartup;
                chkEnableToolTips.Checked = ConfigOptions.EnableToolTips;
                chkDoubleClickToPlay.Checked = ConfigOptions.DoubleClickToPlay;
                chkSpacebarToPlayStop.Checked = ConfigOptions.SpacebarToPlayOrStop;
                // The stored string is shown unchanged, so a relative or missing path shows up as
                // is.
                txtWorkingPath.Text = ConfigOptions.WorkingPath;
                txtTempPath.Text = ConfigOptions.TempPath;
                chkAutoAddPatternsToSong.Checked = ConfigOptions.AutoAddPatternsToSong;
                chkAutoPlaySong.Checked = ConfigOptions.AutoPlaySongWhenOpened;
                chkAutoUpdateApplication.Checked = ConfigOptions.AutoUpdateApplication;
                // NumericUpDown and TrackBar throw when Value falls outside Minimum..Maximum. No
                // range is set in the designer for these NumericUpDowns, so they keep the default
                // 0 to 100, and the trackbars allow 0 to 30. An out-of-range stored value jumps to
                // the catch and leaves the remaining controls at designer defaults.
                nudDefaultPadVolume.Value = (decimal) ConfigOptions.DefaultPadVolume;
                nudMasterPlaybackVolume.Value = (decimal) ConfigOptions.MasterPlaybackVolume;
                nudMasterMixdownVolume.Value = (decimal) ConfigOptions.MasterMixdownVolume;
                trkTimingRandomization.Value = ConfigOptions.TimingRandomization;
                trkVolumeRandomization.Value = ConfigOptions.VolumeRandomization;
                // CheckedChanged fires only if this differs from the designer default (checked).
                // So a stored false disables the sliders here, and a stored true leaves them as
                // they are.
                chkEnableHumanization.Checked = ConfigOptions.EnableRandomization;
                nudMidiDrumChannel.Value = (decimal) ConfigOptions.MidiDrumChannel;

                // Read into a local so the switch below tests one value.
                LoadKitActions loadKitActions = ConfigOptions.DefaultLoadKitAction;
                // No default case. An unknown value leaves the designer choice, the automatic kit
                // load, selected.
                switch  (loadKitActions)
                {
                    case LoadKitActions.DoNothing:
                        radDoNothing.Checked = true;
                        break;                        
                    case LoadKitActions.PromptLoadKit:
                        radPromptLoadKit.Checked = true;
                        break;
                    case LoadKitActions.LoadDefaultKit:
                        radLoadDefaultKit.Checked = true;
                        break;
                }

                int midiFileFormat = ConfigOptions.MidiFileFormat;
                // Unknown formats leave the designer choice, format 1, selected.
                switch (midiFileFormat)
                {
                    case 0:
                        radMidiFileFormat0.Checked = true;
                        break;
                    case 1:
                        radMidiFileFormat1.Checked = true;
                        break;
                    case 2:
                        radMidiFileFormat2.Checked = true;
                        break;
                }

                // Empty entries from the split are skipped, so an empty setting adds nothing.
                // Items are appended without clearing, which relies on Load running once per form
                // instance.
                foreach (string s in ConfigOptions.SamplePaths.Split(';'))
                {
                    // E.g. "C:\A;;D:\B" yields two items, because the empty middle piece is
                    // dropped. A piece made only of spaces is not empty and is kept.
                    if (!string.IsNullOrEmpty(s))
                        lstSamplePaths.Items.Add(s);
                }
            }
            catch (Exception ex)
            {
                // Shown only once per failure. Controls already filled keep their loaded values.
                FormUtil.ShowError("Error loading options, " + ex.Message);                
                DebugOut.WriteException(ex, "Error loading options");
            }
        }

        /// <summary>
        /// If the user cancels the browser, the text box keeps its current value.
        /// </summary>
        private void btnTempPathBrowse_Click(object sender, EventArgs e)
        {
            // The folder browser is shared and starts at the folder already typed.
            folderBrowserDialog1.SelectedPath = txtTempPath.Text;
            // The dialog's result decides; only OK copies SelectedPath back.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtTempPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Works like the temp folder picker. SelectedPath is set first so a folder chosen in
        /// another picker on the shared dialog does not carry over.
        /// </summary>
        private void btnWorkingFolderBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = txtWorkingPath.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtWorkingPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// The layout resets act on the host at once and are not undone by Cancel.
        /// </summary>
        private void btnResetWindowLayout_Click(object sender, EventArgs e)
        {
            // Without a host form the button does nothing and gives no message.
            if (_applicationForm != null)
                _applicationForm.LoadDefaultDockingInfo();
        }

        private void btnResetToolbarLayout_Click(object sender, EventArgs e)
        {
            if (_applicationForm != null)
                _applicationForm.LoadDefaultToolInfo();
        }

        /// <summary>
        /// Called only from ApplyOptions, after every setting has been assigned.
        /// </summary>
        private void NotifyHostForm()
        {
            if (_applicationForm != null)
                _applicationForm.ReadOptions();
        }

        /// <summary>
        /// Resets only the humanization controls, to the same values the designer sets. Nothing is
        /// stored until OK or Apply.
        /// </summary>
        private void ultbtnRestoreDefaults_Click(object sender, EventArgs e)
        {
            // Setting this raises CheckedChanged when it was off, re-enabling the sliders.
            chkEnableHumanization.Checked = true;
            // 10 matches the Value the designer gives both trackbars. Their Maximum of 30 allows
            // it.
            trkTimingRandomization.Value = 10;
            trkVolumeRandomization.Value = 10;
        }

        /// <summary>
        /// Labels follow the sliders, so a disabled slider never sits beside an enabled caption.
        /// </summary>
        private void chkEnableHumanization_CheckedChanged(object sender, EventArgs e)
        {
            // Sets both sliders and both labels from one Checked value, so all four stay in step.
            trkVolumeRandomization.Enabled = chkEnableHumanization.Checked;
            trkTimingRandomization.Enabled = chkEnableHumanization.Checked;
            lblTimingRandomization.Enabled = chkEnableHumanization.Checked;
            lblVolumeRandomization.Enabled = chkEnableHumanization.Checked;
        }

        private void btnAddSamplePath_Click(object sender, EventArgs e)
        {
            // The warning appears only when adding a second or later folder. Answering No returns
            // before the folder browser opens.
            if (lstSamplePaths.Items.Count > 0 && FormUtil.ShowInfo("Selecting more than one sample WAV folder can cause undesired side effects if you have files by the same name in more than one folder. " + Environment.NewLine + Environment.NewLine + "Are you sure you want to add another sample folder?", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // Unlike the other pickers, SelectedPath is not set here, so the browser opens at
            // whatever folder the shared dialog last held.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Rejects a folder equal to, or beneath, any path SamplePathUtil already returns,
                // e.g. "C:\Samples\Kicks" matches "C:\Samples" but "C:\Samples2" does not. The
                // check does not look at entries added to lstSamplePaths but not yet applied.
                List<string> sampleSearchPaths = SamplePathUtil.GetSamplePaths();
                // Checks against the search paths SamplePathUtil already reports. The first match
                // ends the handler with a message.
                foreach (String p in sampleSearchPaths)
                {
                    // Both sides go through AsFolder before the prefix test.
                    if (SamplePathUtil.AsFolder(folderBrowserDialog1.SelectedPath).StartsWith(SamplePathUtil.AsFolder(p)))                    
                    {                        
                        // Returns before the add, so the list stays unchanged.
                        FormUtil.ShowInfo("The folder you selected is already in the search list. You do not need to add this one.");
                        return;
                    }
                }

                // Only the list changes here. ConfigOptions.SamplePaths is not written until OK or
                // Apply.
                lstSamplePaths.Items.Add(folderBrowserDialog1.SelectedPath);
                
            }
        }

        private void btnRemoveSamplePath_Click(object sender, EventArgs e)
        {
            // Removes only the single SelectedItem and does nothing when nothing is selected.
            if (lstSamplePaths.SelectedItems.Count > 0)
            {
                // Does nothing to ConfigOptions until the next apply.
                lstSamplePaths.Items.Remove(lstSamplePaths.SelectedItem);
            }
        }

        #endregion Methods 
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlProgram = new System.Windows.Forms.Panel();
            this.chkAutoUpdateApplication = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDoubleClickToPlay = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowTipsAtStartup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEnableToolTips = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpWorkingFolder = new System.Windows.Forms.GroupBox();
            this.btnWorkingFolderBrowse = new Infragistics.Win.Misc.UltraButton();
            this.txtWorkingPath = new System.Windows.Forms.TextBox();
            this.grpTempPath = new System.Windows.Forms.GroupBox();
            this.txtTempPath = new System.Windows.Forms.TextBox();
            this.btnTempPathBrowse = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlKit = new System.Windows.Forms.Panel();
            this.lblMasterPlaybackVolume = new Infragistics.Win.Misc.UltraLabel();
            this.nudMasterPlaybackVolume = new System.Windows.Forms.NumericUpDown();
            this.grpSamplePaths = new System.Windows.Forms.GroupBox();
            this.btnRemoveSamplePath = new Infragistics.Win.Misc.UltraButton();
            this.btnAddSamplePath = new Infragistics.Win.Misc.UltraButton();
            this.lstSamplePaths = new System.Windows.Forms.ListBox();
            this.grpNewSongKitOptions = new System.Windows.Forms.GroupBox();
            this.radDoNothing = new System.Windows.Forms.RadioButton();
            this.radPromptLoadKit = new System.Windows.Forms.RadioButton();
            this.radLoadDefaultKit = new System.Windows.Forms.RadioButton();
            this.lblDefaultPadVolume = new Infragistics.Win.Misc.UltraLabel();
            this.nudDefaultPadVolume = new System.Windows.Forms.NumericUpDown();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlPattern = new System.Windows.Forms.Panel();
            this.chkAutoPlaySong = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoAddPatternsToSong = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMasterMixdownVolume = new Infragistics.Win.Misc.UltraLabel();
            this.nudMasterMixdownVolume = new System.Windows.Forms.NumericUpDown();
            this.ultbtnRestoreDefaults = new Infragistics.Win.Misc.UltraButton();
            this.trkVolumeRandomization = new System.Windows.Forms.TrackBar();
            this.lblVolumeRandomization = new System.Windows.Forms.Label();
            this.lblTimingRandomization = new System.Windows.Forms.Label();
            this.trkTimingRandomization = new System.Windows.Forms.TrackBar();
            this.chkEnableHumanization = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlMidi = new System.Windows.Forms.Panel();
            this.grpMidiFileFormat = new System.Windows.Forms.GroupBox();
            this.radMidiFileFormat2 = new System.Windows.Forms.RadioButton();
            this.radMidiFileFormat1 = new System.Windows.Forms.RadioButton();
            this.radMidiFileFormat0 = new System.Windows.Forms.RadioButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.nudMidiDrumChannel = new System.Windows.Forms.NumericUpDown();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlAppearance = new System.Windows.Forms.Panel();
            this.btnResetToolbarLayout = new Infragistics.Win.Misc.UltraButton();
            this.btnResetWindowLayout = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnApply = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkSpacebarToPlayStop = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlProgram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoUpdateApplication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoubleClickToPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTipsAtStartup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableToolTips)).BeginInit();
            this.grpWorkingFolder.SuspendLayout();
            this.grpTempPath.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlKit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMasterPlaybackVolume)).BeginInit();
            this.grpSamplePaths.SuspendLayout();
            this.grpNewSongKitOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultPadVolume)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.pnlPattern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoPlaySong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAddPatternsToSong)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMasterMixdownVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkVolumeRandomization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkTimingRandomization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableHumanization)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            this.pnlMidi.SuspendLayout();
            this.grpMidiFileFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMidiDrumChannel)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.pnlAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpacebarToPlayStop)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlProgram);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(374, 267);
            // 
            // pnlProgram
            // 
            this.pnlProgram.Controls.Add(this.chkSpacebarToPlayStop);
            this.pnlProgram.Controls.Add(this.chkAutoUpdateApplication);
            this.pnlProgram.Controls.Add(this.chkDoubleClickToPlay);
            this.pnlProgram.Controls.Add(this.chkShowTipsAtStartup);
            this.pnlProgram.Controls.Add(this.chkEnableToolTips);
            this.pnlProgram.Controls.Add(this.grpWorkingFolder);
            this.pnlProgram.Controls.Add(this.grpTempPath);
            this.pnlProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgram.Location = new System.Drawing.Point(0, 0);
            this.pnlProgram.Name = "pnlProgram";
            this.pnlProgram.Size = new System.Drawing.Size(374, 267);
            this.pnlProgram.TabIndex = 0;
            // 
            // chkAutoUpdateApplication
            // 
            this.chkAutoUpdateApplication.Checked = true;
            this.chkAutoUpdateApplication.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoUpdateApplication.Location = new System.Drawing.Point(24, 6);
            this.chkAutoUpdateApplication.Name = "chkAutoUpdateApplication";
            this.chkAutoUpdateApplication.Size = new System.Drawing.Size(180, 20);
            this.chkAutoUpdateApplication.TabIndex = 16;
            this.chkAutoUpdateApplication.Text = "Auto-update application";
            this.toolTip1.SetToolTip(this.chkAutoUpdateApplication, "With this turned on, the application will check the website for available updates" +
        " each time it starts.");
            // 
            // chkDoubleClickToPlay
            // 
            this.chkDoubleClickToPlay.Checked = true;
            this.chkDoubleClickToPlay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDoubleClickToPlay.Location = new System.Drawing.Point(175, 84);
            this.chkDoubleClickToPlay.Name = "chkDoubleClickToPlay";
            this.chkDoubleClickToPlay.Size = new System.Drawing.Size(180, 20);
            this.chkDoubleClickToPlay.TabIndex = 15;
            this.chkDoubleClickToPlay.Text = "Double-click to start playback";
            this.toolTip1.SetToolTip(this.chkDoubleClickToPlay, "With this turned on, any time you double-click a pattern, song part, or pad, it w" +
        "ill be played.");
            // 
            // chkShowTipsAtStartup
            // 
            this.chkShowTipsAtStartup.Checked = true;
            this.chkShowTipsAtStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowTipsAtStartup.Location = new System.Drawing.Point(24, 32);
            this.chkShowTipsAtStartup.Name = "chkShowTipsAtStartup";
            this.chkShowTipsAtStartup.Size = new System.Drawing.Size(140, 20);
            this.chkShowTipsAtStartup.TabIndex = 8;
            this.chkShowTipsAtStartup.Text = "Show tips at startup";
            this.toolTip1.SetToolTip(this.chkShowTipsAtStartup, "Quick tips and tricks will be displayed each time you start the application.");
            // 
            // chkEnableToolTips
            // 
            this.chkEnableToolTips.Checked = true;
            this.chkEnableToolTips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableToolTips.Location = new System.Drawing.Point(24, 58);
            this.chkEnableToolTips.Name = "chkEnableToolTips";
            this.chkEnableToolTips.Size = new System.Drawing.Size(180, 20);
            this.chkEnableToolTips.TabIndex = 7;
            this.chkEnableToolTips.Text = "Enable advanced tooltip help";
            this.toolTip1.SetToolTip(this.chkEnableToolTips, "With this option selected, all available tooltips will be displayed.  Otherwise " +
        "only basic tooltips are displayed.");
            // 
            // grpWorkingFolder
            // 
            this.grpWorkingFolder.Controls.Add(this.btnWorkingFolderBrowse);
            this.grpWorkingFolder.Controls.Add(this.txtWorkingPath);
            this.grpWorkingFolder.Location = new System.Drawing.Point(15, 114);
            this.grpWorkingFolder.Name = "grpWorkingFolder";
            this.grpWorkingFolder.Size = new System.Drawing.Size(340, 64);
            this.grpWorkingFolder.TabIndex = 6;
            this.grpWorkingFolder.TabStop = false;
            this.grpWorkingFolder.Text = "Working folder";
            this.toolTip1.SetToolTip(this.grpWorkingFolder, "Select the default folder to save Rhythm Rascal data.");
            // 
            // btnWorkingFolderBrowse
            // 
            this.btnWorkingFolderBrowse.Location = new System.Drawing.Point(272, 24);
            this.btnWorkingFolderBrowse.Name = "btnWorkingFolderBrowse";
            this.btnWorkingFolderBrowse.Size = new System.Drawing.Size(56, 23);
            this.btnWorkingFolderBrowse.TabIndex = 1;
            this.btnWorkingFolderBrowse.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnWorkingFolderBrowse, "Click to browse for a folder");
            this.btnWorkingFolderBrowse.Click += new System.EventHandler(this.btnWorkingFolderBrowse_Click);
            // 
            // txtWorkingPath
            // 
            this.txtWorkingPath.Location = new System.Drawing.Point(16, 24);
            this.txtWorkingPath.Name = "txtWorkingPath";
            this.txtWorkingPath.Size = new System.Drawing.Size(248, 20);
            this.txtWorkingPath.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtWorkingPath, "Select the default folder to save Rhythm Rascal data.");
            // 
            // grpTempPath
            // 
            this.grpTempPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTempPath.Controls.Add(this.txtTempPath);
            this.grpTempPath.Controls.Add(this.btnTempPathBrowse);
            this.grpTempPath.Location = new System.Drawing.Point(15, 184);
            this.grpTempPath.Name = "grpTempPath";
            this.grpTempPath.Size = new System.Drawing.Size(340, 64);
            this.grpTempPath.TabIndex = 5;
            this.grpTempPath.TabStop = false;
            this.grpTempPath.Text = "Temp folder";
            this.toolTip1.SetToolTip(this.grpTempPath, "Select the temp folder to be used by the application.");
            // 
            // txtTempPath
            // 
            this.txtTempPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTempPath.Location = new System.Drawing.Point(16, 24);
            this.txtTempPath.Name = "txtTempPath";
            this.txtTempPath.Size = new System.Drawing.Size(248, 20);
            this.txtTempPath.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtTempPath, "Select the temp folder to be used by the application.");
            // 
            // btnTempPathBrowse
            // 
            this.btnTempPathBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTempPathBrowse.Location = new System.Drawing.Point(272, 24);
            this.btnTempPathBrowse.Name = "btnTempPathBrowse";
            this.btnTempPathBrowse.Size = new System.Drawing.Size(56, 23);
            this.btnTempPathBrowse.TabIndex = 2;
            this.btnTempPathBrowse.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnTempPathBrowse, "Click to browse for a folder");
            this.btnTempPathBrowse.Click += new System.EventHandler(this.btnTempPathBrowse_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlKit);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(374, 267);
            // 
            // pnlKit
            // 
            this.pnlKit.Controls.Add(this.lblMasterPlaybackVolume);
            this.pnlKit.Controls.Add(this.nudMasterPlaybackVolume);
            this.pnlKit.Controls.Add(this.grpSamplePaths);
            this.pnlKit.Controls.Add(this.grpNewSongKitOptions);
            this.pnlKit.Controls.Add(this.lblDefaultPadVolume);
            this.pnlKit.Controls.Add(this.nudDefaultPadVolume);
            this.pnlKit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKit.Location = new System.Drawing.Point(0, 0);
            this.pnlKit.Name = "pnlKit";
            this.pnlKit.Size = new System.Drawing.Size(374, 267);
            this.pnlKit.TabIndex = 0;
            // 
            // lblMasterPlaybackVolume
            // 
            this.lblMasterPlaybackVolume.Location = new System.Drawing.Point(240, 72);
            this.lblMasterPlaybackVolume.Name = "lblMasterPlaybackVolume";
            this.lblMasterPlaybackVolume.Size = new System.Drawing.Size(136, 16);
            this.lblMasterPlaybackVolume.TabIndex = 16;
            this.lblMasterPlaybackVolume.Text = "Master playback volume:";
            this.toolTip1.SetToolTip(this.lblMasterPlaybackVolume, "This is used as the master gain during playback.");
            // 
            // nudMasterPlaybackVolume
            // 
            this.nudMasterPlaybackVolume.Location = new System.Drawing.Point(240, 88);
            this.nudMasterPlaybackVolume.Name = "nudMasterPlaybackVolume";
            this.nudMasterPlaybackVolume.Size = new System.Drawing.Size(56, 20);
            this.nudMasterPlaybackVolume.TabIndex = 15;
            this.toolTip1.SetToolTip(this.nudMasterPlaybackVolume, "This is used as the master gain during playback.");
            this.nudMasterPlaybackVolume.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            // 
            // grpSamplePaths
            // 
            this.grpSamplePaths.Controls.Add(this.btnRemoveSamplePath);
            this.grpSamplePaths.Controls.Add(this.btnAddSamplePath);
            this.grpSamplePaths.Controls.Add(this.lstSamplePaths);
            this.grpSamplePaths.Location = new System.Drawing.Point(16, 128);
            this.grpSamplePaths.Name = "grpSamplePaths";
            this.grpSamplePaths.Size = new System.Drawing.Size(344, 112);
            this.grpSamplePaths.TabIndex = 14;
            this.grpSamplePaths.TabStop = false;
            this.grpSamplePaths.Text = "Additional WAV sample folders:";
            this.toolTip1.SetToolTip(this.grpSamplePaths, "These folders will be searched, in addition to the default folders, to locate the" +
        " sample WAV files (You can still add WAV files from other folders, too).");
            // 
            // btnRemoveSamplePath
            // 
            this.btnRemoveSamplePath.Location = new System.Drawing.Point(280, 47);
            this.btnRemoveSamplePath.Name = "btnRemoveSamplePath";
            this.btnRemoveSamplePath.Size = new System.Drawing.Size(56, 23);
            this.btnRemoveSamplePath.TabIndex = 18;
            this.btnRemoveSamplePath.Text = "Remove";
            this.toolTip1.SetToolTip(this.btnRemoveSamplePath, "Remove the selected folder from the list.");
            this.btnRemoveSamplePath.Click += new System.EventHandler(this.btnRemoveSamplePath_Click);
            // 
            // btnAddSamplePath
            // 
            this.btnAddSamplePath.Location = new System.Drawing.Point(280, 15);
            this.btnAddSamplePath.Name = "btnAddSamplePath";
            this.btnAddSamplePath.Size = new System.Drawing.Size(56, 23);
            this.btnAddSamplePath.TabIndex = 17;
            this.btnAddSamplePath.Text = "Add";
            this.toolTip1.SetToolTip(this.btnAddSamplePath, "Add a folder containing WAV samples.");
            this.btnAddSamplePath.Click += new System.EventHandler(this.btnAddSamplePath_Click);
            // 
            // lstSamplePaths
            // 
            this.lstSamplePaths.HorizontalScrollbar = true;
            this.lstSamplePaths.Location = new System.Drawing.Point(8, 15);
            this.lstSamplePaths.Name = "lstSamplePaths";
            this.lstSamplePaths.Size = new System.Drawing.Size(264, 82);
            this.lstSamplePaths.TabIndex = 16;
            this.toolTip1.SetToolTip(this.lstSamplePaths, "These folders will be searched, in addition to the default folders, to locate the" +
        " sample WAV files (You can still add WAV files from other folders, too).");
            // 
            // grpNewSongKitOptions
            // 
            this.grpNewSongKitOptions.Controls.Add(this.radDoNothing);
            this.grpNewSongKitOptions.Controls.Add(this.radPromptLoadKit);
            this.grpNewSongKitOptions.Controls.Add(this.radLoadDefaultKit);
            this.grpNewSongKitOptions.Location = new System.Drawing.Point(16, 16);
            this.grpNewSongKitOptions.Name = "grpNewSongKitOptions";
            this.grpNewSongKitOptions.Size = new System.Drawing.Size(208, 96);
            this.grpNewSongKitOptions.TabIndex = 11;
            this.grpNewSongKitOptions.TabStop = false;
            this.grpNewSongKitOptions.Text = "For new songs:";
            // 
            // radDoNothing
            // 
            this.radDoNothing.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radDoNothing.Location = new System.Drawing.Point(16, 64);
            this.radDoNothing.Name = "radDoNothing";
            this.radDoNothing.Size = new System.Drawing.Size(176, 24);
            this.radDoNothing.TabIndex = 2;
            this.radDoNothing.Text = "Do nothing - I will load them later";
            this.toolTip1.SetToolTip(this.radDoNothing, "No kit will be loaded by default.  You must manually add sample wave files each t" +
        "ime you create a new song.");
            // 
            // radPromptLoadKit
            // 
            this.radPromptLoadKit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPromptLoadKit.Location = new System.Drawing.Point(16, 40);
            this.radPromptLoadKit.Name = "radPromptLoadKit";
            this.radPromptLoadKit.Size = new System.Drawing.Size(184, 24);
            this.radPromptLoadKit.TabIndex = 1;
            this.radPromptLoadKit.Text = "Prompt me to load sample files";
            this.toolTip1.SetToolTip(this.radPromptLoadKit, "With this option selected, you will be prompted to load sample files when creatin" +
        "g a new song.");
            // 
            // radLoadDefaultKit
            // 
            this.radLoadDefaultKit.Checked = true;
            this.radLoadDefaultKit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radLoadDefaultKit.Location = new System.Drawing.Point(16, 16);
            this.radLoadDefaultKit.Name = "radLoadDefaultKit";
            this.radLoadDefaultKit.Size = new System.Drawing.Size(184, 24);
            this.radLoadDefaultKit.TabIndex = 0;
            this.radLoadDefaultKit.TabStop = true;
            this.radLoadDefaultKit.Text = "Automatically load my default kit";
            this.toolTip1.SetToolTip(this.radLoadDefaultKit, "Select this to load your default kit whenever a new song is created.");
            // 
            // lblDefaultPadVolume
            // 
            this.lblDefaultPadVolume.Location = new System.Drawing.Point(240, 16);
            this.lblDefaultPadVolume.Name = "lblDefaultPadVolume";
            this.lblDefaultPadVolume.Size = new System.Drawing.Size(112, 23);
            this.lblDefaultPadVolume.TabIndex = 10;
            this.lblDefaultPadVolume.Text = "Default pad volume:";
            this.toolTip1.SetToolTip(this.lblDefaultPadVolume, "This is used as the default pad volume when loading new sample wave files.");
            // 
            // nudDefaultPadVolume
            // 
            this.nudDefaultPadVolume.Location = new System.Drawing.Point(240, 40);
            this.nudDefaultPadVolume.Name = "nudDefaultPadVolume";
            this.nudDefaultPadVolume.Size = new System.Drawing.Size(56, 20);
            this.nudDefaultPadVolume.TabIndex = 9;
            this.toolTip1.SetToolTip(this.nudDefaultPadVolume, "This is used as the default pad volume when loading new sample wave files.");
            this.nudDefaultPadVolume.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlPattern);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(374, 267);
            // 
            // pnlPattern
            // 
            this.pnlPattern.Controls.Add(this.chkAutoPlaySong);
            this.pnlPattern.Controls.Add(this.chkAutoAddPatternsToSong);
            this.pnlPattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPattern.Location = new System.Drawing.Point(0, 0);
            this.pnlPattern.Name = "pnlPattern";
            this.pnlPattern.Size = new System.Drawing.Size(374, 267);
            this.pnlPattern.TabIndex = 0;
            // 
            // chkAutoPlaySong
            // 
            this.chkAutoPlaySong.Location = new System.Drawing.Point(38, 95);
            this.chkAutoPlaySong.Name = "chkAutoPlaySong";
            this.chkAutoPlaySong.Size = new System.Drawing.Size(296, 24);
            this.chkAutoPlaySong.TabIndex = 6;
            this.chkAutoPlaySong.Text = "Automatically play songs when opened";
            this.toolTip1.SetToolTip(this.chkAutoPlaySong, "If checked, songs will be played when you open the rrp file in Rhythm Rascal. ");
            // 
            // chkAutoAddPatternsToSong
            // 
            this.chkAutoAddPatternsToSong.Checked = true;
            this.chkAutoAddPatternsToSong.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoAddPatternsToSong.Location = new System.Drawing.Point(38, 32);
            this.chkAutoAddPatternsToSong.Name = "chkAutoAddPatternsToSong";
            this.chkAutoAddPatternsToSong.Size = new System.Drawing.Size(296, 24);
            this.chkAutoAddPatternsToSong.TabIndex = 5;
            this.chkAutoAddPatternsToSong.Text = "Automatically add new patterns to the end of the song";
            this.toolTip1.SetToolTip(this.chkAutoAddPatternsToSong, "If checked, each pattern you create will be added to the end of the song. ");
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.panel1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(374, 267);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblMasterMixdownVolume);
            this.panel1.Controls.Add(this.nudMasterMixdownVolume);
            this.panel1.Controls.Add(this.ultbtnRestoreDefaults);
            this.panel1.Controls.Add(this.trkVolumeRandomization);
            this.panel1.Controls.Add(this.lblVolumeRandomization);
            this.panel1.Controls.Add(this.lblTimingRandomization);
            this.panel1.Controls.Add(this.trkTimingRandomization);
            this.panel1.Controls.Add(this.chkEnableHumanization);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(374, 267);
            this.panel1.TabIndex = 1;
            // 
            // lblMasterMixdownVolume
            // 
            this.lblMasterMixdownVolume.Location = new System.Drawing.Point(48, 26);
            this.lblMasterMixdownVolume.Name = "lblMasterMixdownVolume";
            this.lblMasterMixdownVolume.Size = new System.Drawing.Size(136, 16);
            this.lblMasterMixdownVolume.TabIndex = 18;
            this.lblMasterMixdownVolume.Text = "Master mixdown volume:";
            this.toolTip1.SetToolTip(this.lblMasterMixdownVolume, "This is used as the master gain when mixing down the song to a WAV file.");
            // 
            // nudMasterMixdownVolume
            // 
            this.nudMasterMixdownVolume.Location = new System.Drawing.Point(200, 24);
            this.nudMasterMixdownVolume.Name = "nudMasterMixdownVolume";
            this.nudMasterMixdownVolume.Size = new System.Drawing.Size(56, 20);
            this.nudMasterMixdownVolume.TabIndex = 17;
            this.toolTip1.SetToolTip(this.nudMasterMixdownVolume, "This is used as the master gain when mixing down the song to a WAV file.");
            this.nudMasterMixdownVolume.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            // 
            // ultbtnRestoreDefaults
            // 
            this.ultbtnRestoreDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultbtnRestoreDefaults.Location = new System.Drawing.Point(168, 218);
            this.ultbtnRestoreDefaults.Name = "ultbtnRestoreDefaults";
            this.ultbtnRestoreDefaults.Size = new System.Drawing.Size(104, 23);
            this.ultbtnRestoreDefaults.TabIndex = 11;
            this.ultbtnRestoreDefaults.Text = "Restore Defaults";
            this.toolTip1.SetToolTip(this.ultbtnRestoreDefaults, "Restore these options to their default values.");
            this.ultbtnRestoreDefaults.Click += new System.EventHandler(this.ultbtnRestoreDefaults_Click);
            // 
            // trkVolumeRandomization
            // 
            this.trkVolumeRandomization.Location = new System.Drawing.Point(200, 152);
            this.trkVolumeRandomization.Maximum = 30;
            this.trkVolumeRandomization.Name = "trkVolumeRandomization";
            this.trkVolumeRandomization.Size = new System.Drawing.Size(120, 45);
            this.trkVolumeRandomization.TabIndex = 10;
            this.trkVolumeRandomization.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trkVolumeRandomization, "Set the amount of randomization in volume during mixown.  Move it left to reduce" +
        " the randomization, or right to increase the randomization.");
            this.trkVolumeRandomization.Value = 10;
            // 
            // lblVolumeRandomization
            // 
            this.lblVolumeRandomization.Location = new System.Drawing.Point(64, 160);
            this.lblVolumeRandomization.Name = "lblVolumeRandomization";
            this.lblVolumeRandomization.Size = new System.Drawing.Size(128, 24);
            this.lblVolumeRandomization.TabIndex = 9;
            this.lblVolumeRandomization.Text = "Volume Randomization";
            this.toolTip1.SetToolTip(this.lblVolumeRandomization, "Set the amount of randomization in volume during mixown.  Move it left to reduce" +
        " the randomization, or right to increase the randomization.");
            // 
            // lblTimingRandomization
            // 
            this.lblTimingRandomization.Location = new System.Drawing.Point(64, 104);
            this.lblTimingRandomization.Name = "lblTimingRandomization";
            this.lblTimingRandomization.Size = new System.Drawing.Size(128, 24);
            this.lblTimingRandomization.TabIndex = 8;
            this.lblTimingRandomization.Text = "Timing Randomization";
            this.toolTip1.SetToolTip(this.lblTimingRandomization, "Set the amount of randomization in timing during mixown.  Move it left to reduce" +
        " the randomization, or right to increase the randomization.");
            // 
            // trkTimingRandomization
            // 
            this.trkTimingRandomization.Location = new System.Drawing.Point(200, 96);
            this.trkTimingRandomization.Maximum = 30;
            this.trkTimingRandomization.Name = "trkTimingRandomization";
            this.trkTimingRandomization.Size = new System.Drawing.Size(120, 45);
            this.trkTimingRandomization.TabIndex = 7;
            this.trkTimingRandomization.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trkTimingRandomization, "Set the amount of randomization in timing during mixown.  Move it left to reduce" +
        " the randomization, or right to increase the randomization.");
            this.trkTimingRandomization.Value = 10;
            // 
            // chkEnableHumanization
            // 
            this.chkEnableHumanization.Checked = true;
            this.chkEnableHumanization.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableHumanization.Location = new System.Drawing.Point(48, 72);
            this.chkEnableHumanization.Name = "chkEnableHumanization";
            this.chkEnableHumanization.Size = new System.Drawing.Size(176, 20);
            this.chkEnableHumanization.TabIndex = 6;
            this.chkEnableHumanization.Text = "Enable Humanization Effects";
            this.toolTip1.SetToolTip(this.chkEnableHumanization, "With this option turned on, slight volume and timing randomness is used on each d" +
        "rum hit to simulate a human drummer.");
            this.chkEnableHumanization.CheckedChanged += new System.EventHandler(this.chkEnableHumanization_CheckedChanged);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.pnlMidi);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(374, 267);
            // 
            // pnlMidi
            // 
            this.pnlMidi.Controls.Add(this.grpMidiFileFormat);
            this.pnlMidi.Controls.Add(this.ultraLabel1);
            this.pnlMidi.Controls.Add(this.nudMidiDrumChannel);
            this.pnlMidi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMidi.Location = new System.Drawing.Point(0, 0);
            this.pnlMidi.Name = "pnlMidi";
            this.pnlMidi.Size = new System.Drawing.Size(374, 267);
            this.pnlMidi.TabIndex = 0;
            // 
            // grpMidiFileFormat
            // 
            this.grpMidiFileFormat.Controls.Add(this.radMidiFileFormat2);
            this.grpMidiFileFormat.Controls.Add(this.radMidiFileFormat1);
            this.grpMidiFileFormat.Controls.Add(this.radMidiFileFormat0);
            this.grpMidiFileFormat.Location = new System.Drawing.Point(42, 80);
            this.grpMidiFileFormat.Name = "grpMidiFileFormat";
            this.grpMidiFileFormat.Size = new System.Drawing.Size(288, 104);
            this.grpMidiFileFormat.TabIndex = 15;
            this.grpMidiFileFormat.TabStop = false;
            this.grpMidiFileFormat.Text = "MIDI File Format";
            this.toolTip1.SetToolTip(this.grpMidiFileFormat, "Select the MIDI file format compatible with your MIDI applications.");
            // 
            // radMidiFileFormat2
            // 
            this.radMidiFileFormat2.Enabled = false;
            this.radMidiFileFormat2.Location = new System.Drawing.Point(16, 72);
            this.radMidiFileFormat2.Name = "radMidiFileFormat2";
            this.radMidiFileFormat2.Size = new System.Drawing.Size(256, 24);
            this.radMidiFileFormat2.TabIndex = 2;
            this.radMidiFileFormat2.Text = "2: Not currently supported";
            // 
            // radMidiFileFormat1
            // 
            this.radMidiFileFormat1.Checked = true;
            this.radMidiFileFormat1.Location = new System.Drawing.Point(16, 48);
            this.radMidiFileFormat1.Name = "radMidiFileFormat1";
            this.radMidiFileFormat1.Size = new System.Drawing.Size(256, 24);
            this.radMidiFileFormat1.TabIndex = 1;
            this.radMidiFileFormat1.TabStop = true;
            this.radMidiFileFormat1.Text = "1: Each drum pad in a separate track (default)";
            // 
            // radMidiFileFormat0
            // 
            this.radMidiFileFormat0.Location = new System.Drawing.Point(16, 24);
            this.radMidiFileFormat0.Name = "radMidiFileFormat0";
            this.radMidiFileFormat0.Size = new System.Drawing.Size(168, 24);
            this.radMidiFileFormat0.TabIndex = 0;
            this.radMidiFileFormat0.Text = "0: All events in a single track";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(74, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(136, 17);
            this.ultraLabel1.TabIndex = 12;
            this.ultraLabel1.Text = "MIDI Drum Channel:";
            this.toolTip1.SetToolTip(this.ultraLabel1, "Specify the MIDI channel of the drum instrument.");
            // 
            // nudMidiDrumChannel
            // 
            this.nudMidiDrumChannel.Location = new System.Drawing.Point(234, 40);
            this.nudMidiDrumChannel.Name = "nudMidiDrumChannel";
            this.nudMidiDrumChannel.Size = new System.Drawing.Size(56, 20);
            this.nudMidiDrumChannel.TabIndex = 11;
            this.toolTip1.SetToolTip(this.nudMidiDrumChannel, "Specify the MIDI channel of the drum instrument.");
            this.nudMidiDrumChannel.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.pnlAppearance);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(374, 267);
            // 
            // pnlAppearance
            // 
            this.pnlAppearance.Controls.Add(this.btnResetToolbarLayout);
            this.pnlAppearance.Controls.Add(this.btnResetWindowLayout);
            this.pnlAppearance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAppearance.Location = new System.Drawing.Point(0, 0);
            this.pnlAppearance.Name = "pnlAppearance";
            this.pnlAppearance.Size = new System.Drawing.Size(374, 267);
            this.pnlAppearance.TabIndex = 0;
            // 
            // btnResetToolbarLayout
            // 
            this.btnResetToolbarLayout.Location = new System.Drawing.Point(110, 80);
            this.btnResetToolbarLayout.Name = "btnResetToolbarLayout";
            this.btnResetToolbarLayout.Size = new System.Drawing.Size(152, 23);
            this.btnResetToolbarLayout.TabIndex = 3;
            this.btnResetToolbarLayout.Text = "Reset Toolbars";
            this.toolTip1.SetToolTip(this.btnResetToolbarLayout, "Click this to reset the toolbars and menu settings to their original settings.");
            this.btnResetToolbarLayout.Click += new System.EventHandler(this.btnResetToolbarLayout_Click);
            // 
            // btnResetWindowLayout
            // 
            this.btnResetWindowLayout.Location = new System.Drawing.Point(110, 40);
            this.btnResetWindowLayout.Name = "btnResetWindowLayout";
            this.btnResetWindowLayout.Size = new System.Drawing.Size(152, 23);
            this.btnResetWindowLayout.TabIndex = 2;
            this.btnResetWindowLayout.Text = "Reset Window Layout";
            this.toolTip1.SetToolTip(this.btnResetWindowLayout, "Click this to reset the window locations to their original settings.");
            this.btnResetWindowLayout.Click += new System.EventHandler(this.btnResetWindowLayout_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl1.Location = new System.Drawing.Point(16, 32);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(376, 288);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.FlatLeft;
            this.ultraTabControl1.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolbarButton;
            this.ultraTabControl1.TabIndex = 0;
            ultraTab8.TabPage = this.ultraTabPageControl1;
            ultraTab8.Text = "Program";
            ultraTab8.ToolTipText = "Set miscellaneous program options";
            ultraTab9.TabPage = this.ultraTabPageControl2;
            ultraTab9.Text = "Kit";
            ultraTab9.ToolTipText = "Set options for the drum kit";
            ultraTab10.TabPage = this.ultraTabPageControl3;
            ultraTab10.Text = "Song";
            ultraTab10.ToolTipText = "Set options for patterns";
            ultraTab11.TabPage = this.ultraTabPageControl6;
            ultraTab11.Text = "Mixdown";
            ultraTab11.ToolTipText = "Set options for the WAV file mixdown";
            ultraTab12.TabPage = this.ultraTabPageControl7;
            ultraTab12.Text = "MIDI";
            ultraTab12.ToolTipText = "Set options for the MIDI export";
            ultraTab13.TabPage = this.ultraTabPageControl4;
            ultraTab13.Text = "Appearance";
            ultraTab13.ToolTipText = "Set options for the appearance of the application";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(374, 267);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(106, 328);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(210, 328);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(314, 328);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // chkSpacebarToPlayStop
            // 
            this.chkSpacebarToPlayStop.Checked = true;
            this.chkSpacebarToPlayStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpacebarToPlayStop.Location = new System.Drawing.Point(24, 84);
            this.chkSpacebarToPlayStop.Name = "chkSpacebarToPlayStop";
            this.chkSpacebarToPlayStop.Size = new System.Drawing.Size(138, 20);
            this.chkSpacebarToPlayStop.TabIndex = 17;
            this.chkSpacebarToPlayStop.Text = "Spacebar to Play/Stop";
            this.toolTip1.SetToolTip(this.chkSpacebarToPlayStop, "With this turned on, any time you double-click a pattern, song part, or pad, it w" +
        "ill be played.");
            // 
            // OptionsForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(410, 373);
            this.ControlBox = false;
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ultraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlProgram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoUpdateApplication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoubleClickToPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTipsAtStartup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableToolTips)).EndInit();
            this.grpWorkingFolder.ResumeLayout(false);
            this.grpWorkingFolder.PerformLayout();
            this.grpTempPath.ResumeLayout(false);
            this.grpTempPath.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlKit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMasterPlaybackVolume)).EndInit();
            this.grpSamplePaths.ResumeLayout(false);
            this.grpNewSongKitOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultPadVolume)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.pnlPattern.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoPlaySong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAddPatternsToSong)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMasterMixdownVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkVolumeRandomization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkTimingRandomization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableHumanization)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.pnlMidi.ResumeLayout(false);
            this.grpMidiFileFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMidiDrumChannel)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.pnlAppearance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSpacebarToPlayStop)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Shared by the working folder, temp folder and sample folder handlers, so its
        /// SelectedPath carries state from one use to the next.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Infragistics.Win.Misc.UltraButton btnApply;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        /// <summary>
        /// Created with the components container, which disposes it.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlProgram;
        private System.Windows.Forms.GroupBox grpWorkingFolder;
        private Infragistics.Win.Misc.UltraButton btnWorkingFolderBrowse;
        private System.Windows.Forms.TextBox txtWorkingPath;
        private System.Windows.Forms.GroupBox grpTempPath;
        private System.Windows.Forms.TextBox txtTempPath;
        private Infragistics.Win.Misc.UltraButton btnTempPathBrowse;
        private System.Windows.Forms.Panel pnlKit;
        private System.Windows.Forms.GroupBox grpNewSongKitOptions;
        private System.Windows.Forms.RadioButton radDoNothing;
        private System.Windows.Forms.RadioButton radPromptLoadKit;
        private System.Windows.Forms.RadioButton radLoadDefaultKit;
        private Infragistics.Win.Misc.UltraLabel lblDefaultPadVolume;
        private System.Windows.Forms.NumericUpDown nudDefaultPadVolume;
        private System.Windows.Forms.Panel pnlPattern;
        private System.Windows.Forms.Panel pnlAppearance;
        private Infragistics.Win.Misc.UltraButton btnResetWindowLayout;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoAddPatternsToSong;
        private Infragistics.Win.Misc.UltraButton btnResetToolbarLayout;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEnableToolTips;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoPlaySong;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TrackBar trkVolumeRandomization;
        private System.Windows.Forms.Label lblVolumeRandomization;
        private System.Windows.Forms.Label lblTimingRandomization;
        private System.Windows.Forms.TrackBar trkTimingRandomization;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEnableHumanization;
        private Infragistics.Win.Misc.UltraButton ultbtnRestoreDefaults;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private System.Windows.Forms.Panel pnlMidi;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.NumericUpDown nudMidiDrumChannel;
        private System.Windows.Forms.GroupBox grpMidiFileFormat;
        private System.Windows.Forms.RadioButton radMidiFileFormat0;
        private System.Windows.Forms.RadioButton radMidiFileFormat1;
        /// <summary>
        /// Disabled in the designer, so the user cannot pick it. It can only become checked when
        /// LoadOptions reads a stored format of 2.
        /// </summary>
        private System.Windows.Forms.RadioButton radMidiFileFormat2;
        private System.Windows.Forms.GroupBox grpSamplePaths;
        private Infragistics.Win.Misc.UltraButton btnRemoveSamplePath;
        private Infragistics.Win.Misc.UltraButton btnAddSamplePath;
        /// <summary>
        /// Holds the sample folders as strings in display order. That order is the order of the
        /// joined string that ApplyOptions stores.
        /// </summary>
        private System.Windows.Forms.ListBox lstSamplePaths;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowTipsAtStartup;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDoubleClickToPlay;
        private System.Windows.Forms.NumericUpDown nudMasterPlaybackVolume;
        private Infragistics.Win.Misc.UltraLabel lblMasterPlaybackVolume;
        private Infragistics.Win.Misc.UltraLabel lblMasterMixdownVolume;
        private System.Windows.Forms.NumericUpDown nudMasterMixdownVolume;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoUpdateApplication;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSpacebarToPlayStop;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose() and false from the finalizer.
            // Managed components are released only in the first case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the base Form releases its own resources even when components is
            // null.
            base.Dispose(disposing);
        }

    }
}
