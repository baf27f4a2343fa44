namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Implicit codes from RetrieveTemporary = 0; the three retrieve types come before the two
    /// pickup types.
    /// </summary>
    public enum RequestTypes
    {
        RetrieveTemporary, /*!< Retrieve a Container temporarily */
        RetrieveRecurring, /*!< Perform regular retrievals of a Container to a set location/person */
        RetrievePermanent, /*!< Retrieve a Container and have it placed in its new home */
        PickupNew,         /*!< Pickup records for storage */
        PickupReturn       /*!< Pickup a record for return */
    }
}
