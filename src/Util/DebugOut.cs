using System;
using System.Diagnostics;

namespace RhythmRascal.Util
{
    /// <summary>
    /// Diagnostic output: each line goes, with a time stamp, to standard error and to the Debug
    /// listeners.
    /// </summary>
    public static class DebugOut
    {
        public static void WriteLine(string text)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text;
            Console.Error.WriteLine(line);
            Debug.WriteLine(line);
        }

        public static void WriteException(Exception ex)
        {
            WriteLine(GetExceptionDetails(ex));
        }

        public static void WriteException(Exception ex, string context)
        {
            WriteLine(context + ": " + GetExceptionDetails(ex));
        }

        /// <summary>
        /// The text a user can send to support: program version, system, and the exception with
        /// its stack and inner exceptions.
        /// </summary>
        public static string GetExceptionDetails(Exception ex)
        {
            return RhythmRascal.Data.ApplicationSettings.ApplicationName + " " + RhythmRascal.Data.ApplicationSettings.AppVersion +
                ", " + Environment.OSVersion + Environment.NewLine + ex;
        }
    }
}
