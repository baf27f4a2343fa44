/*
 * Maps attachment type names to the accounts payable AttachmentType enum, ignoring case.
 */
using System;
using Blackbaud.SkyApi.AccountsPayable;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

internal static class AttachmentTypes
{
    public const string Link = "Link";
    public const string Physical = "Physical";

    /// <summary>
    /// A null name reaches the discard arm and throws ArgumentException, as any unknown name does.
    /// </summary>
    public static AttachmentType FromName(string name)
        => name?.ToLowerInvariant() switch
        {
            "link" => AttachmentType.Link,
            "physical" => AttachmentType.Physical,
            _ => throw new ArgumentException($"Attachment type '{name}' is not valid.", nameof(name))
        };
}
