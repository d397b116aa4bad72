/*
 * Finds files under a folder whose contents contain a search term. Query lists every file below
 * the folder recursively and reads each file's text only if IsTextFile accepts it. It keeps only
 * the files whose text contains the term. The filtering is deferred, so files are read when the
 * caller enumerates the result, as Engine does with ToArray.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace SCMFileContentSearch
{
    class QueryContents
    {
        /// <summary>
        /// Counts a file as text if it starts with a UTF-32 BE, UTF-8 or UTF-16 byte order mark, or
        /// if no byte is above 0x80. Files of 10 MB or more are never counted as text, and smaller
        /// files are read whole into memory first.
        /// </summary>
        private static bool IsTextFile(string fileName)
        {
            byte[] buffer;
            int dataLength;
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            //just read file if its small (less than 10 megabytes)
            if (fs.Length < 10485760)
            {
                using (fs)
                {
                    buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);
                }
                if (buffer.Length > 3 && buffer[0] == 0x00 && buffer[1] == 0x00 && buffer[2] == 0xfe && buffer[3] == 0xff)
                    return true;
                if (buffer.Length > 2 && buffer[0] == 0xef && buffer[1] == 0xbb && buffer[2] == 0xbf) // Utf-8 BOM
                    return true;
                if (buffer.Length > 1 && buffer[0] == 0xff && buffer[1] == 0xfe) // Utf-16 LE BOM
                    return true;
                if (buffer.Length > 1 && buffer[0] == 0xfe && buffer[1] == 0xff) // Utf-16 BE BOM
                    return true;
                // For example, a file containing byte 0xC3 is rejected.
                for (int i = 0; i < buffer.Length; i++)
                    if (buffer[i] > 0x80)
                        return false;
                return true;
            }
            else
            {
                fs.Dispose();
                return false;
            }
           
        }

        /// <summary>
        /// GetFiles returns a filled list rather than an iterator, so a missing folder throws
        /// DirectoryNotFoundException as soon as Query is called.
        /// </summary>
        public IEnumerable<string> Query(string startFolder, string searchTerm)
        {
            var files = GetFiles(startFolder);
            var query = from file in files
                        let fileText = GetFileText(file.FullName)
                        where fileText.Contains(searchTerm)
                        select file.FullName;

            return query;
        }

        private static string GetFileText(String name)
        {
            string fileContents = String.Empty;
            if (System.IO.File.Exists(name))
            {
                if (IsTextFile(name))
                {
                    fileContents = System.IO.File.ReadAllText(name);
                }
            }
            return fileContents;
        }

        static IEnumerable<FileInfo> GetFiles(string path)
        {
            if (!System.IO.Directory.Exists(path)) throw new DirectoryNotFoundException();

            List<FileInfo> files = new List<FileInfo>();


            string[] unfiltered = System.IO.Directory.GetFiles(path, "*.*", System.IO.SearchOption.AllDirectories);
            foreach (string s in unfiltered) files.Add(new FileInfo(s));

            return files;
        }
    }
}
