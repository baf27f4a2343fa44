namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Implicit codes start at 0 for PutInBox; reordering members changes the values clients
    /// receive.
    /// </summary>
    public enum PsoActionType
    {
        PutInBox,        /*!< put into the next available box */
        MoveToNewHome,   /*!< move to a new contaniner home */
        CloseRecord      /*!< close the record */
    }
}
