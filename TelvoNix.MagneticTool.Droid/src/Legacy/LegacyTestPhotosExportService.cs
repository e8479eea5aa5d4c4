using System.IO;
using System.IO.Compression;
using MiteVel.Core;
using SQLite;
using TelvoNix.MagneticTool.Legacy;

namespace TelvoNix.MagneticTool.Droid.Legacy
{
    /// <summary>
    /// The photos of tests recorded by the app before the magnetic tool moved to the web page: the
    /// old app kept them as Recording rows in its SQLite database in the app's files folder. The
    /// export writes each photo into one zip archive in the magnetic tool's files.
    /// </summary>
    public class LegacyTestPhotosExportService : ILegacyTestPhotosExportService
    {
        private static string DatabasePath => Path.Combine(App.GetFileRoot(), "recordings.db3");

        public bool IsLegacyPhotosAvailable()
        {
            if (!File.Exists(DatabasePath))
                return false;

            using (var db = new SQLiteConnection(DatabasePath, SQLiteOpenFlags.ReadOnly))
                return db.GetTableInfo(nameof(Recording)).Count > 0 && db.Table<Recording>().Count() > 0;
        }

        /// <summary>
        /// One entry per recording, named by its time and id, and marked when the test was faulty.
        /// </summary>
        public string GetLegacyPhotosFilePath()
        {
            var exportPath = MagneticToolModule.GetFilePath("legacy-test-photos.zip");

            using (var db = new SQLiteConnection(DatabasePath, SQLiteOpenFlags.ReadOnly))
            using (var zip = new ZipArchive(File.Create(exportPath), ZipArchiveMode.Create))
            {
                foreach (var recording in db.Table<Recording>().OrderBy(x => x.DateTime))
                {
                    var entry = zip.CreateEntry($"{recording.DateTime:yyyy-MM-dd_HH-mm-ss}_{recording.Id}{(recording.Faulty ? "_faulty" : "")}.jpg");
                    using (var stream = entry.Open())
                        stream.Write(recording.Image, 0, recording.Image.Length);
                }
            }

            return exportPath;
        }
    }
}
