using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Hardware;
using MiteVel.Core;
using MiteVel.Tests.Support;
using SQLite;
using TelvoNix.MagneticTool.Droid.Legacy;
using TelvoNix.MagneticTool.MagnitudeCalculations;
using Xunit;

namespace MiteVel.Tests
{
	/// <summary>The magnetic tool (TelvoNix.MagneticTool with its Android side TelvoNix.MagneticTool.Droid) through the handlers App registers for its scope, on the sensor stand-in.</summary>
	[Collection("App")]
	public class MagneticToolTests
	{
		const string Scope = "magnetic-tool";
		const string Magnetometer = "native.host.hardware.magnetic-tool.magnetometer";
		const string Threshold = "native.host.hardware.magnetic-tool.magnetometer-threshold";
		readonly Bridge Page = TestApp.TelvoNix();

		public MagneticToolTests()
		{
			// xUnit builds a new instance for each test, so every test starts from a steady 60 on
			// z with no oscillation, whatever an earlier test left.
			SensorManager.MagneticField = new[] { 0f, 0f, 60f };
			SensorManager.MagneticFieldAmplitude = new[] { 0f, 0f, 0f };
		}

		/// <summary>
		/// Waits for the next magnetometer dispatch whose ac and dc magnitudes, read as ints,
		/// satisfy acDc. If none arrives within the given seconds, Page.Next throws
		/// TimeoutException, which the stop check below relies on.
		/// </summary>
		PageCall Reading(Func<int, int, bool> acDc, int seconds = 20) =>
			Page.Next(x => x.Method == "dispatch" && (string)x.Args[0] == Magnetometer && acDc((int)x.Args[1]["acMagnitude"], (int)x.Args[1]["dcMagnitude"]), seconds);

		[Fact]
		public async Task MagnetometerReportsDcFromASteadyFieldAndAcFromAnOscillatingOne()
		{
			Assert.True((bool)await Page.Resolve("hardware", "start-magnetometer", Scope));
			// With no amplitude the ac reading is 0 and dc is the steady 60, and the reading
			// reports High accuracy.
			Assert.Equal("High", (string)Reading((ac, dc) => ac == 0 && dc == 60).Args[1]["accuracy"]);

			// 34 µT at 10 Hz on top of the 60: the Hann-windowed peak is a quarter of 34 / 2.
			SensorManager.MagneticFieldAmplitude = new[] { 0f, 0f, 34f };
			SensorManager.MagneticFieldFrequency = 10;
			// 34 / 2 = 17, and a quarter of that is 4.25, which the int read of acMagnitude must
			// give as 4.
			Reading((ac, dc) => ac == 4);

			Assert.True((bool)await Page.Resolve("hardware", "stop-magnetometer", Scope));
			// After the stop, the field is changed to 77, and no reading showing it may arrive
			// within 1 second. The timeout is therefore the passing outcome.
			SensorManager.MagneticField = new[] { 0f, 0f, 77f };
			Assert.Throws<TimeoutException>(() => Reading((ac, dc) => dc == 77, 1));
		}

		[Fact]
		public async Task CrossingTheDcThresholdIsDispatchedAndFeedbackFollows()
		{
			await Page.Resolve("hardware", "set-advanced-options", Scope, new { enabled = false });
			await Page.Resolve("hardware", "set-hapticfeedback", Scope, new { isSoundEnabled = true, isVibrationEnabled = true });
			var device = new StringWriter();
			var error = Console.Error;
			// The StringWriter is wrapped with TextWriter.Synchronized so that concurrent writes
			// to Console.Error cannot corrupt it.
			Console.SetError(TextWriter.Synchronized(device));
			try
			{
				Assert.True((bool)await Page.Resolve("hardware", "start-magnetometer", Scope));
				// 150 on z raises the dc magnitude past the threshold, and Page.Event waits for
				// that threshold dispatch.
				SensorManager.MagneticField = new[] { 0f, 0f, 150f };
				var crossed = Page.Event(Threshold);
				Assert.True((bool)crossed.Args[1]["isDcThresholdReached"]);
				// The pause gives the vibration and the sound time to be written before the writer
				// is read.
				await Task.Delay(1200);
				Assert.Contains("[device] vibrate 50 ms", device.ToString());
				Assert.Contains("[audio] play ", device.ToString());

				SensorManager.MagneticField = new[] { 0f, 0f, 60f };
				// Returning to 60 must dispatch a threshold event with dc no longer reached. With
				// no amplitude set, ac is not reached either.
				Assert.False((bool)Page.Next(x => x.Method == "dispatch" && (string)x.Args[0] == Threshold && !(bool)x.Args[1]["isDcThresholdReached"]).Args[1]["isAcThresholdReached"]);
			}
			finally
			{
				// Restoring the console and stopping the magnetometer even on failure keeps later
				// tests from writing into this writer or finding the sensor still running.
				Console.SetError(error);
				await Page.Resolve("hardware", "stop-magnetometer", Scope);
			}
		}

		[Fact]
		public async Task SettingsAreKeptAndReturnedByPreferences()
		{
			await Page.Resolve("hardware", "set-sensitivity", Scope, new { sensitivityType = "ac", sensitivity = 5.5 });
			await Page.Resolve("hardware", "set-sensitivity", Scope, new { sensitivityType = "dc", sensitivity = 90 });
			// Only isSoundEnabled is sent here, yet preferences below still report vibration on.
			await Page.Resolve("hardware", "set-hapticfeedback", Scope, new { isSoundEnabled = false });
			await Page.Resolve("hardware", "set-advanced-options", Scope, new { enabled = true });
			var preferences = await Page.Resolve("hardware", "preferences", Scope);
			Assert.Equal(5.5, (double)preferences["acSensitivity"]);
			Assert.Equal(90, (double)preferences["dcSensitivity"]);
			Assert.False((bool)preferences["isVolumeOn"]);
			Assert.True((bool)preferences["isVibrationOn"]);
			Assert.True((bool)preferences["isAdvancedOptionsOn"]);
		}

		[Fact]
		public async Task LegacyPhotosAreExportedAndShared()
		{
			var database = Path.Combine(App.GetFileRoot(), "recordings.db3");
			// With no legacy database file, is-available answers false. Creating the file with
			// recordings turns it true.
			File.Delete(database);
			Assert.False((bool)await Page.Resolve("http", "get", Scope, new { endpoint = "legacy-tests/is-available" }));

			using (var db = new SQLiteConnection(database))
			{
				db.CreateTable<Recording>();
				db.Insert(new Recording { Id = Guid.NewGuid(), DateTime = new DateTime(2019, 5, 2, 10, 0, 0), Image = new byte[] { 1, 2, 3 } });
				// The second recording is older and flagged faulty, so the ordering and the file
				// name suffix can both be checked.
				db.Insert(new Recording { Id = Guid.NewGuid(), DateTime = new DateTime(2019, 5, 1, 9, 30, 0), Image = new byte[] { 4, 5 }, Faulty = true });
			}
			Assert.True((bool)await Page.Resolve("http", "get", Scope, new { endpoint = "legacy-tests/is-available" }));

			var device = new StringWriter();
			var error = Console.Error;
			Console.SetError(TextWriter.Synchronized(device));
			try
			{
				Assert.True((bool)await Page.Resolve("http", "post", Scope, new { endpoint = "legacy-tests/export" }));
			}
			finally
			{
				Console.SetError(error);
			}
			const string sharing = "[device] share file 'Test Photos': ";
			// The path of the shared zip is taken from the one device line that starts with the
			// share prefix.
			var shared = device.ToString().Split(Environment.NewLine).Single(x => x.StartsWith(sharing)).Substring(sharing.Length);
			using (var zip = ZipFile.OpenRead(shared))
			{
				Assert.Equal(2, zip.Entries.Count);
				// Entries are ordered oldest first. The first is the faulty recording from
				// 2019-05-01 09:30:00, named with that time and ending in _faulty.jpg. The second
				// holds the three bytes 1, 2, 3.
				Assert.StartsWith("2019-05-01_09-30-00_", zip.Entries[0].Name);
				Assert.EndsWith("_faulty.jpg", zip.Entries[0].Name);
				Assert.Equal(3, zip.Entries[1].Length);
			}
		}

		[Fact]
		public void TenHertzToneLandsInTheTenHertzBin()
		{
			// The hardware handler's window: 64 samples at 64 Hz, padded 16 times: 1/16 Hz a bin.
			var tone = Enumerable.Range(0, 64).Select(i => 50 + 20 * Math.Sin(2 * Math.PI * 10 * i / 64.0));
			var magnitudes = new FastFourierTransform(64, 16).Magnitude(tone).ToList();
			// 64 samples padded 16 times give 1024 points at 1/16 Hz per bin, so 10 Hz lands in
			// bin 10 × 16 = 160.
			Assert.Equal(160, magnitudes.IndexOf(magnitudes.Max()));
		}
	}
}
