/*
 * Upgrades a saved project file in place. It reads the old SOAP text, renames the type namespace,
 * deserializes the text into a ProjectDataSet through a binder that admits only known types, adds
 * the columns a version-2 song needs and saves the data set as XML over the original file. Because
 * ConvertProject overwrites the file it read, CreateBackupFile must run first to keep a copy of
 * the old content.
 */
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Xml;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;

namespace RhythmRascal.Data
{
    public class ProjectConverterToVersion2
    {
        string _filename;
        string _newFilename;
        string _newAppVersion;

        public ProjectConverterToVersion2(string oldFilename, string newFilename, string appNewVersion)
        {
            _filename = oldFilename;
            _newFilename = newFilename;
            _newAppVersion = appNewVersion;
        }

        /// <summary>
        /// Overwrites any existing backup and resets its attributes to Normal, clearing flags such
        /// as read-only that were copied from the source.
        /// </summary>
        public void CreateBackupFile(string backupFileName)
        {
            File.Copy(_filename, backupFileName, true);
            File.SetAttributes(backupFileName, FileAttributes.Normal);
        }

        public void ConvertProject()
        {
            StreamReader reader = new StreamReader(_filename);
            string xml = reader.ReadToEnd();

            // find and replace the namespace
            xml = xml.Replace("Tordevex.Data", "RhythmRascal.Data");

            reader.Close();

            // The serialized type names carry the namespace, so after the rename they match
            // ProjectDataSet and the binder accepts them; any other type stops Deserialize with a
            // SerializationException.
            SoapFormatter formatter = new SoapFormatter();
            formatter.Binder = new ProjectBinder();

            // The formatter reads from a stream, so the edited text is encoded back to UTF-8
            // bytes.
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(xml);
            MemoryStream stream = new MemoryStream(byteArray);
            DataSet ds = formatter.Deserialize(stream) as DataSet;

            ProjectDataSet proj = ds as ProjectDataSet;

            // newly added column in version 2
            if (!proj.Song.Columns.Contains("DefaultBeatUnit"))
            {
                // Existing songs get 4 as their default beat unit; both columns are added only
                // when absent, so running the conversion again leaves their values unchanged.
                proj.Song.Columns.Add("DefaultBeatUnit", typeof(int));
				foreach (ProjectDataSet.SongRow song in proj.Song)
				{
					song["DefaultBeatUnit"] = 4;
				}
            }

            if (!proj.Song.Columns.Contains("AppVersion"))
            {
                proj.Song.Columns.Add("AppVersion", typeof(string));
                foreach (ProjectDataSet.SongRow song in proj.Song)
                {
                    song["AppVersion"] = _newAppVersion;
                }
            }

            {
                // Saves the data set as XML over the file at _filename, replacing the SOAP text
                // that was read.
                XmlDataDocument doc = new XmlDataDocument(ds);
                doc.Save(_filename);
            }
        }

        // Lets the file build the project data set and the version it holds, and no other type.
        private class ProjectBinder : SerializationBinder
        {
            /// <summary>
            /// Matches on the full type name only and ignores the assembly name.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(ProjectDataSet).FullName)
                    return typeof(ProjectDataSet);
                if (typeName == typeof(Version).FullName)
                    return typeof(Version);
                throw new SerializationException("A project file does not hold " + typeName);
            }
        }
    }
}
