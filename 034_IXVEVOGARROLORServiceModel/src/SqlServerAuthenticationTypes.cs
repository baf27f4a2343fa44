/*
 * Four authentication modes numbered 0 to 3, with WindowsIntegrated as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SqlServerAuthenticationTypes
    {
        WindowsIntegrated = 0,
        SqlServer = 1,
        AzureADPassword = 2,
        AzureADIntegrated = 3
    }
}
