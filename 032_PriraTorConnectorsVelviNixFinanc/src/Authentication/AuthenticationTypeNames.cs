/*
 * Maps the two accepted authentication type names to AuthenticationTypes values; Parse matches
 * exactly and case-sensitively, so "login" or a null name throws a plain Exception that quotes the
 * input.
 */
using System;

namespace PriraTor.Connectors.VelviNix.Financials.Authentication;

public static class AuthenticationTypeNames
{
    public const string LOGIN = "Login";
    public const string OAUTH = "OAuth";


    public static readonly string[] ALL = new[] { LOGIN, OAUTH };


    public static AuthenticationTypes Parse( string authentication_type )
    {
        return authentication_type switch
        {
            LOGIN => AuthenticationTypes.Login,
            OAUTH => AuthenticationTypes.OAuth,
            _     => throw new Exception( "Authentication Type '" + authentication_type + "' is not valid" )
        };
    }
}
