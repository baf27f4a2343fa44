/*
 * Wraps a CMIS repository reached over AtomPub through DotCMIS. Login validates the connection
 * parameters, opens an OAuth session, reads the server version and builds the type definitions and
 * two view providers that later calls reuse, so Login must succeed first. Lookup lists such as
 * members, call sites, classes, views, quick add profiles and note templates are read as children
 * of folders under /OTHER. Objects are addressed by ids built from a prefix and a number, such as
 * document-42 or folder-7. Most public methods log any exception and return it as a failed
 * EcmClientResult instead of throwing.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    using DotCMIS.Binding;
    using DotCMIS.Client;
    using DotCMIS.Client.Impl;
    using DotCMIS.Client.Impl.Cache;
    using DotCMIS.Data;
    using DotCMIS.Enums;
    using Microsoft.Extensions.Logging;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.XPath;
    using PriraTor.Connectors.VelviNix.Ecm.Library.Helpers;
    using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
    using PriraTor.Connectors.VelviNix.Ecm.Settings;

    /// <summary>
    /// Holds at most one CMIS session at a time; the session, its settings and the helpers built
    /// from it are replaced together by Login and cleared by Logout.
    /// </summary>
    internal class EcmClient : IEcmClient, IDisposable
    {
        /// <summary>
        /// Falls back to a placeholder member named "User" when no member is cached; the
        /// placeholder is cached, so the warning is logged once until Logout clears the field.
        /// </summary>
        public MemberInfo CurrentUser
        {
            get
            {
                if (_currentUser == null)
                {
                    _logger.LogWarning("No member info available for current user");
                    _currentUser = new MemberInfo { MemberName = "User" };
                }
                return _currentUser;
            }
        }

        /// <summary>
        /// The view name under which documents, rather than index entries, are searched; GetViews
        /// lists it and GetViewFields and SearchView route on it.
        /// </summary>
        public string DocumentViewName
        {
            get { return DOCUMENT_INDEX_ID; }
        }

        /// <summary>
        /// True only while a session object is held: set by a successful Login, cleared by Logout.
        /// </summary>
        public bool IsConnected
        {
            get { return _session != null; }
        }

        /// <summary>
        /// Reads the stored session settings, which are null until Login succeeds and again after
        /// Logout.
        /// </summary>
        public string ServerURL
        {
            get { return _sessionInfo.ServerUrl; }
        }

        /// <summary>
        /// Filled by Login from the server's version endpoint and passed to the index view provider
        /// and to each EcmDocument.
        /// </summary>
        public ApiVersion ApiVersion { get; private set; }

        /// <summary>
        /// Synthetic view id for the Documents node; it does not come from a folder under
        /// /OTHER/INDEXES, unlike the other view ids.
        /// </summary>
        internal const string DOCUMENT_INDEX_ID = "docs";
        /// <summary>
        /// Display name paired with DOCUMENT_INDEX_ID in the list built by GetViews.
        /// </summary>
        private const string DOCUMENT_INDEX_NAME = "Documents";

        /// <summary>
        /// A null logger throws at once; the logger is stored before ConfigureTls because that
        /// method logs each protocol it adds.
        /// </summary>
        public EcmClient(ILogger logger)
        {
            _logger = logger ?? throw new ArgumentNullException("logger");

            ConfigureTls();
        }

        private Microsoft.Extensions.Logging.ILogger _logger;
        /// <summary>
        /// The DotCMIS session every repository call goes through; Login assigns it and Logout
        /// clears it.
        /// </summary>
        private ISession _session;
        /// <summary>
        /// Server URL, repository id and authentication options of the open session; Login compares
        /// a new request against it to decide whether the connection can be reused.
        /// </summary>
        private SessionInfo _sessionInfo;
        /// <summary>
        /// Repository type definitions built once per Login and shared with the view providers and
        /// with every EcmDocument this class creates.
        /// </summary>
        private TypeDefinitions _typeDefinitions;
        /// <summary>
        /// The document provider serves the "docs" view and the index provider serves every other
        /// view; both are bound to the session they were built with.
        /// </summary>
        private DocumentViewProvider _documentViewProvider;
        private IndexViewProvider _indexViewProvider;
        /// <summary>
        /// Only read by CurrentUser and reset by Logout.
        /// </summary>
        private MemberInfo _currentUser;

        /// <summary>
        /// ServicePointManager.SecurityProtocol is a static, process-wide setting, so the protocols
        /// added here apply to every request made through it in the process, not just to this
        /// client.
        /// </summary>
        private void ConfigureTls()
        {
            // .NET Framework 4.5 has Tls 1.1 and Tls 1.2 switched Off by default.
            // We need to switch Tls 1.1 and Tls 1.2 on.

            const SecurityProtocolType TLS_1_1 = SecurityProtocolType.Tls11;
            const SecurityProtocolType TLS_1_2 = SecurityProtocolType.Tls12;
            const SecurityProtocolType TLS_1_3 = SecurityProtocolType.Tls13;

            // Each check masks out one flag and ORs it in only when missing, so flags already
            // enabled stay unchanged and no log line is written for them.
            if ((ServicePointManager.SecurityProtocol & TLS_1_1) != TLS_1_1)
            {
                _logger.LogInformation("Adding TLS 1.1 to allowed security protocols");
                ServicePointManager.SecurityProtocol |= TLS_1_1;
            }

            if ((ServicePointManager.SecurityProtocol & TLS_1_2) != TLS_1_2)
            {
                _logger.LogInformation("Adding TLS 1.2 to allowed security protocols");
                ServicePointManager.SecurityProtocol |= TLS_1_2;
            }

            if ((ServicePointManager.SecurityProtocol & TLS_1_3) != TLS_1_3)
            {
                _logger.LogInformation("Adding TLS 1.3 to allowed security protocols");
                ServicePointManager.SecurityProtocol |= TLS_1_3;
            }
        }

        /// <summary>
        /// Pulls the text of the first atom:title element out of the XML body carried by a CMIS
        /// exception; it returns true with that text, or false with an empty message.
        /// </summary>
        private bool TryExtractErrorMessage(DotCMIS.Exceptions.CmisBaseException ex, out string error_message)
        {
            try
            {
                // NOTE: The local atom server responds to login failures with different error messages, e.g. "[infoResponse].code[-1]", not in english,
                // so we need to decode the xml error content part of the response string to see if it contains something meaningful
                XmlDocument doc = new XmlDocument();
                // A null or non-XML body throws here and ends in the catch, giving false and "".
                doc.LoadXml(ex.ErrorContent);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("atom", "http://www.w3.org/2005/Atom");
                // When no atom:title exists SelectSingleNode yields null, and the access to
                // FirstChild throws into the same catch.
                XmlNode node = doc.SelectSingleNode("//atom:title", nsmgr).FirstChild;
                error_message = node.Value;
                return true;
            }
            catch
            {
                error_message = "";
                return false;
            }
        }

        private bool _isDisposed = false;

        public EcmClientResult CreateTask(int document_id, CreateTaskOptions create_task_options)
        {
            try
            {
                throw new NotSupportedException();
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult(ex);
            }
        }

        /// <summary>
        /// Loads the document by id and hands the folder to EcmDocument.DownloadFile, whose
        /// returned string becomes the result value; lookup or download failures become a failed
        /// result.
        /// </summary>
        public EcmClientResult<string> DownloadDocument(int document_id, string output_folder)
        {
            try
            {
                var doc = GetDocumentById(_session, _sessionInfo, _typeDefinitions, document_id);
                return EcmClientResult<string>.Ok(doc.DownloadFile(output_folder));
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<string>(ex);
            }
        }

        /// <summary>
        /// Reads every member under /OTHER/USERS and, when a search name is given, keeps those
        /// whose name contains it; a null or empty search name returns the full list.
        /// </summary>
        public EcmClientResult<IList<MemberInfo>> FindMembersByName(string search_name, bool active_members_only)
        {
            try
            {
                var members = GetMembersInternal(active_members_only);

                // Match surname and firstname
                if (!string.IsNullOrEmpty(search_name))
                {
                    // Substring match that ignores case under the current culture, so "ann"
                    // matches "Joanne"; members with no name are dropped whenever a search name is
                    // given.
                    members = members.Where(delegate (MemberInfo member)
                    {
                        return (!string.IsNullOrEmpty(member.MemberName) && member.MemberName.IndexOf(search_name, StringComparison.CurrentCultureIgnoreCase) > -1);
                    }).ToList();
                }

                return EcmClientResult<IList<MemberInfo>>.Ok(members);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<MemberInfo>>(ex);
            }
        }

        /// <summary>
        /// Get an ECM document object given its document id.
        /// </summary>
        /// <param name="document_id"></param>
        /// <returns></returns>
        internal EcmDocument GetDocumentById(ISession session, SessionInfo session_info, TypeDefinitions type_definitions, int document_id)
        {
            // Only the document id and document set id are requested, caching is off and one item
            // per page is fetched, so each call goes back to the server.
            var context = new OperationContext(
                new HashSet<string> { "cmis:documentId", "cmis:documentSetId" }, // filter, intentionally excluding "quickLaunch" to prevent RSA server exceptions 
                false,
                false,
                false,
                IncludeRelationshipsFlag.None,
                null,
                false,
                "",
                false,
                1);

            // Document ids map to CMIS object ids of the form "document-N", e.g. 42 gives
            // "document-42".
            var object_id = new ObjectId("document-" + document_id.ToString());

            _logger.LogInformation("Getting document by id '" + object_id.Id + "'");
            // The cast gives null when the object is not a document; that null is still passed to
            // EcmDocument below.
            var doc = session.GetObject(object_id, context) as IDocument;

            // Built with the session, settings, type definitions and ApiVersion passed in, so
            // Login must have run for these to be set.
            return new EcmDocument(_logger, session, session_info, type_definitions, ApiVersion, doc);
        }

        /// <summary>
        /// Lists the call sites stored as the children of the /OTHER/CALLSITES folder, one
        /// CallSiteInfo per child.
        /// </summary>
        public EcmClientResult<IList<CallSiteInfo>> GetCallSites()
        {
            try
            {
                // No property filter, caching on and pages of 100 items; the same context shape is
                // used for the other /OTHER lookup folders.
                var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

                var folder = _session.GetObjectByPath("/OTHER/CALLSITES", context) as IFolder;
                var children = folder.GetChildren(context, true);

                var results = new List<CallSiteInfo>();
                foreach (ICmisObject call_site in children)
                {
                    // Convert.ToInt32 turns a missing cmis:callSiteNo into 0 and throws on a
                    // non-numeric value, which fails the whole call.
                    results.Add(new CallSiteInfo
                    {
                        SiteName = call_site.Name,
                        SiteID = Convert.ToInt32(call_site.GetPropertyValue("cmis:callSiteNo")),
                    });
                }
                return EcmClientResult<IList<CallSiteInfo>>.Ok(results);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<CallSiteInfo>>(ex);
            }
        }

        /// <summary>
        /// Same pattern as GetCallSites, reading /OTHER/CALLTYPES and the cmis:callTypeNo property
        /// of each child.
        /// </summary>
        public EcmClientResult<IList<CallTypeInfo>> GetCallTypes()
        {
            try
            {
                var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

                var folder = _session.GetObjectByPath("/OTHER/CALLTYPES", context) as IFolder;
                var children = folder.GetChildren(context, true);

                var results = new List<CallTypeInfo>();
                foreach (ICmisObject call_type in children)
                {
                    results.Add(new CallTypeInfo
                    {
                        TypeName = call_type.Name,
                        TypeID = Convert.ToInt32(call_type.GetPropertyValue("cmis:callTypeNo")),
                    });
                }
                return EcmClientResult<IList<CallTypeInfo>>.Ok(results);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<CallTypeInfo>>(ex);
            }
        }

        /// <summary>
        /// Lists classes from /OTHER/CLASSES, taking the class id from cmis:classId and an
        /// abbreviation from the description text.
        /// </summary>
        public EcmClientResult<IList<ClassificationInfo>> GetClasses()
        {
            try
            {

                var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

                var folder = _session.GetObjectByPath("/OTHER/CLASSES", context) as IFolder;
                var children = folder.GetChildren(context, true);

                var results = new List<ClassificationInfo>();
                foreach (ICmisObject classification in children)
                {
                    // The abbreviation is the second " - " separated part of the description:
                    // "Finance - FIN" gives "FIN", while a description without the separator gives
                    // null.
                    var comments = classification.GetPropertyValue("cmis:description") as string;
                    results.Add(new ClassificationInfo
                    {
                        Name = classification.Name,
                        Abbrev = comments.Split(new string[] { " - " }, StringSplitOptions.None).ElementAtOrDefault(1),
                        ClassID = Convert.ToInt32(classification.GetPropertyValue("cmis:classId"))
                    });
                }
                return EcmClientResult<IList<ClassificationInfo>>.Ok(results);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<ClassificationInfo>>(ex);
            }
        }

        /// <summary>
        /// Loads the document by id and returns its document set id converted to an int; a value
        /// that is not a number fails the call.
        /// </summary>
        public EcmClientResult<int> GetDocumentSetID(int document_id)
        {
            try
            {
                var doc = GetDocumentById(_session, _sessionInfo, _typeDefinitions, document_id);
                return EcmClientResult<int>.Ok(System.Convert.ToInt32(doc.DocumentSetId));
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<int>(ex);
            }
        }

        /// <summary>
        /// Searches the full member list, inactive members included, and takes the first member
        /// with the id; no match gives an error result with a message rather than an exception.
        /// </summary>
        public EcmClientResult<MemberInfo> GetMemberById(int member_id)
        {
            try
            {
                var member = GetMembersInternal(false).FirstOrDefault(i => i.MemberID == member_id);
                if (member == null)
                {
                    _logger.LogWarning($"Could not find member with id {member_id}");
                    return EcmClientResult<MemberInfo>.Error($"Could not find member with id {member_id}");
                }
                return EcmClientResult<MemberInfo>.Ok(member);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<MemberInfo>(ex);
            }
        }

        /// <summary>
        /// Returns the member list from GetMembersInternal unchanged; failures are logged and
        /// returned as a failed result.
        /// </summary>
        public EcmClientResult<IList<MemberInfo>> GetMembers(bool active_members_only)
        {
            try
            {
                return EcmClientResult<IList<MemberInfo>>.Ok(GetMembersInternal(active_members_only));
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<MemberInfo>>(ex);
            }
        }

        /// <summary>
        /// Looks a member up by login name by scanning /OTHER/USERS; unlike the public methods it
        /// does not catch, so failures reach the caller.
        /// </summary>
        internal MemberInfo GetMemberByLoginName(string login_name)
        {
            // cmis:userUserId is added to the filter because it holds the login name compared
            // below; GetMembersInternal leaves it out.
            var context = new OperationContext(new HashSet<string> { "cmis:name", "cmis:objectId", "cmis:userUserId", "cmis:userEcmUserId" },
                false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

            var folder = _session.GetObjectByPath("/OTHER/USERS", context) as IFolder;
            var children = folder.GetChildren(context, false);

            foreach (ICmisObject user in children)
            {
                // Ordinal, case-insensitive comparison, so "JSmith" matches "jsmith"; the first
                // matching user wins.
                if (string.Equals(user.GetPropertyValue("cmis:userUserId") as string, login_name, StringComparison.OrdinalIgnoreCase))
                {
                    // int.Parse throws when cmis:userEcmUserId is missing or not numeric, ending
                    // the search with an exception.
                    return new MemberInfo
                    {
                        MemberName = user.Name,
                        MemberID = int.Parse(user.GetPropertyValue("cmis:userEcmUserId") as string),
                    };
                }
            }
            // Null signals that no user has this login name.
            return null;
        }

        /// <summary>
        /// Builds one MemberInfo per child of /OTHER/USERS, taking the name from the object name
        /// and the id from cmis:userEcmUserId.
        /// </summary>
        internal IList<MemberInfo> GetMembersInternal(bool active_members_only)
        {
            var context = new OperationContext(
                        new HashSet<string> { "cmis:name", "cmis:objectId", "cmis:userEcmUserId" },
                        false,
                        false,
                        false,
                        IncludeRelationshipsFlag.None,
                        null,
                        false,
                        "",
                        true,
                        100);

            // The cast gives null if the path is not a folder, and the next line then throws;
            // callers catch this.
            var folder = _session.GetObjectByPath("/OTHER/USERS", context) as IFolder;
            var children = folder.GetChildren(context, false);

            var members = new List<MemberInfo>();
            // A single user whose id does not parse as an int throws and fails the whole list.
            foreach (ICmisObject user in children)
            {
                members.Add(new MemberInfo
                {
                    MemberName = user.Name,
                    MemberID = int.Parse(user.GetPropertyValue("cmis:userEcmUserId") as string),
                });
            }
            return members;
        }

        public EcmClientResult<TaskInfo> GetTaskByName(string task_name)
        {
            try
            {
                throw new NotSupportedException();
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<TaskInfo>(ex);
            }
        }
        public EcmClientResult<TaskDefaults> GetTaskDefaults(int task_id)
        {
            try
            {
                throw new NotSupportedException();
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<TaskDefaults>(ex);
            }
        }

        public EcmClientResult<IList<TaskInfo>> GetTasks()
        {
            try
            {
                throw new NotSupportedException();
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<TaskInfo>>(ex);
            }
        }

        /// <summary>
        /// Returns the searchable fields of a view, sorted by caption, from whichever provider owns
        /// that view.
        /// </summary>
        public EcmClientResult<IList<ViewFieldInfo>> GetViewFields(string view_name)
        {
            try
            {
                // Only the "docs" id, in any letter case, goes to the document provider; any other
                // name, including null, goes to the index provider.
                IViewProvider view_provider = string.Equals(view_name, DOCUMENT_INDEX_ID, StringComparison.InvariantCultureIgnoreCase)
                    ? _documentViewProvider
                    : _indexViewProvider;

                // A provider failure is passed on as an error result carrying the provider's
                // message, without throwing.
                var fields = view_provider.GetSearchableFields(view_name);
                if (fields.Success)
                {
                    return EcmClientResult<IList<ViewFieldInfo>>.Ok(fields.Value.OrderBy(p => p.Caption).ToList());
                }
                else
                {
                    return EcmClientResult<IList<ViewFieldInfo>>.Error(fields.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<ViewFieldInfo>>(ex);
            }
        }

        /// <summary>
        /// Maps a CMIS property type to the field type used in views: booleans, dates, decimals as
        /// double and integers as long; every other type becomes text.
        /// </summary>
        internal static FieldTypes GetPropertyFieldType(DotCMIS.Data.IPropertyDefinition property)
        {
            switch (property.PropertyType)
            {
                case DotCMIS.Enums.PropertyType.Boolean: return FieldTypes.FieldBoolean;
                case DotCMIS.Enums.PropertyType.DateTime: return FieldTypes.FieldDate;
                case DotCMIS.Enums.PropertyType.Decimal: return FieldTypes.FieldDouble;
                case DotCMIS.Enums.PropertyType.Html: return FieldTypes.FieldText;
                case DotCMIS.Enums.PropertyType.Integer: return FieldTypes.FieldLong;
                case DotCMIS.Enums.PropertyType.String: return FieldTypes.FieldText;
                case DotCMIS.Enums.PropertyType.Uri: return FieldTypes.FieldText;
                default: return FieldTypes.FieldText;
            }
        }

        /// <summary>
        /// Get the available index views
        /// </summary>
        /// <param name="all_views"></param>
        /// <returns></returns>
        public EcmClientResult<IList<ViewLevelInfo>> GetViews(bool all_views)
        {
            try
            {
                _logger.LogInformation("Getting indexes folder by path '/OTHER/INDEXES'");
                // Lists the folders directly under /OTHER/INDEXES as views and appends the
                // synthetic Documents view at the end.
                var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);
                var indexes_folder = _session.GetObjectByPath("/OTHER/INDEXES", context) as IFolder;

                _logger.LogInformation("Getting view folders");
                // OfType keeps only folders, so non-folder children of the indexes folder never
                // become views.
                var view_folders = indexes_folder.GetChildren(context, true).OfType<IFolder>().ToList();

                var views = new List<ViewLevelInfo>();
                foreach (IFolder view in view_folders)
                {
                    // The folder's object id is used as the view name and its description as the
                    // display name.
                    views.Add(new ViewLevelInfo
                    {
                        ViewName = view.Id,
                        DisplayName = view.GetPropertyValue("cmis:description") as string,
                    });
                }

                // Documents Node is made up
                views.Add(new ViewLevelInfo
                {
                    ViewName = DOCUMENT_INDEX_ID,
                    DisplayName = DOCUMENT_INDEX_NAME,
                });

                // The result always holds at least the Documents entry, even when the indexes
                // folder has no subfolders.
                return EcmClientResult<IList<ViewLevelInfo>>.Ok(views);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<ViewLevelInfo>>(ex);
            }
        }

        /// <summary>
        /// Opens a session, or keeps the current one when the same server, repository and
        /// authentication are requested again; on success the session, settings, version, type
        /// definitions and view providers are all replaced together.
        /// </summary>
        public EcmClientResult Login(ConnectionParams connection_params, IOAuthAuthenticationHandler oauth_authentication_handler)
        {
            try
            {
                // Both checks run before anything else, so a blank server or repository leaves the
                // current session untouched.
                if (string.IsNullOrEmpty(connection_params.Server))
                    throw new ArgumentNullException("server", "Server URL cannot be blank");
                if (string.IsNullOrEmpty(connection_params.Repository))
                    throw new ArgumentNullException("repository_id", "Repository ID cannot be blank");

                // A trailing slash is dropped before URLs are built: server "srv/" with repository
                // "R1" gives ApiBaseUrl "srv/Api/CMIS/R1" and AtomPubUrl
                // "srv/Api/CMIS/R1/servicedoc".
                var session_info = new SessionInfo
                {
                    ServerUrl = connection_params.Server.TrimEnd('/'),
                    RepositoryId = connection_params.Repository,
                    AuthenticationOptions = connection_params.AuthenticationOptions,
                };
                session_info.ApiBaseUrl = session_info.ServerUrl + "/Api/CMIS/" + connection_params.Repository;
                session_info.AtomPubUrl = session_info.ApiBaseUrl + "/servicedoc";

                // Reuse depends on SessionInfo.Equals judging the stored and new settings equal;
                // any difference closes the old session before the new one is opened.
                if (IsConnected)
                {
                    if (SessionInfo.Equals(_sessionInfo, session_info))
                    {
                        _logger.LogInformation("Reusing existing connection: ServerUrl=" + _sessionInfo.ServerUrl);
                        return EcmClientResult.Ok();
                    }
                    else
                    {
                        // Logout clears the session first, so a failure while opening the new
                        // session leaves the client disconnected rather than on the old server.
                        Logout();
                    }
                }

                // DotCMIS session parameters: AtomPub binding, the service document URL, the
                // repository id and compressed transfers.
                var parameters = new Dictionary<string, string>();
                parameters.Add("org.apache.chemistry.dotcmis.binding.spi.type", "atompub");
                parameters.Add("org.apache.chemistry.dotcmis.binding.atompub.url", session_info.AtomPubUrl);
                parameters.Add("org.apache.chemistry.dotcmis.session.repository.id", session_info.RepositoryId);
                parameters.Add("org.apache.chemistry.dotcmis.binding.compression", "true");

                // A session is only created for OAuth options. Any other kind fails the login, so
                // no provider is built without a session.
                if (connection_params.AuthenticationOptions is OAuthAuthenticationOptions)
                {
                    _logger.LogInformation("Creating CMIS session '" + session_info.AtomPubUrl + "' using OAuth authentication");

                    // The OAuth handler supplied by the caller does the authentication through
                    // this provider for every request of the session.
                    var auth_provider = new OAuthAuthenticationProvider(oauth_authentication_handler);

                    // No object factory or cache is passed, so DotCMIS falls back to its own
                    // defaults.
                    _session = SessionFactory.NewInstance().CreateSession(parameters, (IObjectFactory)null, auth_provider, (ICache)null);
                }
                else
                {
                    // A null options object also lands here, with an empty type in the message.
                    throw new NotSupportedException("Authentication method '" + connection_params.AuthenticationOptions?.Type + "' is not supported");
                }

                // The settings are stored only after the session exists, and ApiVersion is read
                // before the providers because the index provider takes it.
                _sessionInfo = session_info;
                ApiVersion = GetApiVersion(_sessionInfo.ServerUrl);

                // Type definitions are built from the new session first because both view
                // providers receive them.
                _typeDefinitions = new TypeDefinitions(_logger, _session);
                _documentViewProvider = new DocumentViewProvider(_logger, _session, _typeDefinitions);
                _indexViewProvider = new IndexViewProvider(_logger, _session, ApiVersion, _typeDefinitions);

                return EcmClientResult.Ok();
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult(ex);
            }
        }

        /// <summary>
        /// Reads the server version from /Api/CMIS/Version; any failure, from the request to the
        /// XML parsing, yields version 0.0 with release name "(unknown)", so Login never fails over
        /// it.
        /// </summary>
        private ApiVersion GetApiVersion(string server_url)
        {
            try
            {
                // The response and its stream are disposed when the block ends, on success and on
                // failure.
                using (var response = WebRequest.CreateHttp(server_url.TrimEnd('/') + "/Api/CMIS/Version").GetResponse())
                using (var responseStream = response.GetResponseStream())
                {
                    XNamespace ns_cmis = XNamespace.Get("http://docs.oasis-open.org/ns/cmis/core/200908/");
                    XNamespace ns_cmisra = XNamespace.Get("http://docs.oasis-open.org/ns/cmis/restatom/200908/");

                    // Expected shape: the root holds a cmisra:object element whose cmis:properties
                    // element contains one element per property; a missing element throws into the
                    // catch.
                    var root = XDocument.Load(responseStream).Root;
                    var object_element = root.Element(ns_cmisra + "object");
                    var props = object_element.Element(ns_cmis + "properties");

                    Version fileVersion = null;
                    string releaseName = null;

                    foreach (var prop in props.Elements())
                    {
                        // Each property names itself in propertyDefinitionId, and its first child
                        // element holds the value; other properties are ignored.
                        string prop_def = prop.Attribute("propertyDefinitionId").Value;
                        switch (prop_def)
                        {
                            // Version needs at least major.minor, so "5.2.1" parses while a bare
                            // "5" throws and the fallback version is returned.
                            case "cmis:fileVersion": fileVersion = new Version(prop.Elements().First().Value); break;
                            case "cmis:releaseName": releaseName = prop.Elements().First().Value; break;
                        }
                    }
                    _logger.LogInformation($"CMIS Server Version: FileVersion=\"{fileVersion}\" ReleaseName=\"{releaseName}\"");
                    return new ApiVersion(fileVersion, releaseName);
                }
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return new ApiVersion(new Version(), "(unknown)");
            }
        }

        /// <summary>
        /// Drops the session, its settings, the type definitions and the cached user, so
        /// IsConnected becomes false; a later Login builds everything anew.
        /// </summary>
        public void Logout()
        {
            _logger.LogInformation("Closing CMIS session");
            _session = null;
            _sessionInfo = null;
            _typeDefinitions = null;
            _currentUser = null;
        }

        /// <summary>
        /// Builds a query over the folder type when the first condition targets the "docs" view and
        /// over the index entry type otherwise, then runs it through the string overload.
        /// </summary>
        public EcmClientResult<IList<IndexInfo>> SearchView(SearchQuery search_query)
        {
            string query_string;
            // This match is exact and case-sensitive, unlike GetViewFields; the flag passed to
            // QueryBuilder tells it which of the two types the query targets.
            if (string.Equals(search_query.Conditions.First().IndexName, DOCUMENT_INDEX_ID))
            {
                query_string = "SELECT * FROM t1foldertype WHERE " + QueryBuilder.ToQueryString(search_query, true);
            }
            else
            {
                query_string = "SELECT * FROM t1indexentrytype WHERE " + QueryBuilder.ToQueryString(search_query, false);
            }
            return SearchView(query_string);
        }

        public EcmClientResult<IList<IndexInfo>> SearchView(string query_string)
        {
            try
            {
                // NOTE: if we are looking for a single document/index pass the object-id through directly
                // so we can find it in a secondary index if it is not part of the primary index
                if (query_string.StartsWith("indexentry-"))
                {
                    // An object id starting with "indexentry-" is fetched directly instead of
                    // being queried, so entries outside the primary index are still found.
                    IndexInfo result;
                    if (GetIndexInfo(_session, _logger, query_string, out result))
                    {
                        return EcmClientResult<IList<IndexInfo>>.Ok(new List<IndexInfo> { result });
                    }
                    else
                    {
                        _logger.LogInformation("No results found");
                        // A missing entry is reported as success with a null list, not an empty
                        // one, so callers must handle null.
                        return EcmClientResult<IList<IndexInfo>>.Ok(null);
                    }
                }
                else if (query_string.IndexOf("FROM t1foldertype", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    // The FROM clause is matched anywhere in the text, ignoring case, to choose
                    // the provider that runs the query.
                    return _documentViewProvider.SearchView(query_string);
                }
                else if (query_string.IndexOf("FROM t1indexentrytype", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    return _indexViewProvider.SearchView(query_string);
                }
                else
                {
                    // Text that is neither an index entry id nor one of the two query shapes
                    // becomes a failed result through the catch below.
                    throw new ArgumentException("Invalid query string type");
                }
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<IndexInfo>>(ex);
            }
        }

        /// <summary>
        /// Converts a CMIS object into an IndexInfo: Fields gets every property, DisplayFields only
        /// those IsDisplayable accepts, each captioned by GetDisplayName and valued by its first
        /// value as a string.
        /// </summary>
        private static IndexInfo GetIndexInfoFromCmisObject(ICmisObject index_object)
        {
            var index_properties = index_object.Properties.Where(property => property.IsDisplayable());
            var new_index = new IndexInfo();

            // The index number is everything after the first dash of the object id, e.g.
            // "indexentry-3-57" gives "3-57".
            new_index.Url = IndexNumberFromObjectId(index_object.GetPropertyValue("cmis:objectId") as string);
            new_index.Description = index_object.GetPropertyValue("cmis:description") as string;
            // The view name is built from the last dash-separated part of that number: "3-57"
            // gives "index-57", and a plain "57" gives "index-57".
            new_index.ViewName = new_index.ViewName = "index-" + new_index.Url.Split('-').Last();
            // A missing level property defaults to level 1.
            new_index.Level = Convert.ToInt32(index_object.GetPropertyValue("cmis:levelNumber") ?? 1);
            new_index.DisplayFields.AddRange(index_properties.Select(property =>
                new IndexField { Caption = GetDisplayName(property), ShortName = property.Id, Value = Convert.ToString(property.FirstValue) }));

            new_index.Fields.AddRange(index_object.Properties.Select(property =>
               new IndexField { Caption = GetDisplayName(property), ShortName = property.Id, Value = Convert.ToString(property.FirstValue) }));

            return new_index;
        }

        /// <summary>
        /// Flattens a tree in depth-first pre-order, each parent before its children; the results
        /// are produced lazily as the sequence is enumerated.
        /// </summary>
        private static IEnumerable<IndexInfo> FlattenCmisObjectTreeToIndexInfo(IList<ITree<IFileableCmisObject>> tree)
        {
            foreach (var item in tree)
            {
                yield return GetIndexInfoFromCmisObject(item.Item);
                if (item.Children != null)
                {
                    foreach (var child in FlattenCmisObjectTreeToIndexInfo(item.Children))
                    {
                        yield return child;
                    }
                }
            }
        }

        /// <summary>
        /// Fetches one object by id and converts it; an empty id returns false without calling the
        /// server, and any failure is logged and returns false with a null result.
        /// </summary>
        internal static bool GetIndexInfo(ISession session, Microsoft.Extensions.Logging.ILogger logger, string index_id, out IndexInfo index_info)
        {
            index_info = null;

            try
            {
                if (!string.IsNullOrEmpty(index_id))
                {
                    // get a specific object by object id
                    logger.LogInformation("Getting index by id '" + index_id + "'");
                    var index_object = session.GetObject(index_id);
                    index_info = GetIndexInfoFromCmisObject(index_object);
                    return true;
                }
            }
            catch (Exception ex)
            {
                logger.LogWarning(ex, ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Splits at the first dash only: "indexentry-12" gives "12", while null or an id without a
        /// dash gives null.
        /// </summary>
        internal static string IndexNumberFromObjectId(string object_id)
        {
            return ((object_id ?? "").Split(new char[] { '-' }, 2).ElementAtOrDefault(1));
        }

        /// <summary>
        /// Creates and registers a new document: collects the properties, creates it with or
        /// without content, sets the properties, adds notes, indexes and relations, locks it when
        /// asked, then registers it.
        /// </summary>
        public EcmClientResult<DocumentLink> CreateDocument(DocumentFileInfo file_info, bool attach_file, int upload_chunk_size, CreateDocInfo create_info)
        {
            try
            {
                // Checked before anything is created, as the API has no compound documents
                if (create_info.ParentCompoundDocument != null)
                    throw new NotSupportedException("Parent compound documents are not supported by the CMIS connector");

                // Only the fields that are set go into the update; an empty author is skipped like
                // a null one.
                var properties = new Dictionary<string, object>();
                if (create_info.Precis != null)
                    properties.Add(DocumentProperties.Precis, create_info.Precis);
                if (create_info.ClassID != null)
                    properties.Add(DocumentProperties.ClassId, create_info.ClassID);
                if (create_info.DocumentDate != null)
                    properties.Add(DocumentProperties.DocumentDate, create_info.DocumentDate);
                if (!string.IsNullOrEmpty(create_info.Author))
                    properties.Add(DocumentProperties.Author, create_info.Author);

                // The quick add profile is given when the document is created; every other field is
                // set by its property id, or by its caption when no definition matched it.
                long? quick_add_profile_id = null;
                // Later entries overwrite earlier ones with the same key, so a field named like
                // Precis or ClassId replaces the value added above.
                foreach (var field in create_info.Fields)
                {
                    // A field whose definition is the quick add profile is not written as a
                    // property; its value is converted to a long and given to Create.
                    if (field.Defintion?.Field == SystemDocumentFields.QuickAddProfile)
                        quick_add_profile_id = Convert.ToInt64(field.Value);
                    else
                        properties[field.Defintion?.Name ?? field.Caption] = field.Value;
                }

                // Without the file the document is created with empty content
                var content = attach_file ? file_info : file_info with { Stream = System.IO.Stream.Null, Length = 0 };

                // The copy made with "with" keeps the file name and other members of the file info
                // and swaps only the stream and length.
                var doc = new EcmDocument(_logger, _session, _sessionInfo, _typeDefinitions, ApiVersion);
                doc.Create(content, file_info.Name, quick_add_profile_id, upload_chunk_size);

                // Properties are written after Create, since the document only exists once Create
                // has run.
                if (properties.Count > 0)
                    doc.UpdateProperties(properties);

                foreach (var note in create_info.Notes)
                    doc.AddNote(note.Title, note.Text);

                foreach (var index in create_info.Indexes)
                    doc.AddIndex(index);

                foreach (var related_document_id in create_info.RelatedDocuments)
                    doc.AddDocumentRelationship(related_document_id);

                // Locking comes after the notes, indexes and relations have been added and before
                // registration.
                if (create_info.LockDocument)
                    doc.Lock();

                doc.Register();

                // The ids come back as strings and are parsed; a non-numeric id fails the call
                // after the document already exists.
                return EcmClientResult<DocumentLink>.Ok(new DocumentLink { DocumentId = int.Parse(doc.DocumentId), DocumentSetId = int.Parse(doc.DocumentSetId) });
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<DocumentLink>(ex);
            }
        }

        /// <summary>
        /// Adds a new version to a document chosen either by document id or, when that id is not
        /// positive, by the latest document in the given set.
        /// </summary>
        public EcmClientResult<DocumentLink> UploadRevision(int document_id, int upload_chunk_size, CreateDocInfo create_info, int document_set_id, DocumentFileInfo file_info)
        {
            try
            {
                EcmDocument doc;
                // Any id of 0 or below selects the document set route, e.g. document_id 0 with set
                // 7 reads the newest document in folder-7.
                if (document_id > 0)
                {
                    doc = GetDocumentById(_session, _sessionInfo, _typeDefinitions, document_id);
                }
                else
                {
                    var latest = GetLatestDocumentFromDocumentSet(document_set_id);
                    doc = new EcmDocument(_logger, _session, _sessionInfo, _typeDefinitions, ApiVersion, latest);
                }

                // The new version is uploaded first; notes and indexes are then attached to the
                // document object afterwards.
                doc.CreateNewVersion(file_info, upload_chunk_size);

                // add 'note' attachments
                if (create_info.Notes != null)
                {
                    foreach (var note in create_info.Notes)
                    {
                        doc.AddNote(note.Title, note.Text);
                    }
                }

                // tag index/es
                if (create_info.Indexes != null)
                {
                    foreach (var index in create_info.Indexes)
                    {
                        doc.AddIndex(index);
                    }
                }

                // no callsite/callsiteno can be specified against a new revision? should be inherited from parent document

                // regardless, ensure the document is registered at this point
                if (!doc.IsRegistered)
                    doc.Register();

                // Returns the ids held by the document object after the new version and
                // registration.
                return EcmClientResult<DocumentLink>.Ok(new DocumentLink { DocumentId = int.Parse(doc.DocumentId), DocumentSetId = int.Parse(doc.DocumentSetId) });
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<DocumentLink>(ex);
            }
        }

        /// <summary>
        /// Lists the writable, non-system document fields; the settings argument is not read here.
        /// </summary>
        public EcmClientResult<IList<DocumentFieldDefinition>> GetDocumentFieldDefinitions(EcmSettings settings_file)
        {
            try
            {
                return EcmClientResult<IList<DocumentFieldDefinition>>.Ok(GetDocumentFieldDefinitions(false, false));
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<DocumentFieldDefinition>>(ex);
            }
        }

        /// <summary>
        /// Reads the property definitions of t1DocumentType and turns them into
        /// DocumentFieldDefinition entries, optionally dropping read-only and system fields.
        /// </summary>
        private IList<DocumentFieldDefinition> GetDocumentFieldDefinitions(bool include_system_fields, bool include_readonly_fields)
        {
            _logger.LogInformation("Getting property definitions from 't1documenttype' definition type");

            IEnumerable<IPropertyDefinition> properties = _typeDefinitions.Get("t1DocumentType").PropertyDefinitions.OfType<IPropertyDefinition>();
            if (!include_readonly_fields)
            {
                // A field counts as writable when it can be set on create or is read-write;
                // read-only properties are dropped.
                properties = properties.Where(i => i.Updatability.HasFlag(Updatability.OnCreate) || i.Updatability.HasFlag(Updatability.ReadWrite));
            }

            // Ids hidden from callers unless system fields are asked for; the check below ignores
            // case.
            var system_fields = new List<string>();
            if (!include_system_fields)
            {
                system_fields.Add("cmis:objectId");
                system_fields.Add("cmis:objectTypeId");
                system_fields.Add("cmis:name");
                system_fields.Add("cmis:description");
                system_fields.Add("cmis:typeIdDescription");
                system_fields.Add("cmis:documentId");
                system_fields.Add("cmis:documentSetId"); // System property (Document Id)
                system_fields.Add("cmis:registered"); // System property (Document Registered?)
                system_fields.Add("cmis:revisionDate1");
                system_fields.Add("cmis:revisionDate2");
                system_fields.Add("cmis:revisionLong1");
                system_fields.Add("cmis:revisionLong2");
                system_fields.Add("cmis:revisionText1");
                system_fields.Add("cmis:revisionText2");
                system_fields.Add("cmis:revisionText3");
                system_fields.Add("cmis:revisionText4");
                system_fields.Add("cmis:lockedSeq");
            }

            var result = new List<DocumentFieldDefinition>();
            foreach (var item in properties)
            {
                if (include_system_fields || !system_fields.Contains(item.Id, StringComparer.CurrentCultureIgnoreCase))
                {
                    var field_definition = new DocumentFieldDefinition();

                    field_definition.Name = item.Id;
                    field_definition.DisplayName = item.DisplayName;
                    field_definition.IsMandatory = item.IsRequired.GetValueOrDefault(false);
                    // The id match is case-sensitive; recognised ids get a SystemDocumentFields
                    // value, lookup ids are flagged IsLookup, and any other id becomes Other.
                    switch (item.Id)
                    {
                        case "cmis:author":
                            field_definition.Field = SystemDocumentFields.Author;
                            break;
                        case "cmis:callSiteNo":
                            field_definition.Field = SystemDocumentFields.CallSite;
                            field_definition.IsLookup = true;
                            break;
                        case "cmis:callTypeNo":
                            field_definition.Field = SystemDocumentFields.CallType;
                            field_definition.IsLookup = true;
                            break;
                        case "cmis:classId":
                            field_definition.Field = SystemDocumentFields.Class;
                            field_definition.IsLookup = true;
                            break;
                        case "cmis:documentDate":
                            field_definition.Field = SystemDocumentFields.DocumentDate;
                            break;
                        case "cmis:precis":
                            field_definition.Field = SystemDocumentFields.Precis;
                            break;
                        case "cmis:responsibleEcmUserId":
                            field_definition.Field = SystemDocumentFields.ResponsibleOfficer;
                            field_definition.IsLookup = true;
                            break;
                        case "cmis:qapId":
                            field_definition.Field = SystemDocumentFields.QuickAddProfile;
                            field_definition.IsLookup = true;
                            break;
                        default:
                            field_definition.Field = SystemDocumentFields.Other;
                            break;

                    }
                    // Integer and decimal both map to Number, Id maps to Custom, and any type not
                    // listed becomes String.
                    switch (item.PropertyType)
                    {
                        case DotCMIS.Enums.PropertyType.Boolean:
                            field_definition.DataType = DocumentFieldTypes.Boolean;
                            break;
                        case DotCMIS.Enums.PropertyType.DateTime:

                            field_definition.DataType = DocumentFieldTypes.Date;
                            break;
                        case DotCMIS.Enums.PropertyType.Integer:
                        case DotCMIS.Enums.PropertyType.Decimal:
                            field_definition.DataType = DocumentFieldTypes.Number;
                            break;
                        case DotCMIS.Enums.PropertyType.String:
                            field_definition.DataType = DocumentFieldTypes.String;
                            // Only string definitions carry a maximum length; when none is set the
                            // length is 0.
                            field_definition.MaxLength = (int)((IPropertyStringDefinition)item).MaxLength.GetValueOrDefault(0);
                            break;
                        case DotCMIS.Enums.PropertyType.Id:
                            field_definition.DataType = DocumentFieldTypes.Custom;
                            break;
                        default:
                            field_definition.DataType = DocumentFieldTypes.String;
                            break;
                    }

                    // A name seen before, ignoring case, is skipped, so the first definition of a
                    // property wins.
                    if (!result.Any(i => string.Equals(i.Name, field_definition.Name, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        result.Add(field_definition);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Treats the input as a document set number and returns the id of the latest document in
        /// that set; text that is not a number fails the call.
        /// </summary>
        public EcmClientResult<int> DocumentIdFromIndexString(string document_index)
        {
            try
            {
                var doc = GetLatestDocumentFromDocumentSet(Convert.ToInt32(document_index));
                // The version label is read only for the log line.
                var version = Convert.ToInt32(doc.GetPropertyValue("cmis:versionLabel"));
                var document_id = Convert.ToInt32(doc.GetPropertyValue("cmis:documentId"));

                _logger.LogInformation($"Document Id={document_id}, Version={version}");
                return EcmClientResult<int>.Ok(document_id);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<int>(ex);
            }
        }

        private IFolder GetDocumentSetById(int document_set_id)
        {
            var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", false, 1);
            var object_id = new ObjectId($"folder-{document_set_id}");
            _logger.LogInformation("Getting document set folder by id '" + object_id.Id + "'");
            return _session.GetObject(object_id, context) as IFolder;
        }

        /// <summary>
        /// Returns the first child of the folder-N document set as a document; an empty set throws
        /// and a non-document child gives null, and neither is caught here.
        /// </summary>
        public IDocument GetLatestDocumentFromDocumentSet(int document_set_id)
        {
            var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", false, 1);
            var object_id = new ObjectId($"folder-{document_set_id}");
            _logger.LogInformation("Getting document set folder by id '" + object_id.Id + "'");
            var folder = _session.GetObject(object_id, context) as IFolder;

            _logger.LogInformation("Getting document from folder");
            // No order is given in the context, so "latest" is whatever the server lists first.
            return folder.GetChildren(context, true).First() as IDocument;
        }

        /// <summary>
        /// Lists the quick add profiles stored as children of /OTHER/QUICKADDPROFILES.
        /// </summary>
        public EcmClientResult<IList<QuickAddProfile>> GetQuickAddProfiles()
        {
            try
            {
                _logger.LogInformation("Getting quick add profiles folder by path '/OTHER/QUICKADDPROFILES'");
                var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);
                var quick_add_folder = _session.GetObjectByPath("/OTHER/QUICKADDPROFILES", context) as IFolder;

                _logger.LogInformation("Getting quick add profiles");
                var quick_add_profiles = quick_add_folder.GetChildren(context, true).ToList();

                var templates = new List<Models.QuickAddProfile>();
                foreach (var profile in quick_add_profiles)
                {
                    // The profile id comes from cmis:templateId as a long, and a missing
                    // description becomes an empty string.
                    templates.Add(new Models.QuickAddProfile
                    {
                        Id = Convert.ToInt64(profile.GetPropertyValue("cmis:templateId")),
                        Name = profile.Name,
                        Description = Convert.ToString(profile.GetPropertyValue("cmis:description"))
                    });
                }

                return EcmClientResult<IList<QuickAddProfile>>.Ok(templates);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<QuickAddProfile>>(ex);
            }
        }

        /// <summary>
        /// Returns the default values of one quick add profile, keyed by property id.
        /// </summary>
        public EcmClientResult<IDictionary<string, object>> GetQuickAddProfileDefaults(string profile_id)
        {
            try
            {
                _logger.LogInformation("Getting default values for quick add profile {0}", profile_id);

                // The filter asks the server to include the profile's default fields, and one item
                // per page is fetched.
                var context = new OperationContext(
                    new HashSet<string> { "includeDefaults" }, // filter, will see all default fields eg precisGuid
                    false,
                    false,
                    false,
                    IncludeRelationshipsFlag.None,
                    null,
                    false,
                    "",
                    true,
                    1); // read only the default values

                // Profile ids map to object ids of the form "quickaddprofile-N".
                var profile_object = _session.GetObject("quickaddprofile-" + profile_id, context);
                // Keys ignore case, so two property ids differing only in case make Add throw and
                // the whole call fail.
                var results = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase);

                // Multi-valued properties are returned as their value list, others as their single
                // value.
                foreach (var item in profile_object.Properties)
                    results.Add(item.Id, item.IsMultiValued ? item.Values : (object)item.Value);

                return EcmClientResult<IDictionary<string, object>>.Ok(results);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IDictionary<string, object>>(ex);
            }
        }

        /// <summary>
        /// Lists note templates from /OTHER/NOTETEMPLATES with id, title and text; the settings
        /// argument is not read here.
        /// </summary>
        public EcmClientResult<IList<NoteTemplate>> GetNoteTemplates(EcmSettings settings_file)
        {
            try
            {
                _logger.LogInformation("Getting note templates folder by path '/OTHER/NOTETEMPLATES'");
                var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);
                var note_templates_folder = _session.GetObjectByPath("/OTHER/NOTETEMPLATES", context) as IFolder;

                _logger.LogInformation("Getting note templates");
                var note_templates = note_templates_folder.GetChildren(context, true).ToList();

                var templates = new List<NoteTemplate>();
                foreach (var template in note_templates)
                {
                    // The template text is the description; a missing one becomes an empty string
                    // and a missing id becomes 0.
                    templates.Add(new NoteTemplate
                    {
                        ID = Convert.ToInt32(template.GetPropertyValue("cmis:noteTemplateId")),
                        Title = template.Name,
                        Text = Convert.ToString(template.GetPropertyValue("cmis:description"))
                    });
                }

                return EcmClientResult<IList<NoteTemplate>>.Ok(templates);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IList<NoteTemplate>>(ex);
            }
        }

        /// <summary>
        /// Builds the default search fields for documents from a fixed set of seven property ids,
        /// mapping each data type to a view field type and each caption through
        /// GetDocumentFieldDisplayName.
        /// </summary>
        public EcmClientResult<IEnumerable<ViewFieldInfo>> GetDefaultDocumentSearchFields()
        {
            try
            {
                // System and read-only fields are included because several of the chosen ids, such
                // as cmis:documentId, are filtered out otherwise.
                var document_properties = GetDocumentFieldDefinitions(true, true);

                var view_fields = new List<ViewFieldInfo>();
                foreach (var property in document_properties)
                {
                    // Exact, case-sensitive name match; properties the type does not define are
                    // simply absent from the result.
                    if (
                        property.Name == "cmis:description"
                    || property.Name == "cmis:documentSetId"
                    || property.Name == "cmis:documentId"
                    || property.Name == "cmis:documentDate"
                    || property.Name == "cmis:author"
                    || property.Name == "cmis:externalReference"
                    || property.Name == "cmis:internalReference"
                        )
                    {
                        FieldTypes field_type;
                        // Custom and any other type fall through to text.
                        switch (property.DataType)
                        {
                            case DocumentFieldTypes.Boolean:
                                field_type = FieldTypes.FieldBoolean;
                                break;
                            case DocumentFieldTypes.Date:
                            case DocumentFieldTypes.DateTime:
                                field_type = FieldTypes.FieldDate;
                                break;
                            case DocumentFieldTypes.Number:
                                field_type = FieldTypes.FieldLong;
                                break;
                            case DocumentFieldTypes.String:
                            default:
                                field_type = FieldTypes.FieldText;
                                break;
                        }

                        var caption = GetDocumentFieldDisplayName(property.Name, property.DisplayName);
                        var field = new ViewFieldInfo(property.Name, field_type, caption, property.Name);
                        view_fields.Add(field);
                    }
                }

                return EcmClientResult<IEnumerable<ViewFieldInfo>>.Ok(view_fields);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return ExceptionHandler.ToClientResult<IEnumerable<ViewFieldInfo>>(ex);
            }

        }

        /// <summary>
        /// Replaces a display name only when the server returned the bare property id as its name:
        /// "cmis:author" with display name "cmis:author" gives "Author", while a display name of
        /// "Writer" is kept.
        /// </summary>
        internal static string GetDocumentFieldDisplayName(string property_id, string display_name)
        {
            if (string.Equals(property_id, display_name))
            {
                switch (property_id)
                {
                    // these are the hard coded system field display names in the servlets...
                    case "cmis:description": return "Precis";
                    case "cmis:documentSetId": return "Document Set Id";
                    case "cmis:documentId": return "Document Id";
                    case "cmis:documentDate": return "Document Date";
                    case "cmis:author": return "Author";
                    case "cmis:externalReference": return "External Reference";
                    case "cmis:internalReference": return "Internal Reference";
                    case "cmis:callSiteNo": return "Call Site No";
                    case "cmis:callTypeNo": return "Call Type No";
                    case "cmis:classId": return "Class ID";
                    case "cmis:qapId": return "QapId";
                    case "cmis:documentReceivedAt": return "ReceivedDate";
                    case "cmis:registered": return "Registered";
                }
            }
            // Unknown ids, and any display name that differs from its id, are returned unchanged.
            return display_name;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) method
            Dispose(true);
        }

        /// <summary>
        /// Uses the property's display name and falls back to its id when the name is null or
        /// empty.
        /// </summary>
        internal static string GetDisplayName(IProperty property)
        {
            if (!string.IsNullOrEmpty(property.DisplayName))
                return property.DisplayName;
            return property.Id;
        }
    }

}
