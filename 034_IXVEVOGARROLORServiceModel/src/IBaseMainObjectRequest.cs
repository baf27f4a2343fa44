using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// interface is used on all requests to allow web requests to set the type from the URI (rest/json/records, etc) 
    /// </summary>
    public interface IServiceRequest
    {
        /// <summary>
        /// stores the TRIM object type
        /// </summary>
        BaseObjectTypes TrimType { get; set; }
    }
    /// <summary>
    /// Adds property selection to the type and object request shared by all main object requests.
    /// </summary>
    public interface IBaseMainObjectRequest : IServiceRequest, ISDKObjectRequest
    {
        /// <summary>
        /// Named groups of properties to return with each object.
        /// </summary>
        List<String> PropertySets { get; set; }

        /// <summary>
        /// Individual property names to return alongside any property sets.
        /// </summary>
        List<String> Properties { get; set; }
    }

}
