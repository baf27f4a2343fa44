/*
 * Holds display settings for a widget: a nested visualization model, colour strings, ranges, digit
 * and abbreviation settings, a default sort and order, and a download flag. Every member is
 * omitted when null.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WidgetVisualizationModel
    {
        [System.Runtime.Serialization.DataMember(Name = "visualization", EmitDefaultValue = false)]
        public VisualizationResponseModel Visualization { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "colors", EmitDefaultValue = false)]
        public List<string> Colors { get; set; }

        /// <summary>
        /// A List&lt;int?&gt; can carry null entries, and those are kept inside the list. Only a
        /// null list as a whole is omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ranges", EmitDefaultValue = false)]
        public List<int?> Ranges { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "significantDigits", EmitDefaultValue = false)]
        public int? SignificantDigits { get; set; }

        /// <summary>
        /// For bool? the default is null, so false is still written and only an unset value is left
        /// out. The same holds for IsDownloadAllowed.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "useAbbreviation", EmitDefaultValue = false)]
        public bool? UseAbbreviation { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "defaultSortColumn", EmitDefaultValue = false)]
        public string DefaultSortColumn { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "defaultOrder", EmitDefaultValue = false)]
        public string DefaultOrder { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "isDownloadAllowed", EmitDefaultValue = false)]
        public bool? IsDownloadAllowed { get; set; }
    }
}
