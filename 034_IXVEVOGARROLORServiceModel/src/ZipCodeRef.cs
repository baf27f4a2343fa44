/*
 * Describes a postal code entry as a data contract derived from TrimMainObjectRef and tagged with
 * the ZipCode object type, holding five TrimStringProperty members. Each getter passes its field
 * and a PropertyIds key to the inherited setPropertyValue and stores the result back before
 * returning it, and each setter only assigns.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;
    using ServiceStack.DataAnnotations;


    [DataContract]
    public class ZipCodeRef : TrimMainObjectRef
    {	
	    /// <summary>
	    /// Reports BaseObjectTypes.ZipCode to the inherited type hook.
	    /// </summary>
	    override protected BaseObjectTypes getTrimType() { return BaseObjectTypes.ZipCode; }

	    /// <summary>
	    /// City and Postcode are the two members marked IsRequired=true, while Country, Region and
	    /// State are optional in the API description; no member here is limited to GET.
	    /// </summary>
	    TrimStringProperty _city;
	    [ DataMember( Name="ZipCodeCity" ) ]
	    [ApiMember( Name="ZipCodeCity", DataType="string", IsRequired=true )]
	    public TrimStringProperty City
	    {
 		    get { _city = setPropertyValue<TrimStringProperty>(_city, PropertyIds.ZipCodeCity); return _city; }
 		    set { _city = value; }
	    }

	    TrimStringProperty _country;
	    [ DataMember( Name="ZipCodeCountry" ) ]
	    [ApiMember( Name="ZipCodeCountry", DataType="string", IsRequired=false )]
	    public TrimStringProperty Country
	    {
 		    get { _country = setPropertyValue<TrimStringProperty>(_country, PropertyIds.ZipCodeCountry); return _country; }
 		    set { _country = value; }
	    }

	    TrimStringProperty _postcode;
	    [ DataMember( Name="ZipCodePostcode" ) ]
	    [ApiMember( Name="ZipCodePostcode", DataType="string", IsRequired=true )]
	    public TrimStringProperty Postcode
	    {
 		    get { _postcode = setPropertyValue<TrimStringProperty>(_postcode, PropertyIds.ZipCodePostcode); return _postcode; }
 		    set { _postcode = value; }
	    }

	    TrimStringProperty _region;
	    [ DataMember( Name="ZipCodeRegion" ) ]
	    [ApiMember( Name="ZipCodeRegion", DataType="string", IsRequired=false )]
	    public TrimStringProperty Region
	    {
 		    get { _region = setPropertyValue<TrimStringProperty>(_region, PropertyIds.ZipCodeRegion); return _region; }
 		    set { _region = value; }
	    }

	    TrimStringProperty _state;
	    [ DataMember( Name="ZipCodeState" ) ]
	    [ApiMember( Name="ZipCodeState", DataType="string", IsRequired=false )]
	    public TrimStringProperty State
	    {
 		    get { _state = setPropertyValue<TrimStringProperty>(_state, PropertyIds.ZipCodeState); return _state; }
 		    set { _state = value; }
	    }
    }
}
