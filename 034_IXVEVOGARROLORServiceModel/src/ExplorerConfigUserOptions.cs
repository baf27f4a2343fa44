using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Object to hold user-settable options
    /// </summary>
    [DataContract()]
    [Route("/UserOptions/ExplorerConfig", Verbs = "POST")]
    [Api("Update ExplorerConfig", BodyParameter = 0)]
    public class ExplorerConfigUserOptions : IUserOptions, IReturn<UserOptionsResponse>
    {
        /// <summary>
        /// User Defined Explorer Favorites
        /// </summary>
        [DataMember(Name = "ExplorerConfigUserOptionsExplorerFavoritesList")]
        public BaseObjectTypes[] ExplorerFavoritesList { get; set; }

        /// <summary>
        /// User Template category to start the navigator from
        /// </summary>
        [DataMember(Name = "ExplorerConfigUserOptionsExplorerCategoryList")]
        public ExplorerCategory[] ExplorerCategoryList { get; set; }

        /// <summary>
        /// User Explorer Tray types to start the navigator from
        /// </summary>
        [DataMember(Name = "ExplorerConfigUserOptionsExplorerTrayTypeList")]
        public TrayType[] ExplorerTrayTypeList { get; set; }

        /// <summary>
        /// Get ALL User Template category
        /// </summary>
        [DataMember(Name = "ExplorerConfigUserOptionsAllExplorerCategories")]
        public ExplorerCategory[] AllExplorerCategories {get; set; }

        /// <summary>
        /// Get ALL User object types to start the navigator from
        /// </summary>
        [DataMember(Name = "ExplorerConfigUserOptionsAllExplorerFavorites")]
        public BaseObjectTypes [] AllExplorerFavorites { get; set; }

        /// <summary>
        /// Get ALL Explorer Tray types to start the navigator from
        /// </summary>
        [DataMember(Name = "ExplorerConfigUserOptionsAllExplorerTrayTypes")]
        public TrayType[] AllExplorerTrayTypes { get; set; }

        /// <summary>
        /// User Explorer Starting Points to start the navigator from
        /// </summary>
        [DataMember(Name = "ExplorerConfigUserOptionsStartingPoint")]
        public ExplorerStartingPoint[] StartingPoint { get; set; }

        /// <summary>
        /// Maximum number of recently items tracked
        /// </summary>
        private TrimProperty<int> _itemLimit;
        /// <summary>
        /// Maximum number of recently items tracked
        /// </summary>
        [DataMember(Name = "ExplorerConfigUserOptionsItemLimit")]
        [ApiMember(Name = "ExplorerConfigUserOptionsItemLimit", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ItemLimit
        {
            // Each read passes the backing field through setPropertyValue with this property's id,
            // and the result is stored back. A value set through the setter can therefore be
            // replaced or filled in on the next read.
            get
            {
                _itemLimit = this.setPropertyValue(_itemLimit, PropertyIds.ExplorerConfigUserOptionsItemLimit);
                return _itemLimit;
            }
            set
            {
                // The raw value is stored unchanged. Any handling by setPropertyValue happens on
                // the next get, not here.
                this._itemLimit = value;
            }
        }
    }
}
