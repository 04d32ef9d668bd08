/*
 * Holds shared static helpers for a Revit joist add-in: name and file constants, fixed dockable
 * pane ids, extension methods for sorting and emptiness checks, task dialogs, length rounding,
 * loading tag and detail families, tag and leader point geometry from a joist's location line and
 * parameters, finding the support under a joist end, Revit parameter access, registry access and
 * assembly paths. The only fields written at run time cache the assembly location. Most methods
 * catch every exception and return a neutral value instead (null, 0, empty string, false,
 * InvalidElementId or the input point), so callers must test for those rather than expect a throw.
 * The family loaders and parameter setters change the document, so callers need an open Revit
 * transaction. The tag-point methods read joist parameters through GetValueDouble, which turns a
 * missing parameter into 0.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using UnitsNet;
using Level = Autodesk.Revit.DB.Level;

namespace JoistPlacement.Utility
{
    /// <summary>
    /// Various global values and methods
    /// </summary>
    public static class clsGlobals
    {
        /// <summary>
        /// Caches the folder for GetAssemblyPath. It is filled on the first call and reused,
        /// because the executing assembly's location does not change while it is loaded.
        /// </summary>
        private static string _assemblyPath;
        /// <summary>
        /// Filled lazily by GetAssemblyFullName; null or empty means it has not been computed yet.
        /// </summary>
        private static string _assemblyFullName;

        /// <summary>Current version of Revit</summary>
        internal const string RevitVersion = "2017";

        /// <summary>Name of extension</summary>
        internal const string JalneraName = "Jalnera";

        /// <summary>Name of extension</summary>
        internal const string MainClientName = "PelleRa™";

        /// <summary>Name of dynamo joist</summary>
        internal const string JoistNameConceptual = "Jalnera Conceptual Joist";

        /// <summary>Text for joists in different model groups</summary>
        internal const string multText = "**mult values**";

        /// <summary>
        /// Holds only a file name with no folder part, so any use must join it to a directory
        /// before opening it.
        /// </summary>
        internal const string SharedParamFileName = "Jalnera PelleRa Parameters.txt";

        /// <summary>
        /// Also a bare file name with no folder part.
        /// </summary>
        internal const string JoistSettingsJsonFileName = "FenvenorJoistSettings.json";
        /// <summary>
        /// Revit tells panes apart by these GUIDs, so each value must stay fixed between sessions.
        /// The two ids must also stay distinct from each other.
        /// </summary>
        internal static DockablePaneId DockableIdEconimic = new DockablePaneId(new Guid("{1BAFCF52-AC5C-4CF8-B1CB-D1B1D0E9021A}"));
        internal static DockablePaneId DockableIdJoist = new DockablePaneId(new Guid("{1BAFCF52-AC5C-4CF8-B1CB-D2B1D0E9021A}"));

        internal static string ToolPanelName() => $"{MainClientName} - {JalneraName} {ToolVersion()}";

        internal static string ToolVersion() => $"v{Assembly.GetExecutingAssembly().GetName().Version}";

        /// <summary>
        /// Shows a modal Revit task dialog with a single OK button: largeText becomes the main
        /// instruction and smallText the body. The using declaration disposes the dialog once Show
        /// has returned.
        /// </summary>
        internal static void ShowTaskDialog(string titleText, string largeText, string smallText)
        {
            // A null or empty title is replaced with a fixed placeholder before the dialog is
            // built.
            if (string.IsNullOrEmpty(titleText))
                titleText = "No title";

            // Set the title to be displayed in the Task Dialog (required)
            using var taskDialog = new TaskDialog(titleText)
            {
                // Set the buttons to be shown in the Task Dialog (optional)
                CommonButtons = TaskDialogCommonButtons.Ok,

                //Set the OK button to be the default (optional)
                DefaultButton = TaskDialogResult.Ok,

                // Allow the Task Dialog title to be shown (optional)
                TitleAutoPrefix = false,

                // Set the main instruction to be shown in the Dialog (optional)
                MainInstruction = largeText,

                // Set the main content to be shown in the Dialog (optional)
                MainContent = smallText
            };
            // Ok, let's show the dialog!!
            taskDialog.Show();
        }

        /// <summary>
        /// NoInlining keeps this method as its own stack frame. If the JIT inlined it, frame 1
        /// would be the caller's caller and the wrong name would be reported.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentMethod()
        {
            var st = new System.Diagnostics.StackTrace();
            // Frame 0 is this method and frame 1 is whoever called it, so the result is the
            // calling method's name. The Sort helpers below pass it to Logger.
            var sf = st.GetFrame(1);

            return sf.GetMethod().Name;
        }

        /// <summary>
        /// check if lists, etc are empty
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumerable"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
        {
            // A null sequence counts as empty, so callers can test it without a separate null
            // check.
            if (enumerable == null) return true;
            // note: ICollection<T> has a Count
            if (enumerable is ICollection<T> coll) return coll.Count < 1;

            // Any other sequence is enumerated only far enough to see one element. A lazy query is
            // therefore executed by this call, and a one-shot enumerator is consumed.
            return !enumerable.Any();
        }

        /// <summary>
        /// Sort a List
        /// <example>
        /// <code>
        /// var numbers = new List{int}() { 15, 17, 3, 9, 1, 8, 90, 4, 18 };
        /// numbers.Sort(i => i);
        /// </code>
        /// </example>
        /// </summary>
        /// <typeparam name="TSource">Object class</typeparam>
        /// <typeparam name="TKey">Item to sort on</typeparam>
        /// <param name="source">List{Object} to sort</param>
        /// <param name="keyItem1">item of object that will be used for sorthing</param>
        public static void Sort<TSource, TKey>(this List<TSource> source, Func<TSource, TKey> keyItem1)
        {
            try
            {
                // OrderBy is stable, so items with equal keys keep their current relative order.
                // ToList builds the whole sorted copy before Clear runs, so if the key selector
                // throws, the list is left unchanged and only a log line is written.
                var sortedList = source.OrderBy(keyItem1).ToList();
                // Clear and then AddRange refill the same list object, so every holder of the
                // reference sees the new order.
                source.Clear();
                source.AddRange(sortedList);
            }
            catch (Exception e)
            {
                // The error is logged under this method's name and not rethrown, so callers get no
                // signal that sorting failed.
                Logger.WriteLine(GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Sort a Collection
        /// <example>
        /// <code>
        /// var numbers = new Collection{int}() { 15, 17, 3, 9, 1, 8, 90, 4, 18 };
        /// numbers.Sort(i => i);
        /// </code>
        /// </example>
        /// </summary>
        /// <typeparam name="TSource">Object class</typeparam>
        /// <typeparam name="TKey">Item to sort on</typeparam>
        /// <param name="source">Collection{Object} to sort</param>
        /// <param name="keyItem1">item of object that will be used for sorthing</param>
        public static void Sort<TSource, TKey>(this System.Collections.ObjectModel.Collection<TSource> source, Func<TSource, TKey> keyItem1)
        {
            try
            {
                // This is the same stable sort as the List overload. Collection<T> has no
                // AddRange, so the items are put back one by one.
                var sortedList = source.OrderBy(keyItem1).ToList();
                source.Clear();
                // Each Add goes through Collection<T>.InsertItem, so a derived collection such as
                // ObservableCollection raises one change notification per item after the reset
                // raised by Clear.
                foreach (var sorted in sortedList) source.Add(sorted);
            }
            catch (Exception e)
            {
                Logger.WriteLine(GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Sort a Collection
        /// <example>
        /// <code>
        /// var numbers = new Collection{int}() { 15, 17, 3, 9, 1, 8, 90, 4, 18 };
        /// numbers.Sort(i => i);
        /// </code>
        /// </example>
        /// </summary>
        /// <typeparam name="TSource">Object class</typeparam>
        /// <typeparam name="TKey">Item to sort on</typeparam>
        /// <param name="source">Collection{Object} to sort</param>
        /// <param name="keyItem1">item of object that will be used for sorthing</param>
        public static void SortBackwards<TSource, TKey>(this System.Collections.ObjectModel.Collection<TSource> source, Func<TSource, TKey> keyItem1)
        {
            try
            {
                // OrderByDescending is also stable, so equal keys keep their current order rather
                // than being reversed. For example, keys 3, 1, 3 become 3, 3, 1, with the two 3s
                // in their original order.
                var sortedList = source.OrderByDescending(keyItem1).ToList();
                source.Clear();
                foreach (var sorted in sortedList) source.Add(sorted);
            }
            catch (Exception e)
            {
                Logger.WriteLine(GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Check Numeric
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        internal static bool IsNumeric(string s)
        {
            // Checks only that each character is a digit, '.' or '-', not their position or count.
            // So "12.5" and "-3" pass, while "1e5", "+3", " 4" and "1,5" fail. char.IsDigit also
            // accepts decimal digits from other Unicode scripts.
            return !string.IsNullOrEmpty(s) && s.All(c => char.IsDigit(c) || c == '.' || c == '-');
        }

        /// <summary>
        /// Takes a length in Revit's internal feet and moves it up to the next step named by
        /// factor. Math.Ceiling always rounds up, so an exact multiple stays put and every other
        /// value rises; the result is again in feet.
        /// </summary>
        internal static double GetRoundNumber(double input, string factor)
        {
            switch (factor)
            {
                // "<None>" returns the input untouched.
                case "<None>":
                    return input;

                // Whole-inch steps: 1.01 ft is 12.12 in, the ceiling is 13 in, and the method
                // returns 1.0833 ft.
                case "Nearest 1\"":
                    {
                        var u = UnitsNet.Length.FromFeet(input);
                        u = UnitsNet.Length.FromInches(Math.Ceiling(u.Inches));
                        return u.Feet;
                    }
                // Half-inch steps: doubling the inches makes Ceiling work in half inches, and
                // dividing the feet by 2 undoes the doubling. For example, 1.01 ft = 12.12 in, ×2
                // = 24.24, ceiling 25, 25 in = 2.0833 ft, /2 = 1.0417 ft (12.5 in).
                case "Nearest 1/2\"":
                    {
                        var u = UnitsNet.Length.FromFeet(input);
                        u = UnitsNet.Length.FromInches(Math.Ceiling(u.Inches * 2));
                        return u.Feet / 2;
                    }

                // Millimetre steps: 1 ft is 304.8 mm, the ceiling is 305 mm, and the result is
                // about 1.00066 ft.
                case "Nearest mm":
                    {
                        var u = UnitsNet.Length.FromFeet(input);
                        u = UnitsNet.Length.FromMillimeters(Math.Ceiling(u.Millimeters));
                        return u.Feet;
                    }
                // Centimetre steps: 1 ft is 30.48 cm, the ceiling is 31 cm, and the result is
                // about 1.0171 ft.
                case "Nearest cm":
                    {
                        var u = UnitsNet.Length.FromFeet(input);
                        u = UnitsNet.Length.FromCentimeters(Math.Ceiling(u.Centimeters));
                        return u.Feet;
                    }
                // Decimetre steps: 1 ft is 3.048 dm, the ceiling is 4 dm, and the result is about
                // 1.3123 ft.
                case "Nearest dm":
                    {
                        var u = UnitsNet.Length.FromFeet(input);
                        u = UnitsNet.Length.FromDecimeters(Math.Ceiling(u.Decimeters));
                        return u.Feet;
                    }
                // Any other factor string, including null, falls back to the half-inch step.
                default:
                    {
                        var u = UnitsNet.Length.FromFeet(input);
                        u = UnitsNet.Length.FromInches(Math.Ceiling(u.Inches * 2));
                        return u.Feet / 2;
                    }
            }
        }

        /// <summary>
        /// load the annotation
        /// </summary>
        /// <param name="doc">Current Document</param>
        /// <param name="fake">fake variable make us use recusrsion</param>
        /// <returns></returns>
        internal static FamilySymbol LoadTag(Document doc, int fake = 1)
        {
            try
            {
                // Returns the first structural framing tag type whose family name, lowercased,
                // contains the fixed marker text. When several types match, collector order
                // decides which one is returned.
                foreach (var fs in new FilteredElementCollector(doc)
                    .OfCategory(BuiltInCategory.OST_StructuralFramingTags)
                    .OfClass(typeof(FamilySymbol))
                    .Select(e => new { e, fs = e as FamilySymbol })
                    .Where(a => a.fs.Family.Name.ToLower().Contains("jalnera tag"))
                    .Select(a => a.fs))
                    return fs;

                // If no match is in the document, the family file is looked for in a Content
                // folder beside this add-in's assembly. LoadFamily changes the document, so the
                // caller must have a transaction open; any exception is swallowed and null
                // returned.
                var path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Content", "Jalnera Tag.rfa");
                // fake is 1 on the outer call and 0 on the recursive one, so after a successful
                // load the search runs exactly once more. If the loaded family's name does not
                // contain the marker, that second pass returns null instead of loading again.
                if (File.Exists(path) && doc.LoadFamily(path) && fake == 1) return LoadTag(doc, 0);
            }
            catch
            {
            }
            // Reached when nothing matched, the file is absent, loading did not succeed, or an
            // exception was thrown.
            return null;
        }

        /// <summary>
        /// load the annotation
        /// </summary>
        /// <param name="doc">Current Document</param>
        /// <param name="tagName">tag name</param>
        /// <param name="fake">fake variable make us use recusrsion</param>
        /// <returns></returns>
        internal static FamilySymbol LoadAnyTag(Document doc, string tagName, int fake = 1)
        {
            try
            {
                // This is the same search as LoadTag, but it matches tagName as a case-insensitive
                // substring. So tagName "Seat" also matches a family named "Seat Tag Large".
                foreach (var fs in new FilteredElementCollector(doc)
                    .OfCategory(BuiltInCategory.OST_StructuralFramingTags)
                    .OfClass(typeof(FamilySymbol))
                    .Select(e => new { e, fs = e as FamilySymbol })
                    .Where(a => a.fs.Family.Name.ToLower().Contains(tagName.ToLower()))
                    .Select(a => a.fs))
                    return fs;

                // tagName doubles as the file name: "Seat" loads Content\Seat.rfa. A null tagName
                // throws in ToLower or Path.Combine, and the method then returns null.
                var path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Content", tagName + ".rfa");
                // The recursive call passes fake 0, so at most one load is attempted per call.
                if (File.Exists(path) && doc.LoadFamily(path) && fake == 1) return LoadAnyTag(doc, tagName, 0);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Unlike LoadAnyTag, this returns the Family itself rather than one of its types. It
        /// filters all families by a category id equal to structural framing tags.
        /// </summary>
        internal static Family LoadPointTag(Document doc, string tagName, int fake = 1)
        {
            try
            {
                // Families with no FamilyCategory are skipped before the id comparison, so the
                // lambda never dereferences a null category.
                foreach (var fs in new FilteredElementCollector(doc)
                    .OfClass(typeof(Family))
                    .Select(e => new { e, fs = e as Family })
                    .Where(a => a.fs.FamilyCategory != null && a.fs.FamilyCategory.Id.IntegerValue == (int)BuiltInCategory.OST_StructuralFramingTags)
                    .Where(a => a.fs.Name.ToLower().Contains(tagName.ToLower()))
                    .Select(a => a.fs))
                    return fs;

                var path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Content", tagName + ".rfa");
                // After a load the search is retried once, as in the other loaders.
                if (File.Exists(path) && doc.LoadFamily(path) && fake == 1) return LoadPointTag(doc, tagName, 0);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Tag Placement
        /// </summary>
        /// <param name="l">reference line</param>
        /// <param name="scale">document scale</param>
        /// <returns></returns>
        internal static XYZ GetTagPoint(Line l, int scale)
        {
            // midpt is at normalized parameter 0.5, the geometric middle of the line. It is also
            // the fallback result when an exception occurs.
            var midpt = l.Evaluate(0.5, true);
            var a = l.GetEndPoint(0);
            var b = l.GetEndPoint(1);
            try
            {
                // The offset grows with the view scale, so its size on paper stays fixed. At scale
                // 96, d = 96 × 0.0105 ≈ 1.008 ft, which is 0.0105 ft on the sheet.
                var d = scale * 0.0105;

                // A line whose end X values match to two decimals counts as running along Y, and
                // the tag goes d toward −X from the middle.
                if (Math.Round(a.X, 2) == Math.Round(b.X, 2))
                    return new XYZ(midpt.X - d, midpt.Y, midpt.Z);
                // A line whose end Y values match to two decimals runs along X, and the tag goes d
                // toward +Y.
                if (Math.Round(a.Y, 2) == Math.Round(b.Y, 2))
                    return new XYZ(midpt.X, midpt.Y + d, midpt.Z);
                // For sloped lines, p and q are ordered so that n = p − q always has a positive X.
                // When a.X < b.X both branches pick p = b; otherwise p stays a.
                var p = a;
                var q = b;
                if (a.X < b.X && a.Y < b.Y)
                {
                    p = b;
                    q = a;
                }
                else if (a.X < b.X && a.Y > b.Y)
                {
                    p = b;
                    q = a;
                }
                var n = p.Subtract(q);
                // v turns n 90 degrees anticlockwise in plan, (x, y) → (−y, x). Since n.X is
                // positive, v.Y is positive, so the tag lands on the +Y side, as in the X-running
                // case. n.Z is carried into v before normalizing, so a sloped line tilts the
                // offset.
                var v = new XYZ(n.Y * -1, n.X, n.Z).Normalize();
                // Example: for a line (0,0,0)→(10,10,0) at scale 96, n = (10,10,0) and v ≈
                // (−0.707, 0.707, 0). The offset ≈ (−0.713, 0.713, 0) is added to the midpoint
                // (5,5,0).
                var dist = new XYZ(v.X * d, v.Y * d, v.Z * d);
                return midpt.Add(dist);
            }
            catch
            {
            }
            return midpt;
        }

        /// <summary>
        /// Tag Placement
        /// </summary>
        /// <param name="l">reference line</param>
        /// <param name="scale">document scale</param>
        /// <param name="detailLevel">Document detail level</param>
        /// <param name="m_fsymb">Joist Type </param>
        /// <param name="x">Joist</param>
        /// <returns></returns>
        internal static XYZ GetTagPointSection(Line l, int scale, ViewDetailLevel detailLevel, FamilySymbol m_fsymb, FamilyInstance x)
        {
            // Puts the section-view tag straight above the middle of the line. The height is a
            // scale-based gap d plus plusHeight, which depends on the detail level and on words in
            // the joist type's family name.
            var midpt = l.Evaluate(0.5, true);
            var PointStart = l.GetEndPoint(0);

            var PointEnd = l.GetEndPoint(1);
            var plusHeight = 0d;
            var endHeight = 0d;
            var d_bearing = 0d;
            var SymbolName = m_fsymb.Family.Name.ToLower();
            // At Coarse detail no height is added, so the tag sits d above the line.
            if (detailLevel == ViewDetailLevel.Coarse)
            {
                plusHeight = 0;
            }
            else
            {
                // Every non-coarse case reads the bearing depth first. Missing parameters read as
                // 0 here and below.
                d_bearing = GetValueDouble(x.LookupParameter("Bearing Depth"));
                // The name tests run in this order and the first match wins, so a family name
                // containing both "arch" and "single" is treated as arch.
                if (SymbolName.Contains("arch") || SymbolName.Contains("scissor"))
                {
                    plusHeight = GetValueDouble(x.LookupParameter("Ridge Height"));
                }
                else if (SymbolName.Contains("double") || SymbolName.Contains("bow"))
                {
                    // endHeight is the mean of the two end depths.
                    endHeight = 0.5 * (GetValueDouble(x.LookupParameter("End1 Depth")) + GetValueDouble(x.LookupParameter("End2 Depth")));
                    plusHeight = GetValueDouble(x.LookupParameter("Ridge Height"));
                    // Unless the name contains "bc", the ridge height is lowered by the mean end
                    // depth and raised by the bearing depth. For example, ridge 3, ends 2 and 2.5,
                    // and bearing 0.5 give 3 − 2.25 + 0.5 = 1.25 ft.
                    if (!SymbolName.Contains("bc"))
                    {
                        plusHeight = plusHeight - endHeight + d_bearing;
                    }
                }
                else if (SymbolName.Contains("multi"))
                {
                    endHeight = 0.5 * (GetValueDouble(x.LookupParameter("End1 Depth")) + GetValueDouble(x.LookupParameter("End2 Depth")));
                    double h1 = GetValueDouble(x.LookupParameter("Ridge Height R1"));
                    double h2 = GetValueDouble(x.LookupParameter("Ridge Height R2"));
                    // The larger of the two ridge heights is used; when they are equal, R2 is
                    // taken, which is the same value.
                    if (h1 > h2)
                    {
                        plusHeight = h1;
                    }
                    else
                    {
                        plusHeight = h2;
                    }
                    if (!SymbolName.Contains("bc"))
                    {
                        plusHeight = plusHeight - endHeight + d_bearing;
                    }
                }
                else if (SymbolName.Contains("single"))
                {
                    endHeight = 0.5 * (GetValueDouble(x.LookupParameter("End1 Depth")) + GetValueDouble(x.LookupParameter("End2 Depth")));
                    // For "single" names without "bc", plusHeight becomes endHeight − endHeight +
                    // d_bearing, which is just the bearing depth. With "bc" it stays the mean end
                    // depth.
                    plusHeight = endHeight;
                    if (!SymbolName.Contains("bc"))
                    {
                        plusHeight = plusHeight - endHeight + d_bearing;
                    }
                }
                else
                {
                    // Every other family puts the tag one bearing depth above the line.
                    plusHeight = d_bearing;
                }
            }
            try
            {
                // Example: at scale 48, fine detail, a plain family with bearing depth 0.5 raises
                // Z by 0.504 + 0.5 = 1.004 ft.
                var d = scale * 0.0105;
                return new XYZ(midpt.X, midpt.Y, midpt.Z + d + plusHeight);
            }
            catch
            {
            }
            return midpt;
        }

        /// <summary>
        /// Tag Placement
        /// </summary>
        /// <param name="l">reference line</param>
        /// <param name="scale">document scale</param>
        /// <param name="x">Joist</param>
        /// <param name="end">End of tag Placement</param>
        /// <param name="head">Horizontal offset </param>
        /// <param name="param">Parameter</param>
        /// <param name="m_fsymb">Joist Symbol</param>
        /// <returns></returns>
        internal static XYZ getTagPositionEnds(Line l, int scale, FamilyInstance x, int end, int head, string param, FamilySymbol m_fsymb)
        {
            // Computes a tag point near one joist end for param "TCX", "BCX" or "seat". Any other
            // param leaves every offset at zero and returns the chosen end point. end picks both
            // the point (1 = start, else the end) and the "End1"/"End2" parameter names, so only 1
            // and 2 read real values.
            var p1 = l.GetEndPoint(0);
            var p2 = l.GetEndPoint(1);
            XYZ startPnt = null;
            double dirSign_X = 0;
            double dirSign_y = 0;
            double dirSign_z = 0;
            double dirSign_x1 = 0;
            double dirSign_z1 = 0;
            double pw = 0;
            double plusHoriz = 0;
            double plusVert = 0;
            double plusHoriz1 = 0;
            double plusVert1 = 0;
            // Per-end parameter names are built from end, e.g. end 2 reads "End2 TC Extension".
            // Any parameter that is missing reads as 0.
            double extTC = GetValueDouble(x.LookupParameter("End" + end + " TC Extension"));
            double bcx = GetValueDouble(x.LookupParameter("End" + end + " BCX"));
            double seatDepth = GetValueDouble(x.LookupParameter("End" + end + " Seat Depth"));
            double offset = GetValueDouble(x.LookupParameter("End" + end + " Offset"));
            double plusZ = GetValueDouble(x.LookupParameter("Bearing Depth"));

            var height = 0.0;
            var pw2 = GetValueDouble(x.LookupParameter("End" + end + " Panel Width Calc"));
            var angle = GetValueDouble(x.LookupParameter("End" + end + " Chord Angle"));
            // A zero calculated panel width falls back to the shared "End Panel Width".
            if (pw2 == 0) pw2 = GetValueDouble(x.LookupParameter("End Panel Width"));
            // Arch names measure the end depth along the chord, using half the bottom-chord
            // interior angle. For example, depth 2 ft at angle 0.2 rad gives 2 / cos 0.2 ≈ 2.04
            // ft. angle is overwritten here and later drives the vertical factors.
            if (x.Name.ToLower().Contains("arch"))
            {
                height = GetValueDouble(x.LookupParameter("End Depth"));
                angle = 0.5 * GetValueDouble(x.LookupParameter("Interior Angle BC"));
                height /= Math.Cos(angle);
            }
            else if (x.Name.ToLower().Contains("scr"))
            {
                height = GetValueDouble(x.LookupParameter("Ridge Depth"));
            }
            if (end == 1)
            {
                startPnt = p1;
            }
            else
            {
                startPnt = p2;
            }
            // Line.Direction is the unit vector from start to end, so both branches give minus the
            // absolute X component. Before the end-2 flip, dirSign_X is never positive, and
            // dirSign_y follows the same rule on Y.
            if (p1.X < p2.X)
            {
                dirSign_X = -1 * l.Direction.X;
            }
            else
            {
                dirSign_X = l.Direction.X;
            }   //tile incline
            if (p1.Y < p2.Y)
            {
                dirSign_y = -1 * l.Direction.Y;
            }
            else
            {
                dirSign_y = l.Direction.Y;
            }   // "up"
            // dirSign_z keeps the line's own vertical component with its sign.
            dirSign_z = l.Direction.Z;
            // The name groups are tested in order with substring checks on the lowercased instance
            // name. The first group matched sets height and the vertical factors.
            if (x.Name.ToLower().Contains("sgp") || x.Name.ToLower().Contains("bws") || x.Name.ToLower().Contains("dbp") || x.Name.ToLower().Contains("mp"))
            {
                // This group takes its height from the depth at this end.
                height = GetValueDouble(x.LookupParameter("End" + end + " Depth"));
                if (!x.Name.ToLower().Contains("sgp"))
                {
                    // Except for "sgp", the panel width becomes 1.5 × BCX + 0.5. The top-chord
                    // vertical factor follows the sine of the chord angle and is negative at end
                    // 1.
                    pw2 = 1.5 * bcx + 0.5;
                    if (end == 1)
                    {
                        dirSign_z1 = -Math.Sin(angle);
                    }
                    else
                        dirSign_z1 = Math.Sin(angle);
                }
                var angleA1 = GetValueDouble(x.LookupParameter("Angle A1"));
                // When sin(Angle A1) is within 2% of the line's slope magnitude, the vertical
                // factor is zeroed. Otherwise it becomes their absolute difference, keeping the
                // slope's sign. For a level line, dirSign_z is 0 and the ratio is infinite or NaN,
                // so the last branch gives −|sin A1|.
                if (Math.Abs(Math.Sin(angleA1) / dirSign_z) > 0.98 && Math.Abs(Math.Sin(angleA1) / dirSign_z) < 1.02)
                {
                    dirSign_z = 0;
                }
                else if (dirSign_z > 0)
                {
                    dirSign_z = Math.Abs(Math.Sin(angleA1) - dirSign_z);
                }
                else
                {
                    dirSign_z = -1 * Math.Abs(Math.Sin(angleA1) - dirSign_z);
                }
            }
            else if (x.Name.ToLower().Contains("arch") || x.Name.ToLower().Contains("scr"))
            {
                // Arch and "scr" names use |sin(angle)| for both vertical factors, with opposite
                // signs at the two ends.
                if (end == 1)
                {
                    dirSign_z1 = -Math.Abs(Math.Sin(angle));
                    dirSign_x1 = Math.Abs(Math.Sin(angle));
                }
                else
                {
                    dirSign_z1 = Math.Abs(Math.Sin(angle));
                    dirSign_x1 = -Math.Abs(Math.Sin(angle));
                }
            }
            else if (x.Name.ToLower().Contains("k") || x.Name.ToLower().Contains("lh") || x.Name.ToLower().Contains("cj") || x.Name.Contains("E"))
            {
                height = GetValueDouble(m_fsymb.LookupParameter("Depth"));
            }
            // At end 2 every sign factor is flipped, so the offsets mirror those at end 1.
            if (end == 2)
            {
                dirSign_X = -1 * dirSign_X;
                dirSign_y = -1 * dirSign_y;
                dirSign_z = -1 * dirSign_z;
                dirSign_z1 = -1 * dirSign_z1;
                dirSign_x1 = -1 * dirSign_x1;
            }
            // bcx is reused as the horizontal distance to the bottom-chord tag: panel width minus
            // half the extension. In the non-"sgp" group, BCX 1 ft gives pw2 = 2 and bcx = 1.5 ft.
            bcx = pw2 - 0.5 * bcx;
            // A vertical factor still at zero falls back to the line's slope factor; the same
            // applies to dirSign_x1 on the next line.
            if (dirSign_z1 == 0) dirSign_z1 = dirSign_z;
            if (dirSign_x1 == 0) dirSign_x1 = dirSign_z;
            // Top-chord tag: a positive extension moves the tag out by half the extension and up
            // by its sloped rise; otherwise it moves back by the end offset. Every case then adds
            // the bearing depth and drops one inch (0.0833 ft in Revit's feet).
            if (param == "TCX")
            {
                if (extTC > 0)
                {
                    plusHoriz = 0.5 * extTC;
                    plusHoriz1 = 0.5 * extTC;
                    plusVert = dirSign_z1 * 0.5 * extTC;
                }
                else
                {
                    plusHoriz = -1 * offset;
                    plusHoriz1 = -1 * offset;
                    plusVert = dirSign_z * offset;
                }
                // pw is applied only when head is 2. It adds 0.0625 × scale horizontally, e.g. 3
                // ft at scale 48.
                pw = 0.0625 * scale;
                if (head == 2 || head == 1)
                {
                    // With head 1 or 2, the tag is also lifted by 0.03125 × scale, e.g. 1.5 ft at
                    // scale 48.
                    plusVert = plusVert + plusZ - 0.083333333 + 0.03125 * scale;
                }
                else
                {
                    plusVert = plusVert + plusZ - 0.083333333;
                }
            }
            else if (param == "BCX")
            {
                // Bottom-chord tag: the tag moves bcx horizontally and rises bcx × dirSign_x1,
                // then is lowered by the joist height.
                plusHoriz = -1 * bcx;
                plusHoriz1 = -1 * bcx;
                plusVert = bcx * dirSign_x1;
                if (head == 1 || head == 2)
                {
                    // With head 1 or 2 it drops a further 0.03125 × scale; otherwise it is raised
                    // by the bearing depth instead.
                    plusVert = plusVert - height - 0.03125 * scale;
                }
                else
                {
                    plusVert = plusVert + plusZ - height;
                }
            }
            else if (param == "seat")
            {
                // Seat tag: it moves back by the end offset plus half the seat depth. With head 2,
                // pw is negative here and shifts the tag the other way.
                plusHoriz = -1 * (offset + 0.5 * seatDepth);
                plusHoriz1 = -1 * (offset + 0.5 * seatDepth);
                pw = -0.0625 * scale;
                if (head == 1 || head == 2)
                {
                    // With a head, the lift is 0.0625 × scale; without one it is about one inch.
                    plusVert = 0.0625 * scale;
                }
                else
                {
                    plusVert = 0.083333;
                }
            }
            // head 2 adds pw to both horizontal components. head 1 changes only the vertical
            // values set above.
            if (head == 2)
            {
                plusHoriz += pw;
                plusHoriz1 += pw;
            }
            // The horizontal amounts are multiplied by the X and Y sign factors separately rather
            // than by a normalized vector, and Z is shifted directly.
            return new XYZ(startPnt.X + plusHoriz * dirSign_X, startPnt.Y + plusHoriz1 * dirSign_y, startPnt.Z + plusVert);
        }

        /// <summary>
        /// Tag Placement
        /// </summary>
        /// <param name="l">reference line</param>
        /// <param name="scale">document scale</param>
        /// <param name="x">Joist</param>
        /// <param name="end">End of tag Placement</param>
        /// <param name="head">Horizontal offset </param>
        /// <returns></returns>
        internal static XYZ getTagPositionSeat(Line l, int scale, FamilyInstance x, int end, bool head)
        {
            // Places a seat tag on the line, in from the chosen end by half the seat length plus
            // the end offset. Its height is the bearing depth minus one inch above that end.
            var p1 = l.GetEndPoint(0);
            var p2 = l.GetEndPoint(1);
            XYZ startPnt = null;
            double plusZ = 0;
            double pw = 0;
            int end_sign;
            var seatlen = GetValueDouble(x.LookupParameter("End" + end + " Seat Length"));
            var offset = GetValueDouble(x.LookupParameter("End" + end + " Offset"));
            // end_sign −1 at end 1 turns the subtraction into a step along Direction from the
            // start, and +1 at end 2 steps back from the end point. Both therefore move toward the
            // middle; seat length 0.5 with offset 0.25 moves the tag 0.5 ft inward.
            if (end == 1)
            {
                end_sign = -1;
                startPnt = p1;
            }
            else
            {
                end_sign = 1;
                startPnt = p2;
            }
            // With head set, the point rises by 0.03125 × scale, e.g. 1.5 ft at scale 48.
            if (head) { pw = 0.03125 * scale; }
            plusZ = GetValueDouble(x.LookupParameter("Bearing Depth"));
            return new XYZ(startPnt.X - (0.5 * seatlen + offset) * end_sign * l.Direction.X,
                startPnt.Y - (0.5 * seatlen + offset) * end_sign * l.Direction.Y,
                startPnt.Z + plusZ - 0.083333333 + pw);
        }

        /// <summary>
        /// Tag Placement
        /// </summary>
        /// <param name="l">reference line</param>
        /// <param name="scale">document scale</param>
        internal static XYZ getLeaderEndPosition(Line l, int scale)
        {
            // Returns the line's start point; scale does not affect the result.
            var p1 = l.GetEndPoint(0);
            var p2 = l.GetEndPoint(1);
            try { return p1; } catch { return p2; }
        }

        /// <summary>
        /// load the annotation
        /// </summary>
        /// <param name="doc">Current Document</param>
        /// <param name="symbolName">Symbol Name</param>
        /// <param name="fake">fake variable make us use recusrsion</param>
        /// <returns></returns>
        internal static FamilySymbol LoadDLDSymbols(Document doc, string symbolName, int fake = 1)
        {
            try
            {
                // Follows the same search-then-load pattern as LoadAnyTag, but looks among detail
                // component types.
                foreach (var fs in new FilteredElementCollector(doc)
                    .OfCategory(BuiltInCategory.OST_DetailComponents)
                    .OfClass(typeof(FamilySymbol))
                    .Select(e => new { e, fs = e as FamilySymbol })
                    .Where(a => a.fs.Family.Name.ToLower().Contains(symbolName.ToLower()))
                    .Select(a => a.fs))
                    return fs;

                var path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Content", symbolName + ".rfa");
                // After loading, the search is retried once with fake 0.
                if (File.Exists(path) && doc.LoadFamily(path) && fake == 1) return LoadDLDSymbols(doc, symbolName, 0);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Get Object which is below joist end
        /// </summary>
        /// <param name="pt">bottom point of joist</param>
        /// <param name="joist">joist</param>
        /// <param name="doc">Current Document</param>
        /// <param name="v3d">Current View</param>
        /// <returns></returns>
        internal static double FindBraceHeight(XYZ pt, FamilyInstance joist, Document doc, View3D v3d)
        {
            // Returns the elevation of the support under a joist end: the top of a wall or column,
            // or the framing's level height at that spot. It returns pt.Z when nothing is hit, the
            // category is not handled, or an exception occurs. It returns 0 when a column or
            // framing member has no valid level id.
            try
            {
                // The ray starts 2.5 ft above pt and points straight down, so a support whose top
                // is at or slightly above the joist bottom is still found. The joist itself is
                // excluded by its id.
                var e = GetClosestElement(new XYZ(pt.X, pt.Y, pt.Z + 2.5), new XYZ(0, 0, -1), v3d, joist.Id, doc);
                if (e == null)
                {
                    return pt.Z;
                }
                else
                {
                    if (e.Category.Id.IntegerValue == (int)BuiltInCategory.OST_Walls)
                    {
                        var wall = e as Wall;
                        if (wall != null)
                        {
                            // Wall top = base level elevation (0 if the level is not found) + base
                            // offset + unconnected height. For example, a level at 10 with offset
                            // 0.5 and height 9 gives 19.5 ft.
                            var wallBaseLevel = doc.GetElement(wall.LevelId) as Level;
                            var wallBaseZ = wallBaseLevel != null ? wallBaseLevel.Elevation : 0;
                            return wallBaseZ + GetValueDouble(wall.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET)) + GetValueDouble(wall.get_Parameter(BuiltInParameter.WALL_USER_HEIGHT_PARAM));
                        }
                    }
                    else if (e.Category.Id.IntegerValue == (int)BuiltInCategory.OST_StructuralColumns)
                    {
                        // Columns use the top level's elevation plus the top offset; the base
                        // level is only checked to resolve to a Level.
                        var BaseLevelId = GetValueElementId(e.LookupParameter("Base Level"));
                        if (BaseLevelId == ElementId.InvalidElementId) { return 0; }

                        var level1 = doc.GetElement(BaseLevelId) as Level;
                        if (level1 != null)
                        {
                            var topLevelId = GetValueElementId(e.LookupParameter("Top Level"));
                            if (topLevelId == ElementId.InvalidElementId) { return 0; }

                            // If either level id does not resolve to a Level, control falls
                            // through to the final return of pt.Z.
                            var level2 = doc.GetElement(topLevelId) as Level;
                            if (level2 != null)
                            {
                                double Z2 = level2.Elevation;
                                var z2_Offset = GetValueDouble(e.LookupParameter("Top Offset"));
                                return Z2 + z2_Offset;
                            }
                        }
                    }
                    else if (e.Category.Id.IntegerValue == (int)BuiltInCategory.OST_StructuralFraming)
                    {
                        // A framing member's height is measured from its reference level.
                        var RefLevelId = GetValueElementId(e.LookupParameter("Reference Level"));
                        if (RefLevelId == ElementId.InvalidElementId) { return 0; }

                        if (doc.GetElement(RefLevelId) is Level refLevel)
                        {
                            double Z = refLevel.Elevation;
                            var startLevelOffset = GetValueDouble(e.LookupParameter("Start Level Offset"));
                            var endLevelOffset = GetValueDouble(e.LookupParameter("End Level Offset"));
                            var plusZ = GetValueDouble(e.LookupParameter("z Offset Value"));
                            var returnValue = 0.0;
                            // Start and end offsets equal within 0.001 ft mean a level member,
                            // whose height is level elevation + offset + "z Offset Value".
                            if (Math.Abs(startLevelOffset - endLevelOffset) < 0.001)
                            {
                                returnValue = startLevelOffset + Z + plusZ;
                            }
                            else if (e.Location is LocationCurve loc && loc.Curve is Line line)
                            {
                                // A sloped member is interpolated by straight-line distance from
                                // its lower end to pt. For example, level 10, offsets 0 and 1,
                                // length 20, and pt 5 ft from the start give 5/20 × 1 + 10 + 0 =
                                // 10.25 ft.
                                XYZ pStart = line.GetEndPoint(0);
                                XYZ pEnd = line.GetEndPoint(1);
                                if (startLevelOffset < endLevelOffset)
                                {
                                    double LevelDiffer = endLevelOffset - startLevelOffset;
                                    double dist = pStart.DistanceTo(pEnd);
                                    returnValue = pStart.DistanceTo(pt) / dist * LevelDiffer + Z + startLevelOffset;
                                }
                                else
                                {
                                    double LevelDiffer = startLevelOffset - endLevelOffset;
                                    double dist = pStart.DistanceTo(pEnd);
                                    returnValue = pEnd.DistanceTo(pt) / dist * LevelDiffer + Z + endLevelOffset;
                                }
                            }
                            // A sloped member whose location curve is not a Line leaves
                            // returnValue at 0.
                            return returnValue;
                        }
                    }
                }
            }
            catch
            {
            }
            return pt.Z;
        }

        /// <summary>
        /// Convert To Inch
        /// </summary>
        /// <param name="ft">length in foot</param>
        /// <returns></returns>
        internal static double ConvertFtToIn(double ft) => ft * 12.0;

        /// <summary>
        /// Get the element below the joist end
        /// </summary>
        /// <param name="point">bottom point of joist</param>
        /// <param name="direction"></param>
        /// <param name="v3d">Current View</param>
        /// <param name="joistId">Joist Id</param>
        /// <param name="doc">Current Document</param>
        /// <returns></returns>
        internal static Element GetClosestElement(XYZ point, XYZ direction, View3D v3d, ElementId joistId, Document doc)
        {
            Element returnE = null;
            try
            {
                // The candidates are all framing, column and wall instances in the document, so
                // the ray reports hits only on these categories.
                var framingIds = new FilteredElementCollector(doc)
                    .WhereElementIsNotElementType()
                    .OfCategory(BuiltInCategory.OST_StructuralFraming)
                    .Select(e => e.Id);
                var columnIds = new FilteredElementCollector(doc)
                    .WhereElementIsNotElementType()
                    .OfCategory(BuiltInCategory.OST_StructuralColumns)
                    .Select(e => e.Id);
                var wallIds = new FilteredElementCollector(doc)
                    .WhereElementIsNotElementType()
                    .OfCategory(BuiltInCategory.OST_Walls)
                    .Select(e => e.Id);
                var idsValues = new List<ElementId>();
                if (framingIds != null) { try { idsValues.AddRange(framingIds.ToList()); } catch { } }
                if (columnIds != null) { try { idsValues.AddRange(columnIds.ToList()); } catch { } }
                if (wallIds != null) { try { idsValues.AddRange(wallIds.ToList()); } catch { } }
                // ReferenceIntersector needs a 3D view. FindReferenceTarget.Element reports each
                // hit element as a whole rather than face by face.
                var refIntersector = new ReferenceIntersector(idsValues, FindReferenceTarget.Element, v3d);
                // Find returns every hit along the ray, each with a Proximity, which is the
                // distance from point.
                var refWithContext = refIntersector.Find(point, direction);
                var minProx1 = Double.PositiveInfinity;
                // The nearest hit whose element is not the joist wins, and on ties the first one
                // found is kept. With no hits, or on any exception, the result is null.
                foreach (var r in refWithContext)
                {
                    var reference = r.GetReference();
                    var e = doc.GetElement(reference);
                    if (e.Id.IntegerValue != joistId.IntegerValue)
                    {
                        var prox = r.Proximity;
                        if (prox < minProx1)
                        {
                            minProx1 = prox;
                            var pnt = reference.GlobalPoint;
                            returnE = e;
                        }
                    }
                }
            }
            catch
            {
            }
            return returnE;
        }

        /// <summary>
        /// Set parameter value
        /// </summary>
        /// <param name="p">parameter</param>
        /// <param name="s">string value</param>
        internal static void SetValueParameter(this Parameter p, string s)
        {
            try
            {
                // String parameters take the text as is. Any other kind goes through
                // SetValueString, which parses the text as that parameter's formatted value.
                // Failures are written to the console and otherwise ignored.
                if (p != null)
                {
                    if (p.StorageType == StorageType.String)
                    { p.Set(s); }
                    else
                    { p.SetValueString(s); }
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Set parameter value
        /// </summary>
        /// <param name="pp">list of parameters</param>
        /// <param name="s">string value</param>
        internal static void SetValueParameter(IList<Parameter> pp, string s)
        {
            try
            {
                // Only the first parameter in the list is set. A null or empty list, or a null
                // first item, does nothing.
                if (pp == null || !pp.Any() || pp.FirstOrDefault() == null) { return; }
                var p = pp.FirstOrDefault();
                if (p.StorageType == StorageType.String)
                { p.Set(s); }
                else
                { p.SetValueString(s); }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Set parameter value
        /// </summary>
        /// <param name="p">parameter</param>
        /// <param name="d">Double value</param>
        internal static void SetValueParameter(this Parameter p, double d)
        {
            try
            {
                // The value goes to Set unchanged, so lengths must already be in Revit's internal
                // feet and angles in radians.
                if (p != null)
                { p.Set(d); }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Set parameter value
        /// </summary>
        /// <param name="pp">list of parameters</param>
        /// <param name="d">Double value</param>
        internal static void SetValueParameter(IList<Parameter> pp, double d)
        {
            try
            {
                // Only the first parameter in the list receives the value.
                if (pp == null || !pp.Any() || pp.FirstOrDefault() == null) { return; }
                var p = pp.FirstOrDefault();
                if (p != null)
                { p.Set(d); }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Set parameter value
        /// </summary>
        /// <param name="pp">list of parameters</param>
        /// <param name="d">ElementId value</param>
        internal static void SetValueParameter(IList<Parameter> pp, ElementId d)
        {
            try
            {
                // Only the first parameter in the list receives the id.
                if (pp == null || !pp.Any() || pp.FirstOrDefault() == null) { return; }
                var p = pp.FirstOrDefault();
                if (p != null)
                { p.Set(d); }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Set parameter value
        /// </summary>
        /// <param name="p">parameter</param>
        /// <param name="i">Integer value</param>
        internal static void SetValueParameter(this Parameter p, int i)
        {
            try
            {
                // Yes/No parameters are set through this overload with 1 or 0.
                if (p != null)
                { p.Set(i); }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Set parameter value
        /// </summary>
        /// <param name="p">parameter</param>
        /// <param name="i">ElementId value</param>
        internal static void SetValueParameter(Parameter p, ElementId i)
        {
            try
            {
                // The id is stored as given; an exception from Set is printed to the console and
                // ignored.
                if (p != null)
                { p.Set(i); }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Get string Value of parameter
        /// </summary>
        /// <param name="p">parameter</param>
        /// <returns></returns>
        internal static string GetValueString(Parameter p)
        {
            try
            {
                if (p != null)
                {
                    // A parameter with storage type None yields an empty string. String parameters
                    // come back raw; all other kinds return their display-formatted text.
                    if (p.StorageType == StorageType.None) { return ""; }
                    return p.StorageType == StorageType.String ? p.AsString() : p.AsValueString();
                }
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Get string Value of parameter
        /// </summary>
        /// <param name="pp">list of parameters</param>
        /// <returns></returns>
        internal static string GetValueString(IList<Parameter> pp)
        {
            try
            {
                // Only the first parameter in the list is read; a null or empty list gives an
                // empty string.
                if (pp == null || !pp.Any() || pp.FirstOrDefault() == null) { return ""; }
                var p = pp.FirstOrDefault();
                if (p != null)
                {
                    if (p.StorageType == StorageType.None) { return ""; }
                    return p.StorageType == StorageType.String ? p.AsString() : p.AsValueString();
                }
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Get bool Value of parameter
        /// </summary>
        /// <param name="pp">list of parameters</param>
        /// <returns></returns>
        internal static bool GetValueBool(IList<Parameter> pp)
        {
            try
            {
                if (pp == null || !pp.Any() || pp.FirstOrDefault() == null) { return false; }
                var p = pp.FirstOrDefault();
                if (p != null)
                {
                    if (p.StorageType == StorageType.None) { return false; }
                    // Returns true only for an integer value of exactly 1. Zero, any other
                    // integer, and any exception all give false.
                    return p.AsInteger() == 1;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Get bool Value of parameter
        /// </summary>
        /// <param name="p">parameter</param>
        /// <returns></returns>
        internal static bool GetValueBool(Parameter p)
        {
            try
            {
                if (p != null)
                {
                    if (p.StorageType == StorageType.None) { return false; }
                    // This is the single-parameter form of the same test: only a stored 1 counts
                    // as true.
                    return p.AsInteger() == 1;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Get Double Value of parameter
        /// </summary>
        /// <param name="p">parameter</param>
        /// <returns></returns>
        internal static double GetValueDouble(Parameter p)
        {
            try
            {
                // HasValue skips parameters that exist but hold no value. AsDouble is in Revit's
                // internal units, so tag code can pass angles straight to Math.Sin. A missing
                // parameter, no value, and an exception all give 0, which callers cannot tell
                // apart from a real zero.
                if (p != null && p.HasValue)
                {
                    return p.AsDouble();
                }
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Get Integer Value of parameter
        /// </summary>
        /// <param name="p">parameter</param>
        /// <returns></returns>
        internal static int GetValueInteger(Parameter p)
        {
            try
            {
                if (p != null && p.HasValue)
                {
                    // A missing parameter, no value, or an exception all give 0.
                    return p.AsInteger();
                }
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Get ElementId Value of parameter
        /// </summary>
        /// <param name="p">parameter</param>
        /// <returns></returns>
        internal static ElementId GetValueElementId(Parameter p)
        {
            try
            {
                if (p != null && p.HasValue)
                {
                    // InvalidElementId marks a missing parameter or one with no value, and
                    // FindBraceHeight tests for it.
                    return p.AsElementId();
                }
            }
            catch
            {
            }
            return ElementId.InvalidElementId;
        }

        /// <summary>
        /// Get Registry Value
        /// </summary>
        /// <param name="isUser">get user or local machine registry value</param>
        /// <param name="keyPath">registry path</param>
        /// <param name="keyName">registry key</param>
        /// <returns></returns>
        internal static string GetRegistryValue(bool isUser, string keyPath, string keyName)
        {
            try
            {
                // Both hives open in the 64-bit registry view whatever the process bitness.
                // keyPath is resolved read-only under Software, so "A\\B" reads Software\A\B in
                // the chosen hive.
                var baseKey = isUser ? Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry64) : Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                Microsoft.Win32.RegistryKey subKeyPath = baseKey.OpenSubKey("Software", false);
                if (subKeyPath != null)
                {
                    subKeyPath = subKeyPath.OpenSubKey(keyPath, false);
                    if (subKeyPath != null)
                    {
                        // If the value name is missing, GetValue returns null and ToString throws;
                        // the catch turns that into an empty string, as it does for missing keys.
                        return subKeyPath.GetValue(keyName).ToString();
                    }
                }
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// set Registry Value
        /// </summary>
        /// <param name="isUser">set user or local machine registry value</param>
        /// <param name="keyPath">registry path</param>
        /// <param name="keyName">registry key</param>
        /// <param name="keyValue">registry value</param>
        /// <returns></returns>
        internal static bool SetRegistryValue(bool isUser, string keyPath, string keyName, string keyValue)
        {
            try
            {
                var baseKey = isUser ? Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry64) : Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);

                // Software is opened writable. Under LocalMachine this can fail without elevated
                // rights; the exception is logged and false returned.
                Microsoft.Win32.RegistryKey subKeyPath = baseKey.OpenSubKey("Software", true);

                if (subKeyPath != null)
                {
                    Microsoft.Win32.RegistryKey fenvenorKey = subKeyPath.OpenSubKey(keyPath, true);
                    if (fenvenorKey != null)
                    {
                        fenvenorKey.SetValue(keyName, keyValue);
                        return true;
                    }
                    else
                    {
                        // A missing key is created, including any missing intermediate keys in
                        // keyPath. The value is written as a string.
                        fenvenorKey = subKeyPath.CreateSubKey(keyPath);
                        if (fenvenorKey != null)
                        {
                            fenvenorKey.SetValue(keyName, keyValue);
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine("SetRegistryValue()", ex);
            }
            return false;
        }

        /// <summary>
        /// Get Assembly Path
        /// </summary>
        /// <returns></returns>
        internal static string GetAssemblyPath()
        {
            // The first call computes the folder of this add-in's DLL, and later calls reuse it.
            // There is no lock, so two racing threads just compute the same value twice.
            if (string.IsNullOrEmpty(_assemblyPath))
                _assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            return _assemblyPath;
        }

        /// <summary>
        /// Get Assembly path with filename
        /// </summary>
        /// <returns></returns>
        internal static string GetAssemblyFullName()
        {
            // The full path, including the DLL file name, is cached the same way as the folder.
            if (string.IsNullOrEmpty(_assemblyFullName))
                _assemblyFullName = Assembly.GetExecutingAssembly().Location;
            return _assemblyFullName;
        }

        /// <summary>
        /// Get Nth Index of specified character within string
        /// </summary>
        /// <param name="s">string</param>
        /// <param name="t">character</param>
        /// <param name="n">for nth instance</param>
        /// <returns></returns>
        internal static int GetNthIndex(string s, char t, int n)
        {
            // n counts from 1: in "a.b.c" with '.', n = 1 gives 1 and n = 2 gives 3. n = 3, n ≤ 0,
            // or too few matches give −1, and a null s throws.
            int count = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == t)
                {
                    count++;
                    if (count == n)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
    }
}
