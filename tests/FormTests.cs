/*
 * Drives RhythmRascalForm through the same private entry points its menus and events use, reached
 * by reflection: RunTool with a command key, the drag-and-drop handlers, and private fields such
 * as the data set, document manager, grids and undo manager. Each test builds a fresh form after
 * pinning the options for kit loading, auto-play, updates and pattern adding, and after deleting
 * any saved default kit. As a result, a new song always starts with four pads and one pattern with
 * four tracks. Most tests call Show and pump messages before inspecting the form, while a few open
 * a file first or without showing it. Files go to a per-test temporary folder that Dispose
 * deletes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RhythmRascal.Data;
using Xunit;

namespace RhythmRascal.Tests
{
    /// <summary>
    /// The main window's jobs, run through its own commands as the menus run them.
    /// </summary>
    public class FormTests : IDisposable
    {
        private readonly RhythmRascalForm _form;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "rr-form-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Lists the four options the constructor sets; options changed within a single test, such
        /// as WorkingPath, are restored by that test.
        /// </summary>
        private readonly SavedOptions _savedOptions = new SavedOptions(
            "DefaultLoadKitAction", "AutoPlaySongWhenOpened", "AutoUpdateApplication", "AutoAddPatternsToSong");

        public FormTests()
        {
            Directory.CreateDirectory(_folder);
            ConfigOptions.DefaultLoadKitAction = LoadKitActions.LoadDefaultKit;
            ConfigOptions.AutoPlaySongWhenOpened = false;
            ConfigOptions.AutoUpdateApplication = false;
            ConfigOptions.AutoAddPatternsToSong = false;
            // Deleting the saved default kit keeps a kit from an earlier run from changing the
            // four pads every test counts on.
            File.Delete(Path.Combine(ApplicationSettings.GetUserApplicationDataFolder(), "DefaultKit.xml"));
            _form = new RhythmRascalForm();
        }

        public void Dispose()
        {
            _form.Dispose();
            _savedOptions.Dispose();
            // Removes the default kit that SavedDefaultKitComesBackWithFileNew saves, so later
            // tests start from the same kit.
            File.Delete(Path.Combine(ApplicationSettings.GetUserApplicationDataFolder(), "DefaultKit.xml"));
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and the
        /// call throw NullReferenceException, and a wrong T fails the cast.
        /// </summary>
        private T Get<T>(string field)
        {
            return (T)typeof(RhythmRascalForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
        }

        /// <summary>
        /// Looks up a private method by the runtime types of the arguments, so no argument may be
        /// null; anything the method throws arrives wrapped in TargetInvocationException, as
        /// CorruptProjectZipIsRefusedWithAMessage expects.
        /// </summary>
        private object Call(string method, params object[] args)
        {
            return typeof(RhythmRascalForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null,
                args.Select(a => a.GetType()).ToArray(), null).Invoke(_form, args);
        }

        /// <summary>
        /// Keys are the command strings RunTool accepts, some with spaces, such as "Delete Pad".
        /// </summary>
        private void Tool(string key)
        {
            Call("RunTool", key);
        }

        /// <summary>
        /// Read afresh on every access, so it returns the data set the form holds at that moment,
        /// not one captured earlier.
        /// </summary>
        private ProjectDataSet Ds { get { return Get<ProjectDataSet>("_ds"); } }

        private DocumentManager Document { get { return Get<DocumentManager>("_documentManager"); } }

        private void Show()
        {
            _form.Show();
            // DoEvents lets the work queued by Show run before the test inspects the form.
            Application.DoEvents();
        }

        private static string Sample(string name)
        {
            // The installed samples folder must contain Snare.wav for the drop, kit and zip tests.
            return Path.Combine(ApplicationSettings.GetApplicationInstallationFolder(), "samples", name);
        }

        private void Select(string grid, DataRow row)
        {
            GridUtil.SelectGridRow(Get<UltraGrid>(grid), row);
        }

        [Fact]
        public void StartMakesNewSongWithDefaultKitAndPattern()
        {
            Show();
            Assert.Single(Ds.Song);
            Assert.Equal(4, Ds.Pad.Count);
            Assert.Equal(1, Ds.Pattern.Count);
            ProjectDataSet.PatternRow pattern = Ds.Pattern[0];
            Assert.Equal(4, pattern.GetTrackRows().Length);
            // A new song starts clean and is titled "Untitled" until it is saved.
            Assert.False(Document.Dirty);
            Assert.StartsWith("Untitled", _form.Text);
        }

        [Fact]
        public void SavedSongOpensAgainWithItsChanges()
        {
            Show();
            Ds.Song[0].Description = "my groove";
            // Any edit to the data set marks the document dirty; Save clears the flag, and FileNew
            // then resets Description to an empty string.
            Assert.True(Document.Dirty);
            string file = Path.Combine(_folder, "groove.rrp");
            Document.Save(file);
            Assert.False(Document.Dirty);
            Tool("FileNew");
            Assert.Equal("", Ds.Song[0].Description);
            _form.OpenDocument(file);
            Assert.Equal("my groove", Ds.Song[0].Description);
            Assert.StartsWith("groove.rrp", _form.Text);
        }

        [Fact]
        public void UnreadableFileLeavesTheOpenSongAndItsName()
        {
            Show();
            Ds.Song[0].Description = "my groove";
            string file = Path.Combine(_folder, "a.rrp");
            Document.Save(file);
            string notes = Path.Combine(_folder, "notes.txt");
            File.WriteAllText(notes, "not a song");
            // The text file fails XML parsing, and the form keeps the open song, its four pads and
            // its file name, so nothing is replaced before the read succeeds.
            Assert.ThrowsAny<System.Xml.XmlException>(() => _form.OpenDocument(notes));
            Assert.Equal("my groove", Ds.Song[0].Description);
            Assert.Equal(4, Ds.Pad.Count);
            Assert.Equal(file, Document.FileName);
        }

        [Fact]
        public void CommandLineFileOpensBeforeTheWindowShows()
        {
            Show();
            Ds.Song[0].Tempo = 97;
            string file = Path.Combine(_folder, "arg.rrp");
            Document.Save(file);
            using (RhythmRascalForm second = new RhythmRascalForm())
            {
                // The second form opens the file before it is shown; showing it afterwards must
                // keep the opened song with tempo 97 instead of starting a new one.
                second.OpenDocument(file);
                second.Show();
                Application.DoEvents();
                // Read directly by reflection, because Get only reads _form.
                ProjectDataSet ds = (ProjectDataSet)typeof(RhythmRascalForm).GetField("_ds", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(second);
                Assert.Equal(97, ds.Song[0].Tempo);
            }
        }

        [Fact]
        public void Version1ProjectIsBackedUpAndConverted()
        {
            ProjectDataSet old = new ProjectDataSet();
            // Only AppVersion is removed here and the song row is built by hand. Opening the file
            // writes a backup beside it with ".v1.bak" appended and stamps the running AppVersion,
            // without the form ever being shown.
            old.Song.Columns.Remove("AppVersion");
            DataRow song = old.Song.NewRow();
            song["Name"] = "Old Song";
            song["Tempo"] = 100;
            song["DefaultBeats"] = 3;
            song["DefaultDivisions"] = 2;
            old.Song.Rows.Add(song);
            string file = Path.Combine(_folder, "old.rrp");
            using (MemoryStream stream = new MemoryStream())
            {
                new SoapFormatter().Serialize(stream, old);
                File.WriteAllText(file, System.Text.Encoding.UTF8.GetString(stream.ToArray()).Replace("RhythmRascal.Data", "Tordevex.Data"));
            }
            _form.OpenDocument(file);
            Assert.True(File.Exists(file + ".v1.bak"));
            Assert.Equal("Old Song", Ds.Song[0].Name);
            Assert.Equal(ApplicationSettings.AppVersion, Ds.Song[0].AppVersion);
        }

        [Fact]
        public void DroppedWaveBecomesPadWithTrackInEveryPattern()
        {
            Show();
            Tool("NewPattern");
            // The four default pads plus the dropped Snare make five, and both patterns, the
            // starting one and the one NewPattern added, get a fifth track.
            Call("RhythmRascalForm_DragDrop", _form, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { Sample("Snare.wav") }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Equal(5, Ds.Pad.Count);
            foreach (ProjectDataSet.PatternRow pattern in Ds.Pattern)
            {
                Assert.Equal(5, pattern.GetTrackRows().Length);
            }
        }

        [Fact]
        public void KitCommandsChangeTheSelectedPad()
        {
            Show();
            ProjectDataSet.PadRow pad = Ds.Pad[1];
            // The pad commands act on the selected kit row. The volume expectation is capped at
            // 100, so three +10 steps from a high default still give 100.
            Select("kitEditor", pad);
            Tool("PadPanLeft");
            Assert.Equal(-100, pad.Pan);
            Tool("PadVolumeReset");
            Tool("PadVolumePlus10");
            Tool("PadVolumePlus10");
            Tool("PadVolumePlus10");
            Assert.Equal(Math.Min(100, ConfigOptions.DefaultPadVolume + 30), pad.Volume);
            Tool("PadMute");
            Assert.True(pad.IsMute);
            Tool("CopyPad");
            Tool("PastePad");
            Assert.Equal(5, Ds.Pad.Count);
            Select("kitEditor", pad);
            Tool("Delete Pad");
            // Pad.Select() counts only current rows, so the deleted pad is left out even if its
            // row stays in the table; the pattern also loses that pad's track and is back to four.
            Assert.Equal(4, Ds.Pad.Select().Length);
            Assert.Equal(4, Ds.Pattern[0].GetTrackRows().Length);
        }

        [Fact]
        public void CardViewSwitchesTheKitLayout()
        {
            Show();
            UltraGrid kit = Get<UltraGrid>("kitEditor");
            Infragistics.Win.UltraWinToolbars.StateButtonTool card = (Infragistics.Win.UltraWinToolbars.StateButtonTool)Get<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>("_ultraToolbarsManager1").Tools["KitCardLayout"];
            // The command follows the button's Checked state, so the test sets the state first and
            // then runs the tool as a click would.
            card.Checked = true;
            Tool("KitCardLayout");
            Assert.True(kit.DisplayLayout.Bands[0].CardView);
            card.Checked = false;
            Tool("KitCardLayout");
            Assert.False(kit.DisplayLayout.Bands[0].CardView);
        }

        [Fact]
        public void SavedDefaultKitComesBackWithFileNew()
        {
            Show();
            Ds.Pad[0].Name = "My Kick";
            Tool("SaveKitAsDefault");
            // The rename left the document dirty; the flag is cleared before FileNew, as
            // ProjectZipOpensWithItsOwnSamples does before its import.
            Document.Dirty = false;
            Tool("FileNew");
            Assert.Equal("My Kick", Ds.Pad[0].Name);
        }

        [Fact]
        public void KitLoadsFromASongWhoseSamplesAreNamedBesideIt()
        {
            Show();
            Directory.CreateDirectory(Path.Combine(_folder, "mysamples"));
            File.Copy(Sample("Snare.wav"), Path.Combine(_folder, "mysamples", "MySnare.wav"));
            // The copy has one pad renamed and given a sample path relative to the folder the song
            // file is written to.
            ProjectDataSet song = (ProjectDataSet)Ds.Copy();
            song.Pad[0].Name = "My Snare";
            song.Pad[0].Filename = Path.Combine("mysamples", "MySnare.wav");
            string file = Path.Combine(_folder, "kit.rrp");
            song.WriteXml(file);

            // What ImportKitForm.InitAndShow does once the user has picked the song; an error box is closed.
            using (Timer closeBoxes = new Timer { Interval = 200, Enabled = true })
            using (ImportKitForm import = new ImportKitForm())
            {
                // Every 200 ms the timer closes all open modal forms, so a message box shown
                // during the import cannot block the test.
                closeBoxes.Tick += delegate { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) box.Close(); };
                Func<string, FieldInfo> field = name => typeof(ImportKitForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                // Setting the private fields replaces the file-picking step: the controller to
                // import into, the song path that relative sample names resolve against, and the
                // data set read from that song.
                field("_controller").SetValue(import, Get<ApplicationController>("_appController"));
                field("_songFileName").SetValue(import, file);
                ((ProjectDataSet)field("_ds").GetValue(import)).ReadXml(file);
                import.Show();
                Application.DoEvents();
                foreach (string button in new[] { "btnSelectAll_Click", "btnOk_Click" })
                {
                    // The click handlers are invoked with a null sender.
                    typeof(ImportKitForm).GetMethod(button, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(import, new object[] { null, EventArgs.Empty });
                }
            }
            // Five pads means the renamed pad was added to the four already there, and its
            // relative Filename was resolved against the song file's folder to a full path.
            Assert.Equal(5, Ds.Pad.Count);
            Assert.Equal(Path.Combine(_folder, "mysamples", "MySnare.wav"), Ds.Pad.Cast<ProjectDataSet.PadRow>().Single(p => p.Name == "My Snare").Filename);
        }

        [Fact]
        public void PatternCommandsMakeAndCopyPatterns()
        {
            Show();
            Tool("NewPattern");
            // NewPattern makes 2 patterns, ClonePattern 3, and copy and paste 4; doubling acts on
            // the current pattern (4 to 8 divisions), and deleting it leaves 3.
            Assert.Equal(2, Ds.Pattern.Count);
            Tool("ClonePattern");
            Tool("CopyPattern");
            Tool("PastePattern");
            Assert.Equal(4, Ds.Pattern.Count);
            ProjectDataSet.PatternRow current = _form.CurrentPattern;
            Tool("PatternDoubleDivisions");
            Assert.Equal(8, current.Divisions);
            Tool("Delete Pattern");
            Assert.Equal(3, Ds.Pattern.Count);
        }

        [Fact]
        public void NewPatternInAnEmptyListShowsItsStepGrid()
        {
            Show();
            // Deleting the only pattern empties the list; its row may stay in the table as
            // Deleted, which is why the new pattern is picked out with RowDeleted.
            Tool("Delete Pattern");
            Tool("NewPattern");
            ProjectDataSet.PatternRow pattern = Ds.Pattern.Cast<ProjectDataSet.PatternRow>().Single(p => !Data.Util.RowDeleted(p));
            UltraGrid grid = Get<UltraGrid>("ultraGridTrack");
            Assert.Equal(4, grid.Rows.Count);
            // The grid shows the new pattern's four tracks with step15 visible, and setting a grid
            // cell writes through to the TrackRow's step01 column.
            Assert.False(grid.DisplayLayout.Bands[0].Columns["step15"].Hidden);
            grid.Rows[0].Cells["step01"].Value = true;
            Assert.True((bool)pattern.GetTrackRows()[0]["step01"]);
        }

        [Fact]
        public void HitsCommandsWorkOnTheSelectedTrack()
        {
            Show();
            ProjectDataSet.TrackRow track = Ds.Pattern[0].GetTrackRows()[0];
            Select("ultraGridTrack", track);
            Tool("PatternSelectAllHitsCurrentPad");
            // Step 15 is at index 19; after deselecting even beats, step 4 is still set and step 5
            // is cleared, and ClearPatternTracks then clears step 4 as well.
            Assert.True((bool)track[4 + 15]);
            Tool("PatternDeselectEvenBeatsCurrentPad");
            Assert.True((bool)track[4 + 4]);
            Assert.False((bool)track[4 + 5]);
            Tool("ClearPatternTracks");
            Assert.False((bool)track[4 + 4]);
            Tool("Delete pad track");
            // Deleting the selected pad track leaves three of the pattern's four tracks.
            Assert.Equal(3, Ds.Pattern[0].GetTrackRows().Length);
        }

        [Fact]
        public void TemplateBringsItsPatternAndPads()
        {
            Show();
            Ds.Pad[0].Delete();
            Tool("Template:Rock Beat");
            Assert.Equal(2, Ds.Pattern.Count);
            // With one pad deleted only three are current; the template brings the count back to
            // four and adds a pattern with a hit at step 0 on at least one track.
            Assert.Equal(4, Ds.Pad.Select().Length);
            Assert.Contains(Ds.Pattern[1].GetTrackRows(), t => (bool)t[4]);
        }

        [Fact]
        public void SongPartsAreAppendedInsertedMovedAndDeleted()
        {
            Show();
            ProjectDataSet.PatternRow first = Ds.Pattern[0];
            Tool("AppendSongPart");
            Tool("NewPattern");
            ProjectDataSet.PatternRow second = _form.CurrentPattern;
            Tool("AppendSongPart");
            // Dropping a pattern row on the song-parts editor appends a part for it, giving first,
            // second, second.
            Call("songPartsEditor_DragDrop", _form, new DragEventArgs(new DataObject(second), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            ProjectDataSet.SongPartRow[] parts = Parts();
            Assert.Equal(new[] { first, second, second }, parts.Select(p => p.PatternRow));
            Select("songPartsEditor", parts[2]);
            Tool("CutSongPart");
            Select("songPartsEditor", parts[0]);
            // Pasting the cut third part with the first part selected puts it in front, giving
            // second, first, second; deleting the front part afterwards renumbers the rest to 1
            // and 2.
            Tool("PasteSongPart");
            Assert.Equal(new[] { second, first, second }, Parts().Select(p => p.PatternRow));
            Select("songPartsEditor", Parts()[0]);
            Tool("Delete Song Part");
            Assert.Equal(new[] { 1, 2 }, Parts().Select(p => p.SortOrder));
        }

        private ProjectDataSet.SongPartRow[] Parts()
        {
            return Ds.SongPart.Select("", "SortOrder").Cast<ProjectDataSet.SongPartRow>().ToArray();
        }

        [Fact]
        public void UndoAndRedoStepThroughChanges()
        {
            Show();
            UndoManager undo = Get<UndoManager>("_undo");
            ProjectDataSet.PadRow pad = Ds.Pad[0];
            int volume = pad.Volume;
            pad.Volume = 10;
            // Commit closes volume 10 as one step. The later 20 is uncommitted, and Undo returns
            // to 10, a second Undo to the original, and Redo to 10 again; a new committed change
            // then drops the redo history.
            undo.Commit();
            Ds.Pad[0].Volume = 20;
            Tool("Undo");
            Assert.Equal(10, Ds.Pad[0].Volume);
            Tool("Undo");
            Assert.Equal(volume, Ds.Pad[0].Volume);
            Tool("Redo");
            Assert.Equal(10, Ds.Pad[0].Volume);
            Assert.True(undo.CanRedo);
            Ds.Pad[0].Volume = 30;
            undo.Commit();
            Assert.False(undo.CanRedo);
        }

        [Fact]
        public void TypedRenameIsOneUndoStepAndAWriteBackKeepsRedo()
        {
            Show();
            UndoManager undo = Get<UndoManager>("_undo");
            TextBox name = Get<TextBox>("txtPatternName");
            string old = Ds.Pattern[0].Name;
            name.Focus();
            name.Text = old + "V";
            // Each RaiseIdle lets the form copy the text box into the row; a single Undo returns
            // to the old name, so both keystrokes form one undo step.
            Application.RaiseIdle(EventArgs.Empty);
            name.Text = old + "Ve";
            Application.RaiseIdle(EventArgs.Empty);
            Assert.Equal(old + "Ve", Ds.Pattern[0].Name);
            Tool("Undo");
            Assert.Equal(old, Ds.Pattern[0].Name);
            // Writing back the value the row already holds and committing leaves CanRedo true, so
            // an unchanged write adds no undo step.
            Ds.Pattern[0].Name = old;
            undo.Commit();
            Assert.True(undo.CanRedo);
        }

        [Fact]
        public void LoopShownPressedAtStartLoopsThePlayback()
        {
            Show();
            // Tempo 480 shortens each pass, so Repeat 2, which shows playback looped instead of
            // stopping after one pass, arrives well within the 3-second wait.
            Ds.Song[0].Tempo = 480;
            Tordevex.Sounds.Drummer drummer = Get<Tordevex.Sounds.Drummer>("_drummer");
            using (System.Threading.ManualResetEvent secondPass = new System.Threading.ManualResetEvent(false))
            {
                // The handler only sets the event, and the test thread waits on it.
                drummer.PositionChanged += (sender, e) => { if (e.Repeat == 2) secondPass.Set(); };
                Tool("Play");
                Assert.True(secondPass.WaitOne(3000));
                Tool("Stop");
            }
        }

        [Fact]
        public void UnregisteredMixdownClicksOnEveryBeatOfASilentSong()
        {
            Show();
            // Clearing the tracks and appending one part gives a song with no hits, so every
            // non-zero sample in the mixdown comes from the clicks.
            Tool("ClearPatternTracks");
            Tool("AppendSongPart");
            string wave = Path.Combine(_folder, "mix.wav");
            Call("Mixdown", wave);
            byte[] data = File.ReadAllBytes(wave);
            // In the canonical 44-byte WAV header the sample rate is at byte 24 and sample data
            // starts at byte 44; each frame is 4 bytes, and its first 16-bit sample is the one
            // checked.
            int rate = BitConverter.ToInt32(data, 24);
            Func<int, short> at = frame => BitConverter.ToInt16(data, 44 + frame * 4);
            int[] loud = Enumerable.Range(0, (data.Length - 44) / 4).Where(i => at(i) != 0).ToArray();
            // Four clicks of (int)(0.002 * rate) frames each are expected, at full scale on frames
            // 0, rate/2, rate and 3*rate/2. For a rate of 44100 that is 88 frames per click, 352
            // non-zero frames, and peaks at 0, 22050, 44100 and 66150.
            Assert.Equal(4 * (int)(0.002 * rate), loud.Length);
            Assert.All(new[] { 0, rate / 2, rate, rate * 3 / 2 }, beat => Assert.Equal(short.MaxValue, at(beat)));
        }

        [Fact]
        public void ProjectZipOpensWithItsOwnSamples()
        {
            Show();
            string samples = Path.Combine(_folder, "mysamples");
            Directory.CreateDirectory(samples);
            string snare = Path.Combine(samples, "MySnare.wav");
            File.Copy(Sample("Snare.wav"), snare);
            // The pad's sample lies outside the installed samples folder, and that folder is
            // deleted after export, so the import can only find the sample inside the zip.
            Call("AddPad", snare);
            string zip = Path.Combine(_folder, "song.zip");
            Call("ExportProject", zip);
            Directory.Delete(samples, true);
            string working = ConfigOptions.WorkingPath;
            // WorkingPath points into the test folder, so the unpacked files land there and are
            // deleted with it; the finally block restores it even when the import throws.
            ConfigOptions.WorkingPath = Path.Combine(_folder, "work");
            try
            {
                Document.Dirty = false;
                Call("ImportProject", zip);
            }
            finally
            {
                ConfigOptions.WorkingPath = working;
            }
            Assert.Equal(5, Ds.Pad.Count);
            Assert.All(Ds.Pad.Cast<ProjectDataSet.PadRow>(), pad => Assert.True(File.Exists(pad.Filename), pad.Filename));
            // The added pad, at index 4, now points under a "song" folder inside the working path.
            Assert.StartsWith(Path.Combine(_folder, "work", "song"), Ds.Pad[4].Filename);
        }

        [Fact]
        public void CorruptProjectZipIsRefusedWithAMessage()
        {
            Show();
            string zip = Path.Combine(_folder, "broken.zip");
            File.WriteAllText(zip, "not a zip");
            // The reflection call wraps the form's InvalidOperationException, and the four pads
            // are unchanged, so a broken zip replaces nothing.
            TargetInvocationException ex = Assert.Throws<TargetInvocationException>(() => Call("ImportProject", zip));
            Assert.IsType<InvalidOperationException>(ex.InnerException);
            Assert.Equal(4, Ds.Pad.Count);
        }
    }
}
