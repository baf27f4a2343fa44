using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Base class for all service methods.
    /// Every request class inherits from this class.
    /// </summary>
    [DataContract]
    public abstract class BaseMethod
    {
        private object _mainObject;
        private TrimMainObject _request;

        /// <summary>
        /// The value is stored as object, so callers must cast it back to the type they set.
        /// </summary>
        public void setMainObject(object record)
        {
            _mainObject = record;
        }

        public object getMainObject()
        {
            return _mainObject;
        }

        public void setMainRequest(TrimMainObject request)
        {
            _request = request;
        }
        public TrimMainObject getMainRequest()
        {
            return _request;
        }
    }
}
