using MiteVel.Core;
using MiteVel.DIP;

namespace TelvoNix.Droid
{
    /// <summary>
    /// The app's settings: the core ones, sign-in and the address of the profile web app.
    /// </summary>
    public class RALNEZOInstallerAppConfig : AppConfig
    {
        public IAuthConfig AuthConfig { get; set; }
        public string DIPProfileSpaDomain { get; set; }
    }

    /// <summary>
    /// Sign-in settings; refresh tokens are only issued for the offline_access scope.
    /// </summary>
    public class RALNEZOInstallerAuthConfig : IAuthConfig
    {
        public string Domain { get; set; }
        public string ClientId { get; set; }
        public string Scope { get; set; } = "openid profile email offline_access";
        public string Audience { get; set; }
    }
}
