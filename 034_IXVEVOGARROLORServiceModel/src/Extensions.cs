using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Static extension methods
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Find the property and add it if it was not there already.
        /// </summary>
        /// <param name="trimObject"></param>
        /// <param name="fieldName"></param>
        /// <param name="propertyInjector">The injector to fetch metadata if we need it. </param>
        /// <returns></returns>
        public static ITrimProperty GetFieldValue(this ITrimObject trimObject, string fieldName, IPropertyInjector propertyInjector)
        {
            // Fields may be null. That case skips the lookup and moves on to the injector.
            if (trimObject.Fields != null && trimObject.Fields.ContainsKey(fieldName))
                return trimObject.Fields[fieldName];

            // didn't find so see if the field could legitimately be fetched.
            if (propertyInjector != null)
            {
                // AddField returns the key it added, which may differ from fieldName, so that key
                // is used for the lookup. A null return means the field cannot be added, and the
                // method returns null.
                string fieldAdded = propertyInjector.AddField(fieldName);
                // if we added it then return it.
                if (fieldAdded != null)
                    return trimObject.Fields[fieldAdded];
            }

            // we could not find it and we could not add it.
            return null;
        }
    }
}
