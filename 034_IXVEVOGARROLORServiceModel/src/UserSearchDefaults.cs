/*
 * Holds a default sort string and a list of TrimSearchClause filters; SearchDefaultsDictionary
 * stores one of these for each object type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class UserSearchDefaults
    {
        [DataMember]
        public string SortString { get; set; }

        [DataMember]
        public List<TrimSearchClause> Filters { get; set; }
    }
}
