/*
 * Three placeholder kinds, with Reference as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum WorkflowDocumentPlaceholderType
    {
        Reference = 0,
        InitiatingRecord = 1,
        WorkingDocument = 2
    }
}
