using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using BimLibrary.Model.StandardJoistConfigs;
using ConfigError = BimLibrary.Model.ModelObjects.PanelConfiguration.ConfigError;

namespace BimLibrary.Model.ModelObjects
{
    /// <summary>
    /// A joist or girder of the Revit model, as the quote and the web configuration see it. Points
    /// and lengths are in inches: the add-in converts Revit's feet before it fills them
    /// (clsJoist.ConvertPointToInches).
    /// </summary>
    public class Joist
    {
        /// <summary>
        /// The depth and the series letters that open a designation, as in "18K4", "28LH09",
        /// "2.5K1", "PC_24LH07" or "48G8N10K".
        /// </summary>
        private static readonly Regex DesignationPattern = new Regex(@"^(?:PC_)?(?<depth>\d+(?:\.\d+)?)(?<series>[A-Z]+)", RegexOptions.IgnoreCase);

        public Joist()
        {
            End1 = new DataTypes.JoistEnd();
            End2 = new DataTypes.JoistEnd();
        }

        #region Public Properties
        public string QuoteMarkNumber { get; set; }
        public JoistSeriesType SeriesType { get; set; }
        public bool IsSubstitute { get; set; }
        public string Designation { get; set; }
        public Point3d StartPoint { get; set; }
        public Point3d EndPoint { get; set; }
        public DataTypes.JoistEnd End1 { get; set; }
        public DataTypes.JoistEnd End2 { get; set; }

        /// <summary>
        /// A girder's depth (G), number of panels (N) and panel point load in kips (K); null for a
        /// joist.
        /// </summary>
        public PanelConfig PanelData { get; set; }

        /// <summary>
        /// The result of the last CreateJoistWebConfiguration: a refusal with its error, the
        /// accepted configuration of a preconfigured joist, or null.
        /// </summary>
        public PanelConfiguration PanelConfiguration { get; private set; }

        /// <summary>
        /// The top chord angle of the accepted configuration; null until one is accepted.
        /// </summary>
        public ChordPart TopChordPart { get; private set; }

        public double NetUplift { get; set; }
        public double Adload { get; set; }
        public List<DriftLoad> DriftLoads { get; set; } = new List<DriftLoad>();
        public List<PointLoad> PointLoadsTC { get; set; } = new List<PointLoad>();
        public List<Loads> LoadParameters { get; set; } = new List<Loads>();

        /// <summary>
        /// The special profiles; each is null when the joist does not have it.
        /// </summary>
        public SpecialProfileDoublePitch SpecialProfileDoublePitch { get; set; }
        public SpecialProfileSinglePitch SpecialProfileSinglePitch { get; set; }
        public SpecialProfileBowstring SpecialProfileBowstring { get; set; }
        public SpecialProfileMultiPitch SpecialProfileMultiPitch { get; set; }
        public SpecialProfileArchChord SpecialProfileArchChord { get; set; }
        public SpecialProfileScissor SpecialProfileScissor { get; set; }

        /// <summary>
        /// The distance between the two reference points, StartPoint and EndPoint.
        /// </summary>
        public double Span { get { return StartPoint.DistanceTo(EndPoint); } }
        #endregion

        #region Public Methods
        /// <summary>
        /// Finds the first standard configuration that fits this joist and sizes the joist from it:
        /// both seat depths (End1 and End2.SeatDepth) and the top chord (TopChordPart). The series
        /// comes from the designation; a joist's depth does too, while a girder (a joist with
        /// PanelData) takes its depth, panels and load from PanelData. When nothing fits, the
        /// result is false and PanelConfiguration holds the error and its text. With
        /// configurePanels the joist keeps the accepted configuration as its PanelConfiguration,
        /// which makes it preconfigured for the quote; without, only its sizes are set.
        /// </summary>
        public bool CreateJoistWebConfiguration(JoistConfigurations configs, bool configurePanels)
        {
            Match designation = DesignationPattern.Match(Designation ?? string.Empty);
            if (!designation.Success)
                return Refuse(ConfigError.UnknownDesignation, $"{Designation} is not a joist or girder designation");

            string series = designation.Groups["series"].Value;
            decimal depth = PanelData != null ? (decimal)PanelData.G : decimal.Parse(designation.Groups["depth"].Value, CultureInfo.InvariantCulture);
            decimal spanFeet = (decimal)Span / 12;
            // Each test narrows the configurations; the first that leaves none gives the error.
            var tests = new (ConfigError Error, string Text, Func<joistDefinition, bool> Fits)[]
            {
                (ConfigError.NoConfiguration, $"no standard configuration of the {series} series is {depth}\" deep",
                    d => string.Equals(d.Series, series, StringComparison.OrdinalIgnoreCase) && d.MinDepth <= depth && depth <= d.MaxDepth),
                (ConfigError.SpanOutOfRange, $"{Designation} cannot span {spanFeet:0.##}'",
                    d => d.MinSpanPerDepth * depth <= spanFeet && spanFeet <= d.MaxSpanPerDepth * depth),
                (ConfigError.PanelsOutOfRange, $"no standard girder has {PanelData?.N} panels with {PanelData?.K}K panel point loads",
                    d => PanelData == null || (d.MinPanels <= PanelData.N && PanelData.N <= d.MaxPanels && (decimal)PanelData.K <= d.MaxLoad)),
            };
            IEnumerable<joistDefinition> fitting = configs.Joists?.Joist ?? Enumerable.Empty<joistDefinition>();
            foreach (var test in tests)
            {
                fitting = fitting.Where(test.Fits).ToList();
                if (!fitting.Any())
                    return Refuse(test.Error, test.Text);
            }

            joistDefinition definition = fitting.First();
            var memberSize = configs.MemberSizes?.MemberSize.FirstOrDefault(m => m.JoistID == definition.ID);
            var chordSize = memberSize == null ? null : configs.SteelInventory?.Size.FirstOrDefault(s => s.ID == memberSize.TopChordSizeID);
            if (chordSize == null)
                return Refuse(ConfigError.NoTopChord, $"the configuration of {Designation} names no top chord in the steel inventory");

            End1.SeatDepth = End2.SeatDepth = (double)definition.SeatDepth;
            TopChordPart = new ChordPart
            {
                PartName = chordSize.Name,
                Chord = Chord.Top,
                HorizontalLeg = (double)chordSize.HorizontalLeg,
                VerticalLeg = (double)chordSize.VerticalLeg,
                Thickness = (double)chordSize.Thickness,
            };
            PanelConfiguration = configurePanels ? new PanelConfiguration() : null;
            return true;
        }
        #endregion

        #region Private Methods
        private bool Refuse(ConfigError error, string errorText)
        {
            PanelConfiguration = new PanelConfiguration(error, errorText);
            return false;
        }
        #endregion
    }
}
