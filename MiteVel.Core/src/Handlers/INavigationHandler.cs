/*
 * Handler for navigating to a route, flagged as internal or not, and for reporting navigation
 * readiness.
 */
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;

namespace MiteVel.Core.Handlers
{
    public interface INavigationHandler : IHandler
    {
        Task<JToken> NavigateToRoute(string route, bool isInternalTraffic = false);
        Task<JToken> NavigationReady(bool isNavigationReady, IJsRequestHandler jsRequestHandler);
    }
}
