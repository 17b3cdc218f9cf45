// Stand-in for Autodesk Revit, the host program: Revit can't run here, so this short console program
// does its part. It reads the .addin manifest beside it, loads the add-in, calls OnStartup and prints
// the ribbon. Given a model file and a button's name it presses that button: it creates the button's
// availability class, asks IsCommandAvailable and runs the command on a document opened from the model.
// Given a model file, --dialog and a dialog's class name it opens that dialog as its caller would (see README.md).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            var ui = new UIControlledApplication();
            var addin = Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quavevia.Rm.addin"), ui);
            foreach (var panel in ui.GetRibbonPanels())
            {
                Console.WriteLine("[" + panel.Name + "]");
                foreach (PushButton b in panel.GetItems())
                    Console.WriteLine($"  {b.Name}: {b.ClassName} ({b.AvailabilityClassName})");
            }
            if (args.Length < 2)
                return 0;

            var uiApp = new UIApplication { ActiveUIDocument = new UIDocument(Document.OpenDocumentFile(args[0])) };
            if (args[1] == "--dialog")
                return OpenDialog(addin, uiApp.ActiveUIDocument, args.Skip(2).ToArray());

            var button = ui.GetRibbonPanels().SelectMany(p => p.GetItems()).Cast<PushButton>().First(b => b.Name == args[1]);
            var result = Press(button, uiApp);
            Console.WriteLine(button.Name + ": " + result);
            return result == Result.Succeeded ? 0 : 1;
        }

        /// <summary> Loads the add-in that the manifest names and calls its OnStartup. </summary>
        public static Assembly Start(string manifest, UIControlledApplication ui)
        {
            var addIn = XDocument.Load(manifest).Root.Element("AddIn");
            var assembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(manifest), (string)addIn.Element("Assembly")));
            var app = (IExternalApplication)Activator.CreateInstance(assembly.GetType((string)addIn.Element("FullClassName"), true));
            if (app.OnStartup(ui) != Result.Succeeded)
                throw new InvalidOperationException("OnStartup failed");
            return assembly;
        }

        /// <summary> Presses a ribbon button: its availability class decides, then its command runs. </summary>
        public static Result Press(PushButton button, UIApplication uiApp)
        {
            var assembly = Assembly.LoadFrom(button.AssemblyName);
            var availability = (IExternalCommandAvailability)Activator.CreateInstance(assembly.GetType(button.AvailabilityClassName, true), true);
            if (!availability.IsCommandAvailable(uiApp, new CategorySet()))
                return Result.Cancelled;
            var command = (IExternalCommand)Activator.CreateInstance(assembly.GetType(button.ClassName, true));
            string message = null;
            return command.Execute(new ExternalCommandData { Application = uiApp }, ref message, new ElementSet());
        }

        /// <summary>
        /// Opens a dialog of the add-in: its constructor's arguments come from the command line in order
        /// (an element or schedule by id, "-" for null, lists split by ","; the document is the model's),
        /// then "Field=text" fills a public field as the caller would and "Field+=a,b" adds items to a public combo box.
        /// Prints the result, the public fields, the element's parameters and what changed in the model.
        /// </summary>
        private static int OpenDialog(Assembly addin, UIDocument uiDoc, string[] args)
        {
            var doc = uiDoc.Document;
            var type = LoadableTypes(addin).First(t => t.Name == args[0] && typeof(Form).IsAssignableFrom(t));
            var ctor = type.GetConstructors().First();
            int i = 1;
            Element element = null;
            var values = ctor.GetParameters().Select(p => Argument(p.ParameterType, doc, uiDoc, args, ref i, ref element)).ToArray();

            // Как вызывающая команда: активный документ и открытая ведомость таблицы строки
            addin.GetType("Quavevia.Rm.RmDB.TabForms.StBuildCash")?.GetField("_UiDoc").SetValue(null, uiDoc);
            addin.GetType("Quavevia.Rm.RmDB.TabForms.DbSchedule")?.GetField("VSchedule").SetValue(null,
                new FilteredElementCollector(doc).OfClass(typeof(ViewSchedule)).Cast<ViewSchedule>()
                    .FirstOrDefault(s => s.Definition.CategoryId.Equals(element?.Category?.Id)));

            var before = Snapshot(doc);
            var form = (Form)ctor.Invoke(values);
            foreach (var set in args.Skip(i))
            {
                int eq = set.IndexOf('=');
                bool add = set[eq - 1] == '+';
                var control = (Control)type.GetField(set.Substring(0, add ? eq - 1 : eq)).GetValue(form);
                if (add)
                    ((ComboBox)control).Items.AddRange(set.Substring(eq + 1).Split(','));
                else
                    control.Text = set.Substring(eq + 1);
            }
            Console.WriteLine("DialogResult: " + form.ShowDialog());
            foreach (var f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var value = f.GetValue(form);
                Console.WriteLine($"  {f.Name} = " + (value is CheckedListBox list ? string.Join(", ", list.CheckedItems.Cast<object>())
                    : value is Control control ? control.Text : value));
            }
            foreach (var e in Snapshot(doc).Where(e => !before.Contains(e) || e.StartsWith(element?.Id + " ")))
                Console.WriteLine(e);
            return 0;
        }

        /// <summary> The add-in's types that load here: WPF's windows don't. </summary>
        public static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        private static object Argument(Type type, Document doc, UIDocument uiDoc, string[] args, ref int i, ref Element element)
        {
            if (type == typeof(Document)) return doc;
            if (type == typeof(UIDocument)) return uiDoc;
            var arg = args[i++];
            if (arg == "-") return null;
            if (typeof(Element).IsAssignableFrom(type))
            {
                var e = doc.GetElement(new ElementId(int.Parse(arg)));
                element = element ?? (e is Autodesk.Revit.DB.View ? null : e);
                return e;
            }
            if (type == typeof(bool)) return bool.Parse(arg);
            if (type == typeof(List<string>)) return arg.Split(',').ToList();
            if (type == typeof(List<Element>)) return arg.Split(',').Select(id => doc.GetElement(new ElementId(int.Parse(id)))).ToList();
            return arg;
        }

        private static HashSet<string> Snapshot(Document doc)
        {
            return new HashSet<string>(new FilteredElementCollector(doc).Select(e =>
                $"{e.Id} {e.Name}: " + string.Join("; ", e.Parameters.Select(p => p.Definition.Name + "=" + p.AsValueString()))));
        }
    }
}
