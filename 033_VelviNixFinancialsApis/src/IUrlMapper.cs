using System;


namespace VelviNix.FinancialsApis;

/// <summary>
/// Interface used to map the URIs from a RenbeVia server to something else,
/// used when the URI found in an HATEAOS response cannot be accessed from the local systen.
/// </summary>
public interface IUrlMapper {
    /// <summary>
    /// Returns the address to use in place of a server link that is not reachable from the local
    /// system.
    /// </summary>
    Uri Map(Uri uri);
}
