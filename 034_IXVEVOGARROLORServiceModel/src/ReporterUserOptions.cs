#pragma warning disable CS0108

#region << Using >>
using System.Runtime.Serialization;
using ServiceStack;
#endregion

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region << ReporterUserOptions >>
    /// <summary>
    /// Represents a <see cref="ReporterUserOptions"/> DataContract.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/Reporter", "POST")]
    [ApiAttribute("Update Reporter", BodyParameter = 0)]
    public class ReporterUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
        #region << Properties >>
        /// <summary>
        /// Serialized as ReporterUserOptionsHorizontalAdjustment, and optional in the API metadata.
        /// </summary>
        private TrimProperty<int> _horizontalAdjustment;
        /// <summary>
        /// Gets or sets the value for <see cref="HorizontalAdjustment"/>.
        /// </summary>
        [DataMember(Name="ReporterUserOptionsHorizontalAdjustment")]
        [ApiMember(Name="ReporterUserOptionsHorizontalAdjustment", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> HorizontalAdjustment
        {
            // Stores the helper's result back into the field before returning it, so each read can
            // replace what the setter stored.
            get { _horizontalAdjustment = this.setPropertyValue<TrimProperty<int>>(_horizontalAdjustment, PropertyIds.ReporterUserOptionsHorizontalAdjustment); ; return _horizontalAdjustment; }
            set { _horizontalAdjustment = value; }
        }

        private TrimProperty<int> _verticalAdjustment;
        /// <summary>
        /// Gets or sets the value for <see cref="VerticalAdjustment"/>.
        /// </summary>
        [DataMember(Name="ReporterUserOptionsVerticalAdjustment")]
        [ApiMember(Name="ReporterUserOptionsVerticalAdjustment", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> VerticalAdjustment
        {
            // Same pattern as HorizontalAdjustment, keyed by
            // PropertyIds.ReporterUserOptionsVerticalAdjustment; the two keys must stay distinct
            // for the options to stay separate.
            get { _verticalAdjustment = this.setPropertyValue<TrimProperty<int>>(_verticalAdjustment, PropertyIds.ReporterUserOptionsVerticalAdjustment); ; return _verticalAdjustment; }
            set { _verticalAdjustment = value; }
        }

        #endregion

    }
    #endregion
}
