// Stand-in for the Revit API (RevitAPI.dll): the reader of the stand-in's own model (.rvt) and
// family (.rfa) files.
//
// The format is plain text, one item per line; blank lines and lines starting with # are
// skipped. Tokens are separated by spaces; "quoted text" may hold spaces. [id] is an optional
// element id (an unquoted integer); an element without one gets the next free id. Element
// references (level=, symbol=, ...) name ids of elements written above. Points are x,y,z in
// feet; a line is x1,y1,z1,x2,y2,z2; lengths among the options are in feet.
//
//   level [id] "Name" elevation=<length>
//   view [id] "Name" type=<ViewType> [scale=<int, default 96>] [level=<id>] [active]
//   schedule [id] "Name"                           a ViewSchedule
//   viewfamilytype [id] "Name" family=<ViewFamily>
//   project                                        the param lines below go to Project Information
//   family [id] "Name" category=<BuiltInCategory, OST_ optional>
//   instparam "Name" <Type> [value]                instance parameter of the family, with its default
//   typeparam "Name" <Type> [value]                type parameter every type of the family gets
//   line <line>                                    a line of the family's own geometry, in its own coordinates
//   symbol [id] "Name"                             a type of the family above
//   floortype [id] "Name" [foundation]
//   layer <MaterialFunctionAssignment> <width> [profile=<id>]   next layer of the floor type above
//   wall [id] "Name" line=<line> [level=<id>]
//   floor [id] type=<floortype id> [level=<id>]
//   instance [id] symbol=<id> [level=<id>] line=<line> | point=<point>
//   param "Name" <Type> [value]                    sets (or adds) a parameter of the element above
//
// <Type> is Text, Integer, Number, Length, Angle, YesNo or ElementId. The value is the rest of
// the line, written as a user types it in Revit: lengths in feet (2.5) or feet-inch (2' - 6"),
// angles in degrees, Yes/No, element ids as integers; text may be quoted. No value: the
// parameter has none. The view marked active is the document's active view.
// Revit's own parameters come without lines: family types get Type Mark, Manufacturer, Model
// and Description; instances Comments and Mark; line-placed framing also Reference Level,
// Start/End Level Offset, z Justification, z Offset Value, Cross-Section Rotation and a computed
// Length; floor types a computed Default Thickness (the sum of their layers).
//
// A family file holds only family, instparam, typeparam, line, symbol and param lines; the family is
// named after the file. A model file opened from disk has that path as PathName, except a
// template (.rte), which opens as a new, unsaved project (empty PathName).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.DB
{
    internal static class ModelFile
    {
        private class Token
        {
            public string Text;
            public bool Quoted;
            public int End;
        }

        internal static Document Open(Application app, string path)
        {
            var ext = Path.GetExtension(path).ToLowerInvariant();
            var lines = File.ReadAllLines(path);
            var ids = lines.Select(l => l.TrimStart().StartsWith("#") ? null : Tokenize(l, 2)).Where(t => t?.Count == 2 && !t[1].Quoted)
                .Select(t => int.TryParse(t[1].Text, out var id) ? id : 0);
            var doc = new Document(app, ext == ".rte" ? "" : Path.GetFullPath(path), ext == ".rfa", ids.DefaultIfEmpty(0).Max() + 1) { Unrecorded = true };
            try { Read(doc, path, lines, ext == ".rfa"); }
            finally { doc.Unrecorded = false; }
            return doc;
        }

        /// <summary>False when a family of that name is already loaded; needs an open transaction.</summary>
        internal static bool LoadFamily(Document doc, string path)
        {
            var lines = File.ReadAllLines(path);
            if (doc.Elements.OfType<Family>().Any(f => f.Name == Path.GetFileNameWithoutExtension(path))) return false;
            Read(doc, path, lines, true);
            return true;
        }

        private static void Read(Document doc, string path, string[] lines, bool familyFile)
        {
            Element current = null;
            Family family = null;
            for (var n = 0; n < lines.Length; n++)
            {
                var line = lines[n];
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
                try
                {
                    var keyword = Tokenize(line, 1)[0].Text.ToLowerInvariant();
                    // A parameter's value is raw text (feet-inch has quote marks): only its name and type are tokens.
                    var t = Tokenize(line, keyword.EndsWith("param") ? 3 : int.MaxValue);
                    var k = 1;
                    var id = 0;
                    if (!familyFile && k < t.Count && !t[k].Quoted && int.TryParse(t[k].Text, out id)) k++;
                    var name = k < t.Count && t[k].Quoted ? t[k++].Text : "";
                    var opt = new Dictionary<string, string>();
                    foreach (var kv in t.Skip(k).Select(x => x.Text.Split(new[] { '=' }, 2))) opt[kv[0].ToLowerInvariant()] = kv.Length > 1 ? kv[1] : "";
                    string Opt(string key, string fallback = null) => opt.TryGetValue(key, out var v) ? v : fallback ?? throw new FormatException($"'{key}=' is missing.");
                    T Ref<T>(string key) where T : Element => doc.GetElement(new ElementId(int.Parse(Opt(key)))) as T ?? throw new FormatException($"'{key}=' names no {typeof(T).Name}.");
                    int RefId<T>(string key) where T : Element => opt.ContainsKey(key) ? Ref<T>(key).IdValue : -1;
                    T Add<T>(T e) where T : Element { e.IdValue = id; e.NameValue = name; return doc.Add(e); }
                    switch (keyword)
                    {
                        case "level":
                            current = Add(new Level { Cat = BuiltInCategory.OST_Levels, ElevationValue = Length(Opt("elevation")) });
                            break;
                        case "view":
                        case "schedule":
                            var kind = keyword == "schedule" ? ViewType.Schedule : Enum<ViewType>(Opt("type"));
                            var view = kind == ViewType.Schedule ? new ViewSchedule() : kind == ViewType.ThreeD ? new View3D() : new View();
                            view.Kind = kind;
                            view.ScaleValue = int.Parse(Opt("scale", "96"), CultureInfo.InvariantCulture);
                            view.GenLevelId = RefId<Level>("level");
                            current = Add(view);
                            if (opt.ContainsKey("active")) doc.ActiveViewId = view.IdValue;
                            break;
                        case "viewfamilytype":
                            current = Add(new ViewFamilyType { FamilyKind = Enum<ViewFamily>(Opt("family")) });
                            break;
                        case "project":
                            current = doc.ProjectInformation;
                            break;
                        case "family":
                            if (familyFile) name = Path.GetFileNameWithoutExtension(path);
                            family = Add(new Family { FamilyCat = Enum<BuiltInCategory>(Opt("category").StartsWith("OST_") ? Opt("category") : "OST_" + Opt("category")) });
                            current = family;
                            break;
                        case "instparam":
                        case "typeparam":
                            (keyword == "instparam" ? Family().InstanceDefs : Family().TypeDefs).Add(Param(line, t));
                            break;
                        case "line":
                            Family().Geometry.Add(LineOf(t[k].Text));
                            break;
                        case "symbol":
                            var symbol = new FamilySymbol { FamilyValue = Family(), Cat = family.FamilyCat };
                            symbol.AddMissing(family.TypeDefs);
                            symbol.AddMissing(new[] { "Type Mark", "Manufacturer", "Model", "Description" }.Select(p => new Parameter(p, ParameterType.Text)));
                            current = Add(symbol);
                            break;
                        case "floortype":
                            var floor = new FloorType { Cat = BuiltInCategory.OST_Floors, Foundation = opt.ContainsKey("foundation") };
                            floor.AddMissing(new[] { new Parameter("Default Thickness", ParameterType.Length) { Computed = e => ((FloorType)e).Structure.Layers.Sum(l => l.Width) } });
                            current = Add(floor);
                            break;
                        case "layer":
                            var layers = ((current as FloorType) ?? throw new FormatException("'layer' must follow a floortype.")).Structure.Layers;
                            layers.Add(new CompoundStructureLayer { Width = Length(t[2].Text), Function = Enum<MaterialFunctionAssignment>(t[1].Text),
                                DeckProfileId = new ElementId(RefId<FamilySymbol>("profile")), LayerId = layers.Count });
                            break;
                        case "wall":
                            var wall = new Wall { Cat = BuiltInCategory.OST_Walls, LevelIdValue = RefId<Level>("level"), Loc = new LocationCurve(LineOf(Opt("line"))) };
                            wall.AddMissing(new[] { new Parameter("Comments", ParameterType.Text) });
                            current = Add(wall);
                            break;
                        case "floor":
                            current = Add(new Element { Cat = BuiltInCategory.OST_Floors, TypeElem = Ref<FloorType>("type"), LevelIdValue = RefId<Level>("level") });
                            break;
                        case "instance":
                            Location loc = opt.ContainsKey("line") ? new LocationCurve(LineOf(Opt("line"))) : new LocationPoint(Point(Opt("point")));
                            current = doc.Place(Ref<FamilySymbol>("symbol"), loc, RefId<Level>("level"), -1, id);
                            break;
                        case "param":
                            (current ?? throw new FormatException("'param' must follow an element.")).Put(Param(line, t));
                            break;
                        default:
                            throw new FormatException($"Unknown item '{keyword}'.");
                    }
                    Family Family() => family ?? throw new FormatException($"'{keyword}' must follow a family.");
                }
                catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is IndexOutOfRangeException || ex is ArgumentOutOfRangeException || ex is OverflowException)
                {
                    throw new FormatException($"{path}({n + 1}): {ex.Message}", ex);
                }
            }
        }

        /// <summary>"Name" Type [value]: the value is the rest of the line, unquoted if quoted.</summary>
        private static Parameter Param(string line, List<Token> t)
        {
            if (t.Count < 3 || !t[1].Quoted) throw new FormatException("Expected: \"Name\" <Type> [value].");
            var type = Enum<ParameterType>(t[2].Text);
            var raw = line.Substring(t[2].End).Trim();
            if (raw.Length == 0) return new Parameter(t[1].Text, type);
            if (raw.StartsWith("\"")) raw = Tokenize(raw, 1)[0].Text;
            if (!Parameter.TryParse(type, raw, out var value)) throw new FormatException($"'{raw}' is not a {type} value.");
            return new Parameter(t[1].Text, type, value);
        }

        private static List<Token> Tokenize(string line, int max)
        {
            var tokens = new List<Token>();
            for (var i = 0; i < line.Length && tokens.Count < max;)
            {
                if (char.IsWhiteSpace(line[i])) { i++; continue; }
                var token = new Token { Quoted = line[i] == '"' };
                var sb = new StringBuilder();
                var inQuote = false;
                for (; i < line.Length && (inQuote || !char.IsWhiteSpace(line[i])); i++)
                {
                    if (line[i] == '"') inQuote = !inQuote;
                    else sb.Append(line[i]);
                }
                if (inQuote) throw new FormatException("A quote is not closed.");
                token.Text = sb.ToString();
                token.End = i;
                tokens.Add(token);
            }
            return tokens;
        }

        private static T Enum<T>(string text) where T : struct =>
            System.Enum.TryParse(text, true, out T v) ? v : throw new FormatException($"'{text}' is not a {typeof(T).Name}.");

        private static double Length(string text) =>
            Parameter.TryParseLength(text, out var ft) ? ft : throw new FormatException($"'{text}' is not a length.");

        private static double[] Numbers(string text, int count)
        {
            var n = text.Split(',').Select(s => double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture)).ToArray();
            return n.Length == count ? n : throw new FormatException($"'{text}' needs {count} numbers.");
        }

        private static XYZ Point(string text) { var n = Numbers(text, 3); return new XYZ(n[0], n[1], n[2]); }
        private static Line LineOf(string text) { var n = Numbers(text, 6); return Line.CreateBound(new XYZ(n[0], n[1], n[2]), new XYZ(n[3], n[4], n[5])); }
    }
}
