/*
 * Drives the options dialog and the main window through their private fields and handlers, which
 * are reached by reflection. The constructor stores a known value for every option, then creates,
 * shows and pumps the main window. Each test then opens the dialog with OpenOptions, sets
 * controls, and fires handlers such as Apply, OK or the reset buttons through Click. Once a dialog
 * is disposed, ConfigOptions and the main window's docking and toolbar managers are checked.
 * Dispose closes the window first, then hands the options back to SavedOptions, then removes the
 * temp folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace RhythmRascal.Tests
{
    /// <summary>
    /// The options dialog as Tools > Options opens it over the main window, its buttons run through
    /// their own handlers, and the View tools and layout resets of the main window. Every option the
    /// tests change is put back as it was (a value that was not stored is removed again).
    /// </summary>
    public class OptionsTests : IDisposable
    {
        /// <summary>
        /// Lists every option the constructor or a test writes, so that disposing it in Dispose
        /// covers all of them.
        /// </summary>
        private readonly SavedOptions _savedOptions = new SavedOptions(
            "ShowTipsAtStartup", "EnableToolTips", "WorkingPath", "TempPath", "AutoAddPatternsToSong",
            "DoubleClickToPlay", "SpacebarToPlayOrStop", "AutoPlaySongWhenOpened", "AutoUpdateApplication",
            "DefaultPadVolume", "MasterMixdownVolume", "MasterPlaybackVolume", "TimingRandomization",
            "VolumeRandomization", "EnableRandomization", "MidiDrumChannel", "DefaultLoadKitAction",
            "MidiFileFormat", "SamplePaths");
        /// <summary>
        /// Working and temp paths point into this unique folder, so nothing the dialog stores
        /// leaves the test's own temp space.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "rr-options-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The main window is created once per test, and every dialog is initialized against it.
        /// </summary>
        private readonly RhythmRascalForm _form;

        public OptionsTests()
        {
            // Values the dialog's controls can show, and a start that opens nothing.
            ConfigOptions.ShowTipsAtStartup = true;
            ConfigOptions.EnableToolTips = true;
            ConfigOptions.WorkingPath = Path.Combine(_folder, "work");
            ConfigOptions.TempPath = Path.Combine(_folder, "temp");
            ConfigOptions.AutoAddPatternsToSong = false;
            ConfigOptions.DoubleClickToPlay = true;
            ConfigOptions.SpacebarToPlayOrStop = true;
            ConfigOptions.AutoPlaySongWhenOpened = false;
            ConfigOptions.AutoUpdateApplication = false;
            ConfigOptions.DefaultPadVolume = 75;
            ConfigOptions.MasterMixdownVolume = 75;
            ConfigOptions.MasterPlaybackVolume = 75;
            ConfigOptions.TimingRandomization = 10;
            ConfigOptions.VolumeRandomization = 10;
            ConfigOptions.EnableRandomization = true;
            ConfigOptions.MidiDrumChannel = 10;
            ConfigOptions.DefaultLoadKitAction = LoadKitActions.LoadDefaultKit;
            ConfigOptions.MidiFileFormat = 1;
            ConfigOptions.SamplePaths = "";
            // Only the parent folder is created; the work and temp paths are stored as text and
            // never made.
            Directory.CreateDirectory(_folder);
            _form = new RhythmRascalForm();
            _form.Show();
            // DoEvents runs the queued messages from Show, such as Load, so panes and toolbars
            // exist before a test touches them.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The form is disposed before the saved options are handed back, so it cannot write
            // settings after they are restored.
            _form.Dispose();
            _savedOptions.Dispose();
            Directory.Delete(_folder, true);
        }

        private static T Get<T>(object owner, string field)
        {
            // GetField with NonPublic | Instance finds only private fields declared on the runtime
            // type itself, so the named control must be a field of that concrete class.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Call(object owner, string method, params object[] args)
        {
            // Invoke wraps any exception the handler throws in a TargetInvocationException, which
            // is what a failing test reports.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        private static void Click(OptionsForm options, string handler)
        {
            // Handlers are called with a null sender and empty EventArgs, which only works for
            // handlers that read neither.
            Call(options, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the dialog as Tools > Options does: Initialize with the main window, then Load.
        /// </summary>
        private OptionsForm OpenOptions()
        {
            OptionsForm options = new OptionsForm();
            options.Initialize(_form);
            options.Show();
            // DoEvents lets the dialog's Load fill its controls from ConfigOptions before the test
            // reads them.
            Application.DoEvents();
            return options;
        }

        private static bool Checked(OptionsForm options, string field)
        {
            // Reads the Checked state of the named check control through its private field.
            return Get<CheckBox>(options, field).Checked;
        }

        [Fact]
        public void AppliedOptionsAreStoredAndShownWhenTheDialogOpensAgain()
        {
            string work = Path.Combine(_folder, "projects");
            string temp = Path.Combine(_folder, "scratch");
            using (OptionsForm options = OpenOptions())
            {
                // The first dialog must show the values the constructor stored, before anything is
                // changed.
                Assert.True(Checked(options, "chkShowTipsAtStartup"));
                Assert.Equal(ConfigOptions.WorkingPath, Get<TextBox>(options, "txtWorkingPath").Text);
                Assert.True(Get<RadioButton>(options, "radLoadDefaultKit").Checked);

                Get<UltraCheckEditor>(options, "chkShowTipsAtStartup").Checked = false;
                Get<UltraCheckEditor>(options, "chkEnableToolTips").Checked = false;
                Get<TextBox>(options, "txtWorkingPath").Text = work;
                Get<TextBox>(options, "txtTempPath").Text = temp;
                Get<UltraCheckEditor>(options, "chkAutoAddPatternsToSong").Checked = true;
                Get<UltraCheckEditor>(options, "chkDoubleClickToPlay").Checked = false;
                Get<UltraCheckEditor>(options, "chkSpacebarToPlayStop").Checked = false;
                Get<UltraCheckEditor>(options, "chkAutoPlaySong").Checked = true;
                Get<UltraCheckEditor>(options, "chkAutoUpdateApplication").Checked = true;
                Get<NumericUpDown>(options, "nudDefaultPadVolume").Value = 60;
                Get<NumericUpDown>(options, "nudMasterMixdownVolume").Value = 90;
                Get<NumericUpDown>(options, "nudMasterPlaybackVolume").Value = 50;
                Get<TrackBar>(options, "trkTimingRandomization").Value = 19;
                Get<TrackBar>(options, "trkVolumeRandomization").Value = 3;
                Get<UltraCheckEditor>(options, "chkEnableHumanization").Checked = false;
                Get<NumericUpDown>(options, "nudMidiDrumChannel").Value = 9;
                Get<RadioButton>(options, "radDoNothing").Checked = true;
                Get<RadioButton>(options, "radMidiFileFormat0").Checked = true;
                Get<ListBox>(options, "lstSamplePaths").Items.AddRange(new object[] { work, temp });
                // Apply stores the values, and the using block then disposes the dialog without OK
                // or Cancel.
                Click(options, "btnApply_Click");
            }

            Assert.False(ConfigOptions.ShowTipsAtStartup);
            Assert.False(ConfigOptions.EnableToolTips);
            Assert.Equal(work, ConfigOptions.WorkingPath);
            Assert.Equal(temp, ConfigOptions.TempPath);
            Assert.True(ConfigOptions.AutoAddPatternsToSong);
            Assert.False(ConfigOptions.DoubleClickToPlay);
            Assert.False(ConfigOptions.SpacebarToPlayOrStop);
            Assert.True(ConfigOptions.AutoPlaySongWhenOpened);
            Assert.True(ConfigOptions.AutoUpdateApplication);
            Assert.Equal(60, ConfigOptions.DefaultPadVolume);
            Assert.Equal(90, ConfigOptions.MasterMixdownVolume);
            Assert.Equal(50, ConfigOptions.MasterPlaybackVolume);
            Assert.Equal(19, ConfigOptions.TimingRandomization);
            Assert.Equal(3, ConfigOptions.VolumeRandomization);
            Assert.False(ConfigOptions.EnableRandomization);
            Assert.Equal(9, ConfigOptions.MidiDrumChannel);
            Assert.Equal(LoadKitActions.DoNothing, ConfigOptions.DefaultLoadKitAction);
            Assert.Equal(0, ConfigOptions.MidiFileFormat);
            // The sample folder list is stored as one string, with the entries in list order
            // joined by semicolons.
            Assert.Equal(work + ";" + temp, ConfigOptions.SamplePaths);
            // Apply told the main window, which took the tool tip option at once.
            Assert.False(Get<ToolTip>(_form, "toolTip1").Active);

            // A fresh dialog reads everything back from ConfigOptions, which proves each value
            // round-trips through storage.
            using (OptionsForm options = OpenOptions())
            {
                Assert.False(Checked(options, "chkShowTipsAtStartup"));
                Assert.False(Checked(options, "chkEnableToolTips"));
                Assert.Equal(work, Get<TextBox>(options, "txtWorkingPath").Text);
                Assert.Equal(temp, Get<TextBox>(options, "txtTempPath").Text);
                Assert.True(Checked(options, "chkAutoAddPatternsToSong"));
                Assert.False(Checked(options, "chkDoubleClickToPlay"));
                Assert.False(Checked(options, "chkSpacebarToPlayStop"));
                Assert.True(Checked(options, "chkAutoPlaySong"));
                Assert.True(Checked(options, "chkAutoUpdateApplication"));
                Assert.Equal(60, Get<NumericUpDown>(options, "nudDefaultPadVolume").Value);
                Assert.Equal(90, Get<NumericUpDown>(options, "nudMasterMixdownVolume").Value);
                Assert.Equal(50, Get<NumericUpDown>(options, "nudMasterPlaybackVolume").Value);
                Assert.Equal(19, Get<TrackBar>(options, "trkTimingRandomization").Value);
                Assert.Equal(3, Get<TrackBar>(options, "trkVolumeRandomization").Value);
                Assert.False(Checked(options, "chkEnableHumanization"));
                // With humanization unchecked, the dialog loads the timing slider disabled.
                Assert.False(Get<TrackBar>(options, "trkTimingRandomization").Enabled);
                Assert.Equal(9, Get<NumericUpDown>(options, "nudMidiDrumChannel").Value);
                Assert.True(Get<RadioButton>(options, "radDoNothing").Checked);
                Assert.True(Get<RadioButton>(options, "radMidiFileFormat0").Checked);
                Assert.Equal(new[] { work, temp }, Get<ListBox>(options, "lstSamplePaths").Items.Cast<string>().ToArray());
            }
        }

        [Fact]
        public void RestoreDefaultsTurnsHumanizationBackOnAndRemoveTakesTheSelectedFolder()
        {
            ConfigOptions.SamplePaths = "/one;/two";
            using (OptionsForm options = OpenOptions())
            {
                // Unchecking humanization disables the randomization sliders at once, without
                // waiting for Apply.
                Get<UltraCheckEditor>(options, "chkEnableHumanization").Checked = false;
                Assert.False(Get<TrackBar>(options, "trkVolumeRandomization").Enabled);
                // The slider is set while disabled to prove that Restore Defaults rewrites its
                // value and does not only re-enable it.
                Get<TrackBar>(options, "trkVolumeRandomization").Value = 25;
                Click(options, "ultbtnRestoreDefaults_Click");
                Assert.True(Checked(options, "chkEnableHumanization"));
                Assert.True(Get<TrackBar>(options, "trkVolumeRandomization").Enabled);
                // Both sliders return to 10 after Restore Defaults.
                Assert.Equal(10, Get<TrackBar>(options, "trkVolumeRandomization").Value);
                Assert.Equal(10, Get<TrackBar>(options, "trkTimingRandomization").Value);

                ListBox folders = Get<ListBox>(options, "lstSamplePaths");
                // Only the selected entry is removed: index 0 takes "/one" and leaves "/two".
                folders.SelectedIndex = 0;
                Click(options, "btnRemoveSamplePath_Click");
                Assert.Equal(new[] { "/two" }, folders.Items.Cast<string>().ToArray());
                // Nothing is stored until OK or Apply.
                Assert.Equal("/one;/two", ConfigOptions.SamplePaths);
                // OK stores the edited list, just as Apply would, and the dialog is then disposed.
                Click(options, "btnOk_Click");
            }
            Assert.Equal("/two", ConfigOptions.SamplePaths);
        }

        [Fact]
        public void ViewToolShowsAClosedPaneAgain()
        {
            // The panes are closed straight through the dock manager, so RunTool has to reopen
            // them on its own.
            UltraDockManager dock = Get<UltraDockManager>(_form, "_ultraDockManager1");
            foreach (string key in new[] { "DrumKitPane", "SongSequencePane", "SongDetailsPane" })
            {
                dock.ControlPanes[key].Close();
            }
            // RunTool takes the View tool's caption and reopens only its own pane, so Drum Kit
            // stays closed until its tool runs.
            Call(_form, "RunTool", "Song Sequence");
            Assert.False(dock.ControlPanes["SongSequencePane"].Closed);
            Assert.True(dock.ControlPanes["DrumKitPane"].Closed);
            Call(_form, "RunTool", "Drum Kit");
            Call(_form, "RunTool", "Song Details");
            Assert.False(dock.ControlPanes["DrumKitPane"].Closed);
            Assert.False(dock.ControlPanes["SongDetailsPane"].Closed);
        }

        [Fact]
        public void LayoutResetsPutPanesAndToolbarsBackAsTheWindowStarted()
        {
            UltraDockManager dock = Get<UltraDockManager>(_form, "_ultraDockManager1");
            UltraToolbarsManager toolbars = Get<UltraToolbarsManager>(_form, "_ultraToolbarsManager1");
            Control area = dock.ControlPanes["DrumKitPane"].Control;
            // The pane's control sits several levels inside the docking area that owns its width,
            // so the loop walks up the parents until it reaches the WindowDockingArea.
            while (!(area is WindowDockingArea))
            {
                area = area.Parent;
            }
            int width = area.Width;
            // Widening the area by 60 pixels, closing a pane and hiding a toolbar gives the two
            // reset buttons three changes to undo.
            area.Width = width + 60;
            dock.ControlPanes["DrumKitPane"].Close();
            toolbars.Toolbars["Playback"].Visible = false;

            using (OptionsForm options = OpenOptions())
            {
                // Both reset handlers act on the main window given to Initialize, not on the
                // dialog.
                Click(options, "btnResetWindowLayout_Click");
                Click(options, "btnResetToolbarLayout_Click");
            }
            Assert.False(dock.ControlPanes["DrumKitPane"].Closed);
            // The area returns to the width it had when the window first showed.
            Assert.Equal(width, area.Width);
            Assert.True(toolbars.Toolbars["Playback"].Visible);
        }
    }
}
