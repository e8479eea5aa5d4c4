/*
 * Declares a yes/no check for legacy photos and a string file path.
 */
namespace TelvoNix.MagneticTool.Legacy
{
    public interface ILegacyTestPhotosExportService
    {
        bool IsLegacyPhotosAvailable();
        string GetLegacyPhotosFilePath();
    }
}
