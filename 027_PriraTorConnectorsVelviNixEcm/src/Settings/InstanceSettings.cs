/*
 * Two enums naming comparison and input modes, plus two serializable value structs: one holding a
 * field's caption, size, table and type settings, one holding a saved search field's values.
 */
using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    public enum FieldComparisonTypes
    {
        /// <summary>
        /// Being zero, Default is what an unset FieldComparisonTypes field holds.
        /// </summary>
        Default = 0,
        Contains = 1,
        Begins = 2,
        Equals = 3,
        NotEquals = 4
    }

    public enum FieldInputTypes
    {
        TextBox = 0,
        MultiTextBox = 1
    }

    /// <summary>
    /// Serializable lets binary serializers persist every public field; assignments copy the whole
    /// struct.
    /// </summary>
    [Serializable()]
    public struct FieldProperties
    {
        public string CapOverride;
        public string DefaultCaption;
        public int DisplayTypeHeight;
        public int DisplayTypeLength;
        public int DisplayTypeNo;
        public int FieldLength;
        public string FieldTable;
        public int FieldType;
        public string FieldName;
        public string ItemDataTable;
        public string ItemDataFieldName;
        public bool Mandatory;
        public int SearchTypeNo;
    }

    [Serializable()]
    public struct SearchFavouriteField
    {
        public string FieldName;
        public string Value;
        public string Value2;
        public string Value3;
        public bool AndSearch;
    }
}
