using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// A serialisable library object
    /// </summary>
    /// <remarks>
    /// A serialisable library object, see <see cref="TrimMainObject" /> for a more detailed explanation.
    /// </remarks>
    [DataContract]
    [SDKObject]
    public class TrimApplication
    {
        /// <summary>
        /// Returns whether this is an application running as an Application (returns True)
        /// or is running as a DLL (returns False)
        /// </summary>
        [DataMember]
        public bool HasUserInterface { get; set; }

        /// <summary>
        /// Returns the help file name of the Desktop instance
        /// </summary>
        [DataMember]
        public string HelpFileName { get; set; }

        /// <summary>
        /// Returns the name of the folder where the Desktop
        /// instance stores files in a temporary fashion.
        /// </summary>
        [DataMember]
        public string TemporaryPath { get; set; }

        /// <summary>
        /// Returns the path where software binaries are located.
        /// </summary>
        [DataMember]
        public string BinaryPath { get; set; }

        /// <summary>
        /// Returns the service type being used:
        /// Desktop, simple web or internet service.
        /// </summary>
        [DataMember]
        public ServiceTypes ServiceType { get; set; }

        /// <summary>
        /// Returns the name of the folder where the Desktop
        /// instance stores files in a temporary fashion, on the web server (even if we are hosted on a remote web server)
        /// </summary>
        [DataMember]
        public string WebServerWorkPath { get; set; }

        /// <summary>
        /// Returns the software version string
        /// </summary>
        [DataMember]
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// Return the SDK version
        /// </summary>
        [DataMember]
        public Int32 SDKVersion { get; set; }

        /// <summary>
        /// The runtime environment codification of this application
        /// </summary>
        [DataMember]
        public Environments RuntimeEnvironment { get; set; }
    }
}
