using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    /// <summary>
    /// Columns to display for multiple view search
    /// </summary>
    [Serializable]
    public class ViewSearchSettings
    {

        #region Methods

        /// <summary>
        /// The parameterless constructor is used by deserialisation. It turns the add-index button
        /// on, matching the attribute default.
        /// </summary>
        public ViewSearchSettings()
        {
            EnableAddIndexButton = true;
        }

        internal ViewSearchSettings(string view_name, bool auto_expand_results, bool enable_add_index_button)
        {
            Name = view_name;
            AutoExpandResults = auto_expand_results;
            EnableAddIndexButton = enable_add_index_button;
        }


        public string Name { get; set; }

        public FieldSearchSettingsList Fields { get; set; }


        /// <summary>
        /// XmlSerializer reads this as the XxxSpecified pattern: a null or empty Fields list is
        /// left out of the written XML.
        /// </summary>
        [XmlIgnore]
        public bool FieldsSpecified
        {
            get
            {
                var fields = this.Fields;
                return (fields != null && fields.Any());
            }
        }

        /// <summary>
        /// Retrieve FieldSearchSetting by name and view level simultaneously
        /// </summary>
        /// <param name="field_name"></param>
        /// <param name="view_level"></param>
        /// <returns></returns>
        public FieldSearchSettings FindFieldByNameAndLevel(string field_name, int view_level)
        {
            // Returns null when no field list is set.
            return Fields?.FindByNameAndLevel(field_name, view_level);
        }


        /// <summary>
        /// Toggle to specify search should automatically load the first result.  
        /// </summary>
        [DefaultValue(false)]
        public bool AutoExpandResults { get; set; }

        [DefaultValue(true)]
        public bool EnableAddIndexButton { get; set; }

        [DefaultValue(false)]
        public bool AllowEditIndex { get; set; }

        #endregion

        /// <summary>
        /// Deep copy: Fields and each item in it are cloned, so editing the clone leaves this
        /// instance unchanged.
        /// </summary>
        internal ViewSearchSettings Clone()
        {
            var result = new ViewSearchSettings(Name, auto_expand_results: false, enable_add_index_button: false)
            {
                AutoExpandResults = this.AutoExpandResults,
                EnableAddIndexButton = this.EnableAddIndexButton,
                AllowEditIndex = this.AllowEditIndex,
                Fields = Fields?.DeepClone()
            };
            return result;
        }
    }
}
