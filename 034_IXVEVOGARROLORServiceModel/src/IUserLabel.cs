using System;

using ServiceStack;
using ServiceStack.DataAnnotations;

using System.Xml.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// this was written for viewing user labels in explorer object
	/// </summary>
   public interface IUserLabel
   {
		/// <summary>
		/// Nullable so that a label need not have a favorite type.
		/// </summary>
		Nullable<FavoriteType> FavoriteType { get; set; }
   }
}
