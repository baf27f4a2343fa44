/*
 * Attribute that records a route path and a GET flag, both settable through constructors or
 * properties.
 */
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel {
    public class MainActionRouteAttribute : System.Attribute
    {
        /// <summary>
        /// With no arguments, Path stays null and IsGet stays false.
        /// </summary>
        public MainActionRouteAttribute()
        {
            this.Path = null;
        }
        public MainActionRouteAttribute(string path)
        {
            this.Path = path;
        }
        public MainActionRouteAttribute(string path, bool isGet)
        {
            this.Path = path;
            this.IsGet = isGet;
        }

        public string Path { get; set; }
        /// <summary>
        /// False unless the two-argument constructor or the setter supplies true.
        /// </summary>
        public bool IsGet { get; set; }
    }

}
