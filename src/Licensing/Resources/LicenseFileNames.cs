/*
 * Builds plugin file names when the type loads and offers reader methods for license values. The
 * static constructor calls ReadEmbeddedPayload first. It then builds the assembly, DLL and license
 * file names, each made of a decoded prefix followed by the plugin ID, and for the last two a
 * decoded suffix. Every Read method shown returns null.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Quavevia.Licensing.Resources
{
    internal class LicenseFileNames
    {
        internal static object PluginIdentifier;
        internal const string DllExtension = ".dll";
        internal const string LicenseExtension = ".lic";
        internal const string NamespacePrefix = "Quavevia.";
        internal static object AssemblyName;

        internal static object DllFileName;

        internal static object LicenseFileName;

        /// <summary>
        /// Each reader here returns null, and NoInlining keeps every call to it a real method call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadLicenseText()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadProductKey()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadProductName()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadLicenseStatus()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadActivationCode()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadLicensePath()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadServerAddress()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadSerialNumber()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadExpiryDate()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadContactEmail()
        {
            return null;
        }

        static LicenseFileNames()
        {
            // Runs ahead of every DecodeString call in this constructor; its return value, if any,
            // is discarded.
            EmbeddedResources.Crypto.Base64Decoder.ReadEmbeddedPayload();
            PluginIdentifier = App.Resources.Plugin.PluginResources.PluginID;
            // PluginIdentifier is stored as object, so it is cast back to string for
            // concatenation. The cast throws if PluginID is not a string, and a null ID joins as
            // an empty string. With prefix P and ID X, AssemblyName becomes PX.
            AssemblyName = EmbeddedResources.Crypto.Base64Decoder.DecodeString(3748) + (string)PluginIdentifier;
            // Starts from the same decoded prefix and ID as AssemblyName and appends the text
            // decoded from 1428, giving PX plus that suffix.
            DllFileName = EmbeddedResources.Crypto.Base64Decoder.DecodeString(3748) + (string)PluginIdentifier + EmbeddedResources.Crypto.Base64Decoder.DecodeString(1428);
            // Again PX, this time followed by the text decoded from 3548, so all three names share
            // one stem.
            LicenseFileName = EmbeddedResources.Crypto.Base64Decoder.DecodeString(3748) + (string)PluginIdentifier + EmbeddedResources.Crypto.Base64Decoder.DecodeString(3548);
        }
    }
}
