/*
 * Registers the module's store handler. The hardware handler resolves it by the name "store" and
 * this scope to persist preferences.
 */
using MiteVel.Core;
using MiteVel.Core.Models;
using MiteVel.Core.Providers;
using MiteVel.Core.Handlers;
using Newtonsoft.Json.Linq;
namespace TelvoNix.MagneticTool.Handlers
{
    [Handler("store", ModuleConstants.SCOPE)]
    public class MagneticToolStoreHandler : StoreHandler
    {
        public override string Scope => ModuleConstants.SCOPE;

        public override EmbeddedResourceProvider Providers => MagneticToolModule.Providers;
    }
}
