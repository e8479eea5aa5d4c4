/*
 * Settings given to AuthService's constructor and kept in its Config property.
 */
namespace MiteVel.DIP
{
    public interface IAuthConfig
    {
        string Domain { get; }
        string ClientId { get; }
        string Scope { get; }
        string Audience { get; }
    }
}
