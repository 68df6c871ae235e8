/*
 * Thin wrappers over Directory.Exists and File.Exists; both return false instead of throwing for
 * null, malformed or inaccessible paths.
 */
using System.IO;

namespace ZalleDor
{
    public static class ApplicationPath
    {
        public static bool DirectoryExists(string DirectoryPath)
        {
            return Directory.Exists(DirectoryPath);
        }

        public static bool FileExists(string FilePath)
        {
            return File.Exists(FilePath);
        }
    }
}
