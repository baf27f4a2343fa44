using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses
{
    /// <summary>
    /// A JSON:API document: the resource (or list of resources) under "data", paging under
    /// "meta.pagination".
    /// </summary>
    [DataContract]
    public class ResponseModel<T>
    {
        [DataMember(Name = "data")]
        public T Data { get; set; }

        [DataMember(Name = "meta", EmitDefaultValue = false)]
        public ResponseMeta Meta { get; set; }
    }

    [DataContract]
    public class ResponseMeta
    {
        [DataMember(Name = "pagination", EmitDefaultValue = false)]
        public Pagination Pagination { get; set; }
    }

    /// <summary>
    /// Total is the number of items over all pages, Count the number on this page.
    /// </summary>
    [DataContract]
    public class Pagination
    {
        [DataMember(Name = "current_page")]
        public int CurrentPage { get; set; }

        [DataMember(Name = "total")]
        public int Total { get; set; }

        [DataMember(Name = "count")]
        public int Count { get; set; }
    }
}
