/*
 * Reads numbered Base64 strings from the embedded resource EmbeddedResources.Crypto.Payload into a
 * static table and returns a decoded one by number. ReadEmbeddedPayload must run before
 * DecodeString.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace EmbeddedResources.Crypto
{
    internal partial class Base64Decoder
    {
        // Нумерованные строки Base64 из встроенного ресурса Base64Payload.txt ("номер=строка")
        private static readonly Dictionary<int, string> Payload = new Dictionary<int, string>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReadEmbeddedPayload()
        {
            // Each line is number=text, and the text keeps everything after the first '='. For
            // example, "7=ab=c" maps 7 to "ab=c".
            using (var reader = new StreamReader(typeof(Base64Decoder).Assembly.GetManifestResourceStream("EmbeddedResources.Crypto.Payload")))
                while (reader.ReadLine() is string line)
                {
                    int i = line.IndexOf('=');
                    // A line with no '=', or one that starts with it, is skipped. A non-numeric
                    // key makes int.Parse throw, and a repeated number keeps the later line.
                    if (i > 0)
                        Payload[int.Parse(line.Substring(0, i))] = line.Substring(i + 1);
                }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string DecodeString(int b)
        {
            // A number that was never loaded throws KeyNotFoundException.
            return DecodeBase64(Payload[b]);
        }
    }
}
