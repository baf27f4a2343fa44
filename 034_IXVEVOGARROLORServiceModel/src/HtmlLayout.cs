using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// POST to /HtmlLayout; INewCopy ties this type to the NewType choice below.
    /// </summary>
    [Route("/HtmlLayout", Verbs = "POST")]
    [Api("Update a HtmlLayout object.", BodyParameter = 0)]
    [DataContract]
    public class HtmlLayout : TrimMainObject, IReturn<HtmlLayoutsResponse>, INewCopy
    {
        /// <summary>
        /// Returns the HtmlLayout type tag; must match the class for the base class to handle the
        /// request correctly.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.HtmlLayout;
        }

        /// <summary>
        ///  When creating a new item you may specify either Default or Copy.
        /// </summary>
		[DataMember(Name = "HtmlLayoutNewType")]
        [ApiAllowableValues("HtmlLayoutNewType", new[] { "Default", "Copy" })]
		[ApiMember(Name = "HtmlLayoutNewType", DataType="string", IsRequired=false, Verb = "POST", Description="Leave as Default unless creating a New Copy.")]
        public NewType? NewType { get; set; }

        /// <summary>
        /// NewType above is a plain auto-property and is not loaded through setPropertyValue; only
        /// the properties from here on use the backing-field pattern.
        /// </summary>
        private TrimStringProperty _extension;

        /// <summary>
        /// The file extension that this design is applied to.
        /// </summary>
		[DataMember(Name = "HtmlLayoutExtension")]
		[ApiMember(Name = "HtmlLayoutExtension", DataType="string", IsRequired=false)]
        public TrimStringProperty Extension
        {
            get
            {
				_extension = this.setPropertyValue(_extension, PropertyIds.HtmlLayoutExtension);
				return _extension;
            }
            set { _extension = value; }
        }

        /// <summary>
        /// Required in the published API; the accepted values are the BaseObjectTypes enum names,
        /// sent as strings.
        /// </summary>
        private TrimProperty<BaseObjectTypes> _forType;

        /// <summary>
        /// The object type that this layout can be applied to.
        /// </summary>
		[DataMember(Name = "HtmlLayoutForType")]
        [ApiAllowableValues("HtmlLayoutForType", typeof(BaseObjectTypes))]
		[ApiMember(Name = "HtmlLayoutForType", DataType="string", IsRequired=true)]
        public TrimProperty<BaseObjectTypes> ForType
        {
            get
            {
				_forType = this.setPropertyValue(_forType, PropertyIds.HtmlLayoutForType);
				return _forType;
            }
            set { _forType = value; }
        }

        private TrimStringProperty _name;

        /// <summary>
        /// The name of the HTML layout that will be displayed throughout the client.
        /// </summary>
		[DataMember(Name = "HtmlLayoutName")]
		[ApiMember(Name = "HtmlLayoutName", DataType="string", IsRequired=true)]
        public TrimStringProperty Name
        {
            get
            {
				_name = this.setPropertyValue(_name, PropertyIds.HtmlLayoutName);
				return _name;
            }
            set { _name = value; }
        }

        /// <summary>
        /// Held as an unvalidated string; this class does not parse or check the HTML.
        /// </summary>
        private TrimStringProperty _template;

        /// <summary>
        /// The HTML template to use for the layout.
        /// </summary>
		[DataMember(Name = "HtmlLayoutTemplate")]
		[ApiMember(Name = "HtmlLayoutTemplate", DataType="string", IsRequired=false)]
        public TrimStringProperty Template
        {
            get
            {
				_template = this.setPropertyValue(_template, PropertyIds.HtmlLayoutTemplate);
				return _template;
            }
            set { _template = value; }
        }
    }
}
