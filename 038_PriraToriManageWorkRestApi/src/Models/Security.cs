namespace PriraTor.iManageWork.RestApi.Models;

public class SecurityTrustee
{
    public string Id { get; set; }
    public SecurityAccess AccessLevel { get; set; }
}

/// <summary>
/// One entry of an object's access list.
/// </summary>
public class SecurityUserSetting
{
    public string Id { get; set; }
    public SecurityType Type { get; set; }
    public SecurityAccess AccessLevel { get; set; }
}

public enum SecurityType
{
    User,
    Group
}

public enum SecurityAccess
{
    None,
    Read,
    ReadWrite,
    All
}

public enum DefaultSecurity
{
    Private,
    Public,
    View
}
