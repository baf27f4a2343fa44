/*
 * Main-object request base for user labels, adding an optional favorite type.
 */
using System.Runtime.Serialization;
namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class UserLabelBase : BaseMainObjectMethod, ServiceModel.IUserLabel
    {
        public virtual FavoriteType? FavoriteType { get; set; }
    }
}
