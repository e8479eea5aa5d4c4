// Stand-in for Plugin.SimpleAudioPlayer: one plain player that holds the loaded sound and writes each play to standard error.
using System;
using System.IO;

namespace Plugin.SimpleAudioPlayer
{
	public interface ISimpleAudioPlayer
	{
		double Volume { get; set; }
		bool Load(Stream audioStream);
		void Play();
	}

	public static class CrossSimpleAudioPlayer
	{
		private static readonly Lazy<ISimpleAudioPlayer> _Current = new Lazy<ISimpleAudioPlayer>(() => new SimpleAudioPlayer());

		public static ISimpleAudioPlayer Current => _Current.Value;
	}

	internal class SimpleAudioPlayer : ISimpleAudioPlayer
	{
		private byte[] _Sound;
		private double _Volume = 0.5;

		/// <summary>From 0 to 1.</summary>
		public double Volume
		{
			get => _Volume;
			set => _Volume = Math.Clamp(value, 0, 1);
		}

		public bool Load(Stream audioStream)
		{
			using (var copy = new MemoryStream())
			{
				audioStream.CopyTo(copy);
				_Sound = copy.ToArray();
			}
			return _Sound.Length > 0;
		}

		public void Play()
		{
			if (_Sound != null)
				Console.Error.WriteLine($"[audio] play {_Sound.Length} bytes at volume {_Volume}");
		}
	}
}
