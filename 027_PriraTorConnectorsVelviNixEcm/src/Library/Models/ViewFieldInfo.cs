/*
 * Describes one field of a view: its caption, field name, query name and field type. It also
 * records the view level it belongs to, which stays 1 unless the caller sets it.
 */
using System.Diagnostics;


namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    [DebuggerDisplay("{FieldName} (Level: {ViewLevel})")]
    public class ViewFieldInfo
    {
        public int ViewLevel { get; set; } = 1;

        public ViewFieldInfo() { }

        public ViewFieldInfo(string field_name, FieldTypes field_type, string caption, string query_name)
        {
            FieldName = field_name;
            FieldType = field_type;
            Caption = caption;
        }

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string QueryName { get; set; }
        public FieldTypes FieldType { get; set; }

    }
}
