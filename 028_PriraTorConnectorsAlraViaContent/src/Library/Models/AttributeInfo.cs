using System;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

/// <summary>
/// Represents an attribute of a category.
/// </summary>
public class AttributeInfo
{
    /// <summary>
    /// Attribute id.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Display name of the attribute.
    /// </summary>
    public string? DisplayName { get; set; }

    /// <summary>
    /// Type of the attribute.
    /// </summary>
    public AttributeTypes Type { get; set; }

    /// <summary>
    /// Minimum number of values.
    /// </summary>
    public int MinValues { get; set; }

    /// <summary>
    /// Maximum number of values.
    /// </summary>
    public int MaxValues { get; set; }

    /// <summary>
    /// Determines whether the values are required.
    /// </summary>
    public bool Required { get; set; }

    /// <summary>
    /// Values.
    /// </summary>
    public Array? Values { get; set; }

    /// <summary>
    /// List of possible values.
    /// </summary>
    public Array? ValidValues { get; set; }

    /// <summary>
    /// Table has a column of temporal information.
    /// </summary>
    public bool ShowTime { get; set; }

    /// <summary>
    /// Number of rows in the table.
    /// </summary>
    public int Rows { get; set; }

    /// <summary>
    /// Number of columns in the table.
    /// </summary>
    public int Columns { get; set; }

    /// <summary>
    /// Display length of the row.
    /// </summary>
    public int DisplayLength { get; set; }

    /// <summary>
    /// Maximum length of the row.
    /// </summary>
    public int MaxLength { get; set; }

    /// <summary>
    /// Users are allowed to select a member.
    /// </summary>
    public bool AllowGroups { get; set; }

    /// <summary>
    /// Filled only for set attributes; describes the primitive attributes that make up each row of
    /// the set.
    /// </summary>
    public RowInfo? RowInfo { get; set; }

    /// <summary>
    /// True for the four popup types, whose values are picked from a list; StringMulti and User
    /// count as not popup.
    /// </summary>
    public bool IsPopup()
    {
        switch (Type)
        {
            case AttributeTypes.StringPopup:
            case AttributeTypes.IntegerPopup:
            case AttributeTypes.DatePopup:
            case AttributeTypes.RealPopup:
                return true;
            default:
                return false;
        }
    }
}
