/*
 * Models an HTML layout DTO with four properties: an extension, a target object type, a name and a
 * template. Each getter reads through setPropertyValue with a PropertyIds.HtmlLayout key and
 * stores the result in its field, and each setter only assigns. getTrimType reports HtmlLayout,
 * and none of the ApiMember entries sets a Verb.
 */
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[DataContract]
	public class HtmlLayoutRef : TrimMainObjectRef
	{
		protected override BaseObjectTypes getTrimType()
		{
			return BaseObjectTypes.HtmlLayout;
		}

		private TrimStringProperty _extension;
		[DataMember(Name="HtmlLayoutExtension")]
		[ApiMember(Name="HtmlLayoutExtension", DataType="string", IsRequired=false)]
		public TrimStringProperty Extension
		{
			get
			{
				_extension = this.setPropertyValue(_extension, PropertyIds.HtmlLayoutExtension);
				return _extension;
			}
			set
			{
				_extension = value;
			}
		}

		/// <summary>
		/// ForType and Name are the two members marked IsRequired=true; ForType's documented
		/// allowed values are the names of the BaseObjectTypes enum.
		/// </summary>
		private TrimProperty<BaseObjectTypes> _forType;
		[DataMember(Name="HtmlLayoutForType")]
		[ApiMember(Name="HtmlLayoutForType", DataType="string", IsRequired=true)]
		[ApiAllowableValues("HtmlLayoutForType", typeof(BaseObjectTypes))]
		public TrimProperty<BaseObjectTypes> ForType
		{
			get
			{
				_forType = this.setPropertyValue(_forType, PropertyIds.HtmlLayoutForType);
				return _forType;
			}
			set
			{
				_forType = value;
			}
		}

		private TrimStringProperty _name;
		[DataMember(Name="HtmlLayoutName")]
		[ApiMember(Name="HtmlLayoutName", DataType="string", IsRequired=true)]
		public TrimStringProperty Name
		{
			get
			{
				_name = this.setPropertyValue(_name, PropertyIds.HtmlLayoutName);
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		/// <summary>
		/// Template is a plain string wrapper, documented as "string" and optional, and read
		/// through the same get-and-store pattern.
		/// </summary>
		private TrimStringProperty _template;
		[DataMember(Name="HtmlLayoutTemplate")]
		[ApiMember(Name="HtmlLayoutTemplate", DataType="string", IsRequired=false)]
		public TrimStringProperty Template
		{
			get
			{
				_template = this.setPropertyValue(_template, PropertyIds.HtmlLayoutTemplate);
				return _template;
			}
			set
			{
				_template = value;
			}
		}
	}
}
