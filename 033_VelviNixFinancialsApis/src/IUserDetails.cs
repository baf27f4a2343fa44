/*
 * Read-write user record, the element type of SearchUserListAsync. AccountDisabled is a plain
 * bool, so it is always true or false.
 */
namespace VelviNix.FinancialsApis;

public interface IUserDetails : IReadModel
{
    public string Portal { get; set; }
    public string UserId { get; set; }
    public string GivenName { get; set; }
    public string FamilyName { get; set; }
    public string Email { get; set; }
    public bool AccountDisabled { get; set; }
}
