// Stand-in for the Revit API (RevitAPI.dll): element ids, categories, the enums the add-in names,
// the command attributes and the Exceptions namespace. Written from the add-in's call sites.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Autodesk.Revit.DB
{
    /// <summary>An element id with value semantics; ToString gives the integer.</summary>
    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }
        public ElementId(BuiltInCategory id) : this((int)id) { }

        public int IntegerValue { get; }
        public static ElementId InvalidElementId => new ElementId(-1);

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    }

    /// <summary>Categories; the values are the stand-in's own (negative, so they never meet element ids).</summary>
    public enum BuiltInCategory
    {
        OST_DetailComponents = -2000001, OST_Floors = -2000002, OST_Levels = -2000003, OST_ProfileFamilies = -2000004,
        OST_ProjectInformation = -2000005, OST_StructConnectionSymbols = -2000006, OST_StructuralColumns = -2000007,
        OST_StructuralFraming = -2000008, OST_StructuralFramingTags = -2000009, OST_Walls = -2000010,
        OST_Lines = -2000011, OST_Dimensions = -2000012
    }

    /// <summary>Built-in parameters; each reads the parameter of the name in <see cref="Parameter.BuiltInNames"/>.</summary>
    public enum BuiltInParameter
    {
        ALL_MODEL_INSTANCE_COMMENTS = -1000001, ALL_MODEL_MANUFACTURER = -1000002, ALL_MODEL_MODEL = -1000003,
        ALL_MODEL_TYPE_MARK = -1000004, FLOOR_ATTR_DEFAULT_THICKNESS_PARAM = -1000005, STRUCTURAL_BEND_DIR_ANGLE = -1000006,
        WALL_USER_HEIGHT_PARAM = -1000007, Z_JUSTIFICATION = -1000008, Z_OFFSET_VALUE = -1000009, WALL_BASE_OFFSET = -1000010
    }

    public enum BuiltInParameterGroup { PG_DATA, PG_GEOMETRY }

    /// <summary>Kinds of parameter value; they decide the storage type and the display text.</summary>
    public enum ParameterType { Text, Integer, Number, Length, Angle, YesNo, ElementId }

    public enum StorageType { None, Integer, Double, String, ElementId }
    public enum TagMode { TM_ADDBY_CATEGORY }
    public enum TagOrientation { Horizontal }
    public enum TransactionStatus { Uninitialized, Started, RolledBack, Committed }
    public enum ViewType { FloorPlan, CeilingPlan, EngineeringPlan, Elevation, Section, ThreeD, Schedule }
    public enum ViewDetailLevel { Coarse, Medium, Fine }
    public enum ViewFamily { ThreeDimensional }
    public enum DisplayStyle { HLR, ShadingWithEdges }
    public enum MaterialFunctionAssignment { Structure, StructuralDeck }
    public enum StructDeckEmbeddingType { Embedded }
    public enum FindReferenceTarget { Element }

    /// <summary>One object per category and document, so CategorySet compares by identity.</summary>
    public class Category
    {
        internal Category(BuiltInCategory bic)
        {
            Bic = bic;
            Name = Regex.Replace(bic.ToString().Substring(4), "(?<=[a-z])(?=[A-Z])", " ");
        }
        internal BuiltInCategory Bic { get; }
        public ElementId Id => new ElementId(Bic);
        public string Name { get; }
        /// <summary>View graphics are not rebuilt: every category allows visibility control, which changes nothing.</summary>
        public bool get_AllowsVisibilityControl(View view) => true;
        public void set_Visible(View view, bool visible) { }
    }

    public class CategorySet
    {
        internal readonly List<Category> Items = new List<Category>();
        public bool IsEmpty => Items.Count == 0;
        public bool Contains(Category item) => Items.Contains(item);
        public bool Insert(Category item)
        {
            if (item == null || Items.Contains(item)) return false;
            Items.Add(item);
            return true;
        }
    }

    /// <summary>All categories of a document, one per <see cref="BuiltInCategory"/>.</summary>
    public class Categories : IEnumerable
    {
        private readonly Dictionary<BuiltInCategory, Category> _all =
            Enum.GetValues(typeof(BuiltInCategory)).Cast<BuiltInCategory>().ToDictionary(b => b, b => new Category(b));
        public Category get_Item(BuiltInCategory categoryId) => _all[categoryId];
        public IEnumerator GetEnumerator() => _all.Values.GetEnumerator();
    }

    public class Settings
    {
        public Categories Categories { get; } = new Categories();
    }

    /// <summary>Only the parameter type of IExternalCommand.Execute.</summary>
    public class ElementSet { }

    public class Transform
    {
        public static Transform Identity { get; } = new Transform();
    }

    public class CopyPasteOptions { }

    /// <summary>Only passed to view graphics overrides, which are not rebuilt.</summary>
    public class Color
    {
        public Color(byte red, byte green, byte blue) { }
    }
}

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }
    public enum RegenerationOption { Manual }

    /// <summary>The host runs every command the same way, so neither attribute is read.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option) { }
    }
}

namespace Autodesk.Revit.Exceptions
{
    /// <summary>Thrown when a deleted (or rolled-back) element is read.</summary>
    public class InvalidObjectException : System.InvalidOperationException
    {
        public InvalidObjectException(string message) : base(message) { }
    }

    /// <summary>Thrown when the user ends a prompt with Escape.</summary>
    public class OperationCanceledException : System.Exception
    {
        public OperationCanceledException(string message) : base(message) { }
    }
}
