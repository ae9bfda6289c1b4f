/*
 * Tests the project data rules on an in-memory ProjectDataSet. DataController creates, inserts,
 * renumbers and deletes pads, patterns, tracks and song parts, the clipboard classifies rows by
 * their table, and ProjectConverterToVersion2 rewrites an old SOAP project as XML. Each test gets
 * a fresh data set whose song is already initialised by the constructor, plus a unique temporary
 * folder for kit and project files that Dispose removes. Step hits are read by column index, with
 * step n always at index n + 4. The import tests build a second DataController over a separate
 * data set to act as the source.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using RhythmRascal.Data;
using Xunit;

namespace RhythmRascal.Tests
{
    /// <summary>
    /// The data rules of DataController, the clipboard and the project converter, on the typed
    /// ProjectDataSet. Each test sets the options it depends on and restores the user's values.
    /// </summary>
    public class DataTests : IDisposable
    {
        /// <summary>
        /// Lists exactly the options the constructor overwrites; any other option a test changes
        /// must be added here, or the user's value is lost.
        /// </summary>
        private readonly SavedOptions _savedOptions = new SavedOptions("AutoAddPatternsToSong", "SamplePaths");
        private readonly string _folder;
        private readonly ProjectDataSet _ds = new ProjectDataSet();
        private readonly DataController _dc;

        public DataTests()
        {
            // Both options are pinned before the controller is built, so the first song and every
            // row it creates see the same settings on every run.
            ConfigOptions.AutoAddPatternsToSong = false;
            ConfigOptions.SamplePaths = "";
            // A GUID-named folder keeps parallel or leftover runs from sharing files.
            _folder = Path.Combine(Path.GetTempPath(), "RhythmRascalTests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            _dc = new DataController(_ds);
            // InitializeSong must run before any test reads CurrentSong, which the pattern and
            // part calls below take as their song argument.
            _dc.InitializeSong();
        }

        public void Dispose()
        {
            _savedOptions.Dispose();
            // The recursive delete also removes the kit subfolder made by
            // ImportKitAppliesTheOption.
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Creates the pad through the controller, so it gets the same tracks as any other new pad,
        /// then replaces the name derived from the file and sets its volume.
        /// </summary>
        private static ProjectDataSet.PadRow AddPad(DataController dc, string name, string filename, int volume)
        {
            ProjectDataSet.PadRow pad = dc.CreateNewPadFromFile(filename);
            pad.Name = name;
            pad.Volume = volume;
            return pad;
        }

        private ProjectDataSet.SongPartRow[] PartsInOrder()
        {
            // Select with an empty filter returns only current rows, sorted by SortOrder, so rows
            // already deleted are left out of the order checks.
            return (ProjectDataSet.SongPartRow[])_ds.SongPart.Select("", "SortOrder");
        }

        [Fact]
        public void NewPadGetsATrackInEveryPattern()
        {
            // Both patterns exist before the pad, so the test shows that a pad added later gets a
            // track in every existing pattern; its name is the file name without extension, so
            // "Snare.wav" gives "Snare".
            ProjectDataSet.PatternRow first = _dc.CreateNewPattern(_dc.CurrentSong);
            ProjectDataSet.PatternRow second = _dc.CreateNewPattern(_dc.CurrentSong);

            ProjectDataSet.PadRow pad = _dc.CreateNewPadFromFile(Path.Combine(_folder, "Snare.wav"));

            Assert.Equal("Snare", pad.Name);
            Assert.Same(pad, Assert.Single(first.GetTrackRows()).PadRow);
            Assert.Same(pad, Assert.Single(second.GetTrackRows()).PadRow);
        }

        [Fact]
        public void SelectHitAddsATrackWhenThePatternHasNoneForThePad()
        {
            ProjectDataSet.PatternRow pattern = _dc.CreateNewPattern(_dc.CurrentSong);
            ProjectDataSet.PadRow pad = _dc.CreateNewPadFromFile("Kick.wav");
            // Removing the pad's only track leaves the case where SelectHit must create a track
            // before it marks step 5.
            _dc.DeleteTrack(pattern.GetTrackRows()[0]);

            _dc.SelectHit(pattern, pad, 5);

            ProjectDataSet.TrackRow track = Assert.Single(pattern.GetTrackRows());
            Assert.Same(pad, track.PadRow);
            Assert.True((bool)track[5 + 4]);
        }

        [Fact]
        public void InsertBeforeShiftsTheLaterParts()
        {
            ProjectDataSet.PatternRow pattern = _dc.CreateNewPattern(_dc.CurrentSong);
            ProjectDataSet.SongPartRow a = _dc.CreateNewSongPart(pattern, _dc.CurrentSong);
            ProjectDataSet.SongPartRow b = _dc.CreateNewSongPart(pattern, _dc.CurrentSong);

            // Inserting before b takes b's place: with a at 1 and b at 2, the new part gets 2 and
            // b moves to 3.
            ProjectDataSet.SongPartRow inserted = _dc.InsertNewSongPart(b, pattern, _dc.CurrentSong);

            Assert.Equal(new[] { a, inserted, b }, PartsInOrder());
            Assert.Equal(new[] { 1, 2, 3 }, new[] { a.SortOrder, inserted.SortOrder, b.SortOrder });
        }

        [Fact]
        public void DeletingAPartRenumbersTheRest()
        {
            ProjectDataSet.PatternRow pattern = _dc.CreateNewPattern(_dc.CurrentSong);
            ProjectDataSet.SongPartRow a = _dc.CreateNewSongPart(pattern, _dc.CurrentSong);
            ProjectDataSet.SongPartRow b = _dc.CreateNewSongPart(pattern, _dc.CurrentSong);
            ProjectDataSet.SongPartRow c = _dc.CreateNewSongPart(pattern, _dc.CurrentSong);

            // Deleting the middle of parts 1, 2, 3 leaves a at 1 and moves c from 3 to 2, so
            // SortOrder stays without gaps.
            _dc.DeleteSongPart(b);

            Assert.Equal(new[] { a, c }, PartsInOrder());
            Assert.Equal(2, c.SortOrder);
        }

        [Fact]
        public void DeletingAPatternRemovesItsTracksAndParts()
        {
            ProjectDataSet.PatternRow kept = _dc.CreateNewPattern(_dc.CurrentSong);
            ProjectDataSet.PatternRow deleted = _dc.CreateNewPattern(_dc.CurrentSong);
            // The pad gives each pattern one track, so there are two tracks before the delete and
            // only the kept pattern's one after it.
            _dc.CreateNewPadFromFile("Kick.wav");
            _dc.CreateNewSongPart(deleted, _dc.CurrentSong);
            ProjectDataSet.SongPartRow part = _dc.CreateNewSongPart(kept, _dc.CurrentSong);

            _dc.DeletePattern(deleted);

            Assert.Equal(1, _ds.Track.Count);
            Assert.Same(kept, _ds.Track[0].PatternRow);
            Assert.Same(part, Assert.Single(PartsInOrder()));
            // The kept pattern's part was created second, at SortOrder 2, and becomes 1 once the
            // deleted pattern's part goes.
            Assert.Equal(1, part.SortOrder);
        }

        [Fact]
        public void MultiplyingDivisionsMovesTheHits()
        {
            ProjectDataSet.PatternRow pattern = _dc.CreateNewPattern(_dc.CurrentSong);
            ProjectDataSet.PadRow pad = _dc.CreateNewPadFromFile("Kick.wav");
            _dc.SelectHit(pattern, pad, 1);
            _dc.SelectHit(pattern, pad, 3);

            // Each hit index is multiplied by the factor: steps 1 and 3 become 2 and 6, and
            // Divisions goes from 4 to 8.
            _dc.MultiplyPatternDivisions(pattern, 2);

            ProjectDataSet.TrackRow track = pattern.GetTrackRows()[0];
            Assert.Equal(8, pattern.Divisions);
            // All 64 step columns are checked, so the old positions 1 and 3 are shown cleared and
            // no other step is set.
            for (int i = 0; i < 64; i++)
            {
                Assert.Equal(i == 2 || i == 6, (bool)track[i + 4]);
            }
        }

        [Fact]
        public void MultiplyingDivisionsRefusesMoreThan64Steps()
        {
            ProjectDataSet.PatternRow pattern = _dc.CreateNewPattern(_dc.CurrentSong);

            // A factor of 5 throws ArgumentException and Divisions is still 4 afterwards, so the
            // refusal comes before any change.
            Assert.Throws<ArgumentException>(() => _dc.MultiplyPatternDivisions(pattern, 5));
            Assert.Equal(4, pattern.Divisions);
        }

        [Theory]
        [InlineData(ImportKitOptions.Duplicates, 3, 50)]
        [InlineData(ImportKitOptions.NoDuplicates, 2, 50)]
        [InlineData(ImportKitOptions.OverwriteExistingPads, 2, 90)]
        public void ImportKitAppliesTheOption(ImportKitOptions option, int padCount, int snareVolume)
        {
            // The project starts with Snare at 50 and the kit holds Snare at 90 and Kick at 80.
            // Duplicates adds both pads (3 pads, the first Snare still 50), NoDuplicates adds only
            // Kick (2 pads), and OverwriteExistingPads adds Kick and writes the kit's Snare over
            // the existing one (2 pads, volume 90).
            AddPad(_dc, "Snare", Path.Combine(_folder, "Snare.wav"), 50);
            string kitFolder = Path.Combine(_folder, "kit");
            Directory.CreateDirectory(Path.Combine(kitFolder, "samples"));
            // The snare sample is written as an empty file; only the path it resolves to is
            // asserted, not its contents.
            File.WriteAllBytes(Path.Combine(kitFolder, "samples", "TestSnare.wav"), new byte[0]);
            DataController other = new DataController(new ProjectDataSet());
            AddPad(other, "Snare", "samples/TestSnare.wav", 90);
            AddPad(other, "Kick", "samples/TestKick.wav", 80);
            other.SaveKit(Path.Combine(kitFolder, "Kit.xml"));

            _dc.ImportKitFromSongFile(Path.Combine(kitFolder, "Kit.xml"), option);

            Assert.Equal(padCount, _ds.Pad.Count);
            Assert.Equal(snareVolume, _ds.Pad[0].Volume);
            if (option != ImportKitOptions.NoDuplicates)
            {
                // The relative sample name is resolved against the kit file's folder.
                ProjectDataSet.PadRow imported = option == ImportKitOptions.Duplicates ? _ds.Pad[1] : _ds.Pad[0];
                Assert.Equal(Path.Combine(kitFolder, "samples/TestSnare.wav"), imported.Filename);
            }
        }

        [Fact]
        public void SavedKitReadsBackAsPadsOnly()
        {
            // A pattern is created first, so the data set holds a song, a pattern and tracks that
            // SaveKit has to leave out.
            _dc.CreateNewPattern(_dc.CurrentSong);
            AddPad(_dc, "Kick", "Kick.wav", 80);
            AddPad(_dc, "Snare", "Snare.wav", 70);
            string file = Path.Combine(_folder, "Kit.xml");

            _dc.SaveKit(file);

            ProjectDataSet kit = new ProjectDataSet();
            kit.ReadXml(file);
            Assert.Equal(new[] { "Kick", "Snare" }, new[] { kit.Pad[0].Name, kit.Pad[1].Name });
            Assert.Equal(70, kit.Pad[1].Volume);
            // Summing the four counts checks in one assertion that no song, pattern, track or song
            // part was written.
            Assert.Equal(0, kit.Song.Count + kit.Pattern.Count + kit.Track.Count + kit.SongPart.Count);
        }

        [Fact]
        public void ImportedPatternMatchesPadsByName()
        {
            AddPad(_dc, "Kick", "Kick.wav", 80);
            ProjectDataSet.PadRow snare = AddPad(_dc, "Snare", "Snare.wav", 80);
            ProjectDataSet source = new ProjectDataSet();
            DataController other = new DataController(source);
            // The source Snare has a different file and volume; the import must point the track at
            // this project's Snare, matched by name, instead of copying the source pad.
            AddPad(other, "Snare", "OtherSnare.wav", 60);
            ProjectDataSet.PatternRow external = other.CreateNewPattern(other.InitializeSong());
            external.Name = "Backbeat";
            other.SelectHit(external, source.Pad[0], 4);

            // The source pattern has a track only for its Snare, so the imported pattern gets
            // exactly one track even though this project also has a Kick.
            ProjectDataSet.PatternRow imported = _dc.ImportPatternFromExternalSongFile(external, "other.rrp");

            Assert.Equal("Backbeat", imported.Name);
            ProjectDataSet.TrackRow track = Assert.Single(imported.GetTrackRows());
            Assert.Same(snare, track.PadRow);
            Assert.True((bool)track[4 + 4]);
        }

        [Fact]
        public void ClipboardReportsTheTypeOfItsRows()
        {
            _dc.CreateNewPadFromFile("Kick.wav");
            ProjectDataSet.PatternRow pattern = _dc.CreateNewPattern(_dc.CurrentSong);
            _dc.CreateNewSongPart(pattern, _dc.CurrentSong);
            RhythmRascalClipboard clipboard = new RhythmRascalClipboard();

            // Each SetData replaces the type reported by the one before it.
            clipboard.SetData(_ds.Pad.Select());
            Assert.Equal(ClipboardDataType.Pad, clipboard.DataType);
            clipboard.SetData(_ds.Pattern.Select());
            Assert.Equal(ClipboardDataType.Pattern, clipboard.DataType);
            clipboard.SetData(_ds.SongPart.Select());
            Assert.Equal(ClipboardDataType.SongPart, clipboard.DataType);
            // A PatternRow passed in a plain DataRow array reports None, while the typed array
            // returned by _ds.Pattern.Select() reported Pattern.
            clipboard.SetData(new DataRow[] { pattern });
            Assert.Equal(ClipboardDataType.None, clipboard.DataType);
        }

        [Fact]
        public void ClipboardOfDeletedRowsHoldsNothingUnlessCut()
        {
            ProjectDataSet.PatternRow pattern = _dc.CreateNewPattern(_dc.CurrentSong);
            // Accepting changes first means deleting the pattern leaves its row in the table in
            // the Deleted state, instead of dropping a newly added row outright; rows still holds
            // that Deleted row.
            _ds.AcceptChanges();
            DataRow[] rows = _ds.Pattern.Select();
            _dc.DeletePattern(pattern);
            RhythmRascalClipboard clipboard = new RhythmRascalClipboard();

            clipboard.SetData(rows);
            Assert.Equal(ClipboardDataType.None, clipboard.DataType);
            clipboard.SetData(rows, true);
            Assert.Equal(ClipboardDataType.Pattern, clipboard.DataType);
        }

        [Fact]
        public void Version1SoapProjectIsConvertedToXml()
        {
            ProjectDataSet old = new ProjectDataSet();
            DataController oldController = new DataController(old);
            oldController.InitializeSong().Name = "Old Song";
            // Builds a small project through the controller (a named song, one pattern, a Kick pad
            // with a hit at step 2) before trimming it to the version 1 shape.
            oldController.SelectHit(oldController.CreateNewPattern(old.Song[0]), oldController.CreateNewPadFromFile("Kick.wav"), 2);
            // Version 1 songs had neither column.
            old.Song.Columns.Remove("AppVersion");
            old.Song.Columns.Remove("DefaultBeatUnit");
            string file = Path.Combine(_folder, "Old.rrp");
            using (MemoryStream stream = new MemoryStream())
            {
                // The SOAP stream is rewritten as text, so the replacement reaches every type
                // reference in it.
                new SoapFormatter().Serialize(stream, old);
                // Version 1 kept the data set in the Tordevex.Data namespace.
                File.WriteAllText(file, System.Text.Encoding.UTF8.GetString(stream.ToArray()).Replace("RhythmRascal.Data", "Tordevex.Data"));
            }

            // Source and target are the same path, so the converter replaces the old file in place
            // with XML.
            new ProjectConverterToVersion2(file, file, "2.0.0.0").ConvertProject();

            ProjectDataSet converted = new ProjectDataSet();
            converted.ReadXml(file);
            ProjectDataSet.SongRow song = converted.Song[0];
            Assert.Equal("Old Song", song.Name);
            // The old file had no DefaultBeatUnit, so 4 is the value the converter supplies;
            // AppVersion is the string passed to its constructor.
            Assert.Equal(4, song.DefaultBeatUnit);
            Assert.Equal("2.0.0.0", song.AppVersion);
            ProjectDataSet.TrackRow track = Assert.Single(converted.Pattern[0].GetTrackRows());
            Assert.Equal("Kick", track.PadRow.Name);
            Assert.True((bool)track[2 + 4]);

            // A SOAP file of any other data set is refused before it is built.
            using (FileStream stream = File.Create(file))
            {
                new SoapFormatter().Serialize(stream, new DataSet("Old Song"));
            }
            Assert.Throws<SerializationException>(() => new ProjectConverterToVersion2(file, file, "2.0.0.0").ConvertProject());
        }
    }
}
