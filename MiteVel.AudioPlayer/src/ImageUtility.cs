using MiteVel.Core.Helpers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MiteVel.AudioPlayer
{
    public static class ImageUtility
    {
        private static readonly AsyncLock downloadingLock = new AsyncLock();
        /// <summary>
        /// Cache keyed by the bare url, without the crop query, and never evicted.
        /// </summary>
        private static readonly Dictionary<string, byte[]> downloadedImages = new Dictionary<string, byte[]>();

        /// <summary>
        /// The lock serialises callers, so a second request for the same url waits and then reads
        /// the cache instead of downloading again.
        /// </summary>
        public static async Task<byte[]> GetImageArrayFromUrl(string url)
        {
            using var heldLock = await downloadingLock.LockAsync();
            if (downloadedImages.ContainsKey(url))
            {
                return downloadedImages[url];
            }
            using var client = new System.Net.WebClient();
            // The crop and width query is appended to the url, after its own query string if it
            // has one.
            var buffer = await client.DownloadDataTaskAsync(url + (url.Contains("?") ? "&" : "?") + "mode=crop&width=800");
            downloadedImages.Add(url, buffer);
            return buffer;
        }
    }
}
