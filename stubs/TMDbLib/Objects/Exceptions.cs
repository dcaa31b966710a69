// Stand-in for TMDbLib's HTTP exceptions (TMDbLib.Objects.Exceptions): a failed answer other than a refused key.
using System;
using System.Net;

namespace TMDbLib.Objects.Exceptions
{
    public class GeneralHttpException : Exception
    {
        public GeneralHttpException(HttpStatusCode statusCode, string message = null)
            : base(message ?? "TMDb answered " + (int)statusCode + " " + statusCode)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }
    }

    public class NotFoundException : GeneralHttpException
    {
        public NotFoundException(string message = null)
            : base(HttpStatusCode.NotFound, message)
        {
        }
    }
}
