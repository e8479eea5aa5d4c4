/*
 * Downloads a URL into a stream, starting to read as soon as the headers arrive so the body is
 * streamed rather than buffered. A failed status raises an exception that carries the response
 * body.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MiteVel.Core
{
	public static class HttpClientExtension
	{
		public static async Task DownloadAsync(this HttpClient client, string requestUri, Stream destination, IProgress<float> progress = null, CancellationToken cancellationToken = default)
		{
			using (var response = await client.GetAsync(requestUri, HttpCompletionOption.ResponseHeadersRead, cancellationToken))
			{
				var contentLength = response.Content.Headers.ContentLength;
				if (!response.IsSuccessStatusCode)
				{
					var content = await response.Content.ReadAsStringAsync();
					throw new Exception($"Failed to download file from {requestUri}. Status: {response.StatusCode}. Resposne: {content}");
				}
				using (var download = await response.Content.ReadAsStreamAsync())
				{
					if (progress == null || !contentLength.HasValue)
					{
						await download.CopyToAsync(destination, cancellationToken);
						return;
					}
					// Progress is a fraction of Content-Length: 40960 of 81920 bytes reports 0.5.
					// Without a length or a reporter, the copy runs with no progress. A tracked
					// copy always ends by reporting 1.
					var progressWrapper = new Progress<long>(totalBytes => progress.Report((float)totalBytes / contentLength.Value));
					await StreamExtension.CopyToAsync(download, destination, 81920, progressWrapper, cancellationToken);
					progress.Report(1f);
				}
			}
		}
	}
}
