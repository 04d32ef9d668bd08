// Stand-in for the Revit API (RevitAPI.dll): parameters and their display text, shared-parameter
// files (the tab-separated text format) and category bindings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A named value on an element. Doubles are in internal units (feet, radians). Display text:
    /// lengths as feet-inch text rounded to 1/256" (2' - 6 1/2"), angles in degrees (90.00°),
    /// Yes/No as "Yes"/"No", element ids as the element's name. Writes need an open transaction.
    /// </summary>
    public class Parameter
    {
        internal Element Owner;
        internal readonly ParameterType Type;
        internal object Value;
        internal Func<Element, object> Computed;
        internal Definition Shared;

        internal Parameter(string name, ParameterType type, object value = null)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        internal string Name { get; }

        /// <summary>The parameter name each <see cref="BuiltInParameter"/> stands for.</summary>
        internal static readonly Dictionary<BuiltInParameter, string> BuiltInNames = new Dictionary<BuiltInParameter, string>
        {
            [BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS] = "Comments",
            [BuiltInParameter.ALL_MODEL_MANUFACTURER] = "Manufacturer",
            [BuiltInParameter.ALL_MODEL_MODEL] = "Model",
            [BuiltInParameter.ALL_MODEL_TYPE_MARK] = "Type Mark",
            [BuiltInParameter.FLOOR_ATTR_DEFAULT_THICKNESS_PARAM] = "Default Thickness",
            [BuiltInParameter.STRUCTURAL_BEND_DIR_ANGLE] = "Cross-Section Rotation",
            [BuiltInParameter.WALL_USER_HEIGHT_PARAM] = "Unconnected Height",
            [BuiltInParameter.Z_JUSTIFICATION] = "z Justification",
            [BuiltInParameter.Z_OFFSET_VALUE] = "z Offset Value",
            [BuiltInParameter.WALL_BASE_OFFSET] = "Base Offset"
        };

        public Definition Definition => Shared ?? new Definition(Name, Type);
        /// <summary>The built-in parameter's id, for a parameter that stands for one.</summary>
        public ElementId Id => BuiltInNames.Where(b => b.Value == Name).Select(b => new ElementId((int)b.Key)).FirstOrDefault() ?? ElementId.InvalidElementId;
        public Guid GUID => Shared?.Guid ?? throw new InvalidOperationException("The parameter is not shared.");
        public bool IsShared => Shared != null;
        public bool HasValue => Computed != null || Value != null;

        public StorageType StorageType => Type switch
        {
            ParameterType.Text => StorageType.String,
            ParameterType.Integer or ParameterType.YesNo => StorageType.Integer,
            ParameterType.ElementId => StorageType.ElementId,
            _ => StorageType.Double
        };

        private object Current => Computed != null ? Computed(Owner) : Value;

        public double AsDouble() => Current is double d ? d : 0;
        public int AsInteger() => StorageType == StorageType.Integer && Current is int i ? i : 0;
        public string AsString() => Current as string;
        public ElementId AsElementId() => StorageType == StorageType.ElementId && Current is int id ? new ElementId(id) : ElementId.InvalidElementId;

        public string AsValueString()
        {
            if (!HasValue) return StorageType == StorageType.String ? null : "";
            switch (Type)
            {
                case ParameterType.Text: return AsString();
                case ParameterType.Integer: return AsInteger().ToString(CultureInfo.InvariantCulture);
                case ParameterType.YesNo: return AsInteger() == 1 ? "Yes" : "No";
                case ParameterType.Number: return AsDouble().ToString("0.###", CultureInfo.InvariantCulture);
                case ParameterType.Angle: return (AsDouble() * 180 / Math.PI).ToString("0.00", CultureInfo.InvariantCulture) + "°";
                case ParameterType.Length: return FormatLength(AsDouble());
                default: return Owner?.Doc.GetElement(AsElementId())?.Name ?? "";
            }
        }

        public bool Set(double value) => Write(value, StorageType.Double);
        public bool Set(int value) => Write(value, StorageType.Integer);
        public bool Set(string value) => Write(value, StorageType.String);
        public bool Set(ElementId value) => Write(value?.IntegerValue ?? -1, StorageType.ElementId);

        /// <summary>Parses display text as a user would type it; false when it does not parse.</summary>
        public bool SetValueString(string valueString)
        {
            if (!TryParse(Type, valueString, out var v)) return false;
            return Write(v, StorageType);
        }

        /// <summary>A value of the wrong storage type, or a computed parameter, is refused.</summary>
        private bool Write(object value, StorageType storage)
        {
            if (Computed != null || storage != StorageType) return false;
            var old = Value;
            Owner?.Doc.Change(() => Value = old);
            Value = value;
            return true;
        }

        internal Parameter CopyFor(Element owner) =>
            new Parameter(Name, Type, Value) { Owner = owner, Shared = Shared, Computed = Computed };

        #region Display text

        /// <summary>
        /// Revit formats lengths by the document's Units settings, but this stub always gives feet
        /// and inches rounded to 1/256", whatever units the document uses.
        /// </summary>
        internal static string FormatLength(double feet)
        {
            var n = (long)Math.Round(Math.Abs(feet) * 12 * 256);
            long ft = n / (12 * 256), inch = n % (12 * 256) / 256, frac = n % 256, den = 256;
            var text = $"{ft}' - {inch}";
            if (frac != 0)
            {
                while (frac % 2 == 0) { frac /= 2; den /= 2; }
                text += $" {frac}/{den}";
            }
            return (n != 0 && feet < 0 ? "-" : "") + text + "\"";
        }

        /// <summary>
        /// Feet-inch text: 2' - 6 1/2", 2'6", 30", 6 1/2", 2.5' ; a bare number is feet.
        /// </summary>
        internal static bool TryParseLength(string text, out double feet)
        {
            feet = 0;
            var s = (text ?? "").Trim();
            var negative = s.StartsWith("-");
            if (negative) s = s.Substring(1).Trim();
            double ft = 0, inch = 0;
            var quote = s.IndexOf('\'');
            var rest = s;
            if (quote >= 0)
            {
                if (!TryMixed(s.Substring(0, quote), out ft)) return false;
                rest = s.Substring(quote + 1).Trim().TrimStart('-').Trim();
            }
            var inchMark = rest.EndsWith("\"");
            rest = rest.TrimEnd('"').Trim();
            if (rest.Length > 0)
            {
                if (!TryMixed(rest, out var v)) return false;
                if (quote < 0 && !inchMark) ft = v; else inch = v;
            }
            else if (quote < 0) return false;
            feet = (negative ? -1 : 1) * (ft + inch / 12);
            return true;
        }

        /// <summary>"6", "6.5", "1/2" or "6 1/2".</summary>
        private static bool TryMixed(string s, out double value)
        {
            value = 0;
            foreach (var part in s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var slash = part.Split('/');
                if (slash.Length == 2 && double.TryParse(slash[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var a)
                    && double.TryParse(slash[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var b) && b != 0)
                    value += a / b;
                else if (slash.Length == 1 && double.TryParse(part, NumberStyles.Float, CultureInfo.InvariantCulture, out var n))
                    value += n;
                else return false;
            }
            return s.Trim().Length > 0;
        }

        /// <summary>Parses display text into the stored value of a parameter of the given type.</summary>
        internal static bool TryParse(ParameterType type, string text, out object value)
        {
            value = null;
            var s = (text ?? "").Trim();
            var inv = CultureInfo.InvariantCulture;
            switch (type)
            {
                case ParameterType.Text: value = text; return true;
                case ParameterType.Length:
                    if (!TryParseLength(s, out var ft)) return false;
                    value = ft; return true;
                case ParameterType.Angle:
                    if (!double.TryParse(s.TrimEnd('°'), NumberStyles.Float, inv, out var deg)) return false;
                    value = deg * Math.PI / 180; return true;
                case ParameterType.Number:
                    if (!double.TryParse(s, NumberStyles.Float, inv, out var d)) return false;
                    value = d; return true;
                case ParameterType.YesNo:
                    if (s.Equals("yes", StringComparison.OrdinalIgnoreCase) || s == "1") { value = 1; return true; }
                    if (s.Equals("no", StringComparison.OrdinalIgnoreCase) || s == "0") { value = 0; return true; }
                    return false;
                default:
                    if (!int.TryParse(s, NumberStyles.Integer, inv, out var i)) return false;
                    value = i; return true;
            }
        }

        #endregion
    }

    public class Definition
    {
        internal Definition(string name, ParameterType type, Guid guid = default)
        {
            Name = name;
            Type = type;
            Guid = guid;
        }
        public string Name { get; }
        internal ParameterType Type { get; }
        internal Guid Guid { get; }
    }

    public class ExternalDefinitionCreationOptions
    {
        public ExternalDefinitionCreationOptions(string name, ParameterType type) { Name = name; Type = type; }
        internal string Name { get; }
        internal ParameterType Type { get; }
    }

    /// <summary>
    /// A shared-parameter file in the tab-separated text format: comment lines start with '#',
    /// header lines with '*'; then "META  2  1", "GROUP  id  name" and
    /// "PARAM  guid  name  DATATYPE  datacategory  groupid  visible  description  usermodifiable"
    /// (DATATYPE is TEXT, INTEGER, NUMBER, LENGTH, ANGLE or YESNO). Creating a group or definition
    /// writes the file again with the new entry.
    /// </summary>
    public class DefinitionFile
    {
        private readonly string _path;

        private DefinitionFile(string path)
        {
            _path = path;
            Groups = new DefinitionGroups(this);
        }

        public DefinitionGroups Groups { get; }

        internal static DefinitionFile Open(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            var file = new DefinitionFile(path);
            var groups = new Dictionary<string, DefinitionGroup>();
            foreach (var f in File.ReadAllLines(path).Select(l => l.Split('\t')))
            {
                if (f[0] == "GROUP" && f.Length >= 3)
                    file.Groups.Items.Add(groups[f[1]] = new DefinitionGroup(file, f[2]));
                else if (f[0] == "PARAM" && f.Length >= 6 && groups.TryGetValue(f[5], out var g))
                {
                    Enum.TryParse(f[3], true, out ParameterType type);
                    g.Definitions.Items.Add(new Definition(f[2], type, Guid.Parse(f[1])));
                }
            }
            return file;
        }

        internal void Save()
        {
            var lines = new List<string>
            {
                "# Shared parameter file", "*META\tVERSION\tMINVERSION", "META\t2\t1", "*GROUP\tID\tNAME"
            };
            var groups = Groups.Items;
            lines.AddRange(groups.Select((g, i) => $"GROUP\t{i + 1}\t{g.Name}"));
            lines.Add("*PARAM\tGUID\tNAME\tDATATYPE\tDATACATEGORY\tGROUP\tVISIBLE\tDESCRIPTION\tUSERMODIFIABLE");
            for (var i = 0; i < groups.Count; i++)
                lines.AddRange(groups[i].Definitions.Items.Select(d =>
                    $"PARAM\t{d.Guid}\t{d.Name}\t{d.Type.ToString().ToUpperInvariant()}\t\t{i + 1}\t1\t\t1"));
            File.WriteAllLines(_path, lines);
        }

        /// <summary>Adds a new, uniquely named group or definition and writes the file.</summary>
        internal T Create<T>(List<T> items, string name, Func<T, string> nameOf, Func<T> make)
        {
            if (items.Any(i => nameOf(i) == name)) throw new ArgumentException($"'{name}' already exists.");
            var item = make();
            items.Add(item);
            Save();
            return item;
        }
    }

    public class DefinitionGroups
    {
        private readonly DefinitionFile _file;
        internal readonly List<DefinitionGroup> Items = new List<DefinitionGroup>();
        internal DefinitionGroups(DefinitionFile file) { _file = file; }

        public DefinitionGroup get_Item(string name) => Items.FirstOrDefault(g => g.Name == name);
        public DefinitionGroup Create(string name) => _file.Create(Items, name, g => g.Name, () => new DefinitionGroup(_file, name));
    }

    public class DefinitionGroup
    {
        internal DefinitionGroup(DefinitionFile file, string name)
        {
            Name = name;
            Definitions = new Definitions(file);
        }
        internal string Name { get; }
        public Definitions Definitions { get; }
    }

    public class Definitions
    {
        private readonly DefinitionFile _file;
        internal readonly List<Definition> Items = new List<Definition>();
        internal Definitions(DefinitionFile file) { _file = file; }

        public Definition get_Item(string name) => Items.FirstOrDefault(d => d.Name == name);
        /// <summary>
        /// Each new definition here gets a fresh random Guid and is written as visible and
        /// user-modifiable with an empty description. In Revit, ExternalDefinitionCreationOptions
        /// also lets the caller set the GUID, description, visibility and whether users may modify
        /// the parameter.
        /// </summary>
        public Definition Create(ExternalDefinitionCreationOptions option) =>
            _file.Create(Items, option.Name, d => d.Name, () => new Definition(option.Name, option.Type, Guid.NewGuid()));
    }

    /// <summary>A binding of a parameter to the instances (InstanceBinding) or types (TypeBinding) of categories.</summary>
    public abstract class Binding
    {
        internal CategorySet Categories;
        /// <summary>The bound parameter of each element, made when the element is first asked.</summary>
        internal readonly Dictionary<Element, Parameter> Made = new Dictionary<Element, Parameter>();
        internal Definition Definition;

        internal bool Applies(Element e) =>
            e.Cat != null && Categories.Items.Any(c => c.Bic == e.Cat) && (e is ElementType) == this is TypeBinding;
    }

    public class InstanceBinding : Binding { }

    public class TypeBinding : Binding { }

    /// <summary>The parameters of an element, enumerated as Parameter objects.</summary>
    public class ParameterSet : IEnumerable
    {
        private readonly IEnumerable<Parameter> _items;
        internal ParameterSet(IEnumerable<Parameter> items) { _items = items; }
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>
    /// Bindings of shared parameters to categories: every existing and later element of those
    /// categories (instances or types, as bound) has the new parameter, without a value.
    /// </summary>
    public class BindingMap
    {
        private readonly Document _doc;
        internal readonly List<Binding> Items = new List<Binding>();
        internal BindingMap(Document doc) { _doc = doc; }

        /// <summary>
        /// The parameterGroup argument is ignored in this stub, while Revit shows the bound
        /// parameter under that group in the element's properties.
        /// </summary>
        public bool Insert(Definition key, Binding item, BuiltInParameterGroup parameterGroup)
        {
            if (key == null || item == null || Items.Any(b => b.Definition.Name == key.Name)) return false;
            _doc.Change(() => Items.Remove(item));
            item.Definition = key;
            Items.Add(item);
            return true;
        }

        internal IEnumerable<Parameter> For(Element e) => Items.Where(b => b.Applies(e)).Select(b =>
        {
            if (!b.Made.TryGetValue(e, out var p))
                b.Made[e] = p = new Parameter(b.Definition.Name, b.Definition.Type) { Owner = e, Shared = b.Definition };
            return p;
        });
    }
}
