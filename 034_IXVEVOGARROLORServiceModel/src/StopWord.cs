using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Stop words interact with a Stop Word object inside TRIM.
	/// </summary>
	[Route("/StopWord", "POST")]
	[Api("Update a StopWord object.", BodyParameter = 0)]
	[DataContract]
	public class StopWord : TrimMainObject, IReturn<StopWordsResponse>
	{
		/// <summary>
		/// Name is the only property and the only one documented as required.
		/// </summary>
		TrimStringProperty _name;



		/// <summary>
		/// Returns the StopWord object type so the base type treats this request as that object.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.StopWord; }

		/// <summary>
		/// Gets or sets name.
		/// </summary>
		[DataMember(Name = "StopWordName")]
		[ApiMember(Name = "StopWordName", DataType = "string", IsRequired = true)]
		public TrimStringProperty Name
		{
			get
			{
				_name = this.setPropertyValue(_name, PropertyIds.StopWordName);
				return _name;
			}
			set { _name = value; }
		}






	}
}
