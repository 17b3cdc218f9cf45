/*
 * Holds plugin and license values in static object fields that the static constructor fills once,
 * when the class is first used. Its first call into LicenseFileNames runs that class's static
 * constructor before the reader returns, so the file names are built by then.
 */
namespace Quavevia.Licensing.Bootstrap
{
    internal class LicenseBootstrap
    {
        public static object EnvironmentButton;

        public static object LicenseText;

        public static object ProductKey;

        public static object ProductName;

        public static object ActivationCode;

        public static object ServerAddress;

        public static object SerialNumber;

        public static object LicensePath;

        public static object UserName;

        public static object ExpiryDate;

        public static object ContactEmail;

        static LicenseBootstrap()
        {
            // Passes the result of Mc_Language.Get on the plugin title resource to
            // GetEnvironmentButton and stores what comes back.
            EnvironmentButton = QuaveviaAPI.Mc_Language.GetEnvironmentButton(QuaveviaAPI.Mc_Language.Get(App.Resources.Plugin.PluginResources.PluginTitle));
            LicenseText = Quavevia.Licensing.Resources.LicenseFileNames.ReadLicenseText();
            ProductKey = Quavevia.Licensing.Resources.LicenseFileNames.ReadProductKey();
            ProductName = Quavevia.Licensing.Resources.LicenseFileNames.ReadProductName();
            // A field's name does not always match the reader called on its line: ActivationCode
            // takes ReadSerialNumber, ServerAddress takes ReadLicenseStatus, SerialNumber takes
            // ReadActivationCode and UserName takes ReadServerAddress. Every reader shown returns
            // null.
            ActivationCode = Quavevia.Licensing.Resources.LicenseFileNames.ReadSerialNumber();
            ServerAddress = Quavevia.Licensing.Resources.LicenseFileNames.ReadLicenseStatus();
            SerialNumber = Quavevia.Licensing.Resources.LicenseFileNames.ReadActivationCode();
            LicensePath = Quavevia.Licensing.Resources.LicenseFileNames.ReadLicensePath();
            UserName = Quavevia.Licensing.Resources.LicenseFileNames.ReadServerAddress();
            ExpiryDate = Quavevia.Licensing.Resources.LicenseFileNames.ReadExpiryDate();
            ContactEmail = Quavevia.Licensing.Resources.LicenseFileNames.ReadContactEmail();
        }
    }
}
