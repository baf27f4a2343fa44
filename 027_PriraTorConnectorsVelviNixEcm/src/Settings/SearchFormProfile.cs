/*
 * Holds a named profile with an array of view search settings, marked serializable, and can make
 * an independent copy of itself.
 */
using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    [Serializable]
    public class SearchFormProfile
    {
        public SearchFormProfile() { }

        internal SearchFormProfile(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public ViewSearchSettings[] Views { get; set; }

        /// <summary>
        /// Builds a new array of cloned views, so changing the copy's views leaves this profile
        /// unchanged; a null Views stays null in the copy.
        /// </summary>
        internal SearchFormProfile Clone()
        {
            SearchFormProfile c = new SearchFormProfile(this.Name);
            if (this.Views != null)
            {
                c.Views = Array.ConvertAll(Views, view => view.Clone());
            }
            return c;
        }
    }
}
