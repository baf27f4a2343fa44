/*
 * Wraps a payload under a single "attributes" key, which is written even when Attributes is null.
 */
using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

[DataContract]
public class CreateRequest<TAttributes>
{
    [DataMember(Name = "attributes")]
    public TAttributes Attributes { get; set; }
}
