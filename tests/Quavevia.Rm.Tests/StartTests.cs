/*
 * Checks the add-in's startup against the ribbon. OnStartup must build ribbon panels with one push
 * button per IExternalCommand in the assembly. Each button must point at the add-in DLL and at an
 * availability class. Every button pressed through RevitHost must run its command successfully
 * against a one-level model.
 */
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Quavevia.Rm;
using Xunit;

namespace Quavevia.Rm.Tests
{
    public class StartTests
    {
        /// <summary>
        /// This is the directory of the built add-in assembly, where Quavevia.Rm.dll and
        /// Quavevia.Rm.addin are expected to sit.
        /// </summary>
        private static readonly string Dir = Path.GetDirectoryName(typeof(UIRibbon).Assembly.Location);

        [Fact]
        public void StartBuildsTheRibbonWithEveryCommandAndItsAvailability()
        {
            var ui = new UIControlledApplication();
            Assert.Equal(Result.Succeeded, new RmApplication().OnStartup(ui));

            var buttons = ui.GetRibbonPanels().SelectMany(p => p.GetItems()).Cast<PushButton>().ToList();
            var commands = RevitHost.Program.LoadableTypes(typeof(UIRibbon).Assembly).Where(t => typeof(IExternalCommand).IsAssignableFrom(t)).Select(t => t.FullName);
            // Both sides are sorted, so button order on the panels does not matter. A missing,
            // extra or duplicated command still fails the test.
            Assert.Equal(commands.OrderBy(c => c), buttons.Select(b => b.ClassName).OrderBy(c => c));
            // The first panel must be the same object that UIRibbon.MainRibbonPanel holds.
            Assert.Same(UIRibbon.MainRibbonPanel, ui.GetRibbonPanels()[0]);
            foreach (var b in buttons)
            {
                Assert.Equal(UIRibbon.Mc_Assembly_Path, b.AssemblyName);
                Assert.True(typeof(IExternalCommandAvailability).IsAssignableFrom(typeof(UIRibbon).Assembly.GetType(b.AvailabilityClassName, true)));
            }
        }

        [Fact]
        public void AssemblyPathNamesTheAddInDllBesideIt()
        {
            Assert.Equal(Path.Combine(Dir, "Quavevia.Rm.dll"), UIRibbon.Mc_Assembly_Path);
            Assert.True(File.Exists(UIRibbon.Mc_Assembly_Path));
        }

        [Fact]
        public void EveryButtonPressedThroughTheHostRunsItsCommand()
        {
            var ui = new UIControlledApplication();
            // Loads the add-in through its .addin manifest instead of calling OnStartup directly.
            RevitHost.Program.Start(Path.Combine(Dir, "Quavevia.Rm.addin"), ui);
            var model = Path.GetTempFileName();
            File.WriteAllText(model, "<model><element id='1' class='Level' category='OST_Levels' name='Level 1'/></model>");
            var uiApp = new UIApplication { ActiveUIDocument = new UIDocument(Document.OpenDocumentFile(model)) };

            foreach (PushButton b in ui.GetRibbonPanels().SelectMany(p => p.GetItems()))
                Assert.Equal(Result.Succeeded, RevitHost.Program.Press(b, uiApp));
        }
    }
}
