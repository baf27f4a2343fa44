/*
 * Builds a Xero invoice from the values of an upload field set and posts it, then attaches the
 * uploaded file to it. GetBuiltinUploadFieldsAsync declares the fixed fields a user can fill.
 * UploadDocumentAsync creates an API client, turns the filled field set into an Invoice through
 * ParseInvoiceFields, uploads it, and attaches the file bytes to the ID that comes back. Field
 * names are shared through the HeaderFields constants, so declaration and parsing stay in step.
 * The decimal places setting is registered in SettingDefinitions and read back at upload time.
 */
using PriraTor.Connectors.Xero.Library;
using PriraTor.Connectors.Xero.Library.Model;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using Xero.NetStandard.OAuth2.Model.Accounting;

namespace PriraTor.Connectors.Xero.Actions
{
	internal class InvoiceHeaderUploadProvider :
		IUpload,
		IActionProvider
	{
		#region ControlTypes 

		/// <summary>
		/// Type names offered to the field set; each single-element array below limits a field to
		/// exactly one of them.
		/// </summary>
		private const string BOOLEAN_FIELD_TYPE = "Boolean";
		private const string CURRENCY_FIELD_TYPE = "Currency";
		private const string DATE_FIELD_TYPE = "Date";
		private const string DECIMAL_FIELD_TYPE = "Decimal";
		private const string GUID_FIELD_TYPE = "Guid";
		private const string STRING_FIELD_TYPE = "String";

		private string[] BOOLEAN_FIELD_TYPES = new[] { BOOLEAN_FIELD_TYPE };
		private string[] CURRENCY_FIELD_TYPES = new[] { CURRENCY_FIELD_TYPE };
		private string[] DATE_FIELD_TYPES = new[] { DATE_FIELD_TYPE };
		private string[] DECIMAL_FIELD_TYPES = new[] { DECIMAL_FIELD_TYPE };
		private string[] GUID_FIELD_TYPES = new[] { GUID_FIELD_TYPE };
		private string[] STRING_FIELD_TYPES = new[] { STRING_FIELD_TYPE };

		/// <summary>
		/// The full list assigned to AvailableFieldTypes, so every type used by a declared field
		/// must appear here.
		/// </summary>
		private string[] FIELD_TYPES = new[] {
				STRING_FIELD_TYPE,
				BOOLEAN_FIELD_TYPE,
				CURRENCY_FIELD_TYPE,
				DATE_FIELD_TYPE,
				DECIMAL_FIELD_TYPE,
				GUID_FIELD_TYPE
		};

		#endregion

		#region Constructor 

		internal InvoiceHeaderUploadProvider(
			Connector connector)
		{
			// The connector is kept to create a fresh API client on each UploadDocumentAsync call.
			_connector = connector;
		}
		#endregion

		#region IActionProvider Implementation 

		public bool SettingDefinitions(
			IContext context,
			ISettings setting_definitions)
		{
			// The value registered here is read back with UnitDecimalPlaces.GetValue in
			// UploadDocumentAsync and passed to the invoice upload.
			UnitDecimalPlaces.AddSetting(setting_definitions);
			return true;
		}

		/// <summary>
		/// These names must match exactly in AddField and in the ParseInvoiceFields switch; the
		/// switch has no default, so a field whose name matches no case is dropped without error.
		/// </summary>
		private static class HeaderFields
		{
			public const string AccountCode = "Account Code";
			public const string ContactId = "Contact ID";
			public const string CurrencyCode = "Currency Code";
			public const string CurrencyRate = "Currency Rate";
			public const string Description = "Description";
			public const string DueDate = "Due Date";
			public const string InvoiceDate = "Invoice Date";
			public const string InvoiceNumber = "Invoice Number";
			public const string InvoiceType = "Invoice Type";
			public const string IsTaxInclusive = "Is Tax Inclusive";
			public const string Reference = "Reference";
			public const string StatusCode = "Status Code";
			public const string TaxRate = "Tax Rate";
			public const string Total = "Total";
			public const string TaxAmount = "Tax Amount";
		}
		
		private Connector _connector;

		#endregion

		#region IUpload Implementation 


		/// <summary>
		/// Header values such as contact, dates, currency, type and status go on the invoice, while
		/// account code, description, tax and total go on its single line item. For example, Is Tax
		/// Inclusive "false" gives Exclusive, and an empty or absent value leaves the Inclusive
		/// default.
		/// </summary>
		private static Invoice ParseInvoiceFields(IContext context, IFieldSet field_set)
		{
			context.Logger.LogInformation("Parsing header fields");
			var invoice = new Invoice
			{
				LineAmountTypes = LineAmountTypes.Inclusive, // Default
				Type = Invoice.TypeEnum.ACCPAY, // Default
				Status = Invoice.StatusEnum.DRAFT // Default
			};
			// The line item is attached before the loop, so the line-level cases fill the same
			// object that is uploaded.
			var line_item = new LineItem();
			invoice.LineItems = new List<LineItem> { line_item };
			foreach (var field in field_set.BuiltinFields)
			{
				// Empty values are skipped, so the defaults above stay in place and the converters
				// never receive an empty string.
				if (string.IsNullOrEmpty(field.Value))
				{
					continue;
				}
				switch (field.Name)
				{
					case HeaderFields.AccountCode:
						line_item.AccountCode = field.Value;
						break;
					case HeaderFields.ContactId:
						invoice.Contact = new Contact
						{
							ContactID = StringConverter.ConvertToGuid(field.Value)
						};
						break;
					case HeaderFields.CurrencyCode:
						// Enum.Parse is case-sensitive and throws on an unknown code; that
						// exception reaches the general catch in UploadDocumentAsync and is
						// returned as ConnectionError.
						invoice.CurrencyCode = (CurrencyCode)Enum.Parse(typeof(CurrencyCode), field.Value);
						break;
					case HeaderFields.CurrencyRate:
						invoice.CurrencyRate = StringConverter.ConvertToDecimal(field.Value);
						break;
					case HeaderFields.Description:
						line_item.Description = field.Value;
						break;
					case HeaderFields.DueDate:
						invoice.DueDate = StringConverter.ConvertToDate(field.Value);
						break;
					case HeaderFields.InvoiceDate:
						invoice.Date = StringConverter.ConvertToDate(field.Value);
						break;
					case HeaderFields.InvoiceNumber:
						invoice.InvoiceNumber = field.Value;
						break;
					case HeaderFields.InvoiceType:
						invoice.Type = InvoiceTypeNames.ToEnum(field.Value);
						break;
					case HeaderFields.IsTaxInclusive:
						invoice.LineAmountTypes = StringConverter.ConvertToBoolean(field.Value)
							? LineAmountTypes.Inclusive
							: LineAmountTypes.Exclusive;
						break;
					case HeaderFields.Reference:
						invoice.Reference = field.Value;
						break;
					case HeaderFields.StatusCode:
						invoice.Status = InvoiceStatusNames.ToEnum(field.Value);
						break;
					case HeaderFields.TaxAmount:
						line_item.TaxAmount = StringConverter.ConvertToDecimal(field.Value);
						break;
					case HeaderFields.TaxRate:
						// The Tax Rate value is passed through unchanged as the line's TaxType
						// string.
						line_item.TaxType = field.Value;
						break;
					case HeaderFields.Total:
						line_item.LineAmount = StringConverter.ConvertToCurrency(field.Value);
						break;
				}
			}
			return invoice;
		}

		public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
		{
			// With arbitrary names disabled, users can only map the fields added below.
			upload_field_set.AllowArbitraryFieldNameEntry = false;

			upload_field_set.AvailableFieldTypes = FIELD_TYPES;

			// Invoice Type and Status Code are required and declared with default values; the
			// defaults set in ParseInvoiceFields (ACCPAY, DRAFT) apply only when the incoming
			// value is empty.
			upload_field_set.AddField(HeaderFields.InvoiceType, "ACCPAY", true, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.Required);
			upload_field_set.AddField(HeaderFields.StatusCode, "SUBMITTED", true, STRING_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.Required);

			// Contact ID is the other required field and is limited to the Guid type; it is
			// converted with ConvertToGuid during parsing.
			upload_field_set.AddField(HeaderFields.ContactId, "", false, GUID_FIELD_TYPES, GUID_FIELD_TYPE, 0, 38, ValueRequiredTypes.Required);
			upload_field_set.AddField(HeaderFields.CurrencyCode, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.CurrencyRate, "", false, DECIMAL_FIELD_TYPES, DECIMAL_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.InvoiceNumber, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.Reference, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.InvoiceDate, "", false, DATE_FIELD_TYPES, DATE_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.DueDate, "", false, DATE_FIELD_TYPES, DATE_FIELD_TYPE);

			upload_field_set.AddField(HeaderFields.IsTaxInclusive, "", false, BOOLEAN_FIELD_TYPES, BOOLEAN_FIELD_TYPE);

			upload_field_set.AddField(HeaderFields.TaxRate, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.AccountCode, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.Description, "", false, STRING_FIELD_TYPES, STRING_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.Total, "", false, CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE);
			upload_field_set.AddField(HeaderFields.TaxAmount, "", false, CURRENCY_FIELD_TYPES, CURRENCY_FIELD_TYPE);

			return Task.FromResult(new ActionResult(StatusCodes.Success));
		}

		/// <summary>
		/// No custom fields are offered, so this reports success without changing anything.
		/// </summary>
		public Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token)
		{
			return Task.FromResult(new ActionResult(StatusCodes.Success));
		}

		// Upload document
		public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set, UploadFileInfo fileInfo, IDocumentReferenceCollection document_references, CancellationToken cancellation_token)
		{
			try
			{
				(var actionResult, var client) = _connector.CreateApiClient(context, connection_settings, client_authorisation);
				// A failed client creation is returned as is, before any parsing or network call.
				if (actionResult.Status != StatusCodes.Success)
				{
					return actionResult;
				}

				var decimal_places = UnitDecimalPlaces.GetValue(upload_settings);

				var invoice = ParseInvoiceFields(context, upload_field_set);

				// The invoice is created first because the attachment call needs its ID; if a
				// later step fails, this method does not remove the invoice already created.
				var uploadInvoiceResult = await client.UploadInvoiceAsync(invoice, decimal_places).ConfigureAwait(false);
				if (!uploadInvoiceResult.Succeeded)
				{
					return new ActionResult(StatusCodes.ConnectionError, uploadInvoiceResult.ErrorMessage);
				}

				// ID of the newly created invoice, used to link the attachment below.
				var invoiceId = uploadInvoiceResult.Value.InvoiceID!.Value;

				// The whole file is copied into memory because the attachment call takes a byte
				// array, so memory use grows with the file size.
				using var memoryStream = new MemoryStream();
				await fileInfo.Stream.CopyToAsync(memoryStream).ConfigureAwait(false);
				var fileData = memoryStream.ToArray();

				var uploadAttachmentResult = await client.UploadInvoiceAttachmentAsync(invoiceId, fileInfo.Name, fileData).ConfigureAwait(false);
				if (!uploadAttachmentResult.Succeeded)
				{
					return new ActionResult(StatusCodes.ConnectionError, uploadAttachmentResult.ErrorMessage);
				}

				return new ActionResult(StatusCodes.Success);
			}
			catch (UnauthorisedException ex)
			{
				// Authorisation failures map to AuthenticationFailure so callers can tell them
				// apart from other errors.
				context.Logger.LogWarning(ex, ex.ToString());
				return new ActionResult(StatusCodes.AuthenticationFailure, ex.Message);
			}
			catch (Exception ex)
			{
				// Every other exception, including field conversion errors from
				// ParseInvoiceFields, is logged and reported as ConnectionError with its message.
				context.Logger.LogError(ex, ex.ToString());
				return new ActionResult(StatusCodes.ConnectionError, ex.Message);
			}
		}
		#endregion
	}
}
