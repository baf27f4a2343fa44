/*
 * List of favourites keyed by name, with names compared ignoring case in the current culture.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    public class SearchFavouriteList : List<SearchFavourite>
    {
        #region Methods

        public SearchFavouriteList() { }

        public SearchFavouriteList(List<SearchFavourite> collection) : base(collection) { }

        public bool ContainsByName(string name)
        {
            return GetByName(name) != null;
        }

        public SearchFavourite GetByName(string name)
        {
            // Returns the first match, or null. A null name matches only items whose Name is also
            // null.
            return this.FirstOrDefault(item => string.Equals(name, item.Name, StringComparison.CurrentCultureIgnoreCase));
        }

        public void AddOrReplace(SearchFavourite item)
        {
            // An existing item with the same name is removed first, and the new item is appended,
            // so a replaced favourite moves to the end.
            var existing = GetByName(item.Name);
            if (existing != null)
                base.Remove(existing);

            base.Add(item);
        }
        #endregion
    }
}
