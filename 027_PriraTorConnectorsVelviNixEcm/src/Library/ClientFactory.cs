/*
 * Delegate type that builds an IEcmClient from a given logger.
 */
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    internal delegate IEcmClient ClientFactoryDelegate(ILogger logger);
}
