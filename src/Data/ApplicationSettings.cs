using System;
using System.IO;

namespace RhythmRascal.Data
{
    public static class ApplicationSettings
    {
        public const string ApplicationName = "Rhythm Rascal";

        /// <summary>
        /// The program assembly's version, e.g. "2.0.0.0".
        /// </summary>
        public static string AppVersion
        {
            get { return typeof(ApplicationSettings).Assembly.GetName().Version.ToString(); }
        }

        /// <summary>
        /// The folder of the program, where its data files (DefaultKit.xml, sounds, templates) lie.
        /// </summary>
        public static string GetApplicationInstallationFolder()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The user's own folder for the program (ApplicationData\Rhythm Rascal), created if missing.
        /// </summary>
        public static string GetUserApplicationDataFolder()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ApplicationName);
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
