namespace PriraTor.WebApps.Common.Domain;

/// <summary>Something that happened in the domain (for example, to an indexing item).</summary>
public abstract class DomainEvent
{
}
