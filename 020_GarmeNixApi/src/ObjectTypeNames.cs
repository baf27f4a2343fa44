namespace GarmeNix.Api
{
    /// <summary>
    /// A selection of commonly used object types in API resoloving methods.
    /// </summary>
    public static class ObjectTypeNames
    {
        /// <summary>
        /// The unqualified name of the <see cref="GarmeNix.Api.Models.File"/> object type.
        /// </summary>
        public const string File = "file";

        /// <summary>
        /// The unqualified name of the <see cref="GarmeNix.Api.Models.Folder"/> object type.
        /// </summary>
        public const string Folder = "folder";

        /// <summary>
        /// The unqualified name of the <see cref="GarmeNix.Api.Models.Document"/> object type.
        /// </summary>
        public const string Document = "document";

        /// <summary>
        /// The unqualified name of the <see cref="GarmeNix.Api.Models.ElectronicObject"/> object type.
        /// </summary>
        public const string ElectronicObject = "electronic object";
    }
}
