// Stand-in for Autodesk Revit's RevitAPIUI (Autodesk.Revit.UI) and AdWindows (Autodesk.Windows):
// the ribbon and the command interfaces that Revit calls, with only the members used here.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalCommandAvailability
    {
        bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }
        public Document Document { get; }
    }

    public class UIApplication
    {
        public UIDocument ActiveUIDocument { get; set; }
    }

    public class ExternalCommandData
    {
        public UIApplication Application { get; set; }
    }

    public class UIControlledApplication
    {
        private readonly List<RibbonPanel> _panels = new List<RibbonPanel>();

        /// <summary>
        /// Panels with the same name are both kept here, unlike Revit, which throws for a duplicate
        /// panel name.
        /// </summary>
        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            var panel = new RibbonPanel { Name = panelName };
            _panels.Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels() => _panels;
    }

    public class RibbonPanel
    {
        private readonly List<RibbonItem> _items = new List<RibbonItem>();

        public string Name { get; internal set; }

        public RibbonItem AddItem(RibbonItemData itemData)
        {
            // Any item data other than PushButtonData fails this cast. Revit also accepts other
            // kinds, such as PulldownButtonData. Revit also refuses a second item with the same
            // name, but this stub adds it.
            var data = (PushButtonData)itemData;
            var button = new PushButton
            {
                Name = data.Name, ItemText = data.Text, AssemblyName = data.AssemblyName,
                ClassName = data.ClassName, AvailabilityClassName = data.AvailabilityClassName
            };
            _items.Add(button);
            return button;
        }

        public IList<RibbonItem> GetItems() => _items;
    }

    public abstract class RibbonItemData
    {
        public string Name { get; protected set; }
        public string Text { get; set; }
    }

    public class PushButtonData : RibbonItemData
    {
        public PushButtonData(string name, string text, string assemblyName, string className)
        {
            Name = name; Text = text; AssemblyName = assemblyName; ClassName = className;
        }

        public string AssemblyName { get; }
        public string ClassName { get; }
        public string AvailabilityClassName { get; set; }
    }

    public abstract class RibbonItem
    {
        public string Name { get; internal set; }
        public string ItemText { get; set; }
    }

    public class PushButton : RibbonItem
    {
        public string AssemblyName { get; internal set; }
        public string ClassName { get; internal set; }
        public string AvailabilityClassName { get; set; }
    }
}

namespace Autodesk.Windows
{
    /// <summary> AdWindows' ribbon item; nothing here reads its members. </summary>
    public class RibbonItem { }
}
