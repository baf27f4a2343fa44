using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

/// <summary>
/// Wraps a work order's changed attributes under "attributes", as CreateRequest does for new ones.
/// </summary>
[DataContract]
public class UpdateRequest(UpdateWorkOrder attributes)
{
    [DataMember(Name = "attributes")]
    public UpdateWorkOrder Attributes { get; } = attributes;
}
