/*
 * Turns a Base64 string into text by reading the decoded bytes as UTF-16 little-endian.
 */
using System;
using System.Text;
using NLog;
using System.Runtime.CompilerServices;


namespace EmbeddedResources.Crypto
{
    internal partial class Base64Decoder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string DecodeBase64(object b)
        {
            // A non-string argument fails the cast, and malformed Base64 throws FormatException.
            byte[] array = Convert.FromBase64String((string)b);
            // Each two bytes form one character, e.g. "QQA=" decodes to 0x41 0x00, giving "A".
            return Encoding.Unicode.GetString(array, 0, array.Length);
        }
    }
}
