/*
 * Holds the server, repository, authentication options and settings path for one connection, and
 * gives the class value equality, so two instances holding the same four values compare equal and
 * hash alike.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    public class ConnectionParams
    {
        public string Server { get; set; }
        public string Repository { get; set; }
        public IAuthenticationOptions AuthenticationOptions { get; set; }

        public string SettingsPath { get; set; }

        public override bool Equals(object obj)
        {
            // Strings compare by ordinal value. The authentication options use their own Equals,
            // so an OAuthAuthenticationOptions, which does not override it, matches only the same
            // instance.
            return obj is ConnectionParams cp &&
                Server == cp.Server &&
                Repository == cp.Repository &&
                EqualityComparer<IAuthenticationOptions>.Default.Equals(AuthenticationOptions, cp.AuthenticationOptions) &&
                SettingsPath == cp.SettingsPath;
        }

        public override int GetHashCode()
        {
            // Each property is folded in as hash * -1521134295 + propertyHash, and a null property
            // hashes as 0. The arithmetic is unchecked by default, so overflow wraps instead of
            // throwing.
            int hashCode = -2115245305;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Server);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Repository);
            hashCode = hashCode * -1521134295 + EqualityComparer<IAuthenticationOptions>.Default.GetHashCode(AuthenticationOptions);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(SettingsPath);

            return hashCode;
        }
    }
}
