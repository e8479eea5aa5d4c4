/*
 * Registers the module's analytics handler under the magnetic-tool scope. All event behaviour
 * comes from FirebaseEventHandler; this class supplies only the scope and the resource provider.
 */
using Autofac;
using MiteVel.Core;
using MiteVel.Core.Handlers;
using MiteVel.Core.Handlers.Http;
using MiteVel.Core.Models;
using MiteVel.Core.Providers;
using Newtonsoft.Json.Linq;
using static MiteVel.Core.Handlers.HandlerMethodAttribute;

namespace TelvoNix.MagneticTool.Handlers
{
    [Handler("analytics", ModuleConstants.SCOPE)]
    public class MagneticToolFirebaseEventHandler : FirebaseEventHandler
    {
        public override string Scope => ModuleConstants.SCOPE;

        public override EmbeddedResourceProvider Providers => MagneticToolModule.Providers;
    }
}
