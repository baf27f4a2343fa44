using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Specifies a starting point in the explorer for a given user.
    /// </summary>
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class ExplorerStartingPoint
    {
        /// <summary>
        /// The type of object this starting point represents.
        /// </summary>
        [DataMember]
        public ExplorerRowType RowType { get; set; }

        /// <summary>
        /// The type of tray represented by this starting point (ignore unless the RowType is <see cref="ExplorerClasses.ExplorerRowType.Tray"/>).
        /// </summary>
        /// <remarks>
        /// If the <see cref="RowType"/> value is not <see cref="ExplorerClasses.ExplorerRowType.Tray"/> then this value must be ignored.
        /// </remarks>
        [DataMember]
        public TrayType TrayType { get; set; }

        /// <summary>
        /// The top level category in the explorer view represented by this starting point (ignore unless the RowType is <see cref="ExplorerClasses.ExplorerRowType.Category"/>).
        /// </summary>
        /// <remarks>
        /// If the <see cref="RowType"/> value is not <see cref="ExplorerClasses.ExplorerRowType.Category"/> then this value must be ignored.
        /// </remarks>
        [DataMember]
        public ExplorerCategory Category { get; set; }

        /// <summary>
        /// The type of favorite represented by this starting point.
        /// </summary>
        /// <remarks>
        /// If the <see cref="RowType"/> value is not <see cref="ExplorerClasses.ExplorerRowType.Favorite"/> then this value must be ignored.
        /// </remarks>
        [DataMember]
        public BaseObjectTypes FavoriteType { get; set; }

        /// <summary>
        /// The TRIM Object represented by this starting point.
        /// </summary>
        [DataMember]
        public TrimMainObject Object { get; set; }
    }
}
