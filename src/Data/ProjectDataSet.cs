/*
 * Builds the project's typed DataSet. There are five tables, each a ProjectDataTable<TRow> with an
 * auto-increment ID key, and each has a row class whose properties read and write its columns by
 * name. The normal constructor creates the tables and then joins them with four relations: Pattern
 * and Pad are parents of Track, and Pattern and Song are parents of SongPart. The deserialization
 * constructor rebuilds the tables from the stream's own schema, going through NewTable so that
 * known table names still get their typed tables, and then loads the rows. SongPartDataTable adds
 * an event that is raised after a song part is deleted.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;

namespace RhythmRascal.Data
{
    /// <summary>
    /// The typed data set of a project: the song, its parts, the patterns (one track of 64 on/off
    /// steps per pad), and the kit's pads. A project file (.rrp) and a kit file are its XML.
    /// Its schema is written out beside this file as ProjectDataSet.xsd.
    /// </summary>
    [Serializable]
    public class ProjectDataSet : DataSet
    {
        public ProjectDataSet()
        {
            DataSetName = "ProjectDataSet";
            // A fixed locale makes string comparison and expression parsing in the tables the same
            // on every machine.
            Locale = new CultureInfo("en-US");
            // The tables must exist before the relations are added, because the typed properties
            // used below cast Tables[name].
            foreach (string name in new string[] { "Song", "Pattern", "Track", "Pad", "SongPart" })
            {
                Tables.Add(NewTable(name));
            }
            // Each relation also adds a foreign key constraint whose delete rule is Cascade, so
            // deleting a pattern or pad deletes its tracks and song parts.
            Relations.Add("PatternTrack", Pattern.Columns["ID"], Track.Columns["fkPatternID"]);
            Relations.Add("PatternSongPart", Pattern.Columns["ID"], SongPart.Columns["fkPatternID"]);
            Relations.Add("PadTrack", Pad.Columns["ID"], Track.Columns["fkPadID"]);
            Relations.Add("SongSongPart", Song.Columns["ID"], SongPart.Columns["fkSongID"]);
        }

        /// <summary>
        /// Reads the SOAP (XML) serialized form. The stream's own schema decides the columns, so a
        /// file of an older version lacks the columns added since; ProjectConverterToVersion2 adds
        /// them.
        /// </summary>
        protected ProjectDataSet(SerializationInfo info, StreamingContext context) : base(info, context, false)
        {
            // Reading only the schema into a scratch set gives the table names and set properties
            // without any rows.
            DataSet ds = new DataSet();
            ds.ReadXmlSchema(new StringReader((string)info.GetValue("XmlSchema", typeof(string))));
            DataSetName = ds.DataSetName;
            Namespace = ds.Namespace;
            Locale = ds.Locale;
            CaseSensitive = ds.CaseSensitive;
            foreach (DataTable table in ds.Tables)
            {
                // NewTable gives the typed table for a known name, so the casts in the table
                // properties keep working after loading.
                DataTable typedTable = NewTable(table.TableName);
                // Reset clears the columns and key that the typed constructor added. After this
                // the columns come only from the stream's schema.
                typedTable.Reset();
                Tables.Add(typedTable);
            }
            // Merge with MissingSchemaAction.Add copies the scratch set's schema into the emptied
            // typed tables. The schema has to be in place before the rows are read.
            Merge(ds, false, MissingSchemaAction.Add);
            // The rows are loaded last, into the schema built above.
            GetSerializationData(info, context);
        }

        private static DataTable NewTable(string name)
        {
            switch (name)
            {
                case "Song": return new SongDataTable();
                case "Pattern": return new PatternDataTable();
                case "Track": return new TrackDataTable();
                case "Pad": return new PadDataTable();
                case "SongPart": return new SongPartDataTable();
                // A table in a stream whose name is not one of the five is kept as a plain,
                // untyped table.
                default: return new DataTable(name);
            }
        }

        public SongDataTable Song
        {
            // Tables["Song"] gives null when no table has that name, so after loading a stream
            // that lacks the table this property is null.
            get { return (SongDataTable)Tables["Song"]; }
        }

        public PatternDataTable Pattern
        {
            get { return (PatternDataTable)Tables["Pattern"]; }
        }

        public TrackDataTable Track
        {
            get { return (TrackDataTable)Tables["Track"]; }
        }

        public PadDataTable Pad
        {
            get { return (PadDataTable)Tables["Pad"]; }
        }

        public SongPartDataTable SongPart
        {
            get { return (SongPartDataTable)Tables["SongPart"]; }
        }

        /// <summary>
        /// The signature of SongPartRowDeleted handlers.
        /// </summary>
        public delegate void SongPartRowChangeEventHandler(object sender, SongPartRowChangeEvent e);

        /// <summary>
        /// What the tables share: the auto-increment ID key, rows of the table's own row type (so
        /// Select and GetChildRows return typed arrays), Count, an indexer and foreach over the rows.
        /// </summary>
        public abstract class ProjectDataTable<TRow> : DataTable, IEnumerable where TRow : DataRow
        {
            /// <summary>
            /// The ID starts at 1 and goes up by 1, so the first row added gets 1 and the next gets
            /// 2. As the primary key, the column refuses duplicates and nulls.
            /// </summary>
            protected ProjectDataTable(string name) : base(name)
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                id.AllowDBNull = false;
                PrimaryKey = new DataColumn[] { id };
            }

            /// <summary>
            /// Rows.Count also counts rows that are deleted but whose deletion is not yet accepted,
            /// and the indexer returns them too. Util.RowAvailable tells whether a row's values can
            /// be read.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public TRow this[int index]
            {
                get { return (TRow)Rows[index]; }
            }

            /// <summary>
            /// The enumerator is non-generic, so foreach with a typed loop variable (for example
            /// PadRow) casts each DataRow.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// This makes Select and GetChildRows build TRow arrays. Without it, casts such as
            /// (TrackRow[]) in the row classes would fail.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }
        }

        public class SongDataTable : ProjectDataTable<SongRow>
        {
            internal SongDataTable() : base("Song")
            {
                Columns.Add("Name", typeof(string));
                Columns.Add("Description", typeof(string));
                Columns.Add("Tempo", typeof(int));
                Columns.Add("DefaultBeats", typeof(int));
                Columns.Add("DefaultDivisions", typeof(int));
                Columns.Add("DefaultBeatUnit", typeof(int));
                Columns.Add("AppVersion", typeof(string));
            }

            public SongRow NewSongRow()
            {
                return (SongRow)NewRow();
            }

            public void AddSongRow(SongRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Builds a row from all the values and adds it to the table.
            /// </summary>
            public SongRow AddSongRow(string name, string description, int tempo, int defaultBeats, int defaultDivisions, int defaultBeatUnit, string appVersion)
            {
                SongRow row = NewSongRow();
                // Values go by position in column order: ID, Name, Description, Tempo,
                // DefaultBeats, DefaultDivisions, DefaultBeatUnit, AppVersion. The null in the ID
                // position lets auto-increment assign the ID. Reordering the columns would shift
                // every value into the wrong column.
                row.ItemArray = new object[] { null, name, description, tempo, defaultBeats, defaultDivisions, defaultBeatUnit, appVersion };
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// DataTable calls this for every new row, including rows read from XML, so every row
            /// in the table is a SongRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SongRow(builder);
            }
        }

        public class PatternDataTable : ProjectDataTable<PatternRow>
        {
            internal PatternDataTable() : base("Pattern")
            {
                Columns.Add("Name", typeof(string));
                Columns.Add("UseSongTempo", typeof(bool));
                Columns.Add("PatternTempo", typeof(int));
                Columns.Add("Beats", typeof(int));
                Columns.Add("Divisions", typeof(int));
                Columns.Add("BeatUnit", typeof(int));
                Columns.Add("SortOrder", typeof(int));
            }

            public PatternRow NewPatternRow()
            {
                return (PatternRow)NewRow();
            }

            public void AddPatternRow(PatternRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PatternRow(builder);
            }
        }

        /// <summary>
        /// One pad's steps in one pattern. Step i (0..63) is column i + 4: after ID, fkPadID,
        /// SortOrder and fkPatternID.
        /// </summary>
        public class TrackDataTable : ProjectDataTable<TrackRow>
        {
            internal TrackDataTable() : base("Track")
            {
                Columns.Add("fkPadID", typeof(int));
                Columns.Add("SortOrder", typeof(int));
                Columns.Add("fkPatternID", typeof(int));
                for (int i = 0; i < 64; i++)
                {
                    // D2 pads the number to two digits, so i = 5 gives step05 and the names run
                    // from step00 to step63. The default of false makes a new track start with
                    // every step off instead of null.
                    Columns.Add("step" + i.ToString("D2"), typeof(bool)).DefaultValue = false;
                }
            }

            public TrackRow NewTrackRow()
            {
                return (TrackRow)NewRow();
            }

            public void AddTrackRow(TrackRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TrackRow(builder);
            }
        }

        /// <summary>
        /// The kit. Volume runs 0..100 and Pan -100..100 with 0 the centre; Filename is absolute or
        /// relative to a sample folder.
        /// </summary>
        public class PadDataTable : ProjectDataTable<PadRow>
        {
            internal PadDataTable() : base("Pad")
            {
                Columns.Add("Name", typeof(string));
                Columns.Add("Filename", typeof(string));
                Columns.Add("Volume", typeof(int));
                Columns.Add("Pan", typeof(int));
                Columns.Add("IsMute", typeof(bool));
                Columns.Add("Color", typeof(string));
                Columns.Add("MidiNote", typeof(int));
                Columns.Add("SortOrder", typeof(int));
            }

            public PadRow NewPadRow()
            {
                return (PadRow)NewRow();
            }

            public void AddPadRow(PadRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PadRow(builder);
            }
        }

        public class SongPartDataTable : ProjectDataTable<SongPartRow>
        {
            /// <summary>
            /// Raised after the row is marked deleted, with the row and DataRowAction.Delete.
            /// </summary>
            public event SongPartRowChangeEventHandler SongPartRowDeleted;

            internal SongPartDataTable() : base("SongPart")
            {
                Columns.Add("fkSongID", typeof(int));
                Columns.Add("UseSongTempo", typeof(bool));
                Columns.Add("Tempo", typeof(int));
                Columns.Add("Repeats", typeof(int));
                Columns.Add("fkPatternID", typeof(int));
                Columns.Add("SortOrder", typeof(int));
            }

            public SongPartRow NewSongPartRow()
            {
                return (SongPartRow)NewRow();
            }

            public void AddSongPartRow(SongPartRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SongPartRow(builder);
            }

            /// <summary>
            /// The base call comes first, so ordinary RowDeleted handlers run before
            /// SongPartRowDeleted. By then the row's current values can no longer be read.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                // The event is skipped when nothing has subscribed.
                if (SongPartRowDeleted != null)
                {
                    SongPartRowDeleted(this, new SongPartRowChangeEvent((SongPartRow)e.Row, e.Action));
                }
            }
        }

        public class SongRow : DataRow
        {
            internal SongRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID
            {
                // ID has no setter because auto-increment assigns it.
                get { return (int)this["ID"]; }
            }

            public string Name
            {
                // Casting DBNull to string or int throws InvalidCastException, so every typed
                // getter throws on a null column. Use the Is...Null methods first where they
                // exist.
                get { return (string)this["Name"]; }
                set { this["Name"] = value; }
            }

            public string Description
            {
                get { return (string)this["Description"]; }
                set { this["Description"] = value; }
            }

            public int Tempo
            {
                get { return (int)this["Tempo"]; }
                set { this["Tempo"] = value; }
            }

            public int DefaultBeats
            {
                get { return (int)this["DefaultBeats"]; }
                set { this["DefaultBeats"] = value; }
            }

            public int DefaultDivisions
            {
                get { return (int)this["DefaultDivisions"]; }
                set { this["DefaultDivisions"] = value; }
            }

            public int DefaultBeatUnit
            {
                get { return (int)this["DefaultBeatUnit"]; }
                set { this["DefaultBeatUnit"] = value; }
            }

            public string AppVersion
            {
                get { return (string)this["AppVersion"]; }
                set { this["AppVersion"] = value; }
            }

            /// <summary>
            /// Call this before reading DefaultBeatUnit, because its getter throws when the value
            /// is null.
            /// </summary>
            public bool IsDefaultBeatUnitNull()
            {
                return IsNull("DefaultBeatUnit");
            }

            public SongPartRow[] GetSongPartRows()
            {
                // The cast holds because GetRowType makes GetChildRows return a SongPartRow array.
                return (SongPartRow[])GetChildRows("SongSongPart");
            }
        }

        public class PatternRow : DataRow
        {
            internal PatternRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
            }

            public string Name
            {
                get { return (string)this["Name"]; }
                set { this["Name"] = value; }
            }

            public bool UseSongTempo
            {
                get { return (bool)this["UseSongTempo"]; }
                set { this["UseSongTempo"] = value; }
            }

            public int PatternTempo
            {
                get { return (int)this["PatternTempo"]; }
                set { this["PatternTempo"] = value; }
            }

            public int Beats
            {
                get { return (int)this["Beats"]; }
                set { this["Beats"] = value; }
            }

            public int Divisions
            {
                get { return (int)this["Divisions"]; }
                set { this["Divisions"] = value; }
            }

            public int BeatUnit
            {
                get { return (int)this["BeatUnit"]; }
                set { this["BeatUnit"] = value; }
            }

            public int SortOrder
            {
                get { return (int)this["SortOrder"]; }
                set { this["SortOrder"] = value; }
            }

            /// <summary>
            /// Call this before reading BeatUnit, because its getter throws when the value is null.
            /// </summary>
            public bool IsBeatUnitNull()
            {
                return IsNull("BeatUnit");
            }

            /// <summary>
            /// These tracks are deleted with the pattern through the cascading PatternTrack key.
            /// </summary>
            public TrackRow[] GetTrackRows()
            {
                return (TrackRow[])GetChildRows("PatternTrack");
            }

            public SongPartRow[] GetSongPartRows()
            {
                return (SongPartRow[])GetChildRows("PatternSongPart");
            }
        }

        public class TrackRow : DataRow
        {
            internal TrackRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
            }

            public int SortOrder
            {
                get { return (int)this["SortOrder"]; }
                set { this["SortOrder"] = value; }
            }

            /// <summary>
            /// The getter follows fkPatternID to the parent pattern. The setter writes that
            /// pattern's ID into fkPatternID.
            /// </summary>
            public PatternRow PatternRow
            {
                get { return (PatternRow)GetParentRow("PatternTrack"); }
                set { SetParentRow(value, Table.ParentRelations["PatternTrack"]); }
            }

            /// <summary>
            /// The getter follows fkPadID to the parent pad. The setter writes that pad's ID into
            /// fkPadID.
            /// </summary>
            public PadRow PadRow
            {
                get { return (PadRow)GetParentRow("PadTrack"); }
                set { SetParentRow(value, Table.ParentRelations["PadTrack"]); }
            }
        }

        public class PadRow : DataRow
        {
            internal PadRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
            }

            public string Name
            {
                get { return (string)this["Name"]; }
                set { this["Name"] = value; }
            }

            public string Filename
            {
                get { return (string)this["Filename"]; }
                set { this["Filename"] = value; }
            }

            public int Volume
            {
                get { return (int)this["Volume"]; }
                set { this["Volume"] = value; }
            }

            public int Pan
            {
                get { return (int)this["Pan"]; }
                set { this["Pan"] = value; }
            }

            public bool IsMute
            {
                get { return (bool)this["IsMute"]; }
                set { this["IsMute"] = value; }
            }

            public string Color
            {
                get { return (string)this["Color"]; }
                set { this["Color"] = value; }
            }

            public int MidiNote
            {
                get { return (int)this["MidiNote"]; }
                set { this["MidiNote"] = value; }
            }

            public int SortOrder
            {
                get { return (int)this["SortOrder"]; }
                set { this["SortOrder"] = value; }
            }

            /// <summary>
            /// Color and MidiNote may be null. Check them with these methods before reading,
            /// because their getters throw on null.
            /// </summary>
            public bool IsColorNull()
            {
                return IsNull("Color");
            }

            public bool IsMidiNoteNull()
            {
                return IsNull("MidiNote");
            }

            public TrackRow[] GetTrackRows()
            {
                // These tracks are deleted with the pad through the cascading PadTrack key.
                return (TrackRow[])GetChildRows("PadTrack");
            }
        }

        public class SongPartRow : DataRow
        {
            internal SongPartRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
            }

            public bool UseSongTempo
            {
                get { return (bool)this["UseSongTempo"]; }
                set { this["UseSongTempo"] = value; }
            }

            public int Tempo
            {
                get { return (int)this["Tempo"]; }
                set { this["Tempo"] = value; }
            }

            public int Repeats
            {
                get { return (int)this["Repeats"]; }
                set { this["Repeats"] = value; }
            }

            public int SortOrder
            {
                get { return (int)this["SortOrder"]; }
                set { this["SortOrder"] = value; }
            }

            /// <summary>
            /// Gives the pattern this part plays, and setting it writes that pattern's ID into
            /// fkPatternID.
            /// </summary>
            public PatternRow PatternRow
            {
                get { return (PatternRow)GetParentRow("PatternSongPart"); }
                set { SetParentRow(value, Table.ParentRelations["PatternSongPart"]); }
            }

            /// <summary>
            /// Gives the song that owns this part, and setting it writes that song's ID into
            /// fkSongID.
            /// </summary>
            public SongRow SongRow
            {
                get { return (SongRow)GetParentRow("SongSongPart"); }
                set { SetParentRow(value, Table.ParentRelations["SongSongPart"]); }
            }
        }

        /// <summary>
        /// Carries the row and the action to SongPartRowDeleted handlers. Both are readonly and are
        /// set once in the constructor.
        /// </summary>
        public class SongPartRowChangeEvent : EventArgs
        {
            private readonly SongPartRow _row;
            private readonly DataRowAction _action;

            public SongPartRowChangeEvent(SongPartRow row, DataRowAction action)
            {
                _row = row;
                _action = action;
            }

            public SongPartRow Row
            {
                get { return _row; }
            }

            public DataRowAction Action
            {
                get { return _action; }
            }
        }
    }
}
