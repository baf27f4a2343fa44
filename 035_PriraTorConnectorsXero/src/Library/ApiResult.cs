
/*
 * Result wrappers holding a success flag and error message, plus a typed value.
 */
namespace PriraTor.Connectors.Xero.Library
{
    public class ApiResult
    {
        public bool Succeeded { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class ApiResult<T> : ApiResult
    {
        public T Value { get; set; }
    }
}
