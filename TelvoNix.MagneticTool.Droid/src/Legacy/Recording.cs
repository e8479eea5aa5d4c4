/*
 * Plain data holder for a recording's id, timestamp, image bytes and faulty flag.
 */
using System;

namespace TelvoNix.MagneticTool.Droid.Legacy
{
	public class Recording
    {
		public Guid Id { get; set; }

		public DateTime DateTime { get; set; }

		public byte[] Image { get; set; }

        public bool Faulty { get; set; }
	}
}
