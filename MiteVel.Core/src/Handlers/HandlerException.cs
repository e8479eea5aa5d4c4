/*
 * Carries a JSON error value inside an exception; the object constructor serializes its argument
 * with JToken.FromObject.
 */
using System;
using Newtonsoft.Json.Linq;

namespace MiteVel.Core.Handlers
{
    public class HandlerException : Exception
    {
        public HandlerException(JToken handlerError, Exception innerException = null) : base(null, innerException)
        {
            HandlerError = handlerError;
        }
        public HandlerException(object handlerError, Exception innerException = null) : base(null, innerException)
        {
            HandlerError = JToken.FromObject(handlerError);
        }
        public JToken HandlerError { get; private set; }
        /// <summary>
        /// The message is the JSON text of the error, or null when there is none.
        /// </summary>
        public override string Message => HandlerError?.ToString();
    }
}
