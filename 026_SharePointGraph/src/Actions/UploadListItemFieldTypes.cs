namespace SharePointGraph.Actions;

/// <summary>
/// The field types a list column can be mapped as; each upload converts a field's value by the
/// type selected.
/// </summary>
internal static class UploadListItemFieldTypes
{
    public static readonly string[] All = ["Text", "Number", "Currency", "Date & Time", "Yes/No", "Choice", "MultiChoice", "Lookup", "MultiLookup"];
}
