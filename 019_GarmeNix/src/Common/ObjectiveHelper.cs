namespace GarmeNix.Common;

using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Extensions;
using GarmeNix.Api.Models.Options;
using GarmeNix.Api.Models.Requests;
using GarmeNix.Api.Models.Responses;
using System.Text.RegularExpressions;

/// <summary>
///     Helper class for object-related operations.
/// </summary>
public static class ObjectiveHelper
{
    private const string ObjectNameIdDelimiter = "-obj$ID";
    private const string ObjectStringDelimiter = " || ";

    /// <summary>
    ///     Builds a string representation of an object based on the specified value type.
    /// </summary>
    /// <param name="logger">The logger to use for logging warnings.</param>
    /// <param name="valueType">The type of value to return.</param>
    /// <param name="objectName">The name of the object.</param>
    /// <param name="objectId">The ID of the object.</param>
    /// <returns>The string representation of the object.</returns>
    internal static string BuildObjectIdString(ILogger logger,
                                               ReturnValueTypeEnum valueType,
                                               string objectName,
                                               string objectId)
    {
        var resultString = "";
        try
        {
            // Any value type not listed here leaves the result as an empty string.
            switch (valueType)
            {
                case ReturnValueTypeEnum.ObjectIdString:
                    resultString = objectId;
                    break;
                case ReturnValueTypeEnum.ObjectIdNameString:
                    // The delimiter carries no padding of its own, so these spaces keep the label
                    // readable. SplitObjectIdString trims them off again, which lets this output
                    // round-trip into a name and an ID.
                    resultString = $"{objectName} {ObjectNameIdDelimiter} {objectId}";
                    break;
                case ReturnValueTypeEnum.ObjectNameString:
                    resultString = objectName;
                    break;
            }

            return resultString;
        }
        catch (Exception ex)
        {
            // Failures are logged as warnings and turned into an empty string, so callers never
            // see an exception from this method.
            logger.LogWarning(ex, ex.ToString());
            return "";
        }
    }

    /// <summary>
    /// Splits an object ID string into components (Name, ID, and optional version number).
    /// </summary>
    /// <param name="logger">The logger for capturing errors and warnings.</param>
    /// <param name="objectIdString">The input string representing the object ID, which may include name, version, or custom formatting (e.g., "Driver License-objectId").</param>
    /// <param name="objectName">The extracted object name, if present in the input string; otherwise, an empty string.</param>
    /// <param name="objectId">The extracted object ID from the string.</param>
    internal static void SplitObjectIdString(ILogger logger,
                                             string objectIdString,
                                             out string objectName,
                                             out string objectId)
    {
        SplitObjectIdString(logger, objectIdString, out objectName, out objectId, out _);
    }

    /// <summary>
    /// Splits an object ID string into components (Name, ID, and optional version number).
    /// </summary>
    /// <param name="logger">The logger for capturing errors and warnings.</param>
    /// <param name="objectIdString">The input string representing the object ID, which may include name, version, or custom formatting (e.g., "Driver License-objectId[,1]").</param>
    /// <param name="objectName">The extracted object name, if present in the input string; otherwise, an empty string.</param>
    /// <param name="objectId">The extracted object ID from the string.</param>
    /// <param name="versionNumber">The extracted version number, if specified; otherwise, an empty string.</param>
    internal static void SplitObjectIdString(ILogger logger,
                                             string objectIdString,
                                             out string objectName, out string objectId, out string versionNumber)
    {
        // The outputs are cleared before the try block, so every early return and every caught
        // exception leaves empty strings rather than partial values.
        objectName = "";
        objectId = "";
        versionNumber = "";
        try
        {
            if (string.IsNullOrWhiteSpace(objectIdString))
            {
                return;
            }

            // The delimiter is matched as a whole string, so a name containing just "-" or "$"
            // does not split. Splitting "Licence -obj$ID C12" gives two parts, which are trimmed
            // below.
            var parts = objectIdString.Split(new[] { ObjectNameIdDelimiter }, StringSplitOptions.None);
            switch (parts.Length)
            {
                case 1:
                {
                    // With no delimiter, the value counts as a bare ID only when it starts with a
                    // known identifier prefix. Otherwise the whole string is taken as a name, and
                    // the ID stays empty.
                    if (ObjectIdentifiers.StartsWithAny(objectIdString))
                    {
                        objectName = "";
                        objectId = objectIdString;
                    }
                    else
                    {
                        objectName = objectIdString;
                        objectId = "";
                    }

                    break;
                }
                case 2:
                    objectName = parts[0].Trim();
                    objectId = parts[1].Trim();
                    break;
                // Three or more parts mean the delimiter appears more than once, so the label
                // cannot be split reliably. All outputs are left empty in that case.
                default:
                    logger.LogWarning($"Object ID string is invalid: {objectIdString}");
                    return;
            }

            // A version follows the ID after a comma, as in "C12,3", which yields ID "C12" and
            // version "3". Only the first two comma pieces are used; anything after a second comma
            // is dropped.
            if (objectId.Contains(","))
            {
                var sID = objectId.Split(',');
                objectId = sID[0];
                versionNumber = sID[1];
            }
        }
        catch (Exception ex)
        {
            logger.LogWarning(ex, ex.ToString());
        }
    }

    /// <summary>
    /// Determines the type of an object based on its identifier format.
    /// </summary>
    /// <param name="objectId">
    /// The unique identifier of the object. The format should start with a letter sequence indicating the object type,
    /// followed by an optional sequence of numbers. Examples include "C" for Catalogue, "F" for Folder, "Q" for File, etc.
    /// </param>
    /// <returns>
    /// A <see cref="ObjectTypeEnum"/> value representing the type of the object, derived from the object identifier.
    /// </returns>
    internal static ObjectTypeEnum GetObjectTypeFromObjectId(string objectId)
    {
        // The prefix group only matches lowercase letters and the type letters after it must be
        // uppercase, so for "OD123" the prefix is empty, while "dkwlAB12" gives prefix "dkwl"
        // before upper-casing. Anything that fails the pattern throws rather than returning an
        // unknown type.
        var match = Regex.Match(objectId, @"^(?<prefix>[a-z]*)?[A-Z]{1,2}\d+$");

        // C 	        Catalogue
        // F 	        Folder
        // Q 	        File
        // J            FilePart
        // O 	        Container
        // OD           Document
        // R 	        Repository
        // K 	        Keyword
        // DKWL         Keyword Library
        // T 	        Custom field
        // TSYS         System field
        // DOTD         System object type
        // DUOT         Custom object type
        // G            Group
        // U 	        User
        // DRPT 	    Report
        // DWFD 	    Workflow

        if (!match.Success)
        {
            throw new Exception($"Invalid object type id: {objectId}");
        }

        // Upper-casing makes the switch labels match the lowercase prefix the regex captured. The
        // null fallback never applies, because a group's Value is an empty string when the group
        // did not match.
        var prefix = match.Groups["prefix"].Value?.ToUpperInvariant() ?? string.Empty;
        switch (prefix)
        {
            // An empty prefix means the ID is one or two uppercase letters followed by digits,
            // with no lowercase lead. Every such ID maps to document here, including "C5" or
            // "F12".
            case "":
                return ObjectTypeEnum.ObjectTypeDocument;
            case "C":
                return ObjectTypeEnum.ObjectTypeCatalogue;
            case "DKWL":
                return ObjectTypeEnum.ObjectTypeKeywordLibrary;
            case "DOTD":
                return ObjectTypeEnum.ObjectTypeSystemObjectType;
            case "DUOT":
                return ObjectTypeEnum.ObjectTypeCustomObjectType;
            case "EOBJ":
                return ObjectTypeEnum.ObjectTypeElectronicObject;
            case "F":
                return ObjectTypeEnum.ObjectTypeFolder;
            case "Q":
                return ObjectTypeEnum.ObjectTypeFile;
            case "J":
                return ObjectTypeEnum.ObjectTypeFilePart;
            case "K":
                return ObjectTypeEnum.ObjectTypeKeyword;
            case "R":
                return ObjectTypeEnum.ObjectTypeRepository;
            case "T":
                return ObjectTypeEnum.ObjectTypeCustomField;
            case "TSYS":
                return ObjectTypeEnum.ObjectTypeSystemField;
            case "G":
                return ObjectTypeEnum.ObjectTypeGroup;
            case "U":
                return ObjectTypeEnum.ObjectTypeUser;
            default:
                return ObjectTypeEnum.ObjectTypeUnknown;
        }
    }

    /// <summary>
    /// Determines whether the specified input string is a valid object ID string.
    /// </summary>
    /// <param name="inputValue">The input string to check.</param>
    /// <returns>True if the input string is a valid object ID string; otherwise, false.</returns>
    internal static bool IsObjectIdString(string inputValue)
    {
        // This checks only for the delimiter and does not validate the ID itself. A plain ID
        // without a name therefore returns false.
        return inputValue.Contains(ObjectNameIdDelimiter);
    }

    /// <summary>
    /// Retrieves the value of a specified field from a catalogue associated with an object.
    /// </summary>
    /// <param name="logger">The logger for logging errors or actions.</param>
    /// <param name="client">The Objective ECM client used for interacting with the API.</param>
    /// <param name="objectId">The ID of the object whose catalogue field value is being retrieved.</param>
    /// <param name="catalogueId">The ID of the catalogue containing the field.</param>
    /// <param name="fieldName">The name of the field whose value is being retrieved.</param>
    /// <returns>The value of the specified field as a string, or null if the field or value cannot be found.</returns>
    internal static string GetObjectCatalogueFieldValue(ILogger logger, EcmHttpClient client, string objectId,
                                                        string catalogueId,
                                                        string fieldName)
    {
        // The object is fetched first because each object kind reads its fields through its own
        // endpoint. Kinds not matched below leave responseValues null, and the method then returns
        // null.
        var obj = client.GetObjectByIdAsync(objectId).GetAwaiter().GetResult();
        List<ResponseCatalogueValue>? responseValues = null;
        switch (obj)
        {
            case ResponseEDocument eDocument:
                responseValues =
                    client.GetDocumentsFieldsByIdAsync(eDocument.Id)
                          .GetAwaiter()
                          .GetResult(); // Get the catalogue value from the document
                break;
            case ResponseDocumentVersion docver:
                responseValues = client.GetDocumentversionsFieldsByIdAsync(docver.Id).GetAwaiter().GetResult();
                break;
            case ResponseFilePart filePart:
                responseValues = client.GetFilepartsFieldsByIdAsync(filePart.Id).GetAwaiter().GetResult();
                break;
            case ResponseFile file:
                responseValues = client.GetFilesFieldsByIdAsync(file.Id).GetAwaiter().GetResult();
                break;
            case ResponseFolder folder:
                responseValues = client.GetFoldersFieldsByIdAsync(folder.Id).GetAwaiter().GetResult();
                break;
            case ResponseGroup group:
                responseValues = client.GetGroupsFieldsByIdAsync(group.Id).GetAwaiter().GetResult();
                break;
            case ResponseInternetLink internetLink:
                responseValues = client.GetInternetlinksFieldsByIdAsync(internetLink.Id).GetAwaiter().GetResult();
                break;
            case ResponseKeywordLibrary keywordLibrary:
                responseValues =
                    client.GetKeywordlibrariesFieldsByIdAsync(keywordLibrary.Id).GetAwaiter().GetResult();
                break;
            case ResponseKeyword keyword:
                responseValues = client.GetKeywordsFieldsByIdAsync(keyword.Id).GetAwaiter().GetResult();
                break;
            case ResponseLocation location:
                responseValues = client.GetLocationsFieldsByIdAsync(location.Id).GetAwaiter().GetResult();
                break;
            case ResponsePhysicalContainer physicalContainer:
                responseValues = client.GetPhysicalcontainersFieldsByIdAsync(physicalContainer.Id).GetAwaiter()
                                       .GetResult();
                break;
            case ResponsePhysicalDocument physicalDocument:
                responseValues = client.GetPhysicaldocumentsFieldsByIdAsync(physicalDocument.Id).GetAwaiter()
                                       .GetResult();
                break;
            case ResponsePhysicalObject physicalObject:
                responseValues = client.GetPhysicalobjectsFieldsByIdAsync(physicalObject.Id).GetAwaiter().GetResult();
                break;
            case ResponseReport report:
                responseValues = client.GetReportsFieldsByIdAsync(report.Id).GetAwaiter().GetResult();
                break;
            case ResponseRepository repository:
                responseValues = client.GetRepositoriesFieldsByIdAsync(repository.Id).GetAwaiter().GetResult();
                break;
            case ResponseUser user:
                responseValues = client.GetUsersFieldsByIdAsync(user.Id).GetAwaiter().GetResult();
                break;
            case ResponseWorkflow workflow:
                responseValues = client.GetWorkflowsFieldsByIdAsync(workflow.Id).GetAwaiter().GetResult();
                break;
        }

        // The field definition is looked up only after the object turns out to have catalogue
        // values, which avoids the definition request when there is nothing to read.
        if (responseValues is not null && responseValues.Any())
        {
            var fields = client.GetFieldsAsync(new GetFieldsOptions
            {
                ApplicableTo = catalogueId
            }).GetAwaiter().GetResult();

            // Field names are matched case-insensitively, and the first definition with a matching
            // name is used. The catalogue values are then matched to it by field ID, not by name.
            var field = fields.FirstOrDefault(x =>
                                                  string.Equals(x.Name, fieldName,
                                                                StringComparison.InvariantCultureIgnoreCase));
            if (field is not null)
            {
                var responseValue = responseValues.FirstOrDefault(x => x.Id == field.Id);
                if (responseValue is not null)
                {
                    // Only the first value of each field value entry is taken. Multiple entries
                    // are joined with newlines, so a field with two entries, "A" and "B", returns
                    // "A\nB".
                    var values = responseValue.FieldValues.Select(x => x.Values.FirstOrDefault());
                    return string.Join("\n", values);
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Sets the value of a specified field within a catalogue for an object.
    /// </summary>
    /// <param name="logger">The logger for logging errors or actions.</param>
    /// <param name="client">The ECM client for API communication.</param>
    /// <param name="objectId">The ID of the object whose catalogue is being updated.</param>
    /// <param name="updateFields">The list of catalogue fields to update.</param>
    /// <returns>Returns null, as the method performs an update operation.</returns>
    internal static string? SetObjectCatalogueFieldValue(ILogger logger, EcmHttpClient client, string objectId,
                                                         List<RequestCatalogue> updateFields)
    {
        // An object kind that is not matched below is skipped without any request or error, and
        // callers get null either way.
        var obj = client.GetObjectByIdAsync(objectId).GetAwaiter().GetResult();
        switch (obj)
        {
            case ResponseEDocument eDocument:
                client.PutDocumentsFieldsByIdAsync(eDocument.Id, null, updateFields)
                      .GetAwaiter().GetResult();
                break;
            case ResponseDocumentVersion docver:
                client.PutDocumentversionsFieldsByIdAsync(docver.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponseFilePart filePart:
                client.PutFilepartsFieldsByIdAsync(filePart.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponseFile file:
                client.PutFilesFieldsByIdAsync(file.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponseFolder folder:
                client.PutFoldersFieldsByIdAsync(folder.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponseGroup group:
                client.PutGroupsFieldsByIdAsync(group.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponseInternetLink internetLink:
                client.PutInternetlinksFieldsByIdAsync(internetLink.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponseKeywordLibrary keywordLibrary:
                client.PutKeywordlibrariesFieldsByIdAsync(keywordLibrary.Id, null, updateFields).GetAwaiter()
                      .GetResult();
                break;
            case ResponseKeyword keyword:
                client.PutKeywordsFieldsByIdAsync(keyword.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponseLocation location:
                client.PutLocationsFieldsByIdAsync(location.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponsePhysicalContainer physicalContainer:
                client.PutPhysicalcontainersFieldsByIdAsync(physicalContainer.Id, null, updateFields).GetAwaiter()
                      .GetResult();
                break;
            case ResponsePhysicalDocument physicalDocument:
                client.PutPhysicaldocumentsFieldsByIdAsync(physicalDocument.Id, null, updateFields).GetAwaiter()
                      .GetResult();
                break;
            case ResponsePhysicalObject physicalObject:
                client.PutPhysicalobjectsFieldsByIdAsync(physicalObject.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponseReport report:
                client.PutReportsFieldsByIdAsync(report.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponseRepository repository:
                client.PutRepositoriesFieldsByIdAsync(repository.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponseUser user:
                client.PutUsersFieldsByIdAsync(user.Id, null, updateFields).GetAwaiter().GetResult();
                break;
            case ResponseWorkflow workflow:
                client.PutWorkflowsFieldsByIdAsync(workflow.Id, null, updateFields).GetAwaiter().GetResult();
                break;
        }

        return null;
    }

    internal static string FormatObjectIdsResult(IEnumerable<ResponseRef> selectedItems,
                                                 ReturnValueTypeEnum valueType,
                                                 ILogger? logger = null)
    {
        // The logger may be null here, and it is passed on as it is. It is only used if building a
        // label throws.
        var values = selectedItems.Select(x =>
                                              BuildObjectIdString(
                                                  logger,
                                                  valueType,
                                                  x.GetName(),
                                                  x.Id));

        // Labels are joined with " || ". Because that separator is not escaped, a name that
        // already contains it cannot be told apart from the boundary between two labels.
        return string.Join(ObjectStringDelimiter, values ?? Array.Empty<string>());
    }
}
