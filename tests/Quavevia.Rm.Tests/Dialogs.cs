using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Quavevia.Rm.RmDB.TabForms;

namespace Quavevia.Rm.Tests
{
    /// <summary>
    /// A model for a test, and the user's part in the dialogs that the code opens.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary> Opens a model from its XML text and makes it the active document, as a command does. </summary>
        public static Document Model(string xml)
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "<model>" + xml + "</model>");
            var doc = Document.OpenDocumentFile(path);
            StBuildCash._UiDoc = new UIDocument(doc);
            return doc;
        }

        /// <summary>
        /// Runs the action; every modal window it opens (message box, file dialog) is answered with its
        /// default button. Returns the titles of those windows.
        /// </summary>
        public static List<string> Answer(Action action)
        {
            var titles = new List<string>();
            // Forms already open before the action are never answered.
            var open = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks through the message loop that a modal ShowDialog keeps
            // pumping, so the handler runs while action is blocked in the dialog.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !open.Contains(f)).ToList())
                    {
                        titles.Add(f.Text);
                        // Recorded so a window still open after the click is not answered or
                        // listed again.
                        open.Add(f);
                        if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
                action();
            }
            return titles;
        }

        /// <summary> Clicks a button of the form, as the user does. </summary>
        public static void Click(Form form, string button)
        {
            // PerformClick does nothing while the button cannot be selected, and a hidden form's
            // buttons cannot be.
            if (!form.Visible) form.Show();
            Field<Button>(form, button).PerformClick();
        }

        /// <summary> A control of the form, public or not. </summary>
        public static T Field<T>(Form form, string name) =>
            (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
    }
}
