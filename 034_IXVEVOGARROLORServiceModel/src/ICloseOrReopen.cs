/*
 * Contract exposing a log message setter and a LogResults flag.
 */
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public interface ICloseOrReopen
    {
        void SetLogMessage(string logMessage);
        bool LogResults { get; set; }
    }
}
