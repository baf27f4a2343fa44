using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// This is a serialiseable TDatabaseObject
    /// We have wrapped it up with additional properties so that the Dataset has more
    /// meaningful typing. While the base object is generic for both a property and a field
    /// </summary>
    /// <remarks>
    /// See <see cref="PropertyDefinition"/> and <see cref="FieldDefinition"/> for 
    /// more information on the properties shown here.
    /// </remarks>
    [DataContract]
    [SDKObject]
    public class PropertyOrFieldValue
    {
        #region Property and Field properties

        [DataMember]
        public bool IsModified { get; set; }
        /// <summary>
        /// Returns True if this property or field is an EMail address
        /// </summary>
        [DataMember]
        public bool IsEMailAddress { get; set; }

        /// <summary> 
        /// Returns true if this field or property is a hyperlink
        /// </summary>
        [DataMember]
        public bool IsHyperlink { get; set; }

        /// <summary>
        /// Returns the default column text of this property or field.
        /// </summary>
        [DataMember]
        public Int32 DefaultColumnCharacters { get; set; }

        /// <summary>
        /// Returns the pixel width of the column this property or field
        /// represents in the context of its associated DatabaseObject. e.g.
        /// that this field is in
        /// </summary>
        [DataMember]
        public Int32 ColumnWidth { get; set; }

        /// <summary>
        /// Returns whether this property or field can be a datagrid column
        /// If it can but isn't then IsDefaultDatagridColumn still returns false.
        /// </summary>
        [DataMember]
        public bool IsDefaultDataGridColumn { get; set; }

        [DataMember]
        public bool BestFitColumn { get; set; }

        [DataMember]
        public bool UseEllipsis { get; set; }

        /// <summary>
        /// The same enum type as PropertyDef.IconDefaultMode under a different name, so any mapping
        /// code must pair the two by hand.
        /// </summary>
        [DataMember]
        public IconDisplayMode IconAndOrTextMode { get; set; }

        [DataMember]
        public StringDisplayAlignment StringAlignment { get; set; }

        [DataMember]
        public PropertySortMode SortMode { get; set; }

        /// <summary>
        /// This returns the caption of this property or field.
        /// </summary>
        [DataMember]
        public string Caption { get; set; }


        /// <summary>
        /// Returns the object type for this property
        /// </summary>
        [DataMember]
        public BaseObjectTypes ObjectType { get; set; }

        /// <summary>
        /// Returns the property format for this property
        /// </summary>
        [DataMember]
        public PropertyOrFieldFormat PFFormat { get; set; }

        /// <summary>
        /// Field and FieldUri form the field-side pair; Property and PropertyId below form the
        /// property-side pair.
        /// </summary>
        [DataMember]
        public FieldDefinitionRef Field { get; set; }

        [DataMember]
        public Int64 FieldUri { get; set; }

        /// <summary>
        /// Embeds a whole PropertyDef, so any change to PropertyDef's members also changes this
        /// contract.
        /// </summary>
        [DataMember]
        public PropertyDef Property { get; set; }

        [DataMember]
        public PropertyIds PropertyId { get; set; }

        /// <summary>
        /// IsAField and IsAProperty say which of the two pairs above describes this value.
        /// </summary>
        [DataMember]
        public bool IsAField { get; set; }

        [DataMember]
        public bool IsAProperty { get; set; }
        #endregion
    }
}
