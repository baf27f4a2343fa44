namespace GarmeNix.Api.Common
{
    /// <summary>
    /// Naming and ID prefixes used within GarmeNix.
    /// </summary>
    public static class ObjectiveConstants
    {
        /// <summary>
        /// The ID of the Catalogue super type, used to identify Catalogues in object queries.
        /// </summary>
        public const string Cataloguesupertypeid = "dotdA25";

        /// <summary>
        /// The ID of the Document super type, used to identify Documents in object queries.
        /// </summary>
        public const string DocumentSuperTypeId = "dotdA9";

        /// <summary>
        /// The ID of the Electronic Object super type, used to identify Electronic Objects in object queries.
        /// </summary>
        public const string ElectronicObjectSuperTypeId = "dotdA81";

        /// <summary>
        /// The ID of the File super type, used to identify Files in object queries.
        /// </summary>
        public const string Filesupertypeid = "dotdA11";

        /// <summary>
        /// The ID of the Folder super type, used to identify Folders in object queries.
        /// </summary>
        public const string Foldersupertypeid = "dotdA12";

        /// <summary>
        /// The ID of the Keyword super type, used to identify Keywords in object queries.
        /// </summary>
        public const string Keywordsupertypeid = "dotdA63";

        /// <summary>
        /// The ID of the Keyword Library super type, used to identify Keyword libraries in object queries.
        /// </summary>
        public const string Keywordlibrarysupertypeid = "dotdA82";

        /// <summary>
        /// The ID of the User super type, used to identify Users in object queries.
        /// </summary>
        public const string UserSuperTypeId = "dotdA6";

        /// <summary>
        /// The ID of the Group super type, used to identify Groups in object queries.
        /// </summary>
        public const string GroupSuperTypeId = "dotdA13";

        /// <summary>
        /// The ID prefix for Keywords, e.g. k2783.
        /// </summary>
        public const string Keywordidprefix = "k";

        /// <summary>
        /// The ID prefix for Keyword libraries, e.g. dkwl1.
        /// </summary>
        public const string Keywordlibraryidprefix = "dkwl";

        /// <summary>
        /// The ID prefix for Electronic Objects, e.g. eobj727.
        /// </summary>
        public const string Electronicobjectidprefix = "eobj";

        /// <summary>
        /// The ID prefix for Files, e.g. q213.
        /// </summary>
        public const string Fileidprefix = "q";

        /// <summary>
        /// The ID prefix for Folders, e.g. f271.
        /// </summary>
        public const string Folderidprefix = "f";

        /// <summary>
        /// The ID prefix for Catalogues, e.g. c313.
        /// </summary>
        public const string Catalogueidprefix = "c";

        /// <summary>
        /// The ID prefix for Documents, e.g. A111.
        /// </summary>
        public const string Documentidprefix = "A";

        /// <summary>
        /// The application name.
        /// </summary>
        public const string ApplicationName = "PriraTor";

        /// <summary>
        /// The identifier for a broader keyword value.
        /// </summary>
        public const string BroaderKeywordId = "b";

        /// <summary>
        /// The identifier for a narrower keyword value.
        /// </summary>
        public const string NarrowerKeywordId = "n";

        /// <summary>
        /// A value indicating the parent index is not relevant, e.g. top-level folder, file, etc.
        /// </summary>
        public const int ParentIndexNone = -1;
    }
}
