using System.Threading.Tasks;
using MiteVel.Tests.Support;
using Xunit;

namespace MiteVel.Tests
{
	[Collection("App")]
	public class CoreTests
	{
		readonly Bridge Page = TestApp.Start();

		[Fact]
		public async Task StoreSetThenGet()
		{
			await Page.Resolve("store", "set", "global", new { data = new { key = "a", value = 1 } });
			Assert.Equal(1, (int)await Page.Resolve("store", "get", "global", new { data = new { key = "a" } }));
		}
	}
}
