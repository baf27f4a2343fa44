using System;
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Enum contains purposes for iterating the
    /// individual access rights of a location.
    /// </summary>
    public enum LocationAccess
    {
        /// <summary>
        /// Use access.
        /// </summary>
        Use = 0,
        /// <summary>
        /// Update access.
        /// </summary>
        Update = 1,
        /// <summary>
        /// Modify Access access.
        /// </summary>
        ModifyAccess = 2,
        /// <summary>
        /// Delete access.
        /// </summary>
        Delete = 3,
        ManageGroupItems = 4,
        View = 5,
    }
    public enum LocationDefault
    {
        Current = 0,
        CurrentOrg = 1
    }
    /// <summary>
    /// InternalOrExternal is zero, so an unset field type is not limited to internal or external
    /// locations.
    /// </summary>
    public enum LocationFieldType
    {
        InternalOrExternal = 0,
        InternalOnly = 1,
        ExternalOnly = 2
    }
    public enum LocationGrouping
    {
        None = 0,
        Creator = 1,
        Owner = 2,
        Home = 3,
        Assignee = 4
    }
    /// <summary>
    /// UniqueMatch is zero and is therefore the value of an unset match type.
    /// </summary>
    public enum LocationMatchType
    {
        UniqueMatch = 0,
        AnyMatch = 1,
        NeverMatch = 2,
        MustMatch = 3
    }
}
