/*
 * Parses a category definition, read as an Assoc from extended data text, into a CategoryInfo with
 * its attribute tree. Top-level children of type Set become attribute sets whose own children are
 * read as primitive attributes, and every other child is read as a primitive attribute whose
 * numeric type code is mapped to AttributeTypes. ID, Type and DisplayName use the getters without
 * a default. The other keys use the OrDefault variants, so a missing key yields a default value.
 */
using System.Text;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;
using AlraVia.ContentServer.ExtendedData;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library;

#pragma warning disable CA1810 // Initialize reference type static fields inline
internal class CategoryDefinitionReader
{
    /// <summary>
    /// These are the numeric codes found under each attribute's Type key. ConvertAttributeType maps
    /// them, and the Set code also selects the set reader.
    /// </summary>
    private const int BooleanAttributeType = 5;
    private const int DateAttributeType = -7;
    private const int DatePopupAttributeType = 13;
    private const int IntegerAttributeType = 2;
    private const int IntegerPopupAttributeType = 12;
    private const int RealAttributeType = -4;
    private const int RealPopupAttributeType = 20;
    private const int SetAttributeType = -18;
    private const int StringFieldAttributeType = -1;
    private const int StringMultiAttributeType = 11;
    private const int StringPopupAttributeType = 10;
    private const int UserAttributeType = 14;

    public CategoryInfo ReadFromExtendedData(
        long categoryId,
        int version,
        TextReader textReader)
    {
        var extendedDataParser = new ExtendedDataParser();
        var categoryDefinition = extendedDataParser.ReadAssoc(textReader);

        // The returned flag is ignored: Attributes is built only when a list comes back and is
        // left null otherwise, not empty.
        categoryDefinition.TryGetList("Children", out IReadOnlyList<Assoc>? attributes);

        var categoryInfo = new CategoryInfo
        {
            Id = categoryId,
            Name = categoryDefinition.GetString("DisplayName"),
            Version = version,
            Attributes = attributes?.Select(ReadAttribute).ToList()
        };
        return categoryInfo;
    }

    private static AttributeInfo ReadAttribute(Assoc attribute)
    {
        // Only the Set code leads to a nested read. For example, Type -18 goes to
        // ReadAttributeSet, while Type 10 is read as a StringPopup primitive.
        if (attribute.GetInt32("Type") == SetAttributeType)
        {
            return ReadAttributeSet(attribute);
        }
        else
        {
            return ReadPrimitiveAttribute(attribute);
        }
    }

    private static AttributeInfo ReadAttributeSet(Assoc attributeSet)
    {
        // Children of a set are mapped with ReadPrimitiveAttribute, not ReadAttribute, so nesting
        // stops at one level. A set's Required becomes the default when the key is absent.
        attributeSet.TryGetList("Children", out IReadOnlyList<Assoc>? attributes);

        var attributeInfo = new AttributeInfo
        {
            Id = attributeSet.GetInt32("ID"),
            Type = AttributeTypes.Set,
            DisplayName = attributeSet.GetString("DisplayName"),
            Required = attributeSet.GetBooleanOrDefault("Required"),
            RowInfo = new RowInfo
            {
                Attributes = attributes?.Select(ReadPrimitiveAttribute).ToArray()
            }
        };
        return attributeInfo;
    }

    private static AttributeInfo ReadPrimitiveAttribute(Assoc attribute)
    {
        var attributeTypeId = attribute.GetInt32("Type");

        // ValidValues is copied into a new array when the list is present and left null otherwise.
        // MinValues and MaxValues come from NumRows and MaxRows.
        var attributeInfo = new AttributeInfo
        {
            Id = attribute.GetInt32("ID"),
            Type = ConvertAttributeType(attributeTypeId),
            DisplayName = attribute.GetString("DisplayName"),
            DisplayLength = attribute.GetInt32OrDefault("DisplayLen"),
            MaxLength = attribute.GetInt32OrDefault("Length"),
            Required = attribute.GetBooleanOrDefault("Required"),
            ShowTime = attribute.GetBooleanOrDefault("TimeField"),
            AllowGroups = attribute.GetBooleanOrDefault("SelectGroup"),
            Columns = attribute.GetInt32OrDefault("Columns"),
            Rows = attribute.GetInt32OrDefault("Rows"),
            MaxValues = attribute.GetInt32OrDefault("MaxRows"),
            MinValues = attribute.GetInt32OrDefault("NumRows"),
            ValidValues =
                attribute.GetListOrNull<object>("ValidValues") is { } values ? values.ToArray() : null
        };
        return attributeInfo;
    }

    /// <summary>
    /// Any code not among the constants, such as 0, becomes AttributeTypes.Unknown rather than
    /// throwing.
    /// </summary>
    private static AttributeTypes ConvertAttributeType(int attributeTypeId) =>
        attributeTypeId switch
        {
            StringFieldAttributeType => AttributeTypes.StringField,
            StringPopupAttributeType => AttributeTypes.StringPopup,
            StringMultiAttributeType => AttributeTypes.StringMulti,
            IntegerAttributeType => AttributeTypes.Integer,
            IntegerPopupAttributeType => AttributeTypes.IntegerPopup,
            RealAttributeType => AttributeTypes.Real,
            RealPopupAttributeType => AttributeTypes.RealPopup,
            DateAttributeType => AttributeTypes.Date,
            DatePopupAttributeType => AttributeTypes.DatePopup,
            SetAttributeType => AttributeTypes.Set,
            UserAttributeType => AttributeTypes.User,
            BooleanAttributeType => AttributeTypes.Boolean,
            _ => AttributeTypes.Unknown
        };
}
#pragma warning restore CA1810 // Initialize reference type static fields inline
