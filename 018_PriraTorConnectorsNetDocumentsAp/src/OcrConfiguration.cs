using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// OCR processing settings. All flags are nullable, so unset means omitted, not false;
    /// SinceDate stays null when absent.
    /// </summary>
    [DataContract]
    public class OcrConfiguration
    {
        /// <summary>
        /// Gets or Sets IsInitialSetup
        /// </summary>
        [DataMember(Name = "IsInitialSetup", EmitDefaultValue = false)]
        public bool? IsInitialSetup { get; set; }

        /// <summary>
        /// Gets or Sets IsBacklogOn
        /// </summary>
        [DataMember(Name = "IsBacklogOn", EmitDefaultValue = false)]
        public bool? IsBacklogOn { get; set; }

        /// <summary>
        /// Gets or Sets IsMonitorOn
        /// </summary>
        [DataMember(Name = "IsMonitorOn", EmitDefaultValue = false)]
        public bool? IsMonitorOn { get; set; }

        /// <summary>
        /// Gets or Sets FileFormats
        /// </summary>
        [DataMember(Name = "FileFormats", EmitDefaultValue = false)]
        public List<string> FileFormats { get; set; }

        /// <summary>
        /// Gets or Sets MailFormats
        /// </summary>
        [DataMember(Name = "MailFormats", EmitDefaultValue = false)]
        public List<string> MailFormats { get; set; }

        /// <summary>
        /// Gets or Sets VersionMode
        /// </summary>
        [DataMember(Name = "VersionMode", EmitDefaultValue = false)]
        public string VersionMode { get; set; }

        /// <summary>
        /// Gets or Sets ShouldRetainLocked
        /// </summary>
        [DataMember(Name = "ShouldRetainLocked", EmitDefaultValue = false)]
        public bool? ShouldRetainLocked { get; set; }

        /// <summary>
        /// Gets or Sets SinceDate
        /// </summary>
        [DataMember(Name = "SinceDate", EmitDefaultValue = false)]
        public DateTime? SinceDate { get; set; }
    }
}
