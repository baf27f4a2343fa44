using ServiceStack;

namespace PriraTor.Connectors.AlraVia.ContentManager.Library;

/// <summary>
///     Extension methods for <see cref="JsonHttpClient" /> type.
/// </summary>
internal static class JsonHttpClientExtensions
{
    /// <summary>
    ///     Sets the gmtOffSet header for the client.
    /// </summary>
    /// <param name="client">The client instance.</param>
    /// <param name="offset">The gmt time zone off set.</param>
    public static void SetGmtOffSet(this JsonHttpClient client, int offset)
    {
        // The header is overwritten when present so repeated calls on the same client never add a
        // second value.
        if (client.Headers["gmtOffset"] is not null)
        {
            client.Headers["gmtOffset"] = offset.ToString();
            return;
        }

        client.Headers.Add("gmtOffset", offset.ToString());
    }

    /// <summary>
    ///     Sets the userToImpersonate header for the client.
    /// </summary>
    /// <param name="client">The client instance.</param>
    /// <param name="userToImpersonate">The user to impersonate.</param>
    public static void SetUserToImpersonate(this JsonHttpClient client, string userToImpersonate)
    {
        if (client.Headers["userToImpersonate"] is not null)
        {
            client.Headers["userToImpersonate"] = userToImpersonate;
            return;
        }

        client.Headers.Add("userToImpersonate", userToImpersonate);
    }
}
