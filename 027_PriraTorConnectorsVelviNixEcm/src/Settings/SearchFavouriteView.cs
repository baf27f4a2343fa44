using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    [Serializable]
    public class SearchFavouriteView
    {
        //provides compatibility with many views search
        public string ViewName { get; set; }
        //provides a display name for the view, used at various places
        public string DisplayName { get; set; }

        /// <summary>
        /// Holds the saved field values for this view.
        /// </summary>
        public List<SearchFavouriteField> Fields { get; set; }
    }
}
