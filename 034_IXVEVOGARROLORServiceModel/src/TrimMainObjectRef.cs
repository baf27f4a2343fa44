/*
 * A serializable reference to an object identified by Uri or FindBy, carrying display data and
 * fields; equality and hashing use only those two keys, and field lookups go through
 * Extensions.GetFieldValue with the object's property injector.
 */
namespace IXVEVO.GARROLOR.ServiceModel {
	using System;
	using System.Runtime.Serialization;
	using IXVEVO.GARROLOR.ServiceModel;

	[DataContract]
	public class TrimMainObjectRef : PropertySet, ITrimObject {
		BaseObjectTypes _trimType;
		/// <summary>
		/// Virtual so subclasses can compute the type; when one overrides it, values set through
		/// TrimType are stored but not returned.
		/// </summary>
		protected virtual BaseObjectTypes getTrimType() {
			return _trimType;
		}
		[DataMember]
		public BaseObjectTypes TrimType {
			get {
				return getTrimType();
			}
			set {
				_trimType = value;
			}
		}

		[DataMember]
		public long Uri { get; set; }
		[DataMember]
		public string FindBy { get; set; }

		public override bool Equals(object obj) {
			if (obj == null) {
				return false;
			}
			TrimMainObjectRef refObj = obj as TrimMainObjectRef;
			if (refObj == null) {
				return false;
			}
			// TrimType and display fields are ignored, so two refs with the same Uri and FindBy
			// are equal even for different types.
			return Uri == refObj.Uri && FindBy == refObj.FindBy;
		}

		/// <summary>
		/// The hash uses Uri when it is positive, else FindBy, else zero. For example, Uri
		/// 42 hashes "42".
		/// </summary>
		public override int GetHashCode() {
			// Equal refs share Uri and FindBy, so they take the same branch and hash alike.
			if (Uri > 0) {
				return Uri.ToString().GetHashCode();
			} else if (!string.IsNullOrEmpty(FindBy)) {
				return
					FindBy.GetHashCode();
			}
			return 0;
		}

		[DataMember]
		public bool? IsInFavorites { get; set; }
		[DataMember]
		public bool? CanAddToNotes { get; set; }
		[DataMember]
		public TrimIcon Icon { get; set; }
		[DataMember]
		public string URN { get; set; }
		[DataMember]
		public string NameString { get; set; }
		[DataMember]
		public string ToolTip { get; set; }
		[DataMember]
		public FieldDictionary Fields { get; set; }
		[DataMember]
		public bool? AutoCreate { get; set; }

		public ITrimProperty GetFieldValue(string fieldName) {
			return Extensions.GetFieldValue(this, fieldName, _propertyInjector);
		}

		public override string ToString() {
			// Prefers ToolTip, then NameString, then the default type name.
			return ToolTip != null ? ToolTip : (NameString != null ? NameString : base.ToString());
		}
	}
}
