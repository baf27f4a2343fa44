/*
 * Gives the two authentication choices fixed integer values, 0 and 1, independent of member order.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Rest;

public enum AuthenticationMethods
{
    Credentials = 0,
    AlraViaDirectoryServices = 1,
}
