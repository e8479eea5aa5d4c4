/*
 * Exposes two handler methods, logInfo and logError, that write a console message to the app log,
 * tagged with the scope that SelfOrDefault picks between the model's scope and this handler's
 * global scope. Each runs its log call on a task started through the task factory, awaits it, and
 * then returns true.
 */
using System;
using System.Threading.Tasks;
using MiteVel.Core;
using MiteVel.Core.Models;
using Newtonsoft.Json.Linq;

namespace MiteVel.Core.Handlers
{
    [Handler("console", "global")]
    public sealed class ConsoleHandler : Handler
    {
        public override Core.Providers.EmbeddedResourceProvider Providers => App.Providers;

        public override string Scope => "global";

        [HandlerMethod("logInfo")]
        public async Task<JToken> LogInfo(ConsoleDataModel model)
        {
            await Task.Factory.StartNew(() =>
            {
                App.LogInfo($"console.log: ({model.Scope.SelfOrDefault(Scope)}): {model.Message}");
            });

            // The bool converts implicitly to a JToken, and it is returned only after the awaited
            // log call has finished.
            return true;
        }

        // log method: error
        [HandlerMethod("logError")]
        public async Task<JToken> LogError(ConsoleDataModel model)
        {
            await Task.Factory.StartNew(() =>
            {
                App.LogError($"console.error: ({model.Scope.SelfOrDefault(Scope)}): {model.Message}");
            });

            return true;
        }
    }
}
