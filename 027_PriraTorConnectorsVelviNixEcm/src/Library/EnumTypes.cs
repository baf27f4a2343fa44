/*
 * Public enums for authentication methods, client and connection status, connector kind, document
 * field types, index browse modes and system document fields. None of them sets explicit values.
 * The first member of each is therefore zero, and it is what default(T) or an unset field gives,
 * for example Default, Success or CMIS.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    public enum AuthenticationMethods
    {
        Default,
        ClaimsBased,
        OAuth
    }

    public enum ClientStatus
    {
        Success,
        Unauthorised,
        Error
    }

    public enum ConnectStatus
    {
        Success,
        Unauthorised,
        Forbidden,
        NotFound,
        Error
    }

    public enum ConnectorType
    {
        CMIS,
        DAS
    }

    public enum DocumentFieldTypes
    {
        Boolean,
        Custom,
        Date,
        DateTime,
        Number,
        String
    }

    public enum IndexBrowseModes
    {
        AddChild,
        InfoForm,
        LinksForm
    }

    public enum SystemDocumentFields
    {
        Author,
        CallSite,
        CallType,
        Class,
        DocumentDate,
        Precis,
        Other,
        ResponsibleOfficer,
        QuickAddProfile
    }
}
