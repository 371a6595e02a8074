// Stand-in for the maker's library MITEZA_IO_001: reads a text file as lines split at ';' and
// writes lines to a file.
using System;
using System.Collections.Generic;
using System.IO;

namespace MITEZA_IO_001.Functions
{
    public class FileFunctions
    {
        /// <summary>
        /// Each line of the file split at ';'; null when the file can't be read.
        /// </summary>
        public List<string[]> readFileTokenized(string path)
        {
            try
            {
                List<string[]> rows = new List<string[]>();
                foreach (string line in File.ReadAllLines(path))
                    rows.Add(line.Split(';'));
                return rows;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Writes the lines, creating the folder if needed; false when it can't write.
        /// </summary>
        public bool writeFile(string path, List<string> lines)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllLines(path, lines);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
