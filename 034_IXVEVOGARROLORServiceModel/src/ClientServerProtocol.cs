/*
 * Client-server transports by position: Tcp is 0 and the default, Local 1, Https 2, Http 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ClientServerProtocol
    {
        Tcp,
        Local,
        Https,
        Http
    }
}
