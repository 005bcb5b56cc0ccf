// Stand-in for the maker's framework (Alpata.Exceptions), which no registry serves.
// It holds only what the stock model uses.
using System.Net;
using System.Reflection;
using Telvenor.Exceptions;

namespace Alpata.Exceptions
{
    /// <summary>
    /// An error raised with one of T's code constants. It carries the code, the constant's name as
    /// its message and the HTTP status that the constant declares with [ExceptionInfo].
    /// </summary>
    public class AlpataException<T> : Exception where T : TelvenorHataKod
    {
        public int Code { get; }
        public HttpStatusCode StatusCode { get; }

        public AlpataException(int code) : this(code, FindConstant(code))
        {
        }

        private AlpataException(int code, FieldInfo constant)
            : base(constant?.Name ?? $"{typeof(T).Name} {code}")
        {
            Code = code;
            StatusCode = constant?.GetCustomAttribute<ExceptionInfoAttribute>()?.StatusCode ?? HttpStatusCode.InternalServerError;
        }

        private static FieldInfo FindConstant(int code) =>
            typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => f.IsLiteral && f.FieldType == typeof(int) && (int)f.GetRawConstantValue() == code);
    }
}
