/*
 * Queries a SharePoint site for users and groups through the client people picker. It can also
 * resolve a login name to a user. The include flags and the optional parent group shape every
 * later search. Setting ParentGroup makes an immediate server round trip to load the group. Search
 * and EnsureUser each run one query. They log any failure and return null instead of throwing. The
 * searcher owns its client context and disposes it.
 */
using System.Runtime.Serialization.Json;
using System.Text;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using Microsoft.SharePoint.ApplicationPages.ClientPickerQuery;
using Microsoft.SharePoint.Client;
using Microsoft.SharePoint.Client.Utilities;

namespace PriraTor.Connectors.SharePointOnline.Client {
  public class PeopleSearcher : IDisposable {
    private readonly ClientContext _clientContext;
    private readonly ILogger _logger;

    private bool _includeUsers;
    private bool _includeGroups;

    /// <summary>
    /// Loaded group that scopes searches; null means no group filter.
    /// </summary>
    private Group? _parentGroup;

    internal PeopleSearcher(ClientContext clientContext, ILogger logger) {
      _clientContext = clientContext;
      _logger = logger;
    }

    public bool IncludeUsers {
      get { return _includeUsers; }
      set { _includeUsers = value; }
    }

    public bool IncludeGroups {
      get { return _includeGroups; }
      set { _includeGroups = value; }
    }

    /// <summary>
    /// Returns the loaded group's title, or an empty string when no group is set.
    /// </summary>
    public string ParentGroup {
      get {
        var parentGroup = "";
        if (_parentGroup is not null) {
          parentGroup = _parentGroup.Title;
        }

        return parentGroup;
      }
      // Null or empty clears the filter; any other value is loaded from the site's groups straight
      // away, so a lookup error is thrown here.
      set {
        _parentGroup = null;
        if (!string.IsNullOrEmpty(value)) {
          _parentGroup = _clientContext.Web.SiteGroups.GetByName(value);
          _clientContext.Load(_parentGroup);
          _clientContext.ExecuteQuery();
        }
      }
    }

    /// <summary>
    /// The JSON string is encoded as UTF-16 bytes, and the serializer reads them from a memory
    /// stream.
    /// </summary>
    private static T DeserializeJson<T>(string json) {
      using var stream = new MemoryStream(Encoding.Unicode.GetBytes(json));
      var serializer = new DataContractJsonSerializer(typeof(T));
      return (T)serializer.ReadObject(stream);
    }

    /// <summary>
    /// Returns null on any failure, so callers must tell null (an error) from an empty list (no
    /// matches).
    /// </summary>
    public List<MemberInfo> Search(string queryString, int maxResults) {
      try {
        var peoplePickerQueryParameters = new ClientPeoplePickerQueryParameters {
          Web = _clientContext.Web,
          AllowEmailAddresses = false,
          AllowMultipleEntities = false,
          MaximumEntitySuggestions = maxResults,
          QueryString = queryString,
          PrincipalSource = PrincipalSource.All,
          PrincipalType = PrincipalType.None,
          Required = true,
          SharePointGroupID = _parentGroup?.Id ?? 0
        };

        if (_includeUsers) {
          peoplePickerQueryParameters.PrincipalType |= PrincipalType.User;
        }

        if (_includeGroups) {
          peoplePickerQueryParameters.PrincipalType |= PrincipalType.SharePointGroup;
        }

        _logger.LogInformation("Executing people search: Query='{0}'", queryString);
        // The call only queues the request; webResult.Value is filled once ExecuteQuery runs.
        var webResult = ClientPeoplePickerWebServiceInterface.ClientPeoplePickerSearchUser(_clientContext, peoplePickerQueryParameters);
        _clientContext.ExecuteQuery();
        return DeserializeJson<List<MemberInfo>>(webResult.Value);
      }
      catch (Exception ex) {
        _logger.LogWarning(ex, ex.ToString());
        return null;
      }
    }

    /// <summary>
    /// Web.EnsureUser resolves the login name and adds the user to the site if absent; the login
    /// name becomes both key and description.
    /// </summary>
    public MemberInfo EnsureUser(string loginName) {
      try {
        var user = _clientContext.Web.EnsureUser(loginName);
        _clientContext.Load(user);
        _clientContext.ExecuteQuery();
        return new MemberInfo { Description = user.LoginName, DisplayText = user.Title, Key = user.LoginName };
      }
      catch (Exception ex) {
        _logger.LogWarning(ex, ex.ToString());
        return null;
      }
    }

    /// <summary>
    /// Prefixes an id of -1: "alice" becomes "-1;#alice".
    /// </summary>
    public string GetFieldValueForLoginName(string loginName) {
      return string.Format("-1;#{0}", loginName);
    }

    /// <summary>
    /// Disposes the shared client context, so the searcher can't be used afterward.
    /// </summary>
    public void Dispose() {
      if (_clientContext is not null)
        _clientContext.Dispose();
    }
  }
}
