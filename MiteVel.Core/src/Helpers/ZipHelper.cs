/*
 * Extracts a zip archive into a directory, either from a file path or from an open stream.
 */
using System.IO;
using System.IO.Compression;

namespace MiteVel.Core.Helpers
{
    public class ZipHelper
    {
        public static void ExtractToDirectory(string sourceArchiveFileName, string destinationDirectoryName)
        {
            ZipFile.ExtractToDirectory(sourceArchiveFileName, destinationDirectoryName);
        }

        public static void ExtractToDirectory(Stream sourceArchive, string destinationDirectoryName, bool cleanDestinationDirectory = true)
        {
            // By default the destination is deleted first, because this extraction throws when a
            // target file already exists.
            if (cleanDestinationDirectory)
            {
                IOHelper.DeleteDirectoryIfExists(destinationDirectoryName);
            }

            // The archive is not told to leave the stream open, so disposing it also disposes the
            // caller's stream.
            using var archive = new ZipArchive(sourceArchive, ZipArchiveMode.Read);

            archive.ExtractToDirectory(destinationDirectoryName);
        }
    }
}
