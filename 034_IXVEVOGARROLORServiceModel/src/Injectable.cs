/*
 * Lets a data object fill null properties on demand: the protected setPropertyValue helpers return
 * a property's value, and when an IPropertyInjector has been set and the value is null they fetch
 * one from it by name or by PropertyIds. They then give any TrimMainObjectRef or ITrimObject list
 * items in the result child injectors. The PropertyIds overload first swaps a TrimProperty of five
 * listed enum types reading "0" for one holding 1. SetPropertyInjector must run first for any
 * lookup to happen.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{

	using System;
	using System.Collections;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;


	[DataContract]
	public class Injectable : ITrimProperty {
		/// <summary>
		/// Null until SetPropertyInjector is called; while null, no injector lookup or child update
		/// happens in any helper.
		/// </summary>
		protected IPropertyInjector _propertyInjector;
		public void SetPropertyInjector(IPropertyInjector propertyInjector) {
			_propertyInjector = propertyInjector;
		}

		[XmlIgnore]
		public bool HasInjector {
			get { return _propertyInjector != null; }
		}

		/// <summary>
		/// Null input asks the injector by name; the result is unboxed with (T), so a boxed value
		/// of another type, such as a long when T is int, throws InvalidCastException.
		/// </summary>
		protected Nullable<T> setPropertyValueByVal<T>(object propertyValue, string propertyName) where T : struct {
			if (_propertyInjector != null) {
				if (propertyValue == null) {
					propertyValue = _propertyInjector.GetPropertyValueByVal<T>(propertyName);
				}
				updateInjectorOnChildren(propertyValue);
			}
			if (propertyValue == null) {
				return null;
			}
			return (T)propertyValue;
		}

		/// <summary>
		/// The body matches setPropertyValueByVal step for step, so the two return the same result
		/// for the same input.
		/// </summary>
		protected Nullable<T> setPropertyValueOrNull<T>(object propertyValue, string propertyName) where T : struct {
			if (_propertyInjector != null) {
				if (propertyValue == null) {
					propertyValue = _propertyInjector.GetPropertyValueByVal<T>(propertyName);
				}
				updateInjectorOnChildren(propertyValue);
			}
			if (propertyValue == null) {
				return null;
			}
			return (T)propertyValue;
		}

		/// <summary>
		/// A non-null value is returned as given, but its children still receive child injectors
		/// when an injector is set.
		/// </summary>
		protected T setPropertyValue<T>(T propertyValue, string propertyName) where T : class {
			if (_propertyInjector != null) {
				if (propertyValue == null) {
					propertyValue = _propertyInjector.GetPropertyValue<T>(propertyName);
				}
				updateInjectorOnChildren(propertyValue);
			}
			return propertyValue;
		}


		private class EnumProfile {
			public int DefaultValue { get; set; }
			public Type EnumPropertyType { get; set; }
		}


		protected T setPropertyValue<T>(T propertyValue, PropertyIds propertyId) where T : class {
			if (_enumProfiles == null) {
				_enumProfiles = new System.Collections.Generic.List<EnumProfile>() {
					new EnumProfile() { DefaultValue=1,EnumPropertyType = typeof(TrimProperty<RecordBehaviour>)},
					new EnumProfile() { DefaultValue=1,EnumPropertyType = typeof(TrimProperty<RecordDisp>)},
					new EnumProfile() { DefaultValue=1,EnumPropertyType = typeof(TrimProperty<SpaceLevel>)},
					new EnumProfile() { DefaultValue=1,EnumPropertyType = typeof(TrimProperty<ConsignmentDisposalType>)},
					new EnumProfile() { DefaultValue=1,EnumPropertyType = typeof(TrimProperty<Priority>)}
				};
			}
			foreach (EnumProfile enumProfile in _enumProfiles) {
				// string.Format calls TrimProperty's ToString, which prints the enum value; it
				// reads "0" only when the zero value has no member name, and a null Value prints
				// the type name, so no swap happens then.
				if (typeof(T) == enumProfile.EnumPropertyType && propertyValue != null && string.Format("{0}", propertyValue) == "0") {
					// The swap returns a new instance holding the default, skipping injector
					// lookup and child updates, and the input's StringValue is not copied; a
					// TrimProperty<Priority> printing "0" comes back with Value (Priority)1.
					T defaultValue = (T)Activator.CreateInstance(typeof(T));
					typeof(T).GetProperty("Value").SetValue(defaultValue, System.Enum.ToObject(typeof(T).GetGenericArguments()[0], enumProfile.DefaultValue));
					return defaultValue;
				}
			}

			if (_propertyInjector != null) {
				if (propertyValue == null) {
					propertyValue = _propertyInjector.GetPropertyValue<T>(propertyId);
				}
				updateInjectorOnChildren(propertyValue);
			}
			return propertyValue;
		}

		/// <summary>
		/// A TrimMainObjectRef always gets a fresh child injector with a null parent, replacing any
		/// it had, while ITrimObject list items get one with this as parent only if they have none.
		/// </summary>
		void updateInjectorOnChildren(object propVal) {
			if (propVal is TrimMainObjectRef) {
				(propVal as TrimMainObjectRef).SetPropertyInjector(_propertyInjector.MakeChildInjector(propVal as ITrimObject, null));
			}
			if (propVal is IList) {
				foreach (object item in propVal as IList) {
					if (item is ITrimObject) {
						ITrimObject trimObject = item as ITrimObject;
						if (trimObject != null && !trimObject.HasInjector) {
							trimObject.SetPropertyInjector(_propertyInjector.MakeChildInjector(trimObject,this as ITrimObject));
						}
					}
				}
			}
		}

		/// <summary>
		/// Exact match against the interfaces a type implements; an interface type does not list
		/// itself, so a property declared as ITrimObject does not match.
		/// </summary>
		static bool hasInterface(Type type, Type interfaceType) {
			var typeInfo = type.GetTypeInfo();
			foreach (Type t in typeInfo.ImplementedInterfaces) {
				if (t == interfaceType) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Keyed by TrimType, not CLR type, so the first class seen for a TrimType fixes the list
		/// for all others sharing it; the stored Where query runs again on each enumeration.
		/// </summary>
		static System.Collections.Generic.Dictionary<BaseObjectTypes, System.Collections.Generic.IEnumerable<PropertyInfo>> _childObjectPropertyInfo = new System.Collections.Generic.Dictionary<BaseObjectTypes, System.Collections.Generic.IEnumerable<PropertyInfo>>();

		static System.Collections.Generic.IEnumerable<PropertyInfo> getChildObjectPropertyInfo(TrimChildObject childItem) {
			TypeInfo types = childItem.GetType().GetTypeInfo();
			if (!_childObjectPropertyInfo.ContainsKey(childItem.TrimType)) {
				_childObjectPropertyInfo.Add(childItem.TrimType, types.DeclaredProperties.Where(pi => hasInterface(pi.PropertyType, typeof(ITrimObject))));
			}
			return _childObjectPropertyInfo[childItem.TrimType];
		}

		static System.Collections.Generic.List<EnumProfile> _enumProfiles;
	}
}
