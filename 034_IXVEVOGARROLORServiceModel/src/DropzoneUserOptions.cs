/*
 * Defines the ServiceStack request DTO that a client POSTs to /UserOptions/Dropzone to change
 * dropzone user options; IReturn<UserOptionsResponse> tells typed clients which response type
 * comes back. It carries eight TrimProperty<bool> settings and one SavedSearchRef, each backed by
 * a private field. Every getter passes its field and a matching PropertyIds entry to
 * this.setPropertyValue, stores the returned value back into the field and returns it, while every
 * setter writes the field directly. Reading a property, including the reads a serializer makes,
 * therefore goes through setPropertyValue, but assigning one, as deserialization does, does not.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

#pragma warning disable CS1591, CS1573

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// The route accepts only POST. Api with BodyParameter Always makes ServiceStack's API metadata
    /// describe the whole DTO as one request body. DataContract limits serialization to members
    /// marked DataMember, so the private fields are not sent.
    /// </summary>
    [ServiceStack.Route("/UserOptions/Dropzone", Verbs = "POST")]
    [DataContract]
    [Api("Update Dropzone", BodyParameter = GenerateBodyParameter.Always)]
    public class DropzoneUserOptions : IUserOptions , IReturn<UserOptionsResponse>
    {
        /// <summary>
        /// Backing fields hold the last value assigned or returned by setPropertyValue; none has
        /// DataMember, so they reach the wire only through their properties.
        /// </summary>
        private TrimProperty<bool> _onMinimise;
        private TrimProperty<bool> _showAllSavedSearch;
        private TrimProperty<bool> _showClassifications;
        private TrimProperty<bool> _showFavRecords;
        private TrimProperty<bool> _showFreeTitleOnly;
        private TrimProperty<bool> _showMyClassifications;
        private TrimProperty<bool> _showMyContainers;
        private TrimProperty<bool> _showMyDocuments;
        private SavedSearchRef _showSavedSearch;
        /// <summary>
        /// The DataMember and ApiMember names carry the class prefix, so the JSON key is
        /// DropzoneUserOptionsOnMinimise rather than OnMinimise; clients must use the prefixed
        /// names, and renaming the C# property leaves the wire name unchanged.
        /// </summary>
        [DataMember(Name="DropzoneUserOptionsOnMinimise" )]
        [ApiMember(Name="DropzoneUserOptionsOnMinimise", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> OnMinimise
        {
            get
            {
            // The result of setPropertyValue replaces the field before it is returned, so the next
            // read passes that result back in rather than the value originally set.
            _onMinimise = this.setPropertyValue(_onMinimise, PropertyIds.DropzoneUserOptionsOnMinimise);
            return _onMinimise;
            }
            set { _onMinimise = value; }
        }
        
        [DataMember(Name="DropzoneUserOptionsShowAllSavedSearch" )]
        [ApiMember(Name="DropzoneUserOptionsShowAllSavedSearch", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> ShowAllSavedSearch
        {
            get
            {
            _showAllSavedSearch = this.setPropertyValue(_showAllSavedSearch, PropertyIds.DropzoneUserOptionsShowAllSavedSearch);
            return _showAllSavedSearch;
            }
            set { _showAllSavedSearch = value; }
        }
        
        [DataMember(Name="DropzoneUserOptionsShowClassifications" )]
        [ApiMember(Name="DropzoneUserOptionsShowClassifications", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> ShowClassifications
        {
            get
            {
            _showClassifications = this.setPropertyValue(_showClassifications, PropertyIds.DropzoneUserOptionsShowClassifications);
            return _showClassifications;
            }
            set { _showClassifications = value; }
        }
        
        [DataMember(Name="DropzoneUserOptionsShowFavRecords" )]
        [ApiMember(Name="DropzoneUserOptionsShowFavRecords", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> ShowFavRecords
        {
            get
            {
            _showFavRecords = this.setPropertyValue(_showFavRecords, PropertyIds.DropzoneUserOptionsShowFavRecords);
            return _showFavRecords;
            }
            set { _showFavRecords = value; }
        }
        
        [DataMember(Name="DropzoneUserOptionsShowFreeTitleOnly" )]
        [ApiMember(Name="DropzoneUserOptionsShowFreeTitleOnly", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> ShowFreeTitleOnly
        {
            get
            {
            _showFreeTitleOnly = this.setPropertyValue(_showFreeTitleOnly, PropertyIds.DropzoneUserOptionsShowFreeTitleOnly);
            return _showFreeTitleOnly;
            }
            set { _showFreeTitleOnly = value; }
        }
        
        [DataMember(Name="DropzoneUserOptionsShowMyClassifications" )]
        [ApiMember(Name="DropzoneUserOptionsShowMyClassifications", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> ShowMyClassifications
        {
            get
            {
            _showMyClassifications = this.setPropertyValue(_showMyClassifications, PropertyIds.DropzoneUserOptionsShowMyClassifications);
            return _showMyClassifications;
            }
            set { _showMyClassifications = value; }
        }
        
        [DataMember(Name="DropzoneUserOptionsShowMyContainers" )]
        [ApiMember(Name="DropzoneUserOptionsShowMyContainers", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> ShowMyContainers
        {
            get
            {
            _showMyContainers = this.setPropertyValue(_showMyContainers, PropertyIds.DropzoneUserOptionsShowMyContainers);
            return _showMyContainers;
            }
            set { _showMyContainers = value; }
        }
        
        [DataMember(Name="DropzoneUserOptionsShowMyDocuments" )]
        [ApiMember(Name="DropzoneUserOptionsShowMyDocuments", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> ShowMyDocuments
        {
            get
            {
            _showMyDocuments = this.setPropertyValue(_showMyDocuments, PropertyIds.DropzoneUserOptionsShowMyDocuments);
            return _showMyDocuments;
            }
            set { _showMyDocuments = value; }
        }
        
        /// <summary>
        /// Unlike the other members, this one is a SavedSearchRef and is described to the API as an
        /// object, not a boolean.
        /// </summary>
        [DataMember(Name="DropzoneUserOptionsShowSavedSearch" )]
        [ApiMember(Name="DropzoneUserOptionsShowSavedSearch", DataType="object", IsRequired=false)]
        public SavedSearchRef ShowSavedSearch
        {
            get
            {
            // Each getter must pass the PropertyIds entry that matches its own property; copying a
            // getter without changing the id would read through the wrong id.
            _showSavedSearch = this.setPropertyValue(_showSavedSearch, PropertyIds.DropzoneUserOptionsShowSavedSearch);
            return _showSavedSearch;
            }
            set { _showSavedSearch = value; }
        }
        
    }
}
