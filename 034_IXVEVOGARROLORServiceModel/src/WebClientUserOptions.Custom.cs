/*
 * Request body for POST /UserOptions/WebClient with four web client settings: two file-type
 * strings, a page size and a time zone. All four properties use the same pattern: the getter
 * passes its private backing field and the matching PropertyIds value to setPropertyValue, stores
 * the result in the field and returns it. The setter only stores the given value. Wire names carry
 * the WebClientUserOptions prefix, so they match the PropertyIds names used by the getters.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Api("Update WebClient", BodyParameter = GenerateBodyParameter.Always)]
    [DataContract]
    [Route("/UserOptions/WebClient", "POST")]
    public class WebClientUserOptions : IUserOptions, IReturn<UserOptionsResponse>
    {
        /// <summary>
        /// The blank line between the attributes and the property does not detach them, and both
        /// attributes still apply to BypassFileTypes.
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = false, Name = "WebClientUserOptionsBypassFileTypes")]
        [DataMember(Name = "WebClientUserOptionsBypassFileTypes")]

        public TrimStringProperty BypassFileTypes
        {
            get
            {
                _bypassFileTypes = setPropertyValue(_bypassFileTypes, PropertyIds.WebClientUserOptionsBypassFileTypes);
                return _bypassFileTypes;
            }
            set
            {
                _bypassFileTypes = value;
            }
        }

        [ApiMember(DataType = "string", IsRequired = false, Name = "WebClientUserOptionsOnstreamFileTypes")]
        [DataMember(Name = "WebClientUserOptionsOnstreamFileTypes")]
        public TrimStringProperty OnstreamFileTypes
        {
            get
            {
                _onstreamFileTypes = setPropertyValue(_onstreamFileTypes, PropertyIds.WebClientUserOptionsOnstreamFileTypes);
                return _onstreamFileTypes;
            }
            set
            {
                _onstreamFileTypes = value;
            }
        }

        [ApiMember(DataType = "integer", IsRequired = false, Name = "WebClientUserOptionsPageSize")]
        [DataMember(Name = "WebClientUserOptionsPageSize")]
        public TrimProperty<int> PageSize
        {
            get
            {
                _pageSize = this.setPropertyValue(_pageSize, PropertyIds.WebClientUserOptionsPageSize);
                return _pageSize;
            }
            set
            {
                _pageSize = value;
            }
        }

        [ApiMember(DataType = "string", IsRequired = false, Name = "WebClientUserOptionsTimezone")]
        [DataMember(Name = "WebClientUserOptionsTimezone")]
        public TrimStringProperty Timezone
        {
            get
            {
                _timezone = this.setPropertyValue(_timezone, PropertyIds.WebClientUserOptionsTimezone);
                return _timezone;
            }
            set
            {
                _timezone = value;
            }
        }

        private TrimStringProperty _bypassFileTypes;

        private TrimStringProperty _onstreamFileTypes;

        /// <summary>
        /// Backing fields start as null, so the first read hands setPropertyValue a null field.
        /// </summary>
        private TrimProperty<int> _pageSize;

        private TrimStringProperty _timezone;
    }
}
