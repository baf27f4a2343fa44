using System;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Common shape of every object returned by the service.
    /// </summary>
    public interface ITrimObject
    {
        /// <summary>
        /// type
        /// </summary>
        BaseObjectTypes TrimType { get; set; }

        /// <summary>
        /// object uri
        /// </summary>
        Int64 Uri { get; set; }

        /// <summary>
        /// stores the property and field definition information
        /// </summary>
        FieldDictionary Fields { get; set; }

		/// <summary>
		/// provides an accessor pattern to request field specific information 
		/// </summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		ITrimProperty GetFieldValue(String fieldName);


		/// <summary>
		/// Attaches the injector that later property reads depend on; HasInjector reports whether
		/// one is set.
		/// </summary>
		void SetPropertyInjector(IPropertyInjector propertyInjector);
		bool HasInjector { get; }

		/// <summary>
		/// used for web pages
		/// </summary>
		String ToolTip { get; set; }
		/// <summary>
		/// used for web pages
		/// </summary>
		String NameString { get; set; }
		/// <summary>
		/// used for web pages
		/// </summary>
		TrimIcon Icon { get; set; }

    }
}
