/*
 * The enum members name the sub-fields that ModelBase matches when parsing initiation parameters
 * and workflows.
 */
namespace PriraTor.Connectors.SharePointOnline.Actions.Upload;

internal enum InitiationParameterFields
{
    Name,
    Value
}

internal enum WorkflowFields
{
    Name,
    Type,
    Version
}
