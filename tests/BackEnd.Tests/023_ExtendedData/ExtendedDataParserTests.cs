/*
 * Checks that ExtendedDataParser.ReadAssoc reads every value form from one line of text, and that
 * truncated, malformed or headerless input throws.
 */
using AlraVia.ContentServer.ExtendedData;

namespace BackEnd.Tests.ExtendedData;

public class ExtendedDataParserTests
{
    [Fact]
    public void ReadAssoc_reads_nested_values_after_leading_text()
    {
        // The parser must skip the leading junk up to the A< header and unescape \' and \\ inside
        // quotes. It keeps the unquoted abc as an Unknown and accepts the trailing comma that ends
        // the nested Sub.
        const string text = "junk A<1,?,'Name'='O\\'Brien','Path'='C:\\\\',2=42,'Flags'={true,false,?},'When'=D/2021/3/4:5:6:7,'Sub'=A<1,?,'x'=-3,>,'Raw'=abc>";

        Assoc assoc = new ExtendedDataParser().ReadAssoc(new StringReader(text));

        Assert.Equal("O'Brien", assoc.GetString("Name"));
        Assert.Equal("C:\\", assoc.GetString("Path"));
        Assert.Equal(42L, assoc[2L]);
        Assert.Equal(new object[] { true, false, "?" }, (IReadOnlyList<object>)assoc["Flags"]);
        Assert.Equal(new DateTime(2021, 3, 4, 5, 6, 7), assoc["When"]);
        Assert.Equal(-3, ((Assoc)assoc["Sub"]).GetInt32("x"));
        Assert.Equal("abc", ((Unknown)assoc["Raw"]).Value);
    }

    [Theory]
    [InlineData("A<1,?,'a'=1")]          // truncated: no closing '>'
    [InlineData("A<1,?,'a' 1>")]         // a key without '='
    [InlineData("no header at all")]     // nothing to read
    public void ReadAssoc_throws_on_malformed_input(string text)
    {
        Assert.ThrowsAny<Exception>(() => new ExtendedDataParser().ReadAssoc(new StringReader(text)));
    }
}
