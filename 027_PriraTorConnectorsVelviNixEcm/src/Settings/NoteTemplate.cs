/*
 * Serialisable record of a note template: a numeric ID, a title, text, and an integer Order.
 */
using System;
using System.Xml.Serialization;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    [Serializable]
    public class NoteTemplate
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public int Order { get; set; }
    }
}
