using System;
using System.Collections.Generic;


namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// this is a simple interface which represents a request to get a specific type of object.
	/// </summary>
	public interface IMainObjectRequest : IBaseMainObjectRequest
	{
		/// <summary>
		/// Property names to return for descendant objects rather than the main object.
		/// </summary>
		List<String> DescendantProperties { get; set; }
		/// <summary>
		/// Instructs the PropertyInjector what type of values go to the user. a simple value, an object etc
		/// </summary>
		PropertyType? PropertyValue { get; set; }


		/// <summary>
		/// Controls if the results return with each property's definition associated with it
		/// </summary>
		bool IncludePropertyDefs { get; set; }
		/// <summary>
		/// Nullable so that omitting it leaves the display type to the server.
		/// </summary>
		StringDisplayType? StringDisplayType { get; set; }

		/// <summary>
		/// Sets the properties based on the request
		/// </summary>
		void InitProperties();
		/// <summary>
		/// this is a collection of any custom parameters the admin wishes to pass to this exposed object
		/// </summary>
		Dictionary<string,string> CustomFieldParameters { get; set; }
	}

	/// <summary>
	/// Nullable so that absence can be told apart from an explicit false.
	/// </summary>
	public interface IRemoveAble
	{
		bool? Remove { get; set; }
	}

	/// <summary>
	/// Nullable so that no copy is requested unless a type is sent.
	/// </summary>
	public interface INewCopy
	{
		NewType? NewType { get; set; }
	}
	/// <summary>
	/// Nullable so that absence differs from an explicit false.
	/// </summary>
	public interface INewLowerLevel
	{
		bool? NewLowerLevel { get; set; }
	}

	/// <summary>
	/// Reads property values from an object and builds injectors for nested objects.
	/// </summary>
	public interface IPropertyInjector
	{
		ITrimObject TrimObject { get; }
        ITrimObject ChildObject { get; }
		/// <summary>
		/// Class constraint: this overload is for reference-type values.
		/// </summary>
		T GetPropertyValue<T>(PropertyIds propertyId) where T : class;
		T GetPropertyValue<T>(String propertyName) where T : class;
		String AddField(String propertyName);
        /// <summary>
        /// Struct constraint: value types need this overload instead of GetPropertyValue.
        /// </summary>
        T GetPropertyValueByVal<T>(String propertyName) where T : struct;
		/// <summary>
		/// Parent object is optional and defaults to null.
		/// </summary>
		IPropertyInjector MakeChildInjector(ITrimObject prop, ITrimObject parentObject = null);
	}

	/// <summary>
	/// Carries the main object as an untyped object, so callers must cast it to the expected type.
	/// </summary>
	public interface IMainObjectActionRequest
	{
		BaseObjectTypes TrimType { get; set; }
		string Id { get; set; }
		void setMainObject(Object record);
		Object getMainObject();
	}
}
