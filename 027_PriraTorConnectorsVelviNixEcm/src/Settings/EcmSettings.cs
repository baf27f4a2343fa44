using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using PriraTor.Connectors.VelviNix.Ecm.Common;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    /// <summary>
    /// Connector settings root
    /// </summary>
    [Serializable]
    [XmlRoot("EcmSettingsFile")]
    public class EcmSettings
    {
        /// <summary>
        /// File Version of the CMIS connector at the time the file it was last written.
        /// </summary>
        public string PluginVersion { get; set; }

        /// <summary>
        /// Defines the fields available to capture when indexing.
        /// </summary>
        public FieldProperties[] Fields { get; set; }

        /// <summary>
        /// Defines the note templates available to capture when indexing.
        /// </summary>
        public NoteTemplate[] NoteTemplates { get; set; }

        /// <summary>
        /// Load always replaces this with a fresh list; it is never left null by Load.
        /// </summary>
        public List<SearchFormProfile> SearchFormProfiles { get; set; }

        #region Methods

        #region Load / Save data

        /// <summary>
        /// Load copies the values into this instance rather than returning a new one, so existing
        /// references see the loaded values.
        /// </summary>
        internal void Load(string file_path)
        {
            //file validation
            if (!File.Exists(file_path))
            {
                // A missing file is an error rather than a trigger for defaults.
                throw new FileNotFoundException("File path does not exist", file_path);
            }

            // Get presets from on disk file.
            using (var stream_reader = new StreamReader(file_path))
            {
                var settings_serialiser = new XmlSerializer(typeof(EcmSettings));
                var result = (EcmSettings)settings_serialiser.Deserialize(stream_reader);

                PluginVersion = result.PluginVersion;
                Fields = result.Fields;
                NoteTemplates = result.NoteTemplates;
                // Copies the list, and a file without profiles yields an empty list.
                SearchFormProfiles = new List<SearchFormProfile>(result.SearchFormProfiles ?? new List<SearchFormProfile>());
            }
        }

        internal void Save(string file_path)
        {
            // Each save stamps the file with the running plugin version.
            PluginVersion = Common.Utilities.GetPluginFileVersion();
            var ns = new XmlSerializerNamespaces();

            //remove namespaces
            ns.Add("", "");

            var xml_writer_settings = new XmlWriterSettings()
            {
                CloseOutput = false, //we handle disposal
                Encoding = Encoding.UTF8,
                Indent = false,
            };

            using (var stream = new StreamWriter(file_path))
            using (var xm_writer = XmlWriter.Create(stream, xml_writer_settings))
            {
                var serializer = new XmlSerializer(typeof(EcmSettings));
                serializer.Serialize(stream, this, ns);
            }
        }

        #endregion

        #endregion
    }
}
