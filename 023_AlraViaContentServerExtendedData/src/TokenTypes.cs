/*
 * Token kinds the tokeniser emits and ReadItem switches on. Unknown is the default value, zero.
 */
namespace AlraVia.ContentServer.ExtendedData;

internal enum TokenTypes
{
    Unknown,
    StartAssocObject,
    StartRecordObject,
    EndObject,
    StartRecordArray,
    EndRecordArray,
    StartList,
    EndList,
    String,
    Number,
    QuestionMark,
    Equals,
    True,
    False,
    Comma,
    Date
}
