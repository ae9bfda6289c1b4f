using System;
using System.IO;
using System.IO.Compression;

namespace Tordevex.Utilities
{
    public static class ZipUtil
    {
        // Unpacks every entry of the zip into the folder (made when missing), keeping the entries'
        // sub folders and overwriting files already there. A damaged zip, or an entry that would land
        // outside the folder, throws InvalidDataException, and a folder made here is removed again.
        public static void ExtractZipContents(string zipFile, string folder)
        {
            bool made = !Directory.Exists(folder);
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(zipFile))
                {
                    string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    Directory.CreateDirectory(folder);
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string path = Path.GetFullPath(Path.Combine(folder, entry.FullName));
                        if (!(path + Path.DirectorySeparatorChar).StartsWith(root, StringComparison.Ordinal))
                        {
                            throw new InvalidDataException("The entry " + entry.FullName + " lies outside the folder it is unpacked into.");
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        if (entry.Name.Length > 0)
                        {
                            ExtractEntry(entry, path);
                        }
                    }
                }
            }
            catch
            {
                if (made && Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
                throw;
            }
        }

        // Damaged compressed data is told as InvalidDataException, as the framework on Windows does;
        // mono's deflate stream throws a plain IOException.
        private static void ExtractEntry(ZipArchiveEntry entry, string path)
        {
            using (Stream source = entry.Open())
            using (FileStream target = new FileStream(path, FileMode.Create))
            {
                byte[] buffer = new byte[81920];
                while (true)
                {
                    int count;
                    try
                    {
                        count = source.Read(buffer, 0, buffer.Length);
                    }
                    catch (IOException ex)
                    {
                        throw new InvalidDataException(entry.FullName + ": " + ex.Message, ex);
                    }
                    if (count == 0)
                    {
                        break;
                    }
                    target.Write(buffer, 0, count);
                }
            }
        }
    }
}
