/*
 * Splits a member name of the form prefix\name. "DOMAIN\alice" gives group "DOMAIN" and user
 * "alice"; "alice" alone gives group "alice" and an empty user.
 */
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.SharePointOnline.Client {
  public class DocumentPermission {
    public DocumentPermission(string memberName, string[] roleNames) {
      MemberName = memberName;
      RoleNames = roleNames;
    }

    public string MemberName { get; set; }

    public string[] RoleNames { get; set; }

    public string GroupName => Regex.Match(MemberName, @"^[^\\]+").Value;

    public string UserName => Regex.Replace(MemberName, @"^[^\\]+\\?", "");
  }
}
