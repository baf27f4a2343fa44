using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Wraps a Jurisdiction object into DataContractJsonSerializer respectable class.
    /// </summary>
    [DataContract]
	public class RecordJurisdictionRef : TrimChildObject
	{
		/// <summary>
		/// Get the TrimUri Base Type of the object
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
		    // This value ties the wrapper to the record jurisdiction child type. Returning another
		    // BaseObjectTypes member would describe a different kind of child object.
		    return BaseObjectTypes.RecordJurisdiction;
        }
		
		/// <summary>
		/// This is the backing field for Jurisdiction. It stays null until the getter first runs or
		/// a value is assigned.
		/// </summary>
		TrimStringObject _jurisdiction;

	    /// <summary> 
		///The jurisdiction name atached to the current record.
		/// </summary>
        [DataMember(Name = "RecordJurisdictionJurisdiction")]
        [ApiMemberAttribute(Name="RecordJurisdictionJurisdiction", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringObject Jurisdiction
        {
            get
            {
				// The current field is passed back into setPropertyValue, so whatever the setter
				// stored is what that call receives.
				_jurisdiction = setPropertyValue(_jurisdiction, PropertyIds.RecordJurisdictionJurisdiction); 
                return _jurisdiction;
            }
            set
            {
                _jurisdiction = value;
            }
        }
	}
}
