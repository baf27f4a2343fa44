/*
 * Two ways a request payload can be carried: body or form-urlencoded.
 */
namespace AlraVia.ContentServer.Rest.Api.Clients;

public enum ContentType
{
    Body,
    FormUrlEncoded
}
