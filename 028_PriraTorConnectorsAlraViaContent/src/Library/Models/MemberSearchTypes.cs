/*
 * Two member kinds to search: Group is implicitly 0 and User is 1.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public enum MemberSearchTypes
{
    Group,

    User
}
