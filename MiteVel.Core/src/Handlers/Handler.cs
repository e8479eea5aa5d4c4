/*
 * Maps request names to handler methods found by reflection and invokes them with arguments built
 * from a JSON request. HandlerMethods scans the runtime type once for methods tagged with
 * HandlerMethodAttribute and caches a name-to-method map. Respond looks a name up in that map,
 * fills each parameter by its type, and awaits the returned Task<JToken>. Handlers also get a
 * folder name derived from Scope for file paths, and an "init" request that runs the Init hook and
 * then the InitAsync hook.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MiteVel.Core.Providers;
using Newtonsoft.Json.Linq;

namespace MiteVel.Core.Handlers
{
    /// <summary>
    /// Records a name and a scope for a handler class; only one may be placed on a class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class HandlerAttribute : Attribute
    {
        #region ::: Public Properties :::
        public string Name { get; private set; }
        public string Scope { get; private set; }
        #endregion

        #region ::: Public Constructors :::
        /// <summary>
        /// Decorator attribute to describe a Handler
        /// </summary>
        public HandlerAttribute(string name, string scope)
        {
            Name = name;
            Scope = scope;
        }
        #endregion
    }

    public abstract class Handler : IHandler
    {
        public abstract EmbeddedResourceProvider Providers { get; }
        public abstract string Scope { get; }

        private string _IOScope;
        /// <summary>
        /// Splits on every character the platform forbids in file names and rejoins the parts with
        /// underscores, so "my/scope" becomes "my_scope" and "a//b" becomes "a__b"; null gives an
        /// empty string.
        /// </summary>
        public string TidyValueForFileSystem(string value)
        {
            return string.Join("_", (value ?? "").Split(Path.GetInvalidFileNameChars()));
        }
        public string IOScope
        {
            get
            {
                // Computed from Scope on first read and cached, so a later change to Scope is not
                // seen here.
                return _IOScope ?? (_IOScope = TidyValueForFileSystem(Scope));
            }
        }
        public string GetFilePath(string fileName)
        {
            return App.GetFilePath(IOScope, fileName);
        }

        private Dictionary<string, MethodInfo> _HandlerMethods;
        public Dictionary<string, MethodInfo> HandlerMethods
        {
            get
            {
                // Built from the runtime type, so tagged methods declared on subclasses are
                // included; the map is cached per instance.
                return (_HandlerMethods == null)
                    ? _HandlerMethods = GetHandlerMethods(GetType())
                    : _HandlerMethods;
            }
        }

        /// <summary>
        /// Exposed as the "init" request: runs the synchronous hook before awaiting the
        /// asynchronous one, then answers true.
        /// </summary>
        [HandlerMethod("init")]
        public async Task<JToken> InitializeHandler()
        {
            Init();
            await InitAsync();
            return true;
        }
        public virtual void Init()
        {

        }
        public virtual async Task InitAsync()
        {
            await Task.FromResult(true);
        }
        public Task<JToken> Respond(string methodName, JToken request, IJsRequestHandler jsRequestHandler, CancellationToken cancellationToken = default)
        {
            return Respond(this, methodName, request, jsRequestHandler, cancellationToken);
        }

        public static Dictionary<string, MethodInfo> GetHandlerMethods(Type type)
        {
            var attributeType = typeof(HandlerMethodAttribute);

            // Inherited attributes count, so an override of a tagged virtual method keeps its
            // request name.
            var query =
                from m in type.GetMethods(
                    BindingFlags.Instance
                    | BindingFlags.Public
                )
                let attr = m.GetCustomAttributes(attributeType, true)
                    .FirstOrDefault() as HandlerMethodAttribute
                where attr != null
                select new
                {
                    MethodInfo = m,
                    Describer = attr
                };

            // Names compare case-insensitively, so "Init" and "init" reach the same method, and
            // two methods whose names differ only by case make ToDictionary throw.
            return query.ToDictionary(x => x.Describer.MethodName, x => x.MethodInfo, StringComparer.OrdinalIgnoreCase);
        }

        public static async Task<JToken> Respond(IHandler handler, string methodName, JToken request, IJsRequestHandler jsRequestHandler, CancellationToken cancellationToken = default)
        {
            if (methodName.IsEmpty())
            {
                throw new ArgumentException("'methodName' cannot be null or whitespace", nameof(methodName));
            }

            var handlerMethods = handler.HandlerMethods;
            if (!handlerMethods.TryGetValue(methodName, out var method))
            {
                throw new Exception("Handler does not define method '" + methodName + "'");
            }

            // A method with no parameters is invoked without arguments; its return value must be a
            // Task<JToken> or the cast throws.
            var parameters = method.GetParameters();
            if(parameters.Count() == 0)
            {
                return await (Task<JToken>)method.Invoke(handler, null);
            } else
            {

                // Arguments are chosen by parameter type, not by name: the caller's
                // IJsRequestHandler and token go to parameters of those types, and every other
                // parameter receives the whole request converted to its type, so a request of 5
                // fills an int timeoutSeconds with 5.
                var arguments = parameters.Select(param =>
                {
                    var type = param.ParameterType;
                    if (type == typeof(IJsRequestHandler))
                    {
                        return jsRequestHandler;
                    }
                    else if (type == typeof(CancellationToken))
                    {
                        return cancellationToken;
                    }
                    else
                    {
                        // A null request gives each data parameter its declared default, or null.
                        return request == null && param.HasDefaultValue ? param.DefaultValue : request?.ToObject(type);
                    }
                })
                .ToArray();

                return await (Task<JToken>)method.Invoke(handler, arguments);
            }
        }
    }
}
