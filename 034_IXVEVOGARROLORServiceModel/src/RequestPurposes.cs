namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Maintain is 0 and so is the default for an unset value.
    /// </summary>
    public enum RequestPurposes
    {
        Maintain,               /*!< the user is maintaining the request (default) */
        DeleteRecordRequest     /*!< the user is maintaining the requests on a record being deleted, selection may be limited */
    }
}
