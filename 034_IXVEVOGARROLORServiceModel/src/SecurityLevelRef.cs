/*
 * Models a security level as a serializable reference that extends TrimMainObjectRef, exposing
 * eight wrapped properties whose wire names add a SecurityLevel prefix to the C# name. Each getter
 * passes its backing field through the inherited setPropertyValue helper and writes the returned
 * value back into the field before handing it out. Each setter stores straight into the field
 * without calling that helper. The getTrimType override ties the class to
 * BaseObjectTypes.SecurityLevel.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    ///Used to model a TRIM Security Level
    /// </summary>
	[DataContract]
    public class SecurityLevelRef : TrimMainObjectRef
    {
        /// <summary>
        /// The first four properties have no ApiMember attribute, and they key their lookup by the
        /// nameof string of the property rather than by a PropertyIds member. Renaming one of these
        /// C# properties therefore changes the key that setPropertyValue receives.
        /// </summary>
        TrimDateTime _activeFrom;
        [DataMember(Name="SecurityLevelActiveFrom")]
        public TrimDateTime ActiveFrom
        {
            get
            {
                // Because the result is assigned back to the field, a later read passes in the
                // value that the previous call returned.
                _activeFrom = setPropertyValue<TrimDateTime>(_activeFrom, nameof(ActiveFrom));
                return _activeFrom;
            }
            set{ _activeFrom = value; }
        }
        TrimDateTime _activeTo;
        [DataMember(Name="SecurityLevelActiveTo")]
        public TrimDateTime ActiveTo
        {
            get
            {
                _activeTo = setPropertyValue<TrimDateTime>(_activeTo, nameof(ActiveTo));
                return _activeTo;
            }
            set{ _activeTo = value; }
        }
        TrimStringProperty _activeDescription;
        [DataMember(Name="SecurityLevelActiveDescription")]
        public TrimStringProperty ActiveDescription
        {
            get
            {
                _activeDescription = setPropertyValue<TrimStringProperty>(_activeDescription, nameof(ActiveDescription));
                return _activeDescription;
            }
            set{ _activeDescription = value; }
        }
        TrimProperty<Boolean> _isActive;
        [DataMember(Name="SecurityLevelIsActive")]
        public TrimProperty<Boolean> IsActive
        {
            get
            {
                _isActive = setPropertyValue<TrimProperty<Boolean>>(_isActive, nameof(IsActive));
                return _isActive;
            }
            set{ _isActive = value; }
        }
        /// <summary>
        /// From here on the key is a PropertyIds member. ApiMember marks Abbreviation, LevelNumber
        /// and Name as required and Notes as optional.
        /// </summary>
        TrimStringProperty _abbreviation;
        [DataMember(Name="SecurityLevelAbbreviation")]
        [ApiMember(Name="SecurityLevelAbbreviation", DataType="string", IsRequired=true)]
        public TrimStringProperty Abbreviation
        {
            get
            {
                _abbreviation = setPropertyValue<TrimStringProperty>(_abbreviation, PropertyIds.SecurityLevelAbbreviation);
                return _abbreviation;
            }
            set{ _abbreviation = value; }
        }
        TrimProperty<Int32> _levelNumber;
        [DataMember(Name="SecurityLevelLevelNumber")]
        [ApiMember(Name="SecurityLevelLevelNumber", DataType="integer", IsRequired=true)]
        public TrimProperty<Int32> LevelNumber
        {
            get
            {
                _levelNumber = setPropertyValue<TrimProperty<Int32>>(_levelNumber, PropertyIds.SecurityLevelLevelNumber);
                return _levelNumber;
            }
            set{ _levelNumber = value; }
        }
        TrimStringProperty _name;
        [DataMember(Name="SecurityLevelName")]
        [ApiMember(Name="SecurityLevelName", DataType="string", IsRequired=true)]
        public TrimStringProperty Name
        {
            get
            {
                _name = setPropertyValue<TrimStringProperty>(_name, PropertyIds.SecurityLevelName);
                return _name;
            }
            set{ _name = value; }
        }
        TrimStringProperty _notes;
        [DataMember(Name="SecurityLevelNotes")]
        [ApiMember(Name="SecurityLevelNotes", DataType="string", IsRequired=false)]
        public TrimStringProperty Notes
        {
            get
            {
                _notes = setPropertyValue<TrimStringProperty>(_notes, PropertyIds.SecurityLevelNotes);
                return _notes;
            }
            set{ _notes = value; }
        }

		/// <summary>
        ///  Return the TrimType for this ref
        /// </summary>
		protected override BaseObjectTypes getTrimType()
		{
			// The value is fixed for the class and does not depend on any property set on the
			// instance.
			return BaseObjectTypes.SecurityLevel;
		}
    }

}
