/*
 * Converts strings to and from Base64 text via their bytes in a given encoding, with UTF-8 when
 * none is passed.
 */
using System;
using System.Text;

sealed class Base64Codec
{
    internal static string EncodeBase64(string text)
    {
        return EncodeBase64(text, Encoding.UTF8);
    }

    internal static string EncodeBase64(string text, Encoding encoding)
    {
        byte[] bytes = encoding.GetBytes(text);
        return Convert.ToBase64String(bytes);
    }

    internal static string DecodeBase64(string text)
    {
        return DecodeBase64(text, Encoding.UTF8);
    }

    internal static string DecodeBase64(string text, Encoding encoding)
    {
        string result = null;

        // Any exception from decoding, such as null or malformed Base64 input, is swallowed, so
        // the method returns null.
        try
        {
            byte[] bytes = Convert.FromBase64String(text);
            result = encoding.GetString(bytes);
        }
        catch { }

        return result;
    }
}
