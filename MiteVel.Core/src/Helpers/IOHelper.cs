/*
 * Wraps System.IO calls so that each delete or create checks for existence first and callers need
 * no check of their own; moving a directory goes straight to Directory.Move.
 */
using System.IO;

namespace MiteVel.Core.Helpers
{
    public class IOHelper
    {
        public static void DeleteDirectoryIfExists(string directory)
        {
            // The delete is recursive, so all files and subdirectories go with it.
            if (Directory.Exists(directory))
                Directory.Delete(directory, recursive: true);
        }

        public static void CreateDirectoryIfNotExists(string directory)
        {
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);
        }

        public static void MoveDirectory(string sourceDirName, string destDirName)
        {
            Directory.Move(sourceDirName: sourceDirName, destDirName: destDirName);
        }

        public static void DeleteFileIfExists(string fileName)
        {
            if (File.Exists(fileName))
                File.Delete(fileName);
        }
    }
}
