/*
 * Adapts a callback to IProgress<float>, passing each reported value straight through; a null
 * callback turns reports into no-ops.
 */
using System;

namespace MiteVel.Core.Handlers
{
	public class FileDownloadProgress : IProgress<float>
	{
		private readonly Action<float> onProgress;

		public FileDownloadProgress(Action<float> onProgress)
		{
			this.onProgress = onProgress;
		}

		public void Report(float value)
		{
			onProgress?.Invoke(value);
		}
	}
}
