/*
 * Attaches an uploaded file or a link to an accounts payable invoice. GetBuiltinUploadFieldsAsync
 * declares the expected fields: a required integer invoice id, and an "Attachment" field set
 * holding name, type, link URL and media type. UploadDocumentAsync reads the same fields back
 * through the shared constant names and validates the invoice id. It then opens an accounts
 * payable client and passes control to PostAttachmentAsync, which builds the Attachment and sends
 * it with the file stream. Failures are logged and returned as ActionResult status codes instead
 * of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Common;
using Microsoft.Extensions.Logging;
using Blackbaud.SkyApi;
using Blackbaud.SkyApi.AccountsPayable;
using AP = Blackbaud.SkyApi.AccountsPayable;


namespace PriraTor.Connectors.FinancialEdgeNxt.Actions

{
	internal sealed class PurchaseInvoiceAttachmentUpload : IUpload
	{
		/// <summary>
		/// These names are used both to declare the attachment fields and as the keys in
		/// PostAttachmentAsync. Renaming one changes the declared field and its lookup together.
		/// </summary>
		private static class AttachmentFields
		{
			public const string Name = "Name";
			public const string Type = "Type";
			public const string MediaType = "Media Type";
			public const string Url = "Link URL";
		}

		/// <summary>
		/// Names the required integer field holding the target invoice's record id. It is used both
		/// to declare the field and to read its value.
		/// </summary>
		private const string InvoiceId = "Invoice Id";
		private readonly Connector _connector;

		public PurchaseInvoiceAttachmentUpload( Connector connector )
		{
			_connector = connector;
		}

		public bool SettingDefinitions( IContext context, ISettings settingDefinitions )
		{
			return true;
		}

		public Task< ActionResult > GetBuiltinUploadFieldsAsync( IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken )
		{
			uploadFieldSet.AvailableFieldTypes = UploadFieldTypes.AllFieldTypes;
			uploadFieldSet.AllowArbitraryFieldNameEntry = false;

			uploadFieldSet.AddField( InvoiceId, "", false, UploadFieldTypes.IntegerFieldTypes, "Integer", 0, 0, ValueRequiredTypes.Required );

			// The field set requires no value, so any attachment field may be left empty.
			// UploadDocumentAsync only rejects the set when it is ignored.
			var attachmentFields = uploadFieldSet.AddFieldSet( "Attachment", UploadFieldTypes.AllFieldTypes, false, ValueRequiredTypes.None );
			attachmentFields.AddField( AttachmentFields.Name, "", false, UploadFieldTypes.StringFieldTypes, "String", 0, 0, ValueRequiredTypes.None );
			attachmentFields.AddField( AttachmentFields.Type, "", false, UploadFieldTypes.StringFieldTypes, "String", 0, 0, ValueRequiredTypes.None );
			attachmentFields.AddField( AttachmentFields.Url, "", false, UploadFieldTypes.StringFieldTypes, "String", 0, 0, ValueRequiredTypes.None );
			attachmentFields.AddField( AttachmentFields.MediaType, "", false, UploadFieldTypes.IntegerFieldTypes, "Integer", 0, 0, ValueRequiredTypes.None );

			return Task.FromResult( new ActionResult( StatusCodes.Success, null ) );
		}

		public Task< ActionResult > GetCustomUploadFieldsAsync( IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, ICustomFields customFields, CancellationToken cancellationToken )
		{
			return Task.FromResult( new ActionResult( StatusCodes.Success, null ) );
		}

		public async Task< ActionResult > UploadDocumentAsync( IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken )
		{
			try
			{
				var recordIdStr = uploadFieldSet.Fields[InvoiceId].Value;
				// A non-integer value such as "12a" returns UnexpectedError before any client is
				// created.
				if ( !int.TryParse( recordIdStr, out var recordId ) )
				{
					context.Logger.LogWarning( "Invoice record id is not a valid integer: Value={RecordId}", recordIdStr );
					return new ActionResult( StatusCodes.UnexpectedError, "Invoice record id is not a valid integer: Value=" + recordIdStr );
				}

				var attachmentFields = uploadFieldSet.FieldSets[ "Attachment" ];
				// An ignored field set leaves nothing to build an attachment from, so the upload
				// stops here.
				if ( attachmentFields.IsIgnored )
				{
					context.Logger.LogWarning( "Attachment fields are not defined" );
					return new ActionResult( StatusCodes.UnexpectedError, "Attachment fields are not defined" );
				}

				using ( var client = _connector.CreateAccountsPayableClient( context, connectionSettings, clientAuthorisation ) )
				{
					await PostAttachmentAsync( context.Logger, client, attachmentFields, fileInfo, recordId ).ConfigureAwait( false );
					return new ActionResult( StatusCodes.Success, null );
				}
			}
			catch ( HttpClientException x ) when ( x.StatusCode == (int) System.Net.HttpStatusCode.Unauthorized )
			{
				context.Logger.LogWarning( x, "Upload invoice attachment unauthorised: {ex}", x );
				return new ActionResult( StatusCodes.ConnectionDetailsInvalid, "Upload invoice attachment unauthorised. Error=" + x.Message );
			}
			catch ( HttpClientException x ) when ( x.StatusCode == (int) System.Net.HttpStatusCode.Forbidden )
			{
				context.Logger.LogWarning( x, "Upload invoice attachment forbidden: {ex}", x );
				return new ActionResult( StatusCodes.MissingPermissions, "Upload invoice attachment forbidden. Error=" + x.Message );
			}
			catch ( HttpClientException< DomainErrorMessage > x ) when ( x.StatusCode == (int) System.Net.HttpStatusCode.BadRequest )
			{
				// The cast gives both sides of ?? a common type. Example: Error "Invalid" with
				// Details ["a","b"] yields "Error: Invalid\nDetails: a\nb"; with no details the
				// message is just "Error: Invalid".
				var details = string.Join( "\n", x.Result?.Details ?? (IEnumerable<string>) Array.Empty<string>() );
				var message = string.IsNullOrEmpty( details ) ? "Error: " + x.Result?.Error : "Error: " + x.Result?.Error + "\nDetails: " + details;
				context.Logger.LogWarning( x, message );
				return new ActionResult( StatusCodes.UnexpectedError, message );
			}
			catch ( Exception x )
			{
				context.Logger.LogWarning( x, "Upload invoice exception: {ex}", x );
				return new ActionResult( StatusCodes.UnexpectedError, "Upload invoice exception. Error=" + x.Message );
			}
		}

		private static async Task PostAttachmentAsync( ILogger logger, SkyApi.AccountsPayableClient client, IFieldSet attachmentFields, UploadFileInfo fileInfo, int recordId )
		{
			logger.LogInformation( "Processing '{FieldSetName}'", attachmentFields.Name );

			var attachment = new AP.Attachment();
			attachment.ParentId = recordId;

			// The type is resolved before the loop so that the Url case can test it whatever order
			// the fields come in.
			attachment.Type = AttachmentTypes.FromName( attachmentFields.Fields[ AttachmentFields.Type ].Value );
			logger.LogInformation( "Attachment Type = {AttachmentType}", attachment.Type );

			foreach ( var field in attachmentFields.Fields )
			{
				logger.LogInformation( "{FieldName} = '{FieldValue}'", field.Name, field.Value );
				switch ( field.Name )
				{
					case AttachmentFields.Name:
						attachment.Name = field.Value;
						break;
					case AttachmentFields.MediaType:
						attachment.MediaType = field.Value;
						break;
					case AttachmentFields.Url:
						// A URL is kept only for Link attachments; for any other type the Link URL
						// field is ignored.
						if ( attachment.Type == AttachmentType.Link )
						{
							attachment.Url = field.Value;
						}
						break;
				}
			}

			Stream stream = null;
			// Only Physical attachments carry file content. The content type is looked up from the
			// file name's extension, for example ".pdf", through MimeTypeMapper.
			if ( attachment.Type == AttachmentType.Physical )
			{
				var ext      = Path.GetExtension( fileInfo.Name );
				var mimeType = MimeTypeMapper.Instance.QueryMimeType( ext );

				attachment.File = new AP.AttachmentFileInfo();
				attachment.File.FileName = fileInfo.Name;
				attachment.File.ContentType = mimeType;
				// Convert.ToInt32 throws OverflowException for lengths above int.MaxValue bytes.
				// That exception is caught in UploadDocumentAsync as UnexpectedError.
				attachment.File.ContentLength = Convert.ToInt32( fileInfo.Length );

				stream = fileInfo.Stream;
			}

			// For non-Physical types the stream is null: using skips disposal and null is passed
			// to CreateInvoiceAttachmentAsync. For Physical types, fileInfo's stream is disposed
			// here once the upload returns.
			using ( stream )
			{
				// Create attachment...
				logger.LogInformation( "Uploading attachment to invoice record number {RecordId}", recordId );
				var result = await client.CreateInvoiceAttachmentAsync( attachment, stream ).ConfigureAwait( false );
				logger.LogInformation( "Attachment upload successful: Id={RecordId}", result.RecordId );
			}
		}
	}
}
