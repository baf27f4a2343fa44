namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Where we should look in Ldap for users.
    /// </summary>
    public enum LdapSearchScope
    {
        /// <summary>
        /// Base is zero, so an unset scope searches only the base entry.
        /// </summary>
        Base = 0,
        OneLevel = 1,
        SubTree = 2,
    }
}
