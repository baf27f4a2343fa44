namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// The method used to connect/auth with ldap server...
    /// </summary>
    public enum LdapAuthMethod
    {
        /// <summary>
        /// No authentication required.
        /// </summary>
        Anonymous =  0,
        /// <summary>
        /// Basic authentication ie just using simple usernames, required when accessing the Forest level domain.
        /// </summary>
        Basic = 1,
        /// <summary>
        /// Use the NTLM handshake protocol to authenticate.
        /// </summary>
        Ntlm = 2
    }
}
