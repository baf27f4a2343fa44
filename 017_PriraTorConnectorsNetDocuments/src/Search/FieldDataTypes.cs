/*
 * Names three field value kinds; String is zero and so the default.
 */
namespace PriraTor.Connectors.NetDocuments.Search
{
    public enum FieldDataTypes
    {
        String = 0,
        Boolean = 1,
        Number = 2
    }
}
