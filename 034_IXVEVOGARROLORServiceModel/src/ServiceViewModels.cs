/*
 * Wrappers that carry one value plus the StringValue text from ITrimProperty, with implicit
 * conversions to and from plain values. ITrimProperty's KnownType list lets DataContract
 * serialization accept the listed subclasses where the base type is declared.
 */
using IXVEVO.GARROLOR.ServiceModel;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel {
	[DataContract]
	public class TrimDateTime:ITrimProperty {
		[DataMember]
		public bool IsClear { get; set; }

		[DataMember]
		public bool IsTimeClear { get; set; }

		[DataMember]
		public DateTime? DateTime { get; set; }
		/// <summary>
		/// Casts the nullable DateTime, so a wrapper with no DateTime throws
		/// InvalidOperationException and a null wrapper throws NullReferenceException.
		/// </summary>
		public static implicit operator DateTime(TrimDateTime value) {
			return (DateTime)value.DateTime;
		}

		public static implicit operator TrimDateTime(DateTime value) {
			return new TrimDateTime { DateTime = value };
		}
		public override string ToString() {
			// With no DateTime, falls back to StringValue, then to an empty string.
			return (DateTime.HasValue) ? DateTime.ToString() : StringValue ?? "";
		}
	}

	[KnownType(typeof(TrimProperty<int>))]
	[KnownType(typeof(TrimProperty<long>))]
	[KnownType(typeof(TrimProperty<decimal>))]
	[KnownType(typeof(TrimProperty<bool>))]
	[KnownType(typeof(TrimStringProperty))]
	[KnownType(typeof(LocationRef))]
	[KnownType(typeof(TrimDateTime))]
	[DataContract]
	public abstract class ITrimProperty {
		[DataMember]
		public string StringValue { get; set; }

		/// <summary>
		/// Not a DataMember, so the message stays with this instance and is not serialized.
		/// </summary>
		string _passThroughError;
		public void SetPassThroughError(string message) {
			_passThroughError = message;
		}
		public string GetPassThroughError() {
			return _passThroughError;
		}
	}

	[DataContract]
	public class TrimProperty<T> : ITrimProperty, ISimpleObjectProperty where T:struct {
		[DataMember]
		public T? Value { get; set; }

		public static implicit operator T(TrimProperty<T> val) {
			// A null wrapper converts to default(T), but a wrapper whose Value is null throws
			// InvalidOperationException from the cast.
			return val != null ? (T)val.Value : default(T);
		}

		public static implicit operator TrimProperty<T>(T val) {
			return new TrimProperty<T> { Value = val };
		}
		public override string ToString() {
			// ITrimProperty does not override ToString, so a null Value prints the full type name.
			return Value.HasValue ? Value.ToString() : base.ToString();
		}
		public object AsObject() {
			return Value.HasValue ? Value : null;
		}
	}


	/// <summary>
	/// Unlike TrimStringProperty it has no DataContract attributes and an extra Uri, which the
	/// string conversion leaves at 0.
	/// </summary>
	public class TrimStringObject : ITrimProperty, ISimpleObjectProperty {
		public string Value { get; set; }
		public long Uri { get; set; }

		public static implicit operator string(TrimStringObject val) {
			return val != null ? val.Value : null;
		}

		public static implicit operator TrimStringObject(string val) {
			return new TrimStringObject { Value = val };
		}
		public override string ToString() {
			return Value != null ? Value.ToString() : base.ToString();
		}
		public object AsObject() {
			return Value;
		}
	}

	[DataContract]
	public class TrimStringProperty : ITrimProperty, ISimpleObjectProperty {
		[DataMember]
		public string Value { get; set; }

		public static implicit operator string(TrimStringProperty val) {
			return val != null ? val.Value : null;
		}

		public static implicit operator TrimStringProperty(string val) {
			return new TrimStringProperty { Value = val };
		}
		public override string ToString() {
			return Value != null ? Value.ToString() : base.ToString();
		}
		public object AsObject() {
			return Value;
		}
	}
}
