/*
 * Carries a login outcome: an error flag and message, or the user profile.
 */
using System.Security.Principal;

namespace MiteVel.DIP.Models
{
    public class AuthResult
    {
        public bool IsError { get; set; }
        public string Error { get; set; }
        public UserInfo UserInfo { get; set; }
    }
}
