/*
 * Maps attribute kinds to fixed, non-sequential integer codes, some negative;
 * default(AttributeTypes) is 0, which names no member.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public enum AttributeTypes
{
    Date = -7,

    Real = -4,

    StringField = -1,

    Integer = 2,

    Boolean = 5,

    StringPopup = 10,

    StringMulti = 11,

    IntegerPopup = 12,

    DatePopup = 13,

    User = 14,

    RealPopup = 20,

    Set = -18,

    Unknown = -9999,
}
