/*
 * Carries an ECM call's outcome: a status, an error message when it fails, and in the generic form
 * a value. Instances come only from the static factories, because the setters are protected or
 * private. Success is true only for ClientStatus.Success.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    public class EcmClientResult
    {
        public bool Success => Status == ClientStatus.Success;
        public ClientStatus Status { get; protected set; }
        public string ErrorMessage { get; protected set; }

        public static EcmClientResult Ok()
        {
            return new EcmClientResult { Status = ClientStatus.Success };
        }

        public static EcmClientResult Unauthorised(string error_message = "Unauthorised")
        {
            return new EcmClientResult { ErrorMessage = error_message, Status = ClientStatus.Unauthorised };
        }

        public static EcmClientResult Error(string error_message)
        {
            return new EcmClientResult { ErrorMessage = error_message, Status = ClientStatus.Error };
        }
    }

    public class EcmClientResult<T> : EcmClientResult
    {
        public T Value { get; private set; }

        /// <summary>
        /// Ok() without an argument gives a success whose Value is default(T), such as null for
        /// reference types.
        /// </summary>
        public static EcmClientResult<T> Ok(T value = default(T))
        {
            return new EcmClientResult<T> { Status = ClientStatus.Success, Value = value };
        }

        /// <summary>
        /// Hides the base factories with new, so calls through EcmClientResult&lt;T&gt; return the
        /// typed result with Value left at its default.
        /// </summary>
        public static new EcmClientResult<T> Unauthorised(string error_message = "Unauthorised")
        {
            return new EcmClientResult<T> { ErrorMessage = error_message, Status = ClientStatus.Unauthorised };
        }

        public static new EcmClientResult<T> Error(string error_message)
        {
            return new EcmClientResult<T> { ErrorMessage = error_message, Status = ClientStatus.Error };
        }
    }
}
