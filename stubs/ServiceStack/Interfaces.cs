// Stands in for the request/response types of ServiceStack.Interfaces (not served by any
// registry) that the service model 034 implements and connector 022 reads.
namespace ServiceStack
{
    public interface IReturn { }
    public interface IReturn<T> : IReturn { }
    public interface IReturnVoid : IReturn { }

    public interface IHasResponseStatus
    {
        ResponseStatus ResponseStatus { get; set; }
    }

    public class ResponseStatus { }

    public class ResponseError
    {
        public string ErrorCode { get; set; }
        public string Message { get; set; }
    }
}

namespace ServiceStack.Web
{
    public interface IRequiresRequestStream
    {
        Stream RequestStream { get; set; }
    }
}
