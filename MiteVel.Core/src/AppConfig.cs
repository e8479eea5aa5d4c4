namespace MiteVel.Core
{
	public class AppConfig
	{
		private string ralnezoInstallerWebAppBaseUrl;
		public string[] CultureIsoFilter { get; set; }
		public string RalnezoInstallerApiHost { get; set; }
		/// <summary>
		/// Falls back to RalnezoInstallerApiHost when unset or whitespace.
		/// </summary>
		public string RalnezoInstallerWebAppBaseUrl { get => ralnezoInstallerWebAppBaseUrl.SelfOrDefault(RalnezoInstallerApiHost); set => ralnezoInstallerWebAppBaseUrl = value; }
		public string RalnezoInstallerDravavexToken { get; set; }
	}
}
