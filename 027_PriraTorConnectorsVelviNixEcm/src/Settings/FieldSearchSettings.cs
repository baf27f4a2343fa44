/*
 * Describes how one field appears on a search form. Also defines a list type that finds a field by
 * name and view level and makes deep copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    public class FieldSearchSettings
    {
        #region Properties

        /// <summary>
        /// Search view level for the field
        /// </summary>
        [DefaultValue(1)]
        public int ViewLevel { get; set; } = 1;


        #endregion

        #region Methods

        public FieldSearchSettings() { /* Serialisation */ }

        /// <summary>
        /// Text properties become empty strings and the input becomes a text box. ViewLevel keeps
        /// its initial value of 1, and ComparisonType keeps its enum default.
        /// </summary>
        internal FieldSearchSettings(string field_name)
        {
            this.FieldName = field_name;
            this.DisplayName = "";
            this.DefaultValue = "";
            this.InputType = FieldInputTypes.TextBox;
            this.AdditionalQueryFields = null;
            // This is true, while the DefaultValue attribute says false, so objects built here
            // differ from the declared default.
            this.AndQueryDefault = true;
        }

        public string FieldName { get; set; }

        public string DisplayName { get; set; }

        public string DefaultValue { get; set; }

        public FieldInputTypes InputType { get; set; }

        public FieldComparisonTypes ComparisonType { get; set; }
        
        [DefaultValue(false)]
        public bool AndQueryDefault { get; set; }

        public string[] AdditionalQueryFields { get; set; }

        #endregion

        /// <summary>
        /// MemberwiseClone copies every field shallowly. The array is then copied with ToArray so
        /// the clone does not share it, and a null array stays null.
        /// </summary>
        internal FieldSearchSettings Clone()
        {
            var result = (FieldSearchSettings) this.MemberwiseClone();
            result.AdditionalQueryFields = AdditionalQueryFields?.ToArray();
            return result;
        }
    }


    /// <summary>
    /// FieldName is matched ignoring case under the current culture, and ViewLevel must match
    /// exactly.
    /// </summary>
    [Serializable]
    public class FieldSearchSettingsList : List<FieldSearchSettings>
    {
        public FieldSearchSettingsList()
        {
        }
        
        public FieldSearchSettingsList(IEnumerable<FieldSearchSettings> items) : base(items)
        {
        }

        /// <summary>
        /// Returns the first match in list order, or null if none matches. An item whose FieldName
        /// is null throws NullReferenceException.
        /// </summary>
        public FieldSearchSettings FindByNameAndLevel(string field_name, int view_level)
        {
            foreach (var field in this)
            {
                if (field.FieldName.Equals(field_name, StringComparison.CurrentCultureIgnoreCase) && field.ViewLevel == view_level)
                {
                    return field;
                }
            }
            return null;
        }


        /// <summary>
        /// Builds a new list from a Clone of each item, so edits to the copy leave the original
        /// items unchanged.
        /// </summary>
        public FieldSearchSettingsList DeepClone()
        {
            return new FieldSearchSettingsList(this.Select(field => field.Clone()));
        }
    }
}
