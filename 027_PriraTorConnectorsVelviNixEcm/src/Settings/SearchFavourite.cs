/*
 * Named saved search that holds a list of views.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    [Serializable()]
    [DebuggerDisplay("{" + nameof(Name) + "}")]
    public class SearchFavourite
    {
        #region Methods

        public string Name { get; set; }

        public List<SearchFavouriteView> Views { get; set; }

        /// <summary>
        /// XmlIgnore keeps this computed value out of the serialised output.
        /// </summary>
        [XmlIgnore]
        public string DisplayName
        {
            get
            {
                // For example, a first view named "Inbox" and Name "Weekly" give "Inbox:Weekly".
                // With null or empty Views the result is Name alone.
                var str_view = (Views != null && Views.Any()) ? Views.First().DisplayName + ":" : "";
                return str_view + Name;
            }
        }
        #endregion
    }
}
