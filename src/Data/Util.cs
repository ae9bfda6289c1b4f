/*
 * Static helpers for the data layer: the SOAP form of a data set, a temp folder for each process,
 * and checks on row states.
 */
using System.IO;
using System.Data;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Serialization;
using System.Windows.Forms;
using RhythmRascal;
using RhythmRascal.Util;

namespace RhythmRascal.Data
{
    public class Util
    {
        public static string GetBaseFileName(string filename) {
            return Path.GetFileNameWithoutExtension(filename);
        }

        /// <summary>
        /// The result is a plain DataSet reference, so the caller casts it. A ProjectDataSet in the
        /// stream is rebuilt through its serialization constructor.
        /// </summary>
        public static DataSet ReadDataSet(Stream stream) {
            IFormatter formatter = new SoapFormatter();
            DataSet ds = (DataSet)formatter.Deserialize(stream);
            return ds;        
        }

        public static void WriteDataSet(Stream stream, DataSet ds) {
            IFormatter formatter = new SoapFormatter();            
            formatter.Serialize(stream, ds);
        }

		public static string GetTempFolderRootForThisProcess() { 
            // Each process gets its own subfolder named by its process ID, so two running copies
            // do not share temp files.
            string tmpdir = Path.Combine(ConfigOptions.TempPath, System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
            return tmpdir;
		}

		public static void CleanupTempFolder() {
            string tmpdir = GetTempFolderRootForThisProcess();
            if (Directory.Exists(tmpdir))
            {
                // The recursive delete removes every file and subfolder, and throws IOException
                // when a file is in use.
                Directory.Delete(tmpdir, true);
            }		
		}

        /// <summary>
        /// This function just returns false for detached or deleted rows because you
        /// can't get or set their values without an exception.
        /// </summary>
        /// <param name="row">the row</param>
        /// <returns>true for valid rows.</returns>
        public static bool RowAvailable(DataRow row) {
            if (row.RowState == DataRowState.Deleted)
                return false;
            if (row.RowState == DataRowState.Detached)
                return false;
            return true;
        }

        /// <summary>
        /// Unlike RowAvailable, this returns false for a detached row.
        /// </summary>
        public static bool RowDeleted(DataRow row) {
            return row.RowState == DataRowState.Deleted;
        }
    }
}
