/*
 * Four search columns, numbered 0 to 3 implicitly in declaration order.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public enum MemberSearchColumns
{
    Name,

    FirstName,

    LastName,
    MailAddress,
}
