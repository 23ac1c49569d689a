/*
 * Thin static wrappers that report whether a directory or a file exists at a given path.
 */
using System;
using System.IO;

namespace ZalleDor
{
    public static class ApplicationPath
    {

        public static bool DirectoryExists(String path)
        {
            return Directory.Exists(path);
        }

        public static bool FileExists(String path)
        {
            return File.Exists(path);
        }

    }
}
