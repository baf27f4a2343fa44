/*
 * Converts custom attribute ids between two numbering schemes that differ by 1000, passing text
 * that is not an integer through unchanged.
 */
namespace PriraTor.Connectors.NetDocuments.ApiClients;

/// <summary>
/// A collection of useful common functions for the api clients
/// </summary>
public class CommonFunctions
{
    public static string TranslateCustomAttributeIdV2ToV1(string input_id)
    {
        string output_id = input_id;

        // Only ids above 1000 shift down: "1005" becomes "5", while "1000" and "abc" come back as
        // given.
        if (int.TryParse(input_id, out int id) && id > 1000)
        {
            output_id = $"{id - 1000}";
        }

        return output_id;
    }

    public static string TranslateCustomAttributeIdV1ToV2(string input_id)
    {
        string output_id = input_id;

        // Ids below 1000 gain 1000, so "5" becomes "1005"; "1000" and larger stay as they are.
        if (int.TryParse(input_id, out int id) && id < 1000)
        {
            output_id = $"{id + 1000}";
        }

        return output_id;
    }
}
