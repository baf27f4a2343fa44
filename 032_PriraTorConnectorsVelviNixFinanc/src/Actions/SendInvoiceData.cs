/*
 * Turns flat upload fields named like "Line[n]:Name" into ordered invoice line items and sends
 * them to the financials web service. GetBuiltinUploadFieldsAsync offers a starter set of line-1
 * fields and allows any other names, so users can add further lines and properties.
 * UploadDocumentAsync groups the filled fields by line number through ReadInvoiceLines and
 * ParseFieldName, and converts each value with UploadFieldTypes.ParseFieldValue. It then gets a
 * client from the connector, and ProcessResponse turns the per-line response messages into the
 * result. Any exception in that path, including a badly formed name or an unparseable value,
 * becomes a Failed result carrying the exception message.
 */
using System.Text.RegularExpressions;

using Microsoft.Extensions.Logging;

using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.SendInvoiceData;


namespace PriraTor.Connectors.VelviNix.Financials.Actions;


/// <summary>
/// Send Invoice
/// </summary>
internal class SendInvoiceData
(
    Connector connector
)
 : IUpload
{
    private readonly Connector _connector = connector;


    public Task<ActionResult> GetBuiltinUploadFieldsAsync
    (
        IContext                context,
        IFieldSetDefinition     uploadFieldSet,
        CancellationToken       cancellationToken
    )
    {
        // Each built-in field is registered with the full type list and the String type, except
        // LNE_ID, which is given the Integer type; the selected type decides how ParseFieldValue
        // converts the value at upload.
        uploadFieldSet.AddField("Line[1]:WarehouseName", string.Empty, false, UploadFieldTypes.AllFieldTypes, UploadFieldTypes.StringFieldType, 0, 0, default(ValueRequiredTypes));

        uploadFieldSet.AddField("Line[1]:TableName", string.Empty, false, UploadFieldTypes.AllFieldTypes, UploadFieldTypes.StringFieldType, 0, 0, default(ValueRequiredTypes));

        uploadFieldSet.AddField("Line[1]:IMP_NAME", string.Empty, false, UploadFieldTypes.AllFieldTypes, UploadFieldTypes.StringFieldType, 0, 0, default(ValueRequiredTypes));

        uploadFieldSet.AddField("Line[1]:BAT_NAME", string.Empty, false, UploadFieldTypes.AllFieldTypes, UploadFieldTypes.StringFieldType, 0, 0, default(ValueRequiredTypes));

        uploadFieldSet.AddField("Line[1]:DOC_ID", string.Empty, false, UploadFieldTypes.AllFieldTypes, UploadFieldTypes.StringFieldType, 0, 0, default(ValueRequiredTypes));

        uploadFieldSet.AddField("Line[1]:LNE_ID", string.Empty, false, UploadFieldTypes.AllFieldTypes, UploadFieldTypes.IntegerFieldType, 0, 0, default(ValueRequiredTypes));

        // Users may type extra names such as "Line[2]:DOC_ID", but every filled field still has to
        // match the Line[#]: pattern or ParseFieldName throws during upload.
        uploadFieldSet.AllowArbitraryFieldNameEntry = true;

        uploadFieldSet.AvailableFieldTypes = UploadFieldTypes.AllFieldTypes;

        return Task.FromResult
        (
            new ActionResult(StatusCodes.Ok)
        );
    }


    public Task<ActionResult> GetCustomUploadFieldsAsync
    (
        IContext                        context,
        ISettings                       connectionSettings,
        ClientAuthorisation             clientAuthorisation,
        ISettings                       uploadSettings,
        IFieldSet                       uploadFieldSet,
        ICustomFields                   customFields,
        CancellationToken               cancellationToken
    )
    {
        return Task.FromResult
        (
            new ActionResult(StatusCodes.Ok)
        );
    }


    public async Task<ActionResult> UploadDocumentAsync
    (
        IContext                    context,
        ISettings                   connectionSettings,
        ClientAuthorisation         clientAuthorisation,
        ISettings                   uploadSettings,
        IFieldSet                   uploadFieldSet,
        UploadFileInfo              fileInfo,
        IDocumentReferenceCollection documentReferences,
        CancellationToken           cancellationToken
    )
    {
        try
        {
            var request = new SendInvoiceRequest
            {
                Items = ReadInvoiceLines(context.Logger, uploadFieldSet.Fields)
            };

            // The fields are already parsed by this point, so bad field names fail before any
            // client is requested; a failed client creation returns the connector's message
            // without sending anything.
            var (success, message, client) = _connector.CreateWebServicesClient(context, connectionSettings);

            if(!success)
                return new ActionResult(StatusCodes.Failed, message);

            // The using block disposes the client after the response is processed, and also when
            // the call throws.
            using(client)
            {
                context.Logger.LogInformation("Uploading invoice data. Items={Count}", request.Items.Count);

                SendInvoiceResponse response =
                    await client.TalletiaSendInvoiceData
                    (
                        request,
                        cancellationToken
                    )
                    .ConfigureAwait(false);

                return ProcessResponse(context, response);
            }
        }
        catch(Exception ex)
        {
            // The log gets the full exception text, but the result carries only ex.Message.
            context.Logger.LogWarning(ex, ex.ToString());

            return new ActionResult(StatusCodes.Failed, ex.Message);
        }
    }


    public bool SettingDefinitions
    (
        IContext     context,
        ISettings    settingDefinitions
    )
    {
        return true;
    }


    private static IReadOnlyList<SendInvoiceRequestItem> ReadInvoiceLines
    (
        ILogger                                     logger,
        IEnumerable<ITargetField>                  uploadFields
    )
    {
        Dictionary<int, SendInvoiceRequestItem> lines = new Dictionary<int, SendInvoiceRequestItem>();

        foreach(ITargetField upload_field in uploadFields)
        {
            // Empty is allow + considered missing (default)
            if(string.IsNullOrEmpty(upload_field.Value))
                continue;

            var (line_no, name) = ParseFieldName(upload_field.Name);

            // An item is created on the first filled field for its line, so a line whose fields
            // are all empty sends nothing.
            if(!lines.TryGetValue(line_no, out var line))
            {
                line = new SendInvoiceRequestItem
                {
                    Properties = new Dictionary<string, object?>()
                };

                lines[ line_no ] = line;
            }

            // The cast below works because Properties is created as a Dictionary just above.
            // Because it assigns through the indexer, a name repeated on the same line keeps its
            // last value.
            logger.LogInformation("Setting line {LineNo} property '{Name}' = '{Value}'", line_no, name, upload_field.Value);

            ((Dictionary<string, object?>)line.Properties)[ name ] = UploadFieldTypes.ParseFieldValue(upload_field);
        }

        return
            lines
            .OrderBy(kvp => kvp.Key)
            .Select(kvp => kvp.Value)
            .ToArray();
    }


    /// <summary>
    /// The match ignores case and keeps the name's case, so "line[03]:Amount" gives (3, "Amount");
    /// everything after the first "]:" is the name.
    /// </summary>
    private static readonly Regex _lineFieldRegex = new Regex("^Line\\[(?<line>\\d+)\\]:(?<name>.+)$", RegexOptions.IgnoreCase);

    private static (int LineNo, string Name) ParseFieldName(string fieldName)
    {
        var match = _lineFieldRegex.Match(fieldName);

        if(!match.Success)
            throw new ArgumentException($"Field name '{fieldName}' is incorrectly formatted. Name must start with 'Line[#]:' where # is the line number");

        string line_str = match.Groups[ "line" ].Value;
        string name     = match.Groups[ "name" ].Value;

        // Because \d+ already limits this part to digits, TryParse fails mainly when the number is
        // beyond int range, such as Line[99999999999].
        if(!int.TryParse(line_str, out var line_no))
            throw new Exception($"Field name '{fieldName}' is formatted incorrectly. Line number part is not a valid integer");

        return (line_no, name);
    }


    /// <summary>
    /// Any message on any response item makes the whole result Failed, whatever its
    /// NotificationType. With no messages on any item, the result is Ok with an empty list.
    /// </summary>
    private static ActionResult ProcessResponse(IContext context, SendInvoiceResponse response)
    {
        StatusCodes status = StatusCodes.Ok;

        List<string> messages = new List<string>();

        // Lines are counted by the position of each item in the response, starting at 1, and not
        // by the numbers in the field names.
        int line = 1;

        foreach(var item in response.Items)
        {
            if(item.Messages is not null)
            {
                foreach(var msg in item.Messages)
                {
                    context.Logger.LogWarning("Line #{Number}: Code='{Code}' Message='{Message}' NotificationType='{Type}'", line, msg.Code, msg.Message, msg.NotificationType);
                    messages.Add($"Line #{line} {msg.Message}");

                    status = StatusCodes.Failed;
                }
            }

            line++;
        }

        return new ActionResult(status, messages);
    }
}

/// <summary>
/// Splits a name of the form "&lt;Collection&gt;[&lt;n&gt;]:&lt;name&gt;", for example
/// "Line[2]:Qty" into ("Line", 2, "Qty"). The collection part may hold only word characters.
/// </summary>
static class UploadCollectionItemFieldNameParser
{
    static public (string CollectionName, int Number, string FieldName) Parse(string field_name)
    {
        Match m = _nameRegex.Match(field_name);

        if(!m.Success)
            throw new ArgumentException($"Field name '{field_name}' is incorrectly formatted - name must start with '<Collection>[<ItemNumber>]:'.\nFor example: 'Line[1]'");

        string collection   = m.Groups[ "collection" ].Value;
        string number       = m.Groups[ "number" ].Value;
        string name         = m.Groups[ "name" ].Value;

        // As in ParseFieldName, the regex admits only digits, so this throws mainly when the
        // number overflows int.
        if(!int.TryParse(number, out var num))
            throw new Exception($"Field name '{field_name}' is formatted incorrectly. Item number part is not a valid integer");
        
        return (collection, num, name);
    }


    private static readonly Regex _nameRegex = new Regex("^(?<collection>\\w+)\\[(?<number>\\d+)\\]:(?<name>.+)$", RegexOptions.IgnoreCase);
}
