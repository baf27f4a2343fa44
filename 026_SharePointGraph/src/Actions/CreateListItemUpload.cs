/*
 * Creates a SharePoint list item through Microsoft Graph as an upload action.
 * GetBuiltinUploadFieldsAsync declares three required string fields: site URL, list and content
 * type. GetCustomUploadFieldsAsync reads those values, loads the list with its columns and content
 * types, and offers each visible, writable, non-reserved column as a custom field with an inferred
 * type. UploadDocumentAsync turns the filled custom fields into a Graph field value set, resolves
 * the content type id if one was given, posts a new item and records its id and URLs as document
 * references. Both Graph-calling methods open their own client through the connector and return
 * failures as ActionResult values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using Microsoft.Graph;
using Microsoft.Graph.Models;
using Microsoft.Graph.Sites.Item;
using Microsoft.Graph.Sites.Item.Lists.Item.ContentTypes.Item;
namespace SharePointGraph.Actions
{
	internal sealed class CreateListItemUpload : IUpload, IActionProvider
	{
		private const string SiteUrl = "Site Url";

		private const string List = "List";

		private const string ContentType = "Content Type";

		private const string StringFieldType = "String";

		private static readonly string[] StringFieldTypes = new string[1] { "String" };

		private readonly Connector _connector;

		/// <summary>
		/// Columns with these internal names are never offered as custom fields. They are compared
		/// case-insensitively against the raw column name, before decoding.
		/// </summary>
		private readonly string[] _reservedColumnNames = new string[2] { "ContentType", "FileLeafRef" };

		public CreateListItemUpload(Connector connector)
		{
			_connector = connector;
		}

		/// <summary>
		/// Returns true without adding any upload settings, so the action has no settings of its
		/// own.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings upload_settings)
		{
			return true;
		}

		public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken)
		{
			// The built-in fields only offer the "String" type, and arbitrary names are allowed so
			// users can add custom fields the list lookup did not return.
			uploadFieldSet.AvailableFieldTypes = StringFieldTypes;
			uploadFieldSet.AllowArbitraryFieldNameEntry = true;
			uploadFieldSet.AddField("Site Url", null, required: true, StringFieldTypes, "String", 0, 0, ValueRequiredTypes.None);
			uploadFieldSet.AddField("List", null, required: true, StringFieldTypes, "String", 0, 0, ValueRequiredTypes.None);
			uploadFieldSet.AddField("Content Type", null, required: true, StringFieldTypes, "String", 0, 0, ValueRequiredTypes.None);
			return Task.FromResult(new ActionResult(StatusCodes.OK));
		}

		public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, ICustomFields customFields, CancellationToken cancellationToken)
		{
			try
			{
				(StatusCodes, GraphServiceClient, string) connection = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);
				// The connection tuple carries the status in Item1, the client in Item2 and an
				// error message in Item3; the client is only used when the status is OK.
				if (connection.Item1 != StatusCodes.OK)
				{
					return new ActionResult(connection.Item1, connection.Item3);
				}
				using GraphServiceClient client = connection.Item2;
				string siteUrl = uploadFieldSet.BuiltinFields["Site Url"].Value;
				string listNameOrId = uploadFieldSet.BuiltinFields["List"].Value;
				string contentTypeName = uploadFieldSet.BuiltinFields["Content Type"].Value;
				// Expanding columns and content types brings both back in this one response, so no
				// further requests are needed to build the field list.
				List list = await client.Sites.GetByUri(siteUrl).Lists[listNameOrId].GetAsync(delegate(Microsoft.Kiota.Abstractions.RequestConfiguration<Microsoft.Graph.Sites.Item.Lists.Item.ListItemRequestBuilder.ListItemRequestBuilderGetQueryParameters>? options)
				{
					options.QueryParameters.Expand = new string[2] { "columns", "contentTypes" };
				}, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
				if (list == null)
				{
					context.Logger.LogWarning("Could not find list '{name}'", listNameOrId);
					return new ActionResult(StatusCodes.Error, "Could not find list '" + listNameOrId + "'");
				}
				// An empty content type skips this check. Here the match is by name only, while
				// UploadDocumentAsync also accepts a content type id.
				if (!string.IsNullOrEmpty(contentTypeName))
				{
					ContentType contentType = list.ContentTypes.FirstOrDefault((ContentType x) => x.Name.Equals(contentTypeName, StringComparison.CurrentCultureIgnoreCase));
					if (contentType == null)
					{
						context.Logger.LogWarning("Could not find content type '{name}'", contentTypeName);
						return new ActionResult(StatusCodes.Error, "Could not find content type '" + contentTypeName + "'");
					}
				}
				foreach (ColumnDefinition column in list.Columns)
				{
					// A null Hidden or ReadOnly flag counts as false, so such columns are still
					// offered.
					if ((column.Hidden.HasValue && column.Hidden.GetValueOrDefault()) || (column.ReadOnly.HasValue && column.ReadOnly.GetValueOrDefault()))
					{
						continue;
					}
					string[] reservedColumnNames = _reservedColumnNames;
					if (!reservedColumnNames.Contains(column.Name, StringComparer.CurrentCultureIgnoreCase))
					{
						string columnName = column.DecodedName();
						string defaultValue = column.DefaultValue?.Value;
						// A non-empty default is passed as the field value, and its presence sets
						// the argument in the same position as `required` in the built-in AddField
						// calls.
						bool defaultIsReadOnly = !string.IsNullOrEmpty(defaultValue);
						// The checks run in a fixed order and the first match wins. A multi-select
						// lookup becomes "MultiLookup", a single lookup "Lookup", and a column
						// with none of these facets falls back to "Text".
						string selectedFieldType = ((column.Boolean != null) ? "Yes/No" : ((column.Choice == null || !column.Choice.IsMultiChoice()) ? ((column.Choice != null) ? "Choice" : ((column.Currency != null) ? "Currency" : ((column.DateTime != null) ? "Date & Time" : ((column.Lookup == null || !column.Lookup.AllowMultipleValues.GetValueOrDefault()) ? ((column.Lookup != null) ? "Lookup" : ((column.Number != null) ? "Number" : "Text")) : "MultiLookup")))) : "MultiChoice"));
						// A field already in the set is left alone, so repeated calls do not
						// duplicate or overwrite it.
						if (!customFields.Contains(columnName))
						{
							customFields.AddField(columnName, defaultValue, defaultIsReadOnly, UploadListItemFieldTypes.All, selectedFieldType, 0, 0, ValueRequiredTypes.None);
						}
					}
				}
				return new ActionResult(StatusCodes.OK);
			}
			catch (Microsoft.Graph.Models.ODataErrors.ODataError ex) when (ex.ResponseStatusCode == 401)
			{
				// A Graph 401 is reported as an authentication failure without being logged.
				return new ActionResult(StatusCodes.AuthenticationFailed, ex.Message);
			}
			catch (Exception ex)
			{
				// Any other exception, including a failed connection step, is logged and returned
				// as a generic error carrying its message.
				context.Logger.LogWarning(ex, "Upload document failed. Ex={ex}", ex);
				return new ActionResult(StatusCodes.Error, ex.Message);
			}
		}

		public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken)
		{
			try
			{
				(StatusCodes, GraphServiceClient, string) connection = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);
				if (connection.Item1 != StatusCodes.OK)
				{
					return new ActionResult(connection.Item1, connection.Item3);
				}
				using GraphServiceClient client = connection.Item2;
				string siteUrl = uploadFieldSet.BuiltinFields["Site Url"].Value;
				if (string.IsNullOrEmpty(siteUrl))
				{
					// These validation exceptions are caught below and come back as an Error
					// result carrying this message.
					throw new Exception("A valid Site URL is required for upload");
				}
				context.Logger.LogInformation("Using Site URL {siteUrl}", siteUrl);
				SiteItemRequestBuilder requestInfo = client.Sites.GetByUri(siteUrl);
				string listNameOrId = uploadFieldSet.BuiltinFields["List"].Value;
				if (string.IsNullOrEmpty(listNameOrId))
				{
					throw new Exception("A valid List name or id is required for upload");
				}
				context.Logger.LogInformation("Using List {list}", listNameOrId);
				Microsoft.Graph.Sites.Item.Lists.Item.ListItemRequestBuilder listItemRequestBuilder = requestInfo.Lists[listNameOrId];
				string contentTypeName = uploadFieldSet.BuiltinFields["Content Type"].Value;
				Dictionary<string, object> fieldValues = new Dictionary<string, object>();
				// Custom fields with empty values are not sent at all, so they cannot clear a
				// column.
				foreach (ITargetField customField in uploadFieldSet.CustomFields)
				{
					if (string.IsNullOrEmpty(customField.Value))
					{
						continue;
					}
					// The user-facing name is turned back into the internal column name. For
					// example, "Due Date" becomes "Due_x0020_Date".
					string columnName = EncodeColumnName(customField.Name);
					if (customField.SelectedType == "Lookup" || customField.SelectedType == "MultiLookup")
					{
						// Lookups are sent under the column name with "LookupId" appended, so
						// the values given for them are used as the lookup ids.
						columnName += "LookupId";
					}
					if (customField.SelectedType == "MultiChoice")
					{
						fieldValues[columnName + "@odata.type"] = "Collection(Edm.String)";
					}
					if (customField.SelectedType == "MultiLookup")
					{
						fieldValues[columnName + "@odata.type"] = "Collection(Edm.Int32)";
					}
					context.Logger.LogInformation("Setting field value '{columnName}' = '{value}' (Type={type})", columnName, customField.Value, customField.SelectedType);
					// Values are converted by the selected type. For example, MultiChoice
					// "Red|Blue" becomes a two-element string array and MultiLookup "3|7" becomes
					// int[] {3, 7}. A date that fails to convert is stored as null. Otherwise it
					// is written in the sortable "s" pattern. Any other type is sent as the raw
					// string.
					fieldValues[columnName] = customField.SelectedType switch
					{
						"Yes/No" => StringConverter.ConvertToBoolean(customField.Value), 
						"Currency" => StringConverter.ConvertToDecimal(customField.Value), 
						"Date & Time" => StringConverter.ConvertToDate(customField.Value)?.ToString("s"), 
						"MultiChoice" => customField.Value.Split('|'), 
						"MultiLookup" => customField.Value.Split('|').Select((string v) => int.Parse(v)).ToArray(), 
						"Number" => StringConverter.ConvertToDecimal(customField.Value), 
						_ => customField.Value, 
					};
				}
				// AdditionalData keys become the item's field names in the request body, including
				// the annotation keys added above.
				ListItem listItemRequestBody = new ListItem
				{
					Fields = new FieldValueSet
					{
						AdditionalData = fieldValues
					}
				};
				if (!string.IsNullOrEmpty(contentTypeName))
				{
					context.Logger.LogInformation("Getting content type {name}", contentTypeName);
					// The list's content types are matched by the name the user entered, and only
					// the id is used, since the id is all the new item needs.
					ContentTypeCollectionResponse contentTypes = await listItemRequestBuilder.ContentTypes.GetAsync(null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
					// A content type matches on a case-insensitive name or an exact id. A null
					// response or value list leaves no match, which leads to the exception below.
					ContentType contentType = contentTypes?.Value?.FirstOrDefault((ContentType x) => (x.Name != null && x.Name.Equals(contentTypeName, StringComparison.CurrentCultureIgnoreCase)) || x.Id == contentTypeName);
					if (contentType == null)
					{
						throw new Exception("Could not find content type '" + contentTypeName + "'");
					}
					context.Logger.LogInformation("Setting ContentType: Name='{ContentType}' Id='{id}'", contentTypeName, contentType.Id);
					// Only the id is set on the new item; that is all Graph needs to assign the
					// content type.
					listItemRequestBody.ContentType = new ContentTypeInfo
					{
						Id = contentType.Id
					};
				}
				context.Logger.LogInformation("Updating list item metadata");
				// Posting to the list's Items collection creates the item with the collected field
				// values.
				ListItem listItem = await listItemRequestBuilder.Items.PostAsync(listItemRequestBody, null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
				// The created item's id and URLs are returned to the caller as document
				// references.
				documentReferences.Add("ListItemId", "List Item ID", listItem.Id, listItem.Id, null, DocumentReferenceTypes.Content);
				documentReferences.Add("WebUrl", "Web URL", listItem.WebUrl, listItem.WebUrl, null, DocumentReferenceTypes.WebPage);
				documentReferences.Add("ServerRelativeUrl", "Server Relative URL", listItem.GetServerRelativeUrl(), listItem.GetServerRelativeUrl());
				return new ActionResult(StatusCodes.OK);
			}
			catch (Microsoft.Graph.Models.ODataErrors.ODataError ex) when (ex.ResponseStatusCode == 401)
			{
				return new ActionResult(StatusCodes.AuthenticationFailed, ex.Message);
			}
			catch (Exception ex)
			{
				context.Logger.LogWarning(ex, "Upload document failed. Ex={ex}", ex);
				return new ActionResult(StatusCodes.Error, ex.Message);
			}
		}

		private static string EncodeColumnName(string columnName)
		{
			// XmlConvert.EncodeLocalName writes escapes with uppercase hex, such as "_x002F_", and
			// the regex lowercases each one. For example, "A/B" becomes "A_x002f_B".
			return Regex.Replace(XmlConvert.EncodeLocalName(columnName), "_x[a-zA-Z0-9]{4}_", (Match match) => match.Value.ToLowerInvariant());
		}
	}
}
