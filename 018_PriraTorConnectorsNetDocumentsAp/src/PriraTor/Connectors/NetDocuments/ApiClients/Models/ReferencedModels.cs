using System.Runtime.Serialization;

// Models the other models name as member types. No caller reads their members, so they carry none
// and their JSON is skipped when read.
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [DataContract]
    public class ErrorModel
    {
    }

    [DataContract]
    public class UserInfo
    {
    }

    [DataContract]
    public class UserModel
    {
    }

    [DataContract]
    public class UserGroup
    {
    }

    [DataContract]
    public class UsersGroupsModel
    {
    }

    [DataContract]
    public class EmailInformation
    {
    }

    [DataContract]
    public class ShareSpacePrincipalData
    {
    }

    [DataContract]
    public class UserEnvironment
    {
    }
}
