using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Class to hold the properties needed to return information about the Web Application with regards to what is available.
    /// </summary>
    [Route("/AppConfig", Verbs = "GET")]
    [Route("/AppConfig/{ConfigKey}", Verbs = "GET")]
    public class AppConfigRequest : IReturn<AppConfig>, IReturn
    {
        /// <summary>
        /// The Key required. For example REDFILE_MANUAL_COURIER_NAMES.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "AppConfigRequestConfigKey")]
        [ApiMember(Name = "AppConfigRequestConfigKey", DataType = "string", IsRequired = true, ParameterType = "query")]
        public string ConfigKey { get; set; }

        /// <summary>
        /// Is this for the user currently logged in.  If an admin this can be set to false to look at the value for all users.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "AppConfigRequestForUser")]
        [ApiMember(Name = "AppConfigForUser", DataType = "boolean", IsRequired = false, ParameterType = "query")]
        public bool ForUser { get; set; }
    }

    /// <summary>
    /// Class to hold the properties needed to return application configuration.
    /// </summary>
    [Route("/AppConfig", Verbs = "POST")]
    [DataContract()]
    public class AppConfig : IReturn<AppConfig>, IReturn
    {
        /// <summary>
        /// The AppConfigKey of the ApplicationConfiguration.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "AppConfigConfigKey")]
        [ApiMember(Name = "AppConfigConfigKey", DataType = "string", IsRequired = true)]
        public string ConfigKey { get; set; }

        /// <summary>
        /// The AppConfigData.  A piece of application configuration.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "AppConfigConfigData")]
        [ApiMember(Name = "AppConfigConfigData", DataType = "string", IsRequired = false)]
        public string ConfigData { get; set; }

        /// <summary>
        /// Is this for the user currently logged in.  If an admin this can be set to false to update the value for all users.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "AppConfigForUser")]
        [ApiMember(Name = "AppConfigForUser", DataType = "boolean", IsRequired = false)]
        public bool ForUser { get; set; }
    }


    /// <summary>
    /// Request DTO for the OpenId Connect session expiry lookup. It has no members because the
    /// session comes from the request context. It is left out of the metadata pages by the Exclude
    /// attribute.
    /// </summary>
    [Route("/OpenIdInfo", Verbs = "GET")]
    [Api(Description = "Service to return information re session expiry when using OpenId  " +
         "Connect.  Can be used to warn a user that their authentication is soon to expire or has expired.")]
    [ServiceStack.DataAnnotations.Exclude(Feature.Metadata)]
    public class OpenIdInfo
    {
        
    }

    /// <summary>
    /// Object to hold the properties used to return information about session based authentication.
    /// </summary>
    public class OpenIdInfoResonse
    {
        /// <summary>
        /// The time in seconds until the users session will expire.  
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "OpenIdInfoSessionExpiresIn")]
        public double SessionExpiresIn { get; set; }
    }

    /// <summary>
    /// Class to hold the set of defaults for each UI route.  
    /// </summary>
    public class RouteDefaults
    {
        /// <summary>
        /// The route name.  For example 'Uris.Browse.LatestVersion'.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The model name/type for the associated UI.  For example 'RecordSingleReference'.
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// Applied to UR for which the route is being requested, e.g. AllLinks.  Used to determine property metadata.
        /// </summary>
        public string ApplyTo { get; set; }

        /// <summary>
        /// The search applied to the ReultList.
        /// </summary>
        public string q { get; set; }

        /// <summary>
        /// The razor template name that will be used to display this route.  This might be an override of the template specified in appsettings.
        /// </summary>
        public string RazorTemplate { get; set; }

        /// <summary>
        /// The sort applied to the ResultList.
        /// </summary>
        public string sortBy { get; set; }

        /// <summary>
        /// The property set for the results list.
        /// </summary>
        public string[] propertySet { get; set; }

        /// <summary>
        /// The properties for the results list.
        /// </summary>
        public string[] properties { get; set; }

        /// <summary>
        /// The stringDisplayType required for the given route.
        /// </summary>
        public StringDisplayType? stringDisplayType { get; set; }

        /// <summary>
        /// The page size for applying to the ResultList.
        /// </summary>
        public int pageSize { get; set; }

        /// <summary>
        /// The type of property that will be used to create Enums if not already.
        /// </summary>
        public PropertyType PropertyValue { get; set; }

        /// <summary>
        /// Include the alternate property defs from the DB.
        /// </summary>
        public bool includePropertyDefs { get; set; }
    }

    /// <summary>
    /// Request DTO for the WS-Fed session expiry lookup. Like OpenIdInfo it carries no input and is
    /// hidden from the metadata pages.
    /// </summary>
    [Route("/WSFedInfo", Verbs = "GET")]
    [Api(Description = "Service to return information re session expiry when using ADFS WS-Fed.  Can be used to warn a user that " +
                       "their authentication is soon to expire or has expired.")]
    [ServiceStack.DataAnnotations.Exclude(Feature.Metadata)]
    public class WSFedInfo
    {
    }
    
    
    /// <summary>
    /// Object to hold the properties used to return information about session based authentication.
    /// </summary>
    public class WSFedInfoResponse
    {
        /// <summary>
        /// The earliest time when the cookie is valid.  
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "WSFedInfoValidFrom")]
        [ApiMember(Name = "WSFedInfoValidFrom", DataType = "string", IsRequired = false, ParameterType = "query")]
        public DateTime ValidFrom { get; set; }

        /// <summary>
        /// The time the session cookie will expire.  
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "WSFedInfoValidTo")]
        [ApiMember(Name = "WSFedInfoValidTo", DataType = "string", IsRequired = false, ParameterType = "query")]
        public DateTime ValidTo { get; set; }

        /// <summary>
        /// The URL to re-login after the session has expired.  
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "WSFedInfoSignInURL")]
        [ApiMember(Name = "WSFedInfoSignInURL", DataType = "string", IsRequired = false, ParameterType = "query")]
        public string SignInURL { get; set; }

        /// <summary>
        /// The time when the secret key that creates the session cookie will expire.  
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "WSFedInfoKeyExpirationTime")]
        [ApiMember(Name = "WSFedInfoKeyExpirationTime", DataType = "string", IsRequired = false, ParameterType = "query")]
        public DateTime KeyExpirationTime { get; set; }

        /// <summary>
        /// Whether the user is authenticated.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "WSFedInfoIsAuthenticated")]
        [ApiMember(Name = "WSFedInfoIsAuthenticated", DataType = "boolean", IsRequired = false, ParameterType = "query")]
        public bool IsAuthenticated { get; set; }
    }
}
