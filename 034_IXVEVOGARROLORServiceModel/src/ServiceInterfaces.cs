/*
 * Request and option types for the ServiceStack service: a member-less marker attribute, a
 * search-form options pair tied to a BaseObjectTypes value, and a GET route for one report image.
 */
using IXVEVO.GARROLOR.ServiceModel;
using ServiceStack;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel {
	/// <summary>
	/// Declares no members, so applying it adds only the marker itself.
	/// </summary>
	public class MainObjectActionPropertyAttribute : Attribute { }

	[DataContract]
	public class MultiFieldSearchFormUserOptions {
		/// <summary>
		/// DataMember Name sets the serialized field name, so clients see
		/// MultiFieldSearchFormUserOptionsForObjectType rather than ForObjectType;
		/// ApiAllowableValues lists the BaseObjectTypes names as accepted values.
		/// </summary>
		[DataMember(Name = "MultiFieldSearchFormUserOptionsForObjectType")]
		[ApiMember(Name = "MultiFieldSearchFormUserOptionsForObjectType", DataType = "string", IsRequired = true)]
		[ApiAllowableValues("MultiFieldSearchFormUserOptionsForObjectType", typeof(IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes))]
		public IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes ForObjectType { get; set; }

		[DataMember(Name = "MultiFieldSearchFormUserOptionsSearchForm")]
		[ApiMember(Name = "MultiFieldSearchFormUserOptionsSearchForm", DataType = "object", IsRequired = true)]
		public IXVEVO.GARROLOR.ServiceModel.MultiFieldSearchForm SearchForm { get; set; }
	}


	/// <summary>
	/// ServiceStack fills Id and ImageId from the matching path segments; only GET is routed.
	/// </summary>
	[Route("/Report/{Id}/Images/{ImageId}", "GET")]
	[Api(Description = "Print a Report for a selection of Main Object types.")]
	public class ReportImage {
		[ApiMember(Name = "Id", Description = "Uri or name of the report.", ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET")]
		public string Id { get; set; }

		[ApiMember(Name = "ImageId", Description = "Uri or name of the report image.", ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET")]
		public string ImageId { get; set; }
	}
}
