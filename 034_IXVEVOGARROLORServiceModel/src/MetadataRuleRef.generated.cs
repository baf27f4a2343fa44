/*
 * Defines a metadata rule as a DataContract derived from TrimMainObjectRef. It holds six members:
 * a condition expression, a validation expression, a message, an object type and two boolean
 * flags. Each is read through setPropertyValue with a PropertyIds key and written straight to its
 * backing field. The expressions are held only as strings; nothing here parses or evaluates them.
 * getTrimType reports BaseObjectTypes.MetadataRule.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Reference to an exist GARROLOR.ServerModel.MetadataRule.
	/// This is the base case for a secured TRIM Object.
	/// </summary>
	[DataContract]
	public class MetadataRuleRef : TrimMainObjectRef
	{
		/// <summary>
		/// ConditionExpression, Message and ValidationExpression are the three members marked
		/// IsRequired. Nothing in this class rejects a missing value.
		/// </summary>
		private TrimStringProperty _conditionExpression;
		/// <summary>
		/// Condition Expression
		/// </summary>
		[DataMember(Name="MetadataRuleConditionExpression")]
		[ApiMember(Name="MetadataRuleConditionExpression", DataType="string", IsRequired=true)]
		public TrimStringProperty ConditionExpression { get { _conditionExpression = setPropertyValue<TrimStringProperty>(_conditionExpression, PropertyIds.MetadataRuleConditionExpression); return _conditionExpression; }  set { _conditionExpression = value; } }

		/// <summary>
		/// IsWarning and OnlyForNew are both TrimProperty&lt;bool&gt;, documented as boolean with
		/// no Verb restriction.
		/// </summary>
		private TrimProperty<bool> _isWarning;
		/// <summary>
		/// Is Warning
		/// </summary>
		[DataMember(Name="MetadataRuleIsWarning")]
		[ApiMember(Name="MetadataRuleIsWarning", DataType="boolean")]
		public TrimProperty<bool> IsWarning { get { _isWarning = setPropertyValue<TrimProperty<bool>>(_isWarning, PropertyIds.MetadataRuleIsWarning); return _isWarning; }  set { _isWarning = value; } }

		private TrimStringProperty _message;
		/// <summary>
		/// Message
		/// </summary>
		[DataMember(Name="MetadataRuleMessage")]
		[ApiMember(Name="MetadataRuleMessage", DataType="string", IsRequired=true)]
		public TrimStringProperty Message { get { _message = setPropertyValue<TrimStringProperty>(_message, PropertyIds.MetadataRuleMessage); return _message; }  set { _message = value; } }

		/// <summary>
		/// ObjectType draws its allowed values from BaseObjectTypes, the same enum getTrimType
		/// returns. So MetadataRule is itself one of the values listed for this member.
		/// </summary>
		private TrimProperty<BaseObjectTypes> _objectType;
		/// <summary>
		/// Object Type
		/// </summary>
		[DataMember(Name="MetadataRuleObjectType")]
		[ApiAllowableValues("MetadataRuleObjectType", typeof(BaseObjectTypes))]
		[ApiMember(Name="MetadataRuleObjectType", DataType="string")]
		public TrimProperty<BaseObjectTypes> ObjectType { get { _objectType = setPropertyValue<TrimProperty<BaseObjectTypes>>(_objectType, PropertyIds.MetadataRuleObjectType); return _objectType; }  set { _objectType = value; } }

		private TrimProperty<bool> _onlyForNew;
		/// <summary>
		/// Only for New
		/// </summary>
		[DataMember(Name="MetadataRuleOnlyForNew")]
		[ApiMember(Name="MetadataRuleOnlyForNew", DataType="boolean")]
		public TrimProperty<bool> OnlyForNew { get { _onlyForNew = setPropertyValue<TrimProperty<bool>>(_onlyForNew, PropertyIds.MetadataRuleOnlyForNew); return _onlyForNew; }  set { _onlyForNew = value; } }

		/// <summary>
		/// ValidationExpression is stored beside ConditionExpression as a separate string. This
		/// class does not relate the two.
		/// </summary>
		private TrimStringProperty _validationExpression;
		/// <summary>
		/// Validation Expression
		/// </summary>
		[DataMember(Name="MetadataRuleValidationExpression")]
		[ApiMember(Name="MetadataRuleValidationExpression", DataType="string", IsRequired=true)]
		public TrimStringProperty ValidationExpression { get { _validationExpression = setPropertyValue<TrimStringProperty>(_validationExpression, PropertyIds.MetadataRuleValidationExpression); return _validationExpression; }  set { _validationExpression = value; } }

		/// <summary>
		/// Returns the constant BaseObjectTypes.MetadataRule for every instance.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.MetadataRule; }
	}
}
