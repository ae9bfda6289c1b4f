using System.IO;
using System.IO.Compression;

namespace Tordevex.Utilities
{
    public static class ZipUtil
    {
        // Unpacks every entry of the zip into the folder (made when missing), keeping the entries'
        // sub folders and overwriting files already there.
        public static void ExtractZipContents(string zipFile, string folder)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zipFile))
            {
                Directory.CreateDirectory(folder);
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string path = Path.Combine(folder, entry.FullName);
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    if (entry.Name.Length > 0)
                    {
                        entry.ExtractToFile(path, true);
                    }
                }
            }
        }
    }
}
