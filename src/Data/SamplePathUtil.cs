using System;
using System.Collections.Generic;
using System.IO;

namespace RhythmRascal.Data
{
    /// <summary>
    /// Pads name their samples relative to the sample folders of the options
    /// (ConfigOptions.SamplePaths, ';'-separated) when the file lies in one of them.
    /// </summary>
    public static class SamplePathUtil
    {
        public static List<string> GetSamplePaths()
        {
            List<string> paths = new List<string>();
            foreach (string path in ConfigOptions.SamplePaths.Split(';'))
            {
                if (path.Length > 0)
                {
                    paths.Add(path);
                }
            }
            return paths;
        }

        /// <summary>
        /// The path with one separator at its end, so that a prefix test matches only the folder
        /// itself and what lies beneath it.
        /// </summary>
        public static string AsFolder(string path)
        {
            return path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The name relative to the first sample folder that holds it, else the name unchanged.
        /// </summary>
        public static string GetWaveFileRelativeFilename(string fullName)
        {
            foreach (string path in GetSamplePaths())
            {
                string folder = AsFolder(path);
                if (fullName.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
                {
                    return fullName.Substring(folder.Length);
                }
            }
            return fullName;
        }

        /// <summary>
        /// The absolute name of an existing sample: the name itself when it exists, else the first
        /// sample folder holding it. Throws FileNotFoundException when none does.
        /// </summary>
        public static string GetWaveAbsoluteFilename(string name)
        {
            if (File.Exists(name))
            {
                return Path.GetFullPath(name);
            }
            foreach (string path in GetSamplePaths())
            {
                string fullName = Path.Combine(path, name);
                if (File.Exists(fullName))
                {
                    return fullName;
                }
            }
            throw new FileNotFoundException("Could not find the sample file.", name);
        }
    }
}
