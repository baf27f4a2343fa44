/*
 * Base for serialisable menu entries, holding the icon and item type that CommandDef and
 * MenuSeparator inherit.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [SDKObject]
    public class MenuItem
    {
        [DataMember]
        public Icons Icon { get; set; }

        [DataMember]
        public MenuItemTypes MenuItemType { get; set; }


    }



}
