/*
 * Stores the program's user settings as named values under one per-user registry key, and reads
 * them back with fixed defaults. Every read or write opens that key afresh through GetBaseSubKey,
 * creating it on first use, and disposes it at once, so no handle is held between calls. The typed
 * getters turn the stored value back into a string, bool or int, and return the default only when
 * the value is absent. Each static property pairs one value name with its default, so the name
 * used in its get and set must stay identical.
 */
using System;
using Microsoft.Win32;

namespace RhythmRascal
{
    /// <summary>
    /// These choices are saved by member name, so renaming a member makes an existing saved setting
    /// fall back to LoadDefaultKit.
    /// </summary>
    public enum LoadKitActions 
    {
        DoNothing,
        LoadDefaultKit,
        PromptLoadKit
    }

    public class ConfigOptions
    {
        /// <summary>
        /// Opens the settings key for writing, or creates the whole path when it is missing; the
        /// caller owns the returned key and must dispose it.
        /// </summary>
        static RegistryKey GetBaseSubKey()
        {
            string keyname = @"Software\FensaTo.org\RhythmRascal";

            RegistryKey retval = Registry.CurrentUser.OpenSubKey(keyname, true);
            // OpenSubKey returns null rather than throwing when the key does not exist, which is
            // why creation is tried here.
            if (retval == null)
            {
                retval = Registry.CurrentUser.CreateSubKey(keyname);
            }

            if (retval == null)
                throw new ApplicationException("Could not get registry key: " + keyname);

            return retval;
        }

        /// <summary>
        /// Returns null when the value name is absent, which the typed getters take as the signal
        /// to use their default.
        /// </summary>
        public static object GetValue(string key)
        {
            using (RegistryKey rk = GetBaseSubKey())
            {
                object retval = rk.GetValue(key);
                return retval;
            }
        }

        /// <summary>
        /// Without an explicit value kind, the registry API stores an int as a DWORD and other
        /// types such as bool through ToString, so true is written as the text "True".
        /// </summary>
        public static void SetValue(string key, object value)
		{
            using (RegistryKey rk = GetBaseSubKey())
            {
                rk.SetValue(key, value);
            }
		}

		public static string GetStringValue(string key)
		{
			object v = GetValue(key);
            return v != null ? v.ToString() : null;
		}

        public static string GetStringValue(string key, string defaultValue)
        {
            string v = GetStringValue(key);
            if (v != null)
                return v;
            else
                return defaultValue;
        }

        /// <summary>
        /// A saved bool comes back as the text "True" or "False", which bool.Parse accepts in any
        /// letter case; any other text makes bool.Parse throw a FormatException instead of yielding
        /// the default.
        /// </summary>
        public static bool GetBoolValue(string key, bool defaultValue)
        {
            object v = GetValue(key);
            bool retval = true;
            if (v != null)
            {
                retval = bool.Parse(v.ToString());
            }
            else
            {
                return defaultValue;
            }

            return retval;
        }

        /// <summary>
        /// A DWORD value comes back as a boxed int, so the ToString and int.Parse round trip
        /// returns it unchanged (a saved 75 reads as 75); a value saved as non-numeric text makes
        /// int.Parse throw.
        /// </summary>
        public static int GetIntValue(string key, int defaultValue)
        {
            object v = GetValue(key);
            if (v != null)
            {
                int retval = int.Parse(v.ToString());
                return retval;
            }
            else
            {
                return defaultValue;
            }
        }

        public static bool EnableToolTips
        {
            set
            {
                ConfigOptions.SetValue("EnableToolTips", value);
            }
            get
            {
                return GetBoolValue("EnableToolTips", true);
            }
        }

        public static bool ShowTipsAtStartup
        {
            get
            {
                return GetBoolValue("ShowTipsAtStartup", true);
            }
            set
            {
                SetValue("ShowTipsAtStartup", value);
            }
        }

        public static bool AutoAddPatternsToSong
        {
            get
            {
                return GetBoolValue("AutoAddPatternsToSong", true);
            }
            set
            {
                SetValue("AutoAddPatternsToSong", value);
            }
        }

		public static bool AutoPlaySongWhenOpened
		{
			get
			{
				return GetBoolValue("AutoPlaySongWhenOpened", false);
			}
			set
			{
				SetValue("AutoPlaySongWhenOpened", value);
			}
		}

		public static bool DoubleClickToPlay
		{
			get
			{
				return GetBoolValue("DoubleClickToPlay", true);
			}
			set
			{
				SetValue("DoubleClickToPlay", value);
			}
		}

        public static bool SpacebarToPlayOrStop
        {
            get
            {
                return GetBoolValue("SpacebarToPlayOrStop", true);
            }
            set
            {
                SetValue("SpacebarToPlayOrStop", value);
            }
        }

        public static bool AutoUpdateApplication
        {
            get
            {
                return GetBoolValue("AutoUpdateApplication", true);
            }
            set
            {
                SetValue("AutoUpdateApplication", value);
            }
        }

		/// <summary>
		/// The three volume settings read as 75 until one is saved; the setters store whatever int
		/// they are given, with no range check.
		/// </summary>
		public static int DefaultPadVolume
        {
            get
            {
                return GetIntValue("DefaultPadVolume", 75);
            }
            set
            {
                SetValue("DefaultPadVolume", value);
            }
        }

        public static int MasterMixdownVolume
        {
            get
            {
                return GetIntValue("MasterMixdownVolume", 75);
            }
            set
            {
                SetValue("MasterMixdownVolume", value);
            }
        }

        public static int MasterPlaybackVolume
        {
            get
            {
                return GetIntValue("MasterPlaybackVolume", 75);
            }
            set
            {
                SetValue("MasterPlaybackVolume", value);
            }
        }

        public static bool EnableRandomization {
            get {
                return GetBoolValue("EnableRandomization", true);
            }
            set {
                SetValue("EnableRandomization", value);
            }
        }

        /// <summary>
        /// Reads as 10 until saved, as TimingRandomization does.
        /// </summary>
        public static int VolumeRandomization
        {
            get
            {
                return GetIntValue("VolumeRandomization", 10);
            }
            set
            {
                SetValue("VolumeRandomization", value);
            }
        }

        public static int TimingRandomization
        {
            get
            {
                return GetIntValue("TimingRandomization", 10);
            }
            set
            {
                SetValue("TimingRandomization", value);
            }
        }

        /// <summary>
        /// Gets or sets the midi drum channel. The MIDI standard defines channel 10 as the drum track.
        /// </summary>
        /// <value>The midi drum channel.</value>
        public static int MidiDrumChannel
        {
            get
            {
                return GetIntValue("MidiDrumChannel", 10);
            }
            set
            {
                SetValue("MidiDrumChannel", value);
            }
        }

        public static int MidiFileFormat
        {
            get
            {
                return GetIntValue("MidiFileFormat", 1);
            }
            set
            {
                SetValue("MidiFileFormat", value);
            }
        }

        /// <summary>
        /// When nothing is saved, builds a folder path under the user's personal documents folder;
        /// this default is computed on each read, never written back, and the folder is not created
        /// here.
        /// </summary>
        public static string WorkingPath {
            get {
                string val = GetStringValue("WorkingPath");
                if( val == null ) {
                    string personalFolder = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    val = System.IO.Path.Combine(personalFolder, "Rhythm Rascal Project Files");
                }
                return val;
            }
            set {
                SetValue("WorkingPath", value);
            }
        }

        /// <summary>
        /// Like WorkingPath, falls back to a subfolder of the system temp path that is computed on
        /// each read and never stored.
        /// </summary>
        public static string TempPath
        {
            get
            {
                string val = GetStringValue("TempPath");
                if (val == null)
                {
                    val = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Rhythm Rascal Temporary Files");
                }
                return val;
            }
            set
            {
                SetValue("TempPath", value);
            }
        }

        /// <summary>
        /// Returns an empty string instead of null when unset, so callers can treat the result as
        /// text without a null check.
        /// </summary>
        public static string SamplePaths
        {
            get
            {
                string val = GetStringValue("SamplePaths");
                if (val == null)
                {
                    val = "";
                }
                return val;
            }
            set
            {
                SetValue("SamplePaths", value);
            }
        }

        /// <summary>
        /// Parses the saved member name ignoring case; a missing value yields LoadDefaultKit, and
        /// text that matches no member is logged and also yields LoadDefaultKit.
        /// </summary>
        public static LoadKitActions DefaultLoadKitAction {
            get {
                LoadKitActions retval = LoadKitActions.LoadDefaultKit;
                string txt = GetStringValue("DefaultLoadKitAction");
                if( txt != null ) {
                    try {
                        retval = (LoadKitActions)Enum.Parse(typeof(LoadKitActions), txt, true);
                    }
                    catch(Exception exc) {
                        RhythmRascal.Util.DebugOut.WriteException(exc, "Error getting load kit option");
                    }
                }
                return retval;
            }
            set {
                // Stores the member name, such as "PromptLoadKit", rather than its number, which
                // is the form the getter parses.
                SetValue("DefaultLoadKitAction", value.ToString());
            }
        }

        public static string Username {
            get {
                return GetStringValue("Username", "demo");
            }
            set {
                SetValue("Username", value);
            }
        }

        /// <summary>
        /// Falls back to fixed text until a value is saved, as Username does.
        /// </summary>
        public static string RegistrationCode {
            get {
                return GetStringValue("RegistrationCode", "unregistered");
            }
            set {
                SetValue("RegistrationCode", value);
            }
        }
    }
}
