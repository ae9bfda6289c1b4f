/*
 * Keeps one ProjectDataSet of song, pads, patterns, tracks and song parts consistent as the user
 * edits it. Each track row stores one pad's hits for one pattern in 64 step columns that start at
 * column index 4, so every step method adds 4 to a zero-based step. Adding a pad adds a track for
 * it to every pattern, and creating a pattern adds a track for every pad and, when configured, a
 * song part for it. Song part SortOrder values are renumbered to 1..n after every insert and after
 * every song part deletion. The constructor hooks dataset events, so only rows created after
 * construction get an automatic SortOrder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RhythmRascal.Data;

namespace RhythmRascal
{
    public class DataController
    {
        private readonly string _appVersion;
        /// <summary>
        /// The one dataset every method reads and changes; the constructor's event handlers are
        /// attached to its tables.
        /// </summary>
        private readonly ProjectDataSet _ds;

        /// <summary>
        /// Subscribes to the song part deletion event so deletions renumber the parts, and to
        /// TableNewRow on every table present now, so that new rows get a starting SortOrder.
        /// </summary>
        public DataController(ProjectDataSet ds)
        {
            _ds = ds;
            _appVersion = RhythmRascal.Data.ApplicationSettings.AppVersion;
            _ds.SongPart.SongPartRowDeleted += SongPart_SongPartRowDeleted;
            foreach (DataTable table in _ds.Tables)
            {
                table.TableNewRow += table_TableNewRow;
            }
        }

        /// <summary>
        /// TableNewRow fires when NewRow is called, before the row is added, so Rows.Count does not
        /// yet include it: with 3 rows the new one gets SortOrder 4. Tables without a writable
        /// SortOrder column are skipped.
        /// </summary>
        private void table_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            if (e.Row != null && e.Row.Table != null && e.Row.Table.Columns.Contains("SortOrder"))
            {
                if (!e.Row.Table.Columns["SortOrder"].ReadOnly)
                {
                    e.Row["SortOrder"] = e.Row.Table.Rows.Count + 1;
                }
            }
        }

        /// <summary>
        /// The first Song row stands for the project's song; null when the Song table is empty.
        /// </summary>
        public ProjectDataSet.SongRow CurrentSong
        {
            get
            {
                if (_ds.Song.Count > 0)
                {
                    return _ds.Song[0];
                }
                else
                {
                    return null;
                }
            }
        }

        public ProjectDataSet DataSetObject
        {
            get { return _ds; }
        }

        /// <summary>
        /// Adds a default song only when none exists, then returns the first song either way, so
        /// repeated calls never add a second song.
        /// </summary>
        public ProjectDataSet.SongRow InitializeSong()
        {
            if (_ds.Song.Count < 1)
            {
                _ds.Song.AddSongRow("New Song",
                    "",
                    120,
                    4,
                    4,
                    4,
                    _appVersion);
            }
            return _ds.Song[0];
        }

        /// <summary>
        /// Returns a new pattern only when at least one pad exists and no pattern does; it creates
        /// the song first if needed. In every other case it returns null.
        /// </summary>
        public ProjectDataSet.PatternRow InitializeSongDefaultPattern()
        {
            if (_ds.Pad.Count < 1)
            {
                return null;
            }
            if (_ds.Pattern.Count < 1)
            {
                return CreateNewPattern(InitializeSong());
            }
            return null;
        }

        private void AddNewPadToAllPatterns(ProjectDataSet.PadRow pad)
        {
            // Select() returns an array, so adding track rows inside the loop does not change the
            // collection being walked.
            foreach (ProjectDataSet.PatternRow pattern in _ds.Pattern.Select())
            {
                AddPadTrackToPattern(pattern, pad);
            }
        }

        /// <summary>
        /// The copy takes a relative sample filename, is unmuted when resetMute is true, falls back
        /// to "Red" and a name-based MIDI note for null fields, and gets a track in every existing
        /// pattern.
        /// </summary>
        public ProjectDataSet.PadRow CopyPad(ProjectDataSet.PadRow pad, bool resetMute)
        {
            ProjectDataSet.PadRow newPad = _ds.Pad.NewPadRow();
            newPad.Name = pad.Name;
            newPad.Filename = SamplePathUtil.GetWaveFileRelativeFilename(pad.Filename);
            newPad.Volume = pad.Volume;
            newPad.Pan = pad.Pan;
            newPad.IsMute = !resetMute && pad.IsMute;
            newPad.Color = pad.IsColorNull() ? "Red" : pad.Color;
            newPad.MidiNote = pad.IsMidiNoteNull() ? GetDefaultMidiNote(pad.Name) : pad.MidiNote;
            _ds.Pad.AddPadRow(newPad);
            AddNewPadToAllPatterns(newPad);
            return newPad;
        }

        public ProjectDataSet.PadRow CreateNewPadFromFile(string filename)
        {
            ProjectDataSet.PadRow newPad = _ds.Pad.NewPadRow();
            // This name is replaced below by the sample file's base name.
            newPad.Name = "New Pad";
            newPad.Pan = 0;
            newPad.Volume = ConfigOptions.DefaultPadVolume;
            newPad.IsMute = false;
            newPad.Filename = SamplePathUtil.GetWaveFileRelativeFilename(filename);
            newPad.Color = "Red";
            // The MIDI note is guessed from the whole filename string, not from the pad name.
            newPad.MidiNote = GetDefaultMidiNote(filename);
            newPad.Name = Data.Util.GetBaseFileName(newPad.Filename);
            _ds.Pad.AddPadRow(newPad);
            AddNewPadToAllPatterns(newPad);
            return newPad;
        }

        public void EnsurePadFileHasFullPath(ProjectDataSet.PadRow padRow)
        {
            // GetFullPath resolves a relative filename against the process's current directory.
            string fullPath =  System.IO.Path.GetFullPath(padRow.Filename);
            // The column is written only when the resolved path differs from the stored value.
            if (padRow.Filename != fullPath)
            {
                padRow.Filename = fullPath;
            }
        }

        /// <summary>
        /// Returns null without adding anything when the pattern or song is null, for example when
        /// CurrentSong is null.
        /// </summary>
        public ProjectDataSet.SongPartRow CreateNewSongPart(ProjectDataSet.PatternRow pattern, ProjectDataSet.SongRow song)
        {
            if (pattern == null || song == null)
            {
                return null;
            }

            ProjectDataSet.SongPartRow songPart = _ds.SongPart.NewSongPartRow();
            songPart.PatternRow = pattern;
            // Count + 1 places the part after all others; OrganizeSongParts below then closes any
            // gaps so the orders read 1..n.
            songPart.SortOrder = _ds.SongPart.Count + 1;
            songPart.Repeats = 1;
            songPart.SongRow = song;
            // The part starts with the pattern's tempo settings, not the song's.
            songPart.Tempo = pattern.PatternTempo;
            songPart.UseSongTempo = pattern.UseSongTempo;
            _ds.SongPart.AddSongPartRow(songPart);

            OrganizeSongParts();

            return songPart;
        }

        /// <summary>
        /// Throws for a deleted pattern. With no current part, or a deleted one, the new part goes
        /// to the end; otherwise it takes the current part's position.
        /// </summary>
        public ProjectDataSet.SongPartRow InsertNewSongPart(
            ProjectDataSet.SongPartRow currentPart, 
            ProjectDataSet.PatternRow pattern, 
            ProjectDataSet.SongRow song)
        {
            if (Data.Util.RowDeleted(pattern))
            {
                throw new Exception("Pattern has been deleted");
            }
            else if (currentPart == null || Data.Util.RowDeleted(currentPart))
            {
                return CreateNewSongPart(pattern, song);
            }
            else
            {
                return InsertNewSongPartBefore(currentPart, pattern, song);
            }
        }

        public ProjectDataSet.SongPartRow InsertNewSongPartBefore(
            ProjectDataSet.SongPartRow currentPart, 
            ProjectDataSet.PatternRow pattern,
            ProjectDataSet.SongRow song)
        {
            // Read before the shift because the shift also increments currentPart itself.
            int sortOrder = currentPart.SortOrder;

            // shift them over
            string filter = "SortOrder >= " + currentPart.SortOrder;
            // Every part at or after the insertion point moves one place right: with parts 1,2,3
            // and the current part at 2, the old 2 and 3 become 3 and 4, and the new part takes 2.
            ProjectDataSet.SongPartRow[] rows = _ds.SongPart.Select(filter, "SortOrder DESC") as ProjectDataSet.SongPartRow[];
            if (rows != null)
            {
                foreach (ProjectDataSet.SongPartRow row in rows)
                {
                    row.SortOrder++;
                }
            }

            // Insert it
            ProjectDataSet.SongPartRow insertPart = _ds.SongPart.NewSongPartRow();
            insertPart.PatternRow = pattern;
            insertPart.Repeats = 1;
            insertPart.SongRow = song;
            insertPart.Tempo = pattern.PatternTempo;
            insertPart.UseSongTempo = pattern.UseSongTempo;
            insertPart.SortOrder = sortOrder;
            _ds.SongPart.AddSongPartRow(insertPart);

            OrganizeSongParts();

            return insertPart;
        }

        /// <summary>
        /// Each copy is inserted before currentPart, which moves right each time, so the copies
        /// keep their given order: copying A then B before C gives A, B, C. With a null currentPart
        /// they are appended in order. Deleted source parts are skipped. Repeats come from the
        /// source part, but tempo settings come from its pattern.
        /// </summary>
        public List<ProjectDataSet.SongPartRow> CopySongPartsBefore(ProjectDataSet.SongPartRow currentPart, 
            ProjectDataSet.SongPartRow[] partsToCopy, ProjectDataSet.SongRow song)
        {
            List<ProjectDataSet.SongPartRow> newParts = new List<ProjectDataSet.SongPartRow>();
            foreach (ProjectDataSet.SongPartRow part in partsToCopy)
            {
                if (!Data.Util.RowDeleted(part))
                {
                    ProjectDataSet.SongPartRow newPart = InsertNewSongPart(currentPart, part.PatternRow, song);
                    newPart.Repeats = part.Repeats;
                    newParts.Add(newPart);
                }
            }
            return newParts;
        }

        /// <summary>
        /// Marks the row deleted; for a song part this raises the deletion event, which renumbers
        /// the remaining parts.
        /// </summary>
        public void DeleteSongPart(ProjectDataSet.SongPartRow part)
        {
            part.Delete();
        }

        public void DeletePattern(ProjectDataSet.PatternRow pattern)
        {
            pattern.Delete();
        }

        public void DeletePad(ProjectDataSet.PadRow pad)
        {
            pad.Delete();
        }

        public void DeleteTrack(ProjectDataSet.TrackRow track)
        {
            track.Delete();
        }

        /// <summary>
        /// Select excludes deleted rows and sorts by SortOrder, so the survivors are renumbered
        /// 1..n in their current order: orders 1, 3, 4 become 1, 2, 3.
        /// </summary>
        public void OrganizeSongParts()
        {
            ProjectDataSet.SongPartRow[] rows = _ds.SongPart.Select("", "SortOrder") as ProjectDataSet.SongPartRow[];
            if (rows != null)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    rows[i].SortOrder = i + 1;
                }
            }
        }

        /// <summary>
        /// The pattern takes the song's default beats and divisions, the song tempo and a beat unit
        /// of 4 when the song has none. It follows the song tempo, gets one track per pad, and is
        /// added to the current song when AutoAddPatternsToSong is set.
        /// </summary>
        public ProjectDataSet.PatternRow CreateNewPattern(ProjectDataSet.SongRow song)
        {
            ProjectDataSet.PatternRow newPattern = _ds.Pattern.NewPatternRow();
            newPattern.Name = "New Pattern";
            newPattern.Beats = song.DefaultBeats;
            newPattern.BeatUnit = !song.IsDefaultBeatUnitNull() ? song.DefaultBeatUnit : 4;
            newPattern.Divisions = song.DefaultDivisions;
            newPattern.PatternTempo = song.Tempo;
            newPattern.UseSongTempo = true;
            _ds.Pattern.AddPatternRow(newPattern);
            // Renamed after it is added so the count includes it: with 5 pattern rows the name is
            // "Pattern005".
            newPattern.Name = "Pattern" + _ds.Pattern.Count.ToString("D3");

            foreach (ProjectDataSet.PadRow pad in _ds.Pad)
            {
                AddPadTrackToPattern(newPattern, pad);
            }

            if (ConfigOptions.AutoAddPatternsToSong)
            {
                CreateNewSongPart(newPattern, CurrentSong);
            }

            return newPattern;
        }

        /// <summary>
        /// The copy keeps the source name, tempo settings and beat unit (4 when null), and gets
        /// copies of all its tracks using the same pads.
        /// </summary>
        public ProjectDataSet.PatternRow CopyPattern(ProjectDataSet.PatternRow currentRow)
        {
            ProjectDataSet.PatternRow newPattern = _ds.Pattern.NewPatternRow();
            newPattern.Name = currentRow.Name;
            newPattern.Beats = currentRow.Beats;
            newPattern.BeatUnit = !currentRow.IsBeatUnitNull() ? currentRow.BeatUnit : 4;
            newPattern.Divisions = currentRow.Divisions;
            newPattern.PatternTempo = currentRow.PatternTempo;
            newPattern.UseSongTempo = currentRow.UseSongTempo;

            _ds.Pattern.AddPatternRow(newPattern);
            CloneTracks(currentRow, newPattern);

            if (ConfigOptions.AutoAddPatternsToSong)
            {
                CreateNewSongPart(newPattern, CurrentSong);
            }

            return newPattern;
        }

        private void CloneTracks(ProjectDataSet.PatternRow oldPattern, ProjectDataSet.PatternRow newPattern)
        {
            CloneTracks(oldPattern, newPattern, false);
        }

        /// <summary>
        /// Copies each track of the old pattern into the new one. When usePadNameInsteadOfID is
        /// true, the pad is found by name in this dataset, which lets tracks whose pads belong to
        /// another dataset be imported; a name with no match here gives no pad.
        /// </summary>
        private void CloneTracks(ProjectDataSet.PatternRow oldPattern, ProjectDataSet.PatternRow newPattern, bool usePadNameInsteadOfID)
        {
            foreach (ProjectDataSet.TrackRow oldRow in oldPattern.GetTrackRows())
            {
                ProjectDataSet.TrackRow newRow = _ds.Track.NewTrackRow();
                newRow.PatternRow = newPattern;
                if (usePadNameInsteadOfID)
                {
                    newRow.PadRow = FindPadRowByName(oldRow.PadRow.Name);
                }
                else
                {
                    newRow.PadRow = oldRow.PadRow;
                }
                for (int i = 0; i < 64; i++)
                {
                    int myIndex = i + 4;
                    // Only non-null step cells are copied; the rest keep the new row's column
                    // defaults.
                    if (!oldRow.IsNull(myIndex))
                    {
                        newRow[myIndex] = oldRow[myIndex];
                    }
                }
                _ds.Track.AddTrackRow(newRow);
            }
        }

        /// <summary>
        /// Sets all 64 step cells of every track in the pattern to false.
        /// </summary>
        public void ClearPattern(ProjectDataSet.PatternRow pattern)
        {
            foreach (ProjectDataSet.TrackRow track in pattern.GetTrackRows())
            {
                for (int i = 0; i < 64; i++)
                {
                    track[i + 4] = false;
                }
            }
        }

        /// <summary>
        /// Sets one zero-based step for the pad. Only the first track for that pad is changed; if
        /// the pattern has no track for the pad, a new track is added with only that step set.
        /// </summary>
        public void SelectHit(ProjectDataSet.PatternRow pattern, ProjectDataSet.PadRow pad, int step)
        {
            ProjectDataSet.TrackRow[] rows = pattern.GetTrackRows();
            int myStep = step + 4;
            foreach (ProjectDataSet.TrackRow track in rows)
            {
                if (track.PadRow == pad)
                {
                    track[myStep] = true;
                    return;
                }
            }
            ProjectDataSet.TrackRow newTrack = _ds.Track.NewTrackRow();
            newTrack.PatternRow = pattern;
            newTrack.PadRow = pad;
            newTrack[myStep] = true;
            _ds.Track.AddTrackRow(newTrack);
            return;
        }

        public void SelectAllHits(ProjectDataSet.TrackRow track)
        {
            for (int i = 0; i < 64; i++)
            {
                track[i + 4] = true;
            }
        }

        public void DeselectAllHits(ProjectDataSet.TrackRow track)
        {
            for (int i = 0; i < 64; i++)
            {
                track[i + 4] = false;
            }
        }

        /// <summary>
        /// Sets the first step of every beat and clears all others. With Divisions 4, steps 0, 4,
        /// 8, ... 60 are set; this covers all 64 columns, not only the pattern's length.
        /// </summary>
        public void SelectEvenBeats(ProjectDataSet.TrackRow track)
        {
            int division = track.PatternRow.Divisions;
            for (int i = 0; i < 64; i++)
            {
                track[i + 4] = i % division == 0;
            }
        }

        /// <summary>
        /// Adds a track with no pad set and every column from index 4 to the last set to false, so
        /// cells start false rather than null.
        /// </summary>
        public ProjectDataSet.TrackRow AddPadTrackToPattern(ProjectDataSet.PatternRow pattern)
        {
            ProjectDataSet.TrackRow track = _ds.Track.NewTrackRow();
            track.PatternRow = pattern;
            for (int i = 4; i < _ds.Track.Columns.Count; i++)
            {
                track[i] = false;
            }
            _ds.Track.AddTrackRow(track);
            return track;
        }

        public ProjectDataSet.TrackRow AddPadTrackToPattern(ProjectDataSet.PatternRow pattern, ProjectDataSet.PadRow pad)
        {
            ProjectDataSet.TrackRow track = AddPadTrackToPattern(pattern);
            track.PadRow = pad;
            return track;
        }

        /// <summary>
        /// Spreads existing hits out by the multiplier so each beat has more steps. The pattern
        /// must still fit in 64 steps: 4 beats with 4 divisions can be doubled (32) but not
        /// multiplied by 5 (80).
        /// </summary>
        public void MultiplyPatternDivisions(ProjectDataSet.PatternRow pattern, int multiplier)
        {
            if (pattern.Beats * pattern.Divisions * multiplier > 64)
            {
                throw new ArgumentException("This change would make the pattern too large");
            }
            pattern.Divisions *= multiplier;

            foreach (ProjectDataSet.TrackRow track in pattern.GetTrackRows())
            {
                // Walking from step 63 down means each source step i / multiplier, which is never
                // greater than i, is read before it is overwritten. With multiplier 2, step 6
                // takes old step 3 and step 5 is cleared; going upward would clear old step 1
                // before step 2 read it.
                for (int i = 63; i >= 0; i--)
                {
                    int newIndex = i  + 4;
                    if (i % multiplier == 0)
                    {
                        int oldIndex = i / multiplier + 4;
                        // A null source cell leaves the target cell unchanged.
                        if (!track.IsNull(oldIndex))
                        {
                            track[newIndex] = track[oldIndex];
                        }
                    }
                    else
                    {
                        track[newIndex] = false;
                    }
                }
            }
        }

        public void FunkItUp(ProjectDataSet.TrackRow track)
        {
            // Get the pattern they're trying to modify
            ProjectDataSet.PatternRow pattern = track.PatternRow;

            // Randomly funk up the rhythm of the track
            // Select how many hits we're going to add, the number of hits shouldn't be 
            //  more than the number of beats
            Random rand = new Random();
            // The upper bound is exclusive, so with 4 beats this gives 1 to 3 changes; with 1
            // beat, Next(1, 1) returns 1.
            int howMany = rand.Next(1, pattern.Beats);

            // Add the hits
            int regularHitsAdded = 0;
            for (int i = 0; i < howMany; i++)
            {
                // p=beats
                // d=divisions
                // p*d-1=end of track
                // 0-(pd-1) is the range of randomness
                int modifyIndex = rand.Next(0, pattern.Beats * pattern.Divisions);

                //ex p=10, d=2 -- max index should be 19, which is p*d-1
                // r = 0 - (10*2 - 1)
                // r = 0 - (p*d-1)

                int index = 4 + modifyIndex;
                // Don't toggle them all
                // Allow one change at the end
                if (!track.IsNull(index) && (bool) track[index])
                {
                    // If we haven't changed any to false yet
                    // and this is the last toggle and
                    // it isn't the first step
                    if (regularHitsAdded < 1 && i == howMany - 1 && modifyIndex > 0)
                    {
                        // An existing hit is cleared only on the last change, only if no hit has
                        // been added or cleared yet, and never on step 0, so at most one hit is
                        // removed per call.
                        track[index] = false;
                        ++regularHitsAdded;
                    }
                }
                else
                {
                    // Null or false cells become hits. Random steps can repeat, so fewer distinct
                    // steps may change than howMany.
                    track[index] = true;
                    ++regularHitsAdded;
                }
            }
        }

        /// <summary>
        /// Imports with OverwriteExistingPads as the default option.
        /// </summary>
        public void ImportKitFromSongFile(string songFileName)
        {
            ImportKitFromSongFile(songFileName, ImportKitOptions.OverwriteExistingPads);
        }

        /// <summary>
        /// Reads the song file into a separate dataset and imports only its pads; patterns and
        /// songs in the file are ignored.
        /// </summary>
        public void ImportKitFromSongFile(string songFileName, ImportKitOptions option)
        {
            ProjectDataSet ds = new ProjectDataSet();
            ds.ReadXml(songFileName);
            foreach (ProjectDataSet.PadRow padRow in ds.Pad.Rows)
            {
                ImportPadFromExternalSongFile(padRow, songFileName, option);
            }
        }

        /// <summary>
        /// Imports a pad from another project/kit
        /// </summary>
        /// <param name="externalPad">The pad to import</param>
        /// <param name="songFileName">The file that the pad is being imported from</param>
        public void ImportPadFromExternalSongFile(ProjectDataSet.PadRow externalPad, string songFileName, ImportKitOptions option)
        {
            // If the file doesn't exist, or isn't an absolute path, make it absolute
            if (!System.IO.File.Exists(externalPad.Filename))
            {
                // Only the exception matters here; the returned path is discarded. On failure the
                // filename is tried relative to the song file's folder, and it stays unchanged if
                // that file does not exist either.
                try
                {
                    // An exception is also thrown if the file is not in a sample directory
                    SamplePathUtil.GetWaveAbsoluteFilename(externalPad.Filename);
                }
                catch
                {
                    // Try the song file directory
                    string fullpath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(songFileName), externalPad.Filename);
                    if (System.IO.File.Exists(fullpath))
                    {
                        externalPad.Filename = fullpath;
                    }
                }
            }

            // Duplicates always adds a copy. NoDuplicates adds one only when no local pad has the
            // same name. OverwriteExistingPads updates the same-named pad in place or adds a copy.
            // Copies are always unmuted.
            if (option == ImportKitOptions.Duplicates)
            {
                CopyPad(externalPad, true);
            }
            else if (option == ImportKitOptions.NoDuplicates)
            {
                // Get me a pad with the samename, if not found, copy
                ProjectDataSet.PadRow padRow = FindPadRowByName(externalPad.Name);
                if (padRow == null) 
                {
                    CopyPad(externalPad, true);
                }
            }
            else if (option == ImportKitOptions.OverwriteExistingPads)
            {
                // Find pad by name
                ProjectDataSet.PadRow existingPad = FindPadRowByName(externalPad.Name);
                
                // If found, modify
                if (existingPad != null)
                {
                    // An overwritten pad keeps its name and mute state; its filename is taken as
                    // is, not made relative as CopyPad does.
                    existingPad.Filename = externalPad.Filename;
                    existingPad.Pan = externalPad.Pan;
                    existingPad.Volume = externalPad.Volume;
                    existingPad.Color = externalPad.IsColorNull() ? "Red" : externalPad.Color;
                    if (externalPad.IsMidiNoteNull())
                    {
                        // The fallback note is guessed from the filename, not the pad name.
                        existingPad.MidiNote = GetDefaultMidiNote(externalPad.Filename);
                    }
                    else
                    {
                        existingPad.MidiNote = externalPad.MidiNote;
                    }
                }
                else
                {
                    // If not found, copy
                    CopyPad(externalPad, true);
                }
            }
        }

        /// <summary>
        /// Callers pass either a pad name or a filename. Matching ignores case and uses the first
        /// keyword found in this order, so "Open Close Hat" gives 46 and "Bass Snare" gives 36; 56
        /// is returned when no keyword matches.
        /// </summary>
        public int GetDefaultMidiNote(string padName)
        {
            string lowerName = padName.ToLower();
            // Pad names are sometimes capitalized with numbers after them, so these checks are cleaner
            if (lowerName.IndexOf("bass") >= 0)
            {
                return 36;
            }
            if (lowerName.IndexOf("snare") >= 0)
            {
                return 38;
            }
            if (lowerName.IndexOf("open") >= 0)
            {
                return 46;
            }
            if (lowerName.IndexOf("close") >= 0)
            {
                return 42;
            }
            return 56;
        }

        /// <summary>
        /// Copies the pattern's settings, but the new pattern always follows the song tempo. Its
        /// tracks are matched to local pads by name, because the external pad rows belong to
        /// another dataset.
        /// </summary>
        public ProjectDataSet.PatternRow ImportPatternFromExternalSongFile(ProjectDataSet.PatternRow externalPattern, string songFileName)
        {
            ProjectDataSet.PatternRow newPattern = _ds.Pattern.NewPatternRow();
            newPattern.Name = externalPattern.Name;
            newPattern.UseSongTempo = true;
            newPattern.PatternTempo = externalPattern.PatternTempo;
            newPattern.Beats = externalPattern.Beats;
            newPattern.Divisions = externalPattern.Divisions;
            newPattern.BeatUnit = externalPattern.IsBeatUnitNull() ? 4: externalPattern.BeatUnit;

            _ds.Pattern.AddPatternRow(newPattern);

            CloneTracks(externalPattern, newPattern, true);

            if (ConfigOptions.AutoAddPatternsToSong)
            {
                CreateNewSongPart(newPattern, CurrentSong);
            }

            return newPattern;
        }

        private ProjectDataSet.PadRow FindPadRowByName(string name)
        {
            // Single quotes are doubled so the name is read as a string literal in the filter
            // expression: O'Hat becomes 'O''Hat'. A null name matches pads whose name is empty.
            string filter = "Name = '" + (name ?? string.Empty).Replace("'", "''") + "'";

            // Select skips deleted rows; when several pads share the name, the first one returned
            // is used.
            DataRow[] rows = _ds.Pad.Select(filter);
            if (rows != null && rows.Length != 0)
            {
                return rows[0] as ProjectDataSet.PadRow;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the kit to a new file name consisting of only Pad data
        /// </summary>
        /// <param name="filename"></param>
        public void SaveKit(string filename)
        {
            // Create a new document just for the kit
            DataSet newKitDataSet = new ProjectDataSet();

            // Copy the kit in
            newKitDataSet.Merge(_ds.Pad);

            // Save it
            System.Xml.XmlDataDocument doc = new System.Xml.XmlDataDocument(newKitDataSet);
            // Merge copies the Pad rows and their schema into a fresh ProjectDataSet, so the saved
            // XML holds pad data and empty tables for everything else.
            doc.Save(filename);
        }

        #region Events
        /// <summary>
        /// Renumbers only for Delete actions; because Select excludes deleted rows, the removed
        /// part gets no number and the others close the gap.
        /// </summary>
        void SongPart_SongPartRowDeleted(object sender, RhythmRascal.Data.ProjectDataSet.SongPartRowChangeEvent e)
        {
            if (e.Action == DataRowAction.Delete)
            {
                OrganizeSongParts();
            }
        }
        #endregion
    }
}
