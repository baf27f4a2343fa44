namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Marks a request for an object of the server's object model.
    /// </summary>
    public interface ISDKObjectRequest { }

    /// <summary>
    /// Marks an object that carries an icon of its own.
    /// </summary>
    public interface ITrimCustomIcon { }

    /// <summary>
    /// Marks a response that the service may answer with a redirect.
    /// </summary>
    public interface IRedirectableResponse { }
}
