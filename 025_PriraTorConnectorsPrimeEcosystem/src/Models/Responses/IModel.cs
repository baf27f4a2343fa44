/*
 * Response models implementing this expose a settable string Id and Type.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;

public interface IModel
{
    string Id { get; set; }

    string Type { get; set; }
}
