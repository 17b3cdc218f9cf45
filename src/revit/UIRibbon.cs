/*
 * Holds shared static references to Revit ribbon items and panels, and finds the plugin DLL path
 * beside the executing assembly.
 */
using Autodesk.Revit.UI;
using QuaveviaAPI;
using Quavevia.Licensing.Resources;
using System.Reflection;
using System.IO;

using AW = Autodesk.Windows;

namespace Quavevia.Rm
{
    public class UIRibbon
    {
        internal static RibbonItem PrimaryRibbonItem;
        internal static RibbonItem SecondaryRibbonItem;
        internal static RibbonPanel MainRibbonPanel;
        internal static RibbonPanel ToolsRibbonPanel;
        internal static RibbonPanel ViewRibbonPanel;
        internal static RibbonPanel ExportRibbonPanel;

        /// <summary>
        /// Returns the Autodesk.Windows ribbon type, not the Revit UI RibbonItem that the fields
        /// above use.
        /// </summary>
        internal static AW.RibbonItem FindRibbonItem(object item) => null;

        /// <summary>
        /// Computed once during static initialization, as this assembly's folder joined with the
        /// licensing DLL file name.
        /// </summary>
        public static string Mc_Assembly_Path = Path.Combine(
            Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
            (string)LicenseFileNames.DllFileName);

        public static McPlugin LoadPlugin() => null;
    }
}
