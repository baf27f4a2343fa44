namespace PriraTor.WebApps.Connectors.Sdk;

/// <summary>
/// Outcome of a connector call. The parts spell the same outcome in many ways; every spelling is
/// an alias of one of the first eight values.
/// </summary>
public enum StatusCodes
{
    Success = 0,
    Error = 1,
    Invalid = 2,
    Unauthorised = 3,
    Forbidden = 4,
    NotFound = 5,
    ConnectionError = 6,
    Cancelled = 7,

    // Success
    OK = Success, Ok = Success, Okay = Success, Succeeded = Success, SUCCESS = Success, STATUS_OK = Success,
    E_OK = Success, CommonOk = Success, Valid = Success, Successful = Success,

    // General failure
    Failed = Error, Fail = Error, Failure = Error, GeneralError = Error, General = Error, CommonError = Error,
    Exception = Error, UnexpectedError = Error, Unexpected = Error, UnhandledError = Error, UNKNOWN_ERROR = Error,
    InternalError = Error, InternalServerError = Error, FatalError = Error, GenericFailure = Error,
    ActionError = Error, ActionFailed = Error, ProcessingError = Error, ERROR_PROCESSING_REQUEST = Error,
    MessageError = Error, ResponseError = Error, RepositoryError = Error, DeliverError = Error,
    ConnectorFailure = Error, UploadFailed = Error, UploadFailedAndCannotRetry = Error, ErrorCodeHasValue = Error,

    // Bad input
    BadRequest = Invalid, InputError = Invalid, DtsParameterError = Invalid, ConnectionDetailsInvalid = Invalid,

    // Not signed in, or the sign-in was refused
    Unauthorized = Unauthorised, UnauthorisedAccess = Unauthorised, AuthorisationRequired = Unauthorised,
    NotAuthenticated = Unauthorised, AuthenticationError = Unauthorised, AuthenticationFailed = Unauthorised,
    AuthenticationFailure = Unauthorised, AuthorisationFailed = Unauthorised, CredentialsError = Unauthorised,
    CredentialsAuthenticationFailed = Unauthorised, CredentialsExpired = Unauthorised,
    ErrorAuthenticating = Unauthorised, LoggedOut = Unauthorised, STATUS_ERROR_AUTH_INVALID = Unauthorised,
    RefusedAuthorisation = Unauthorised, RequestAuthorisation = Unauthorised, RefreshAuthorisation = Unauthorised,
    AccessTokenRefreshRequired = Unauthorised, DtsAuthorizationExpired = Unauthorised,

    // Signed in without the rights
    MissingPermissions = Forbidden,

    // The remote system can't be reached
    CannotReach = ConnectionError, CONNECTION_ERROR = ConnectionError, ConnectionFailed = ConnectionError,
    ConnectorOffline = ConnectionError, CommunicationFailure = ConnectionError, ErrorConnecting = ConnectionError,
    STATUS_ERROR_CONNECTION = ConnectionError, ServerNotAvailable = ConnectionError, ServiceUnavailable = ConnectionError,
}
