/*
 * Manages file locations for the default kit, the metronome sample and the project templates, and
 * checks sample files before they are added to the kit. Kit files and templates live either in the
 * installation folder or in the user's application data folder. When loading the default kit, the
 * user's copy is preferred over the installation copy. The constructor subscribes to
 * Application.ApplicationExit, and that handler stops and disposes the drummer, saves a user
 * default kit if none exists yet, and cleans the temp folder. Sample validation runs three checks
 * in order and asks the user to confirm when a check fails.
 */
using System;
using System.Windows.Forms;
using Tordevex.Sounds;
using RhythmRascal.Data;
using RhythmRascal.Util;
using System.IO;
using System.Collections.Specialized;

namespace RhythmRascal
{
	public class ApplicationController
	{
        #region private fields
        /// <summary>
        /// Created in the constructor over the same dataset held in _ds, and exposed through
        /// DataControllerObject, so callers share this one instance.
        /// </summary>
        private readonly DataController _dataController;		
		private readonly Drummer _drummer;
		private ProjectDataSet _ds;		
        #endregion

        #region ctor
        public ApplicationController(ProjectDataSet ds, Drummer drummer)
		{
			_drummer = drummer;
            _ds = ds;
            _dataController = new DataController(ds);
            // The handler is attached to a static event, so this instance stays reachable for the
            // life of the application and its shutdown steps run when the application exits.
            Application.ApplicationExit += Application_ApplicationExit;
		}
        #endregion

        #region public properties
        public DataController DataControllerObject { get { return _dataController; } }
        
        /// <summary>
        /// A new UserRegistration is built on every read, so the registration state is checked
        /// again each time the property is read.
        /// </summary>
        public bool IsUnregisteredUser { get { return !(new UserRegistration().IsRegistered); } }
        #endregion

        #region public methods
        public string GetSystemDefaultKitFilename()
        {
            // Both default kit paths use the same file name; the user copy from
            // GetUserDefaultKitFilename takes priority in LoadDefaultKit.
            return Path.Combine(GetApplicationInstallationFolder(), "DefaultKit.xml");
        }

        public string GetUserDefaultKitFilename()
        {
            return Path.Combine(ApplicationSettings.GetUserApplicationDataFolder(), "DefaultKit.xml");
        }

        public void LoadDefaultKit()
        {
            // The user copy is tried first, then the installation copy; if neither file exists,
            // nothing is imported and the current kit is left as it is.
            string filename = GetUserDefaultKitFilename();
            if (File.Exists(filename))
            {                
                _dataController.ImportKitFromSongFile(filename);
            }
            else
            {
                filename = GetSystemDefaultKitFilename();
                if(File.Exists(filename))
                {
                   _dataController.ImportKitFromSongFile(filename);
                }
            }                                               
        }

        public void SaveKitAsDefault()
        {
            string filename = GetUserDefaultKitFilename();
            // Writes to the user path, which LoadDefaultKit checks before the installation copy.
            _dataController.SaveKit(filename);
        }

        public void CheckSaveDefaultKit()
        {
            // Only saves when no user default exists, so an existing user default is never
            // replaced here; the exit handler relies on this.
            if(!File.Exists(GetUserDefaultKitFilename()))
            {
                SaveKitAsDefault();
            }
        }

        public string GetApplicationInstallationFolder()
        {
            return ApplicationSettings.GetApplicationInstallationFolder();
        }

        /// <summary>
        /// Works on the drummer that is passed in, not on _drummer.
        /// </summary>
        public void SetMetronome(Drummer drummer)
        {
            string filename = GetMetronomeFile();
            try
            {
                // The same sample file is used for both the first beat and the other beats.
                drummer.SetMetronomeFirstBeat(filename);
                drummer.SetMetronomeOtherBeats(filename);
            }
            catch(Exception ex)
            {
                FormUtil.ShowError("Could not load metronome sample, " + ex.Message);
                DebugOut.WriteException(ex, "Could not load metronome sample");
            }
        }

        public string GetMetronomeFile()
        {
            return Path.Combine(GetApplicationInstallationFolder(), @"sounds\Metronome.wav");
        }

        public void EnsurePadFileHasFullPath(ProjectDataSet.PadRow padRow, string projectFilename)
        {
            // A sample named relative to the project file, as in an unpacked project zip, is
            // found beside the project.
            string besideProject = Path.Combine(Path.GetDirectoryName(projectFilename), padRow.Filename);
            // Only rewritten when Filename does not resolve as it stands and the path beside the
            // project does. For example, Filename "kick.wav" with project "C:\songs\a.rrp" becomes
            // the full path "C:\songs\kick.wav" if that file exists.
            if (!File.Exists(padRow.Filename) && File.Exists(besideProject))
            {
                padRow.Filename = Path.GetFullPath(besideProject);
            }
        }

        public string GetTemplateFile(string keyname)
        {
            // For keyname "Rock", "Rock.rrp" is tried relative to the current directory first, and
            // then as "<install>\templates\Rock.rrp".
            string filename = keyname + ".rrp";
            if(File.Exists(filename))
            {
                return filename;
            }

            string templatePath = Path.Combine(GetTemplateRootPath(), filename);
            if (File.Exists(templatePath))            
            {
                return templatePath;
            }

            // The exception carries only the bare file name, not the templates path that was also
            // searched.
            throw new FileNotFoundException("Could not find template file.", filename);
        }

        private string GetTemplateRootPath()
        {
            return Path.Combine(GetApplicationInstallationFolder(), "templates");
        }

        public string[] GetTemplateNames()
        {
            StringCollection scTemplateNames = new StringCollection();
            {
                string dirRoot = GetTemplateRootPath();
                // If the templates folder is missing or holds no .rrp files, an empty array is
                // returned. Names are returned without their extension, in the order that
                // Directory.GetFiles gives them.
                if (Directory.Exists(dirRoot))
                {
                    string[] templates = Directory.GetFiles(dirRoot, "*.rrp");
                    if (templates != null && templates.Length > 0)
                    {
                        foreach (string templateFile in templates)
                        {
                            try
                            {
                                scTemplateNames.Add(Path.GetFileNameWithoutExtension(Path.GetFileName(templateFile)));
                            }
                            catch (Exception ex)
                            {
                                // A file that fails is logged and skipped, so the other names are
                                // still returned.
                                DebugOut.WriteException(ex, "Error getting template names");
                            }
                        }
                    }
                }
            }

            string[] arrTemplateNames = new string[scTemplateNames.Count];
            scTemplateNames.CopyTo(arrTemplateNames, 0);

            return arrTemplateNames;
        }

        public bool ValidateSampleFile(string filename)
        {
            try
            {
                // The size check comes first; answering anything but Yes rejects the file.
                // Answering Yes goes on to the format check.
                if (!Renderer.ValidateSampleFileSize(filename))
                {
                    if (FormUtil.ShowWarning(filename + Environment.NewLine + Environment.NewLine +
                        "This file is very large.  Adding this file may result in poor performance or unexpected results." + Environment.NewLine + Environment.NewLine +
                        "Add the file anyway?", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return false;
                    }
                }
                // The format check can also be overridden by the user, as the size check can.
                if (!Renderer.ValidateSampleFile(filename))
                {
                    if (FormUtil.ShowWarning("Rhythm Rascal currently only supports 16-bit samples. " + Environment.NewLine + Environment.NewLine +
                        "It is suggested to use the SoundRecorder accessory in Windows to convert the sample file: " + filename +
                        " to 16-bits before adding it to Rhythm Rascal." + Environment.NewLine + Environment.NewLine +
                        "If you choose to add this sample file with the current settings, the mixdown may be noisy or even garbage. " + Environment.NewLine + Environment.NewLine +
                        "Add the file anyway?", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return false;
                    }
                }

                // Unlike the first two checks, this one cannot be overridden; the message says
                // that all pads must share one sampling rate.
                if(!_drummer.ValidateSampleFile(filename))
                {
                    FormUtil.ShowError("Invalid sample file properties. All pads in the kit must have the same sampling rate. You can use the SoundRecorder accessory in Windows to convert the sample file: " + filename);                    
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the checks is shown to the user and logged, and the file is
                // rejected.
                FormUtil.ShowError("Error during sample validation, " + ex.Message);
                DebugOut.WriteException(ex, "Error during sample validation");
                return false;
            }

            return true;
        }

        #endregion
        void Application_ApplicationExit(object sender, EventArgs e)
        {            
            // Each shutdown step has its own try block, so a failure in one step does not skip the
            // later ones. The drummer is stopped before it is disposed.
            try
            {
                _drummer.Stop();
                _drummer.Dispose();
            }
            catch (Exception ex)
            {
                DebugOut.WriteException(ex, "Error in ApplicationController.Application_ApplicationExit");
            }

            try
            {
                // This runs after the drummer is disposed; the kit is saved through
                // _dataController, not through the drummer.
                CheckSaveDefaultKit();                               
            }
            catch(Exception ex)
            {
                DebugOut.WriteException(ex, "Could not save default kit");                
            }

            try
            {
                Data.Util.CleanupTempFolder();
            }
            catch(Exception ex)
            {
                DebugOut.WriteException(ex, "Could not clean up temp folder");                
            }

        }
	}
}
