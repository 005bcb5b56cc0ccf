// Stand-in for the maker's framework (Telvenor.Exceptions), which no registry serves.
// It holds only what the stock model uses.
using System.Net;

namespace Telvenor.Exceptions
{
    /// <summary>
    /// Base of a module's error code class: its public int constants are the codes.
    /// </summary>
    public class TelvenorHataKod
    {
    }

    /// <summary>
    /// The HTTP status that an error code constant is answered with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ExceptionInfoAttribute : Attribute
    {
        public HttpStatusCode StatusCode { get; }

        public ExceptionInfoAttribute(HttpStatusCode statusCode)
        {
            StatusCode = statusCode;
        }
    }
}
