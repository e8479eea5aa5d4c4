/*
 * Asks the refrigerants module for saturation pressure at a temperature, or temperature at a
 * pressure, as http gets on its scope. The refrigerant id goes in the params and the values with
 * their units go in the data. Answers must resolve to a number within each row's tolerance, or
 * reject for an unknown refrigerant or a value out of range. The store and analytics routes are
 * checked for the same scope.
 */
using System.Linq;
using System.Threading.Tasks;
using MiteVel.Tests.Support;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MiteVel.Tests
{
	/// <summary>The refrigerants module through its routes; expected values are published saturation data (dew point for blends).</summary>
	[Collection("App")]
	public class RefrigerantsTests
	{
		const string Scope = "refrigerants";
		readonly Bridge Page = TestApp.TelvoNix();

		/// <summary>
		/// Send is used instead of Resolve so a test receives the page call whether it resolves or
		/// rejects.
		/// </summary>
		Task<PageCall> Route(string endpoint, string refId, object data)
			=> Page.Send("http", "get", Scope, new { endpoint, @params = new { refId }, data });

		[Theory]
		[InlineData("R410A", 0, "celsius", "bar", 7.98, 0.05)]
		[InlineData("R134a", 77, "fahrenheit", "psi", 96.5, 1.0)]
		public async Task PressureAtTemperature(string refId, double temperature, string temperatureUnit, string pressureUnit, double expected, double tolerance)
		{
			var answer = await Route("pressure", refId, new { temperature, temperatureUnit, pressureUnit });
			// The whole answer is the assertion message, so a rejection shows its content.
			Assert.True(answer.Method == "resolve", answer.ToString());
			Assert.InRange((double)answer.Value, expected - tolerance, expected + tolerance);
		}

		[Theory]
		[InlineData("R32", 1.0, "MPa", "celsius", 6.62, 0.3)]
		[InlineData("R22", 100, "psi", "fahrenheit", 50.8, 0.5)]
		public async Task TemperatureAtPressure(string refId, double pressure, string pressureUnit, string temperatureUnit, double expected, double tolerance)
		{
			var answer = await Route("temperature", refId, new { pressure, pressureUnit, temperatureUnit });
			Assert.True(answer.Method == "resolve", answer.ToString());
			Assert.InRange((double)answer.Value, expected - tolerance, expected + tolerance);
		}

		[Fact]
		public async Task UnknownRefrigerantIsRejected()
		{
			// The rejection's statusText names the unknown id.
			var answer = await Route("pressure", "R999", new { temperature = 0 });
			Assert.Equal("reject", answer.Method);
			Assert.Contains("R999", (string)answer.Value["statusText"]);
		}

		[Fact]
		public async Task ValueOutOfRangeIsRejected()
		{
			// No temperature unit is sent. A temperature of 80 is beyond what the route accepts
			// for R22, so it rejects.
			var answer = await Route("pressure", "R22", new { temperature = 80 });
			Assert.Equal("reject", answer.Method);
		}

		[Fact]
		public async Task StoreAndAnalytics()
		{
			await Page.Resolve("store", "set", Scope, new { data = new { key = "refId", value = "R407C" } });
			Assert.Equal("R407C", (string)await Page.Resolve("store", "get", Scope, new { data = new { key = "refId" } }));
			await Page.Resolve("analytics", "send", Scope, new { @event = "pressure-shown", data = new { refId = "R407C" } });
			// The logged name joins the scope and the event, with the event's hyphen turned into
			// an underscore.
			Page.WaitForLog("name=refrigerants__pressure_shown");
		}
	}
}
