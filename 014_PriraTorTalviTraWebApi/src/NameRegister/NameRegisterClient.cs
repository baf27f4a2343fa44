using Newtonsoft.Json;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    /// <summary>
    /// The name register endpoints.
    /// </summary>
    public class NameRegisterClient : AuthorityClient
    {
        public NameRegisterClient(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// Names with their primary address.
        /// </summary>
        public Task<ApiResponseListOfNameAddressData> GetNameAddressAsync(string filter = null, string orderBy = null, int? top = null, int? skip = null, CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseListOfNameAddressData>("api/v1/nameregister/nameaddresses", filter, orderBy, top, skip, cancellationToken);
    }

    public class ApiResponseListOfNameAddressData : ApiResponse<List<NameAddressData>, ApiResponseListOfNameAddressDataStatus> { }

    /// <summary>
    /// A name and its primary address.
    /// </summary>
    public class NameAddressData : NameData
    {
        [JsonProperty("primaryAddress")]
        public AddressData PrimaryAddress { get; set; }
    }

    // Status 0 is success, 1 an error.
    public enum ApiResponseListOfNameAddressDataStatus { Success = 0, Error = 1 }

    public enum ApiResponseOfMessageResponseStatus { Success = 0, Error = 1 }

    public enum ApiResponseOfNameAddressBasicDataStatus { Success = 0, Error = 1 }

    public enum ApiResponseOfNameDataStatus { Success = 0, Error = 1 }

    public enum ApiResponseOfNameRegisterDataStatus { Success = 0, Error = 1 }

    public enum ApiResponseOfPhoneDataStatus { Success = 0, Error = 1 }

    public enum ApiResponseOfRecordIdResponseOfStringStatus { Success = 0, Error = 1 }

    public enum ApiResponseOfRecordIdResponseStatus { Success = 0, Error = 1 }

    // Named by models of this API that no call of the connector sends or reads.
    public class NameAddressBasicData { }

    public class PhoneData { }

    public class RecordIdResponseOfString { }

    public class AddSocialMediaData { }

    public class PropertyAddressLinkData { }

    public class StreetRegisterModuleParametersData { }
}
