/*
 * Formats a supplemental marking as its marking value and description joined by " ... "; DataModel
 * must be set first.
 */
using AlraVia.ContentServer.Rest.Api.Models.Ecm;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public class SuppMarkingInfo
{
    public SupplementalMarking? DataModel { get; set; }

    public override string ToString()
    {
        return $"{DataModel!.SupplementalMarking1} ... {DataModel.Desc}";
    }
}
