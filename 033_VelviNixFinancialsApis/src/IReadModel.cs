namespace VelviNix.FinancialsApis;

/// <summary>
/// Marks a record read from the service (the list searches answer these).
/// </summary>
public interface IReadModel
{
}
