/*
 * Copies one stream to another in chunks of the given buffer size and reports the running byte
 * total after each write.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace MiteVel.Core
{
	public static class StreamExtension
	{
		public static async Task CopyToAsync(this Stream source, Stream destination, int bufferSize, IProgress<long> progress = null, CancellationToken cancellationToken = default)
		{
			if (source == null) throw new ArgumentNullException("source");
			if (!source.CanRead)
				throw new ArgumentException("Has to be readable", "source");
			if (destination == null) throw new ArgumentNullException("destination");
			if (!destination.CanWrite)
				throw new ArgumentException("Has to be writable", "destination");
			if (bufferSize < 0)
				throw new ArgumentOutOfRangeException("bufferSize");
			var buffer = new byte[bufferSize];
			long totalBytesRead = 0;
			int bytesRead;
			// A read that returns zero bytes marks the end of the stream and ends the loop.
			while ((bytesRead = await source.ReadAsync(buffer, 0, buffer.Length, cancellationToken).ConfigureAwait(false)) != 0)
			{
				await destination.WriteAsync(buffer, 0, bytesRead, cancellationToken).ConfigureAwait(false);
				totalBytesRead += bytesRead;
				// Reports the cumulative total, not the chunk size: two full 81920-byte chunks
				// report 81920, then 163840.
				progress?.Report(totalBytesRead);
			}
		}
	}
}
