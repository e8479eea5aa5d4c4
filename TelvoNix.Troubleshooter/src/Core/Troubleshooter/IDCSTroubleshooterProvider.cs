using System.Threading.Tasks;
using DCSInstaller.Core.Troubleshooter.Models.Dto;

namespace DCSInstaller.Core.Troubleshooter
{
    public interface IDCSTroubleshooterProvider
    {
        /// <summary>
        /// Finds the item by its url under the given path (null for a top item); null when there
        /// is none.
        /// </summary>
        Task<TroubleshooterItemDto> GetItem(string url, string culture, bool includeChildren, string path);
    }
}
