namespace MiteVel.Core
{
	public class AppConfig
	{
		private string dcsInstallerWebAppBaseUrl;
		public string[] CultureIsoFilter { get; set; }
		public string DcsInstallerApiHost { get; set; }
		/// <summary>
		/// Falls back to DcsInstallerApiHost when unset or whitespace.
		/// </summary>
		public string DcsInstallerWebAppBaseUrl { get => dcsInstallerWebAppBaseUrl.SelfOrDefault(DcsInstallerApiHost); set => dcsInstallerWebAppBaseUrl = value; }
		public string DcsInstallerDravavexToken { get; set; }
	}
}
