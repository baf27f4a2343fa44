/*
 * Builds a financials API client for a connection type and service URL. Create first decides
 * whether a URL mapper is needed. It then passes the mapper, the base URL, the logger and the
 * authentication handler to the API client factory, and asks that factory for a business view or a
 * data model client.
 */
using PriraTor.Connectors.VelviNix.Financials.Common;
using PriraTor.Connectors.VelviNix.Financials.Localisation;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;
using VelviNix.FinancialsApis.MessageHandlers;
using System;

namespace PriraTor.Connectors.VelviNix.Financials
{
    public class FinancialsClientFactory
    {
        private readonly ILogger _logger;

        public FinancialsClientFactory(ILogger logger)
        {
            _logger = logger;
        }

        public global::VelviNix.FinancialsApis.IFinancialsClient Create(
            ConnectionTypes connection_type, 
            Uri service_url,
            AuthenticationHandler authentication_handler)
        {
            var url_mapper_or_null = CreateUrlMapperOrNull(connection_type, service_url);

            var factory = new global::VelviNix.FinancialsApis.ClientFactory(
                base_uri: service_url, 
                logger: _logger, 
                authentication_handler: authentication_handler,
                url_mapper_or_null);
            
            // The client factory is built before the connection type is checked, so an unsupported
            // type throws NotSupportedException only after that construction.
            return
                connection_type switch
                {
                    ConnectionTypes.BusinessView => factory.CreateBusinessViewClient(),
                    ConnectionTypes.DataModel => factory.CreateDataModelClient(),

                    _ => throw new NotSupportedException(
                        $"Connection type '{connection_type}' is not supported")
                };
        }

        private IUrlMapper? CreateUrlMapperOrNull(
            ConnectionTypes connection_type, 
            Uri service_url)
        {
            // A mapper is made only for a data model connection whose URL equals _ecmPartnerCloud
            // once trailing slashes are trimmed from both, so a URL with or without a final slash
            // still matches. Any other combination gives null.
            return connection_type == ConnectionTypes.DataModel &&
                   service_url.AbsoluteUri.TrimEnd('/') ==
                   _ecmPartnerCloud.AbsoluteUri.TrimEnd('/')
                ? new EcmPartnerCloudDataModelUrlMapper()
                : null;
        }

        private static readonly Uri _ecmPartnerCloud = 
            new Uri("https://t1prd-ecmpartner.t1cloud.com/T1Default/CiAnywhere/Web/T1PRD-ECMPARTNER");
    }
}
