// Stand-in for Autodesk Revit's RevitAPI (Autodesk.Revit.DB, .Attributes, .DB.Architecture):
// Revit is a CAD host that can't run here. A plain in-memory model with only the members
// that Quavevia.Rm and its host call, read from a small XML model file (see README.md).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Autodesk.Revit.Attributes
{
    /// <summary>
    /// Keeps a model as an in-memory element list that OpenDocumentFile fills from XML. Collectors
    /// narrow that list. Duplicate and CopyElement add elements only while a Transaction has
    /// registered itself as the document's open one.
    /// </summary>
    public enum TransactionMode { Manual, ReadOnly }
    public enum RegenerationOption { Manual }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { Mode = mode; }
        public TransactionMode Mode { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option) { Option = option; }
        public RegenerationOption Option { get; }
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The numbers of this enum and of BuiltInParameter belong to this stub; Revit's own members
    /// carry other values.
    /// </summary>
    public enum BuiltInCategory { OST_Rooms = -2000001, OST_Levels = -2000002, OST_CurtainSystems = -2000003 }

    public enum BuiltInParameter
    {
        ALL_MODEL_TYPE_NAME = -1000001, ALL_MODEL_MARK, ALL_MODEL_TYPE_COMMENTS,
        ELEM_NAME_PARAM, ROOM_NAME, SPACE_NAME, DOOR_NUMBER
    }

    public enum ParameterType { Invalid, Integer }
    public enum StorageType { String, Integer }
    public enum ViewDuplicateOption { Duplicate }
    public enum TransactionStatus { Uninitialized, Started, Committed, RolledBack }

    public class ElementSet { }
    public class CategorySet { }

    public class ElementId
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1);
        public ElementId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public class XYZ
    {
        public static readonly XYZ Zero = new XYZ(0, 0, 0);
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    public class Definition
    {
        public Definition(string name) { Name = name; }
        public string Name { get; }
    }

    public class Parameter
    {
        private string _value;

        public Parameter(Element element, string name, ElementId id, StorageType storage, string value)
        {
            Element = element; Definition = new Definition(name); Id = id; StorageType = storage; _value = value;
        }

        public Element Element { get; }
        public Definition Definition { get; }
        public ElementId Id { get; }
        public StorageType StorageType { get; }

        public string AsString() => StorageType == StorageType.String ? _value : null;
        public string AsValueString() => _value;
        public int AsInteger() => int.TryParse(_value, out var i) ? i : 0;

        /// <summary> Revit refuses a text for an integer parameter: false, nothing changes. </summary>
        public bool Set(string value)
        {
            // Unlike Revit, which throws when a parameter is set outside a started transaction,
            // this stub changes the value without checking the document's transaction.
            if (StorageType != StorageType.String) return false;
            _value = value;
            return true;
        }
    }

    public class ParameterSet : List<Parameter> { }

    public class Element
    {
        internal readonly ParameterSet parameters = new ParameterSet();
        internal ElementId typeId = ElementId.InvalidElementId;

        public ElementId Id { get; internal set; }
        public virtual string Name { get; set; }
        public Category Category { get; internal set; }
        public Document Document { get; internal set; }
        public ParameterSet Parameters => parameters;

        public Parameter LookupParameter(string name) => parameters.FirstOrDefault(p => p.Definition.Name == name);
        public IList<Parameter> GetParameters(string name) => parameters.Where(p => p.Definition.Name == name).ToList();
        public Parameter get_Parameter(BuiltInParameter parameter) => parameters.FirstOrDefault(p => p.Id.IntegerValue == (int)parameter);
        public ElementId GetTypeId() => typeId;
    }

    public class ElementType : Element { }
    public class Level : Element { }

    public class ParameterElement : Element
    {
        public bool IsShared => GuidParameter != Guid.Empty;
        public Guid GuidParameter { get; internal set; }
    }

    public class ScheduleDefinition
    {
        public ElementId CategoryId { get; internal set; }
    }

    public class View : Element
    {
        /// <summary> A copy of the view, added to its document. </summary>
        public View Duplicate(ViewDuplicateOption option)
        {
            Document.CheckTransaction();
            var copy = (View)Activator.CreateInstance(GetType());
            copy.Name = Name + " Copy";
            Document.Add(copy, Category);
            if (copy is ViewSchedule s) s.Definition.CategoryId = ((ViewSchedule)this).Definition.CategoryId;
            return copy;
        }
    }

    public class ViewSchedule : View
    {
        public ScheduleDefinition Definition { get; } = new ScheduleDefinition();
    }

    public class Category
    {
        public ElementId Id { get; internal set; }
        public string Name { get; internal set; }
        public Category Parent { get; internal set; }
        public CategoryNameMap SubCategories { get; } = new CategoryNameMap();
    }

    public class CategoryNameMap : IEnumerable<Category>
    {
        internal readonly Dictionary<string, Category> items = new Dictionary<string, Category>();
        public Category get_Item(string name) => items.TryGetValue(name, out var c) ? c : null;
        public IEnumerator<Category> GetEnumerator() => items.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Categories
    {
        internal readonly Dictionary<int, Category> items = new Dictionary<int, Category>();
        public Category get_Item(BuiltInCategory category) => items.TryGetValue((int)category, out var c) ? c : null;
    }

    public class Settings
    {
        public Categories Categories { get; } = new Categories();
    }

    public class Document
    {
        internal readonly List<Element> elements = new List<Element>();
        internal Transaction transaction;
        private int _nextId = 1;

        public bool IsFamilyDocument { get; set; }
        public bool IsLinked { get; set; }
        public string PathName { get; private set; }
        public Settings Settings { get; } = new Settings();

        public Element GetElement(ElementId id) => elements.FirstOrDefault(e => e.Id.Equals(id));

        /// <summary> Like Revit, refuses to add elements while no transaction of the document is started. </summary>
        internal void CheckTransaction()
        {
            if (transaction == null)
                throw new InvalidOperationException("The document is modified outside a started transaction.");
        }

        internal void Add(Element e, Category category)
        {
            e.Id = e.Id ?? new ElementId(_nextId);
            _nextId = Math.Max(_nextId, e.Id.IntegerValue + 1);
            e.Document = this;
            e.Category = category;
            elements.Add(e);
        }

        /// <summary>
        /// Opens a model file: &lt;model family linked&gt; with &lt;category id name&gt; (&lt;sub name/&gt; children)
        /// and &lt;element id class category name type schedule guid&gt; holding &lt;p name|builtin id int value/&gt;.
        /// </summary>
        public static Document OpenDocumentFile(string path)
        {
            var root = XDocument.Load(path).Root;
            var doc = new Document { PathName = path, IsFamilyDocument = (bool?)root.Attribute("family") ?? false, IsLinked = (bool?)root.Attribute("linked") ?? false };
            foreach (var c in root.Elements("category"))
            {
                var category = doc.GetCategory((string)c.Attribute("id"));
                category.Name = (string)c.Attribute("name") ?? category.Name;
                foreach (var s in c.Elements("sub"))
                    category.SubCategories.items[(string)s.Attribute("name")] = new Category { Name = (string)s.Attribute("name"), Parent = category, Id = new ElementId(doc._nextId++) };
            }
            var ids = new Dictionary<string, ElementId>();
            foreach (var x in root.Elements("element"))
            {
                Element e;
                switch ((string)x.Attribute("class") ?? "Element")
                {
                    case "ElementType": e = new ElementType(); break;
                    case "Level": e = new Level(); break;
                    case "Room": e = new Architecture.Room(); break;
                    case "ViewSchedule": e = new ViewSchedule(); break;
                    case "ParameterElement": e = new ParameterElement { GuidParameter = (Guid?)x.Attribute("guid") ?? Guid.Empty }; break;
                    default: e = new Element(); break;
                }
                e.Id = new ElementId((int)x.Attribute("id"));
                e.Name = (string)x.Attribute("name");
                if (x.Attribute("type") != null) e.typeId = new ElementId((int)x.Attribute("type"));
                if (e is ViewSchedule vs) vs.Definition.CategoryId = doc.GetCategory((string)x.Attribute("schedule")).Id;
                doc.Add(e, x.Attribute("category") == null ? null : doc.GetCategory((string)x.Attribute("category")));
                foreach (var p in x.Elements("p"))
                {
                    var builtin = (string)p.Attribute("builtin");
                    var name = builtin ?? (string)p.Attribute("name");
                    if (!ids.TryGetValue(name, out var id))
                        ids[name] = id = builtin != null ? new ElementId((int)Enum.Parse(typeof(BuiltInParameter), builtin))
                            : new ElementId((int?)p.Attribute("id") ?? 900000 + ids.Count);
                    var storage = p.Attribute("int") != null ? StorageType.Integer : StorageType.String;
                    e.parameters.Add(new Parameter(e, name, id, storage, (string)p.Attribute("int") ?? (string)p.Attribute("value")));
                }
            }
            return doc;
        }

        private Category GetCategory(string idOrName)
        {
            var id = (int)Enum.Parse(typeof(BuiltInCategory), idOrName);
            if (!Settings.Categories.items.TryGetValue(id, out var c))
                Settings.Categories.items[id] = c = new Category { Id = new ElementId(id), Name = ((BuiltInCategory)id).ToString() };
            return c;
        }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        /// <summary>
        /// With no filter applied, this stub enumerates every element of the document, unlike
        /// Revit, which throws when a collector without a filter is iterated or asked for its
        /// elements.
        /// </summary>
        public FilteredElementCollector(Document document) { _elements = document.elements; }

        public FilteredElementCollector OfCategory(BuiltInCategory category) => Where(e => e.Category?.Id.IntegerValue == (int)category);
        public FilteredElementCollector OfClass(Type type) => Where(type.IsInstanceOfType);
        public FilteredElementCollector WhereElementIsNotElementType() => Where(e => !(e is ElementType));
        public FilteredElementCollector WhereElementIsElementType() => Where(e => e is ElementType);
        public IList<Element> ToElements() => _elements.ToList();
        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private FilteredElementCollector Where(Func<Element, bool> filter)
        {
            _elements = _elements.Where(filter).ToList();
            return this;
        }
    }

    public class Transaction : IDisposable
    {
        private readonly Document _document;

        public Transaction(Document document, string name) { _document = document; Name = name; }
        public string Name { get; }
        public TransactionStatus Status { get; private set; }

        public TransactionStatus Start()
        {
            _document.transaction = this;
            return Status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            _document.transaction = null;
            return Status = TransactionStatus.Committed;
        }

        /// <summary>
        /// Revit rolls back a transaction that is disposed while still started; this stub only
        /// clears the document's open transaction and keeps every change made in it.
        /// </summary>
        public void Dispose()
        {
            if (_document.transaction == this) _document.transaction = null;
        }
    }

    public static class ElementTransformUtils
    {
        /// <summary> Copies the element, its parameters and values, into a new element of the same document. </summary>
        public static ICollection<ElementId> CopyElement(Document document, ElementId elementId, XYZ translation)
        {
            // Unlike Revit, which moves the copy by the translation, this stub ignores that
            // argument: its elements carry no location.
            document.CheckTransaction();
            var source = document.GetElement(elementId);
            var copy = (Element)Activator.CreateInstance(source.GetType());
            copy.Name = source.Name;
            copy.typeId = source.typeId;
            document.Add(copy, source.Category);
            foreach (var p in source.parameters)
                copy.parameters.Add(new Parameter(copy, p.Definition.Name, p.Id, p.StorageType, p.AsValueString()));
            return new List<ElementId> { copy.Id };
        }
    }
}

namespace Autodesk.Revit.DB.Architecture
{
    public class Room : Element { }
}
