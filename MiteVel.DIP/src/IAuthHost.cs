/*
 * A host that exposes an auth service, read by AuthService.Current and AuthHandler.
 */
using MiteVel.Core;
using MiteVel.DIP;
namespace MiteVel.DIP
{
    public interface IAuthHost : IHost
    {
        IAuthService AuthService { get; }
    }
}
