/*
 * Request DTO POSTed to /UserOptions/SelectRecordType and answered with a UserOptionsResponse. It
 * carries two options whose getters pass the backing field and its PropertyIds key to
 * setPropertyValue, then store the result before returning it.
 */
using System.Runtime.Serialization;

using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Update for user options for SelectRecordType
    /// </summary>
    [DataContract]
    [Api("Update SelectRecordType")]
    [Route("/UserOptions/SelectRecordType", "POST")]
    public class SelectRecordTypeUserOptions : IUserOptions, IReturn<UserOptionsResponse>
    {


        ///<summary> 
        ///Put favorites first in the list 
        ///</summary> 
        [DataMember(Name = "SelectRecordTypeUserOptionsFavoritesFirst")]
        [ApiMember(Name="SelectRecordTypeUserOptionsFavoritesFirst", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> FavoritesFirst
        {
            // Serialized as SelectRecordTypeUserOptionsFavoritesFirst; reading it may replace the
            // field with setPropertyValue's result.
            get
            {
                _favoritesFirst = this.setPropertyValue(_favoritesFirst, PropertyIds.SelectRecordTypeUserOptionsFavoritesFirst);
                return _favoritesFirst;
            }
            set { _favoritesFirst = value; }
        }
        TrimProperty<bool> _favoritesFirst;
    
        ///<summary> 
        ///Use this saved search to restrict list 
        ///</summary> 
        [DataMember(Name = "SelectRecordTypeUserOptionsUseSavedSearch")]
        [ApiMember(Name="SelectRecordTypeUserOptionsUseSavedSearch", DataType="object", IsRequired=false)]
        public SavedSearchRef UseSavedSearch
        {
            // Unlike the boolean option, this holds a SavedSearchRef documented as an object, but
            // it is read through setPropertyValue and written back the same way.
            get
            {
                _useSavedSearch = this.setPropertyValue(_useSavedSearch, PropertyIds.SelectRecordTypeUserOptionsUseSavedSearch);
                return _useSavedSearch;
            }
            set { _useSavedSearch = value; }
        }
        SavedSearchRef _useSavedSearch;
    }
}
