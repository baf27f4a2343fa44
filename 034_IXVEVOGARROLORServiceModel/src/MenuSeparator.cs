/*
 * Menu entry adding nothing to MenuItem's icon and item type.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [SDKObject]
    public class MenuSeparator : MenuItem
    {


    }



}
