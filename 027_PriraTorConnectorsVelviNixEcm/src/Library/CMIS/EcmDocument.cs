/*
 * Wraps one CMIS document held in _document and uses a DotCMIS session to create it, upload new
 * content, download it, change its properties and link notes and relationships to it. Create makes
 * an item under the repository root, reloads it as the document, then uploads the file.
 * CreateNewVersion uploads into the existing document and, for registered documents, moves
 * _document to the latest version. Uploads don't go through the CMIS binding: UploadContentStream
 * splits the stream into chunks, and AppendDocumentRequest POSTs each chunk and then a closing
 * request to the API's content endpoint, checking the server's size each time. Every other public
 * member reads _document, so it must come from the constructor or from an earlier Create.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using DotCMIS.Client;
using DotCMIS.Client.Impl;
using DotCMIS.Data;
using DotCMIS.Data.Impl;
using DotCMIS.Enums;
using Microsoft.Extensions.Logging;
using PriraTor.Connectors.VelviNix.Ecm.Library.Helpers;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    // http://docs.oasis-open.org/cmis/CMIS/v1.1/cmis-spec-v1.1.html#_Toc243905492
    internal class EcmDocument
    {
        private readonly ILogger _logger;
        private readonly TypeDefinitions _typeDefinitions;
        private readonly ISession _session;
        /// <summary>
        /// Supplies ApiBaseUrl for the raw HTTP upload requests that AppendDocumentRequest builds.
        /// </summary>
        private readonly SessionInfo _sessionInfo;
        private readonly ApiVersion _apiVersion;
        /// <summary>
        /// The only mutable state: set by the constructor, replaced by Create, and replaced by
        /// CreateNewVersion when the document is registered.
        /// </summary>
        private IDocument _document;

        /// <summary>
        /// Only logger and api_version are null-checked; document may be null here, but then Create
        /// must run before any member that reads _document.
        /// </summary>
        public EcmDocument(ILogger logger, ISession session, SessionInfo session_info, TypeDefinitions type_definitions, ApiVersion api_version, IDocument document = null)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _session = session;
            _sessionInfo = session_info;
            _typeDefinitions = type_definitions;
            _apiVersion = api_version ?? throw new ArgumentNullException(nameof(api_version));
            _document = document;
        }

        /// <summary>
        /// upload_chunk_size sets the buffer size. A negative value throws when the array is built,
        /// and zero reads nothing, so only the closing request is sent.
        /// </summary>
        public void Create(DocumentFileInfo file_info, string document_name, long? quick_add_profile_id, int upload_chunk_size)
        {
            var properties = new Dictionary<string, object>();
            // AddProperty uses Dictionary.Add, so naming the same property twice would throw
            // ArgumentException; each name here is added once.
            AddProperty(properties, "cmis:objectTypeId", "t1DocumentType");
            AddProperty(properties, "cmis:name", document_name);
            AddProperty(properties, "cmis:typeIdDescription", "Empty");
			
            if (quick_add_profile_id != null)
            {
                _logger.LogInformation($"Setting Quick Add Profile ID = {quick_add_profile_id}");
                AddProperty(properties, "cmis:qapId", quick_add_profile_id);
            }
            
            _logger.LogInformation("Creating document entry");
            IObjectId parent_folder_id = new ObjectId(_session.RepositoryInfo.RootFolderId);
            IObjectId newly_created_object_id = _session.CreateItem(properties, parent_folder_id);
			
            _logger.LogInformation("Getting document info");
            // Reloads the new item so later members such as DocumentId work on the server's
            // object; the cast throws InvalidCastException if the object isn't a document.
            _document = (IDocument) _session.GetObject(newly_created_object_id);

            // Length is carried along, but UploadContentStream counts the bytes it actually reads
            // instead of using it.
            var content_stream = new ContentStream
            {
                FileName = file_info.Name,
                MimeType = MimeTypes.GetMimeType(file_info.Extension),
                Stream = file_info.Stream,
                Length = file_info.Length
            };

            _logger.LogInformation("Upload file content stream");
            UploadContentStream(newly_created_object_id.Id, content_stream, upload_chunk_size);
        }

		/// <summary>
		/// Writes the new content into the current _document id, so a document must already be set.
		/// </summary>
		public void CreateNewVersion(DocumentFileInfo file_info, int upload_chunk_size)
        {
	        var content_stream = new ContentStream
	        {
		        FileName = file_info.Name,
		        MimeType = MimeTypes.GetMimeType(file_info.Extension),
		        Stream = file_info.Stream,
		        Length = file_info.Length
	        };

	        // Passed only to GetAllVersions below; it turns off ACLs, allowable actions, policies,
	        // relationships and caching and asks for up to 100 items per page.
	        var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", false, 100);
	        
	        _logger.LogInformation($"Checking-in document '{_document.Id}' using SetContentStream()");
	        UploadContentStream(_document.Id, content_stream, upload_chunk_size);

	        // Only registered documents move _document to the latest version; for others _document
	        // keeps pointing at the same object.
	        if (IsRegistered)
	        {
		        _logger.LogInformation("Finding checked-in document");
		        // A null IsLatestVersion counts as false, and First throws
		        // InvalidOperationException if no version is marked latest.
		        _document = _document.GetAllVersions(context).First(document => document.IsLatestVersion.GetValueOrDefault());
		        _logger.LogInformation($"Checked-in document id={_document.Id}, version={_document.VersionLabel}");
	        }
        }

        private void AddProperty(IDictionary<string, object> properties, string name, object value)
        {
            _logger.LogInformation($"Setting '{name}' = '{value}'");
            properties.Add(name, value);
        }
		
		/// <summary>
		/// Trace with chunk size 4 and a 10-byte stream: reads of 4, 4 and 2 bytes send requests
		/// with running totals 4, 8 and 10, with reset true only on the first. A closing request
		/// with no body and total 10 follows. An empty stream sends only the closing request, with
		/// reset true and total 0.
		/// </summary>
		private void UploadContentStream(string document_id, IContentStream content_stream, int upload_chunk_size)
        {
	        if (content_stream == null)
	        {
		        throw new ArgumentNullException(nameof(content_stream));
	        }

	        // One buffer is reused for every read, so each chunk has to be copied out before the
	        // next read.
	        var buffer = new byte[upload_chunk_size];
	        var overwrite_file = true;
	        var read_chunk_size = 0;
	        // The running total is an int, so it covers streams up to int.MaxValue bytes.
	        var new_content_length = 0;
	        
	        while ((read_chunk_size = content_stream.Stream.Read(buffer, 0, buffer.Length)) > 0)
	        {
		        new_content_length += read_chunk_size;

		        AppendDocumentRequest(
			        document_id: document_id,
			        file_name: content_stream.FileName,
			        buffer: buffer.Take(read_chunk_size).ToArray(),
			        new_content_length: new_content_length,
			        is_last_chunk: false,
			        overwrite_file: overwrite_file);
			
		        // After the first chunk every request appends instead of resetting the server's
		        // content.
		        overwrite_file = false;
	        }

	        // The closing request sets isLastChunk; its reset flag is true only when no chunk was
	        // sent.
	        AppendDocumentRequest(
		        document_id: document_id,
		        file_name: content_stream.FileName,
		        buffer: null,
		        new_content_length: new_content_length,
		        is_last_chunk: true,
		        overwrite_file: overwrite_file);
        }
		
        /// <summary>
        /// Returns the full path of the written file; an empty folder string is rejected with
        /// ArgumentNullException just like null.
        /// </summary>
        public string DownloadFile(string output_folder)
        {
            const int buffer_size = 4096;

            if (string.IsNullOrEmpty(output_folder))
            {
                throw new ArgumentNullException(nameof(output_folder));
            }

            if (!Directory.Exists(output_folder))
            {
                throw new DirectoryNotFoundException($@"Folder does not exist '{output_folder}'");
            }

            _logger.LogInformation("Getting document content stream");
            var content_stream = _document.GetContentStream();

            // GetFileName drops any directory part of the server's file name so the file lands
            // directly in output_folder, and FileMode.Create overwrites a file of the same name.
            var output_path = Path.Combine(output_folder, Path.GetFileName(content_stream.FileName));
            _logger.LogInformation($"Writing to file '{output_path}'");

            // Both the server's content stream and the output file are disposed when the copy ends
            // or fails.
            using (var input_stream = content_stream.Stream)
            using (var output_stream = new FileStream(output_path, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            {
                byte[] buffer = new byte[buffer_size];
                int bytes_read;
                
                while ((bytes_read = input_stream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    output_stream.Write(buffer, 0, bytes_read);
                }

                _logger.LogDebug("Write content stream completed");
                return output_path;
            }
        }
        
        /// <summary>
        /// Sends one POST to the content endpoint and checks the XML reply. The reply's "content"
        /// element must equal new_content_length, the total bytes sent so far: after the second
        /// 4-byte chunk the server must report 8 or this throws.
        /// </summary>
        private void AppendDocumentRequest(string document_id, string file_name, byte[] buffer, int new_content_length, bool is_last_chunk, bool overwrite_file)
        {
            // Produces lowercase literals for the query string, where bool.ToString would give
            // "True" and "False".
            static string FormatBoolean(bool input) => input ? "true" : "false";

            // The file name goes into the Content-Disposition header of every request, so it is
            // required.
            if (string.IsNullOrEmpty(file_name))
            {
                throw new ArgumentNullException(nameof(file_name), @"File name must have a value");
            }

			// POST HTTP/S
			// Encoded body
	        var url = $"{_sessionInfo.ApiBaseUrl}/content/?id={document_id}&isLastChunk={FormatBoolean(is_last_chunk)}&append=true&reset={FormatBoolean(overwrite_file)}";
            var http_request = WebRequest.CreateHttp(url);
			
			// Authentication needs to be set as a header for each request, since shared keep-alive connections raise 401
			// on subsequent requests on the same shared connection #9133.
            http_request.Method = "POST";
            // The session binding's authentication provider adds the same credentials the CMIS
            // calls use to this raw request.
            _session.Binding.GetAuthenticationProvider().Authenticate(http_request); 
			
			http_request.Headers.Add("Content-Disposition", $"attachment; filename=\"{file_name}\"");

			try
			{
				// The closing request has an empty form-encoded body and never reads buffer, which
				// is null for it.
				if (is_last_chunk)
				{
					_logger.LogDebug($"Uploading values to '{url}'");
					
					http_request.ContentType = "application/x-www-form-urlencoded";
					http_request.ContentLength = 0;
				}
				else
				{
					_logger.LogInformation($"Uploading data to '{url}' Size={buffer?.Length} bytes");
					
					// Uploading bytes
					http_request.ContentType = "application/octet-stream";
					// Data chunks need a non-null buffer; UploadContentStream always passes a
					// fresh array for them.
					http_request.ContentLength = buffer.Length;
					using (var output_stream = http_request.GetRequestStream())
					{
						output_stream.Write(buffer, 0, buffer.Length);
					}
				}

				using (var http_response = http_request.GetResponse())
				using (var responseStream = http_response.GetResponseStream())
				{
					// A reply that isn't well-formed XML throws here, and only the root's direct
					// children are inspected.
					var doc = XDocument.Load(responseStream);
					
					string id = null;
					DateTime? updated = null;
					long? content_size = null;

					foreach (var element in doc.Root.Elements())
					{
						switch (element.Name.LocalName)
						{
							case "id":
								id = element.Value;
								break;
							case "updated":
								// DateTime.Parse uses the current culture and throws
								// FormatException on text it can't read, as does long.Parse below.
								updated = DateTime.Parse(element.Value);
								break;
							case "content":
								content_size = long.Parse(element.Value);
								break;
						}
					}

					_logger.LogInformation($"Append response: Id=\"{id}\" Updated=\"{updated}\" ContentSize=\"{content_size}\"");

					// If the reply has no "content" element, content_size stays null; the lifted
					// comparison then counts as unequal, so this throws.
					if (new_content_length != content_size)
					{
						throw new Exception($"Upload file content length on server after append is invalid: Current={content_size} Expected={new_content_length}");
					}
				}	
			}
			catch (WebException webException) when (webException.Status == WebExceptionStatus.ProtocolError)
			{
				// Only protocol errors, where the server replied with an error status, are logged
				// before the rethrow; timeouts and connection failures propagate without logging.
				LogWebExceptionDetails(webException);
				throw;
			}
        }
		
	    // Prints the response of a failed web request.   
	    private void LogWebExceptionDetails(WebException ex)
	    {
		    // For protocol errors WebException.Response holds the server's reply; it is disposed
		    // once logged.
		    using (var http_response = (HttpWebResponse) ex.Response)
		    {
			    _logger.LogWarning($"{http_response.Method} request failed with status: {http_response.StatusCode} Code={http_response.StatusDescription}");

			    foreach (var key in http_response.Headers.Keys)
			    {
				    _logger.LogWarning($"Header: {key}={http_response.Headers[(string) key]}");
			    }
                
			    // ContentLength is -1 when the server sends no length, so such bodies aren't
			    // logged.
			    if (http_response.ContentLength > 0)
			    {
				    // Falls back to UTF-8 when the reply declares no content encoding.
				    var encoding = string.IsNullOrEmpty(http_response.ContentEncoding) ? Encoding.UTF8 : Encoding.GetEncoding(http_response.ContentEncoding);
				    using (var stream = http_response.GetResponseStream())
				    using (var reader = new StreamReader(stream, encoding))
				    {
					    _logger.LogWarning($"Response: {reader.ReadToEnd()}");
				    }
			    }
		    }
	    }
		
        public void Register()
        {
	        var properties = new Dictionary<string, object>();
	        
            // Checks the type definition so the flag is written as a Boolean or a String,
            // whichever the server's type declares.
            var property_type = _typeDefinitions.Get("t1DocumentType").GetProperty("cmis:registered");
            if (property_type.PropertyType == PropertyType.Boolean)
            {
	            properties.Add("cmis:registered", true);
            }
            else
            {
	            properties.Add("cmis:registered", "True"); // NOTE: For older EIM version that has 'cmis:registered' as 'String' type
            }
            
            _logger.LogInformation("Registering document");
            // The true argument asks DotCMIS to refresh the object, so later reads of _document,
            // such as IsRegistered, see the new value.
            _document.UpdateProperties(properties, true);
        }

        public void Lock()
        {
	        // The value is boxed as a long (1L), not an int.
	        var properties = new Dictionary<string, object>
	        {
		        { "cmis:lockedSeq", 1L } 
	        };
	        
            _logger.LogInformation("Locking document");
            _document.UpdateProperties(properties, true);
        }

        /// <summary>
        /// Empty strings are rejected with ArgumentNullException as well as null.
        /// </summary>
        public void AddNote(string name, string description)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException(nameof(name), "Document note must have a name");
            }

            if (string.IsNullOrEmpty(description))
            {
                throw new ArgumentNullException(nameof(description), "Document note must have a description");
            }

            IObjectId parent_folder_id = new ObjectId(_session.RepositoryInfo.RootFolderId);

            // The note is a separate item under the repository root, linked back to this document
            // only by the cmis:documentId property.
            var properties = new Dictionary<string, object>
            {
                { "cmis:name", name },
                { "cmis:description", description },
                { "cmis:documentId", _document.Id },
                { "cmis:objectTypeId", "t1documentnotetype"}
            };
            
            _logger.LogInformation($"Creating document note '{name}'");
            _session.CreateItem(properties, parent_folder_id);
        }

        /// <summary>
        /// The relationship type and source depend on the id's suffix: "42-19" links from
        /// "document-{DocumentId}" with the copy relationship type, while "42-7" links from
        /// "folder-{DocumentSetId}".
        /// </summary>
        public void AddIndex(string index_id)
        {
            if (string.IsNullOrEmpty(index_id))
            {
                throw new ArgumentNullException(nameof(index_id), "Index ID is null");
            }

            if (IsLocationIndex(index_id))
            {
                var properties = new Dictionary<string, object>
                {
                    { "cmis:objectTypeId", ObjectTypes.DocumentCopyRelationship },
                    { "cmis:sourceId", $"document-{DocumentId}" },
                    { "cmis:targetId", $"indexentry-{index_id}" }
                };
                
                _logger.LogInformation($"Creating initial document copy relationship '{index_id}'");
                _session.CreateRelationship(properties);
            }
            else
            {
                var properties = new Dictionary<string, object>
                {
                    { "cmis:objectTypeId", "t1IndexEntryRelationshipType" },
                    { "cmis:sourceId", $"folder-{DocumentSetId}" },
                    { "cmis:targetId", $"indexentry-{index_id}" }
                };
            
                _logger.LogInformation($"Creating index relationship '{index_id}'");
                _session.CreateRelationship(properties);                
            }
        }

        private static bool IsLocationIndex(string index_id)
        {
            // Matching ignores case and depends only on the end of the string.
            return index_id.EndsWith("-19", StringComparison.InvariantCultureIgnoreCase);
        }
        
        public void AddDocumentRelationship(int related_document_id)
        {
            // Both ends are document ids with the "document-" prefix, the same form AddIndex uses
            // for its source.
            var properties = new Dictionary<string, object>
            {
                { "cmis:objectTypeId", "t1relatedrelationshiptype" },
                { "cmis:sourceId", $"document-{DocumentId}" },
                { "cmis:targetId", $"document-{related_document_id}" }
            };
            
            _logger.LogInformation($"Adding relationship with document id {related_document_id}");
            _session.CreateRelationship(properties);
        }
        
        /// <summary>
        /// Every key is checked against the type definition before anything is sent, so one unknown
        /// key throws and no properties are changed; the values themselves aren't checked here.
        /// </summary>
        public void UpdateProperties(Dictionary<string, object> properties)
        {
            if (properties == null)
            {
                throw new ArgumentNullException(nameof(properties));
            }

            var property_types = _typeDefinitions.Get("t1DocumentType");
            foreach (var key in properties.Keys)
            {
                _logger.LogInformation($"Setting '{key}' = '{properties[key]}'");
                if (!property_types.HasProperty(key))
                {
                    throw new Exception($"Document property '{key}' does not exist");
                }
            }

            _logger.LogInformation("Updating document properties");
            _document.UpdateProperties(properties, true);
        }

        /// <summary>
        /// Both ids come from the properties _document already holds, so they reflect the last load
        /// or refresh.
        /// </summary>
        public string DocumentId => _document.GetProperty("cmis:documentId").ValueAsString;

        public string DocumentSetId => _document.GetProperty("cmis:documentSetId").ValueAsString;

        /// <summary>
        /// Follows the property type the way Register does. For a Boolean property a null value
        /// counts as false. For the String form, "True" or "true" in any case counts as registered.
        /// </summary>
        public bool IsRegistered
        {
            get
            {
                var property_value = _document.GetProperty("cmis:registered");
                
                var registered_property_type = _typeDefinitions.Get("t1DocumentType").GetProperty("cmis:registered");
                if (registered_property_type.PropertyType == PropertyType.Boolean)
                {
                    // NOTE: 'cmis:registered' should be Boolean type
                    return Convert.ToBoolean(property_value.Value ?? false);
                }

                // NOTE: For older EIM version that has 'cmis:registered' as 'String' type
                return string.Equals(property_value.ValueAsString, "True", StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }
}
