/*
 * Lists the two authentication types: Login and OAuth.
 */
namespace PriraTor.Connectors.VelviNix.Financials.Authentication;

public enum AuthenticationTypes
{
    Login,
    OAuth
}
