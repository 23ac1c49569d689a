using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {

        /// <summary>
        /// Returns the file's lines read as ASCII, leaving out blank lines when skipBlankLines is true.
        /// </summary>
        public static List<String> ReadAsciiFile(String path, bool skipBlankLines)
        {
            List<String> lines = new List<String>();
            foreach (String line in File.ReadAllLines(path, Encoding.ASCII))
            {
                if (!skipBlankLines || line.Trim() != "")
                {
                    lines.Add(line);
                }
            }
            return lines;
        }

    }
}
