/*
 * On startup, builds four ribbon panels and fills them with push buttons. Each button runs the
 * command class in Quavevia.Rm.InfoSource that bears its name, loaded from
 * UIRibbon.Mc_Assembly_Path. A named availability class decides when the button is enabled.
 * Shutdown does no work.
 */
using Autodesk.Revit.UI;

namespace Quavevia.Rm
{
    /// <summary>
    /// Запуск надстройки: панели ленты и кнопки команд
    /// </summary>
    public class RmApplication : IExternalApplication
    {
        public Result OnStartup(UIControlledApplication application)
        {
            // The panels are kept in UIRibbon's static fields, and the string passed in is the
            // caption each panel shows.
            UIRibbon.MainRibbonPanel = application.CreateRibbonPanel("Quavevia Rm");
            UIRibbon.ToolsRibbonPanel = application.CreateRibbonPanel("Лицензия");
            UIRibbon.ViewRibbonPanel = application.CreateRibbonPanel("Справка");
            UIRibbon.ExportRibbonPanel = application.CreateRibbonPanel("Видео");

            // The button name also gives its command class, so "AppSite" runs
            // Quavevia.Rm.InfoSource.AppSite, whatever the availability class's namespace.
            AddButton(UIRibbon.MainRibbonPanel, "AppSite", "CommandAvailabilityOne.AlwaysAvailableCommandOne");
            AddButton(UIRibbon.MainRibbonPanel, "AppStore", "CommandAvailabilityTwo.AlwaysAvailableCommandTwo");
            AddButton(UIRibbon.MainRibbonPanel, "WhatsNew", "CommandAvailabilityThree.AlwaysAvailableCommandThree");
            AddButton(UIRibbon.MainRibbonPanel, "Community", "CommandAvailabilityFour.AlwaysAvailableCommandFour");
            // LicenseDisconnect and PopUpComment share one availability class, while the
            // deactivate and reactivate buttons each have their own.
            AddButton(UIRibbon.ToolsRibbonPanel, "LicenseDisconnect", "Quavevia.Licensing.Commands.EnabledAvailability");
            AddButton(UIRibbon.ToolsRibbonPanel, "DeactivateLicense", "Quavevia.Rm.InfoSource.AvailabilityDeactivate");
            AddButton(UIRibbon.ToolsRibbonPanel, "ReactivateLicense", "Quavevia.Rm.InfoSource.AvailabilityReactivate");
            AddButton(UIRibbon.ToolsRibbonPanel, "PopUpComment", "Quavevia.Licensing.Commands.EnabledAvailability");
            // All six help and video buttons share one availability class.
            AddButton(UIRibbon.ViewRibbonPanel, "Documentation", "Quavevia.Licensing.Availability.AlwaysAvailableCommand");
            AddButton(UIRibbon.ViewRibbonPanel, "Faq", "Quavevia.Licensing.Availability.AlwaysAvailableCommand");
            AddButton(UIRibbon.ViewRibbonPanel, "Support", "Quavevia.Licensing.Availability.AlwaysAvailableCommand");
            AddButton(UIRibbon.ViewRibbonPanel, "Troubleshoot", "Quavevia.Licensing.Availability.AlwaysAvailableCommand");
            AddButton(UIRibbon.ExportRibbonPanel, "Youtube_Essential", "Quavevia.Licensing.Availability.AlwaysAvailableCommand");
            AddButton(UIRibbon.ExportRibbonPanel, "Youtube_General", "Quavevia.Licensing.Availability.AlwaysAvailableCommand");
            // Any other result tells the host that startup failed.
            return Result.Succeeded;
        }

        /// <summary>
        /// Does no cleanup and always reports success.
        /// </summary>
        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }

        /// <summary>
        /// The command string serves as the button's internal name, its text and the last part of
        /// its class name. The availability string must be a full class name.
        /// </summary>
        private static void AddButton(RibbonPanel panel, string command, string availability)
        {
            // Each command here is added once, so no two buttons in a panel share a name.
            panel.AddItem(new PushButtonData(command, command, UIRibbon.Mc_Assembly_Path, "Quavevia.Rm.InfoSource." + command)
            {
                AvailabilityClassName = availability
            });
        }
    }
}
