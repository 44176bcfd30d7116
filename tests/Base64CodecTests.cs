/*
 * Checks that encoding writes UTF-8 bytes by default, that text survives a round trip in UTF-8 and
 * in an explicitly passed UTF-16 encoding, and that malformed input decodes to null.
 */
using System.Text;
using Xunit;

public class Base64CodecTests
{
    [Fact]
    public void RoundTripsInUtf8AndAnotherEncodingAndMalformedGivesNull()
    {
        string text = "Größe ñ €";
        Assert.Equal(Encoding.UTF8.GetBytes(text), System.Convert.FromBase64String(Base64Codec.EncodeBase64(text)));
        Assert.Equal(text, Base64Codec.DecodeBase64(Base64Codec.EncodeBase64(text)));
        Assert.Equal(text, Base64Codec.DecodeBase64(Base64Codec.EncodeBase64(text, Encoding.Unicode), Encoding.Unicode));
        Assert.Null(Base64Codec.DecodeBase64("not*base64"));
    }
}
