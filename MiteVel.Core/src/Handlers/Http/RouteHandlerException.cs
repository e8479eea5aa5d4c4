using MiteVel.Core.Models;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace MiteVel.Core.Handlers.Http
{
    /// <summary>
    /// A handler exception that carries an HTTP status code. It is built either from a status and
    /// an optional message, or from an error model whose status it copies.
    /// </summary>
    public class RouteHandlerException : HandlerException
    {
        public HttpStatusCode StatusCode { get; }

        public RouteHandlerException(HttpStatusCode statusCode, string message = null, Exception innerException = null) : base((JToken)message, innerException)
        {
            StatusCode = statusCode;
        }

        public RouteHandlerException(HttpResponseErrorModel error, Exception innerException = null) : base(error, innerException)
        {
            // A null error model leaves StatusCode at its default value of 0.
            if (error != null)
            {
                StatusCode = error.Status;
            }
        }
    }
}
