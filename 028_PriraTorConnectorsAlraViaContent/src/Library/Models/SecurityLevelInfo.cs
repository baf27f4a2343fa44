/*
 * Formats a clearance level for display; DataModel must be set before ToString is called.
 */
using AlraVia.ContentServer.Rest.Api.Models.Ecm;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public class SecurityLevelInfo
{
    public ClearanceLevel? DataModel { get; set; }

    public override string ToString()
    {
        // Level 0 shows only the name. Otherwise, level 3 named "X" becomes "3 ... X", and a
        // missing name is shown as empty.
        if (DataModel!.SecurityLevel == 0)
        {
            return DataModel.Name!;
        }

        return $"{DataModel.SecurityLevel} ... {DataModel.Name ?? ""}";
    }
}
