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
    [Route("/UserOptions/MobileConfig", Verbs = "POST")]
    [Api("Update MobileConfig", BodyParameter = 0)]
    public class MobileConfigUserOptions : IUserOptions, IReturn<UserOptionsResponse>
    {
        /// <summary>
        /// Mobile Client Menu Items.
        /// </summary>
        [DataMember(Name = "MobileConfigUserOptionsMobileClientMenuItems")]
        public MobileClientMenuItem[] MobileClientMenuItems { get; set; }

        /// <summary>
        /// Get or Set all Menu Items.
        /// </summary>
        [DataMember(Name = "MobileConfigUserOptionsAllMobileClientMenuItems")]
        public MobileClientMenuItem[] AllMobileClientMenuItems { get; set; }

        /// <summary>
        /// Home Menu Item.
        /// </summary>
        private TrimProperty<MobileClientMenuItem> _homeMenuItem;
        /// <summary>
        /// Home Menu Item.
        /// </summary>
        [DataMember(Name = "MobileConfigUserOptionsHomeMenuItem")]
        [ApiAllowableValues("MobileConfigUserOptionsHomeMenuItem", typeof(MobileClientMenuItem))]
        [ApiMember(Name = "MobileConfigUserOptionsHomeMenuItem", DataType = "string", IsRequired = false)]
        public TrimProperty<MobileClientMenuItem> HomeMenuItem
        {
            // Like ItemLimit, each get runs setPropertyValue and stores the result back. The id
            // MobileConfigUserOptionsHomeMenuItem ties this field to its property.
            get
            {
                _homeMenuItem = this.setPropertyValue(_homeMenuItem, PropertyIds.MobileConfigUserOptionsHomeMenuItem);
                return _homeMenuItem;
            }
            set
            {
                // Stored as given. Any processing waits for the getter.
                this._homeMenuItem = value;
            }
        }


        /// <summary>
        /// Maximum number of recently items tracked
        /// </summary>
        private TrimProperty<int> _itemLimit;
        /// <summary>
        /// Maximum number of recently items tracked
        /// </summary>
        [DataMember(Name = "MobileConfigUserOptionsItemLimit")]
        [ApiMember(Name = "MobileConfigUserOptionsItemLimit", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ItemLimit
        {
            // Uses the Mobile property id, not the Explorer one. Reusing the wrong PropertyIds
            // value would bind this to the other option set.
            get
            {
                _itemLimit = this.setPropertyValue(_itemLimit, PropertyIds.MobileConfigUserOptionsItemLimit);
                return _itemLimit;
            }
            set
            {
                this._itemLimit = value;
            }
        }
    }
}
