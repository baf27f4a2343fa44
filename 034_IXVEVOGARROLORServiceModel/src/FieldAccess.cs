namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// flags how the admin is able to modify a set of individual field permissions
    /// </summary>
    public enum FieldAccess
    {
        /// <summary>
        /// ViewValue is zero, so access defaults to view only.
        /// </summary>
        ViewValue = 0,
        ModifyValue = 1

    }
}
