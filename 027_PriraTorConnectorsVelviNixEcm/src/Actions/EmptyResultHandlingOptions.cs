/*
 * Two possible outcomes for handling an empty result: success or error.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Actions
{
    internal enum EmptyResultHandlingOptions
    {
        ReturnSuccess,
        ReturnError
    }
}
