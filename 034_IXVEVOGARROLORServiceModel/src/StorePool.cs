using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Store Pools  interact with a Store Pool object inside TRIM.
	/// </summary>
	[Route("/StorePool", "POST")]
	[Api("Update a StorePool object.", BodyParameter = 0)]
	[DataContract]
	public class StorePool : TrimMainObject, IReturn<StorePoolsResponse>
	{
		/// <summary>
		/// Name is documented as required; SecCompliant is optional.
		/// </summary>
		TrimStringProperty _name;
		TrimProperty<bool> _secCompliant;

		/// <summary>
		/// Returns the StorePool object type so the base type treats this request as that object.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.StorePool; }

		/// <summary>
		/// Gets or sets name.
		/// </summary>
		[DataMember(Name = "StorePoolName")]
		[ApiMember(Name = "StorePoolName", DataType = "string", IsRequired = true)]
		public TrimStringProperty Name
		{
			get
			{
				_name = this.setPropertyValue(_name, PropertyIds.StorePoolName);
				return _name;
			}
			set { _name = value; }
		}

		/// <summary>
		/// Gets or sets secCompliant.
		/// </summary>
		[DataMember(Name = "StorePoolSecCompliant")]
		[ApiMember(Name = "StorePoolSecCompliant", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> SecCompliant
		{
			get
			{
				// Like the other getters, this stores the result of setPropertyValue so the
				// looked-up value is cached in the field.
				_secCompliant = this.setPropertyValue(_secCompliant, PropertyIds.StorePoolSecCompliant);
				return _secCompliant;
			}
			set { _secCompliant = value; }
		}





	}
}
