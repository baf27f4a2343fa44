namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Indicates type of connection between SDK Client and
    /// and Web Service.
    /// </summary>
    public enum IpConnectionType
    {
        /// <summary>
        /// Data source names like a.b.c:13587/TRIM13ent.
        /// e.g. Local on the same machine.
        /// </summary>
        LocalNamedPipe = 0,
        /// <summary>
        /// SDK local to Server Application.
        /// </summary>
        SingleHop = 1,
        /// <summary>
        /// Three tier architecture.
        /// </summary>
        DoubleHop = 2,
        /// <summary>
        /// SDK client connects to Server through IXVEVO TRIM Web Services.
        /// </summary>
        SdkUnspecified = 3,
        /// <summary>
        /// Web client browser connecting to the IXVEVO TRIM Web Services.
        /// </summary>
        SdkWebUnspecified = 4,
    }
}
