/*
 * Parameterless request whose constructor sets TrimType to Record. Every other member comes from
 * BaseMainObjectMethod.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Request/Response DTOs

	[MainActionRoute]
	[Api(Description = "Removes any electronic document currently associated with this record.")]
	[DataContract]
	public class DetachDocument : BaseMainObjectMethod
	{
		public DetachDocument() 
		{
			this.TrimType = BaseObjectTypes.Record;
		}
	}
	#endregion
}
