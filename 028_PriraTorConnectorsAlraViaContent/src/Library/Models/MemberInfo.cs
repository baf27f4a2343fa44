/*
 * A plain data holder for member fields with no logic; the flag and the ids are non-nullable and
 * read false and 0 when unset.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public class MemberInfo
{
    public string? FirstName { get; set; }

    public long GroupId { get; set; }

    public string? LastName { get; set; }

    public string? UserName { get; set; }

    public string? Department { get; set; }

    public bool IsGroup { get; set; }

    public string? Email { get; set; }

    public long Id { get; set; }
}
