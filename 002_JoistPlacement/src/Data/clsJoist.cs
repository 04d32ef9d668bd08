/*
 * Holds the settings of one steel joist as a bindable view model, and writes them to or reads them
 * back from a Revit family instance. Three constructors build it blank, from defaults, or from an
 * existing instance through GetDataFromJoist, and LoadSavedSettings fills it from the
 * application's stored joist settings. UpdateJoist is the write path: it checks span limits, runs
 * StartCalculation to build a web configuration through clsBimLibrary, can find brace heights,
 * swaps the family type in SetJoistSymbol, then writes instance parameters through
 * UpdateParameters and its own list. Most setters raise change notification and rebuild
 * Designation through UpdateDesignation. The span, depth and error properties are recomputed from
 * SelectedSeries, SelectedProfile and FamInst on every read.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using BimLibrary;
using BimLibrary.Model;
using BimLibrary.Model.DataTypes;
using BimLibrary.Model.ModelObjects;
using BimLibrary.Model.StandardJoistConfigs;
using Joist = BimLibrary.Model.ModelObjects.Joist;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using JoistPlacement.ViewModels;

namespace JoistPlacement.Data
{
	/// <summary>
	/// Two clsJoistEnd objects, End1 and End2, carry the per-end values; the End1 and End2 prefixed
	/// properties forward to them so the view can bind flat names, and those ends must exist before
	/// any forwarding property is read or written.
	/// </summary>
	public class clsJoist : clsViewModel
	{
		/// <summary>
		/// Created fresh in each StartCalculation; after a successful run its Seat1, Seat2 and
		/// ChordTop results feed back into the seat depths and TcDepth.
		/// </summary>
		private clsBimLibrary _bimLibrary;
		/// <summary>
		/// Target types for SetJoistSymbol, handed in by UpdateJoist on every call; a null symbol
		/// makes SetJoistSymbol leave the type unchanged for that panel kind, and the preconfigured
		/// one is set to null when the web configuration fails.
		/// </summary>
		private FamilySymbol _joistSymbolConceptualPanel;
		private FamilySymbol _joistSymbolPrecon;

		/// <summary>
		/// Chooses the divisor in UnitsCalc: true gives 12, false gives 304.8.
		/// </summary>
		private bool _unitsStandard = true;

		private string _designation;
		private ObservableCollection<clsConfigJoistType> _series;
		private clsConfigJoistType _selectedSeries;
		private string _selectedProfile;
		private ObservableCollection<string> _profiles;
		private double _rotation;
		private bool _tagOnPlacement = true;
		/// <summary>
		/// Family name of the instance, set by the FamilyInstance constructor and by UpdateJoist;
		/// JoistKind tests it.
		/// </summary>
		private string _famName;
		private string _specialName;
		private bool _isSpecial;
		private bool _loads;
		private double _totalLiveLoading;
		private double _totalLoading;
		private ObservableCollection<string> _girderSeries;
		private string _selectedGirderSeries;
		private int _girderPanels;
		private double _girderLoading;
		private double _cjeTotalLoad;
		private double _cjeCompositeLiveLoad;
		private double _cjeCompositeDeadLoad;
		private double _tcWidth;
		private double _tcDepth;
		private double _tcThickness;
		private double _bcWidth;
		private double _bcDepth;
		private double _bcThickness;
		private clsJoistEnd _end1;
		private clsJoistEnd _end2;


		public bool UnitsStandard
		{
			get { return _unitsStandard; }
			set { _unitsStandard = value; OnPropertyChanged("UnitsStandard"); }
		}
		/// <summary>
		/// Every inch-based value written to the family is divided by this, and every value read
		/// back is multiplied by it; with standard units an 18 inch depth is written as 18 / 12 =
		/// 1.5.
		/// </summary>
		public double UnitsCalc
		{
			get
			{
				if (!_unitsStandard) return 304.8;
				return 12;
			}
		}

		public string Designation
		{
			get { return _designation; }
			set { _designation = value; OnPropertyChanged("Designation"); }
		}
		/// <summary>
		/// Read-only: GetSeriesData replaces the backing collection directly, so no change
		/// notification is raised for it.
		/// </summary>
		public ObservableCollection<clsConfigJoistType> Series { get { return _series; } }
		public clsConfigJoistType SelectedSeries
		{
			get { return _selectedSeries; }
			// Each setter that calls UpdateDesignation rebuilds the whole designation from current
			// state, so a series change followed by a profile change rebuilds it twice and only
			// the last result stays.
			set { _selectedSeries = value; OnPropertyChanged("SelectedSeries"); UpdateDesignation(); }
		}
		public ObservableCollection<string> Profiles
		{
			get { return _profiles; }
			set { _profiles = value; OnPropertyChanged("Profiles"); }
		}
		public string SelectedProfile
		{
			get { return _selectedProfile; }
			set { _selectedProfile = value; OnPropertyChanged("SelectedProfile"); UpdateDesignation(); }
		}
		public double Rotation
		{
			get { return _rotation; }
			set { _rotation = value; OnPropertyChanged("Rotation"); }
		}

		public bool SpecialJoist
		{
			get { return _isSpecial; }
			set { _isSpecial = value; OnPropertyChanged("SpecialJoist"); UpdateDesignation(); }
		}
		public string SpecialJoistName
		{
			get { return _specialName; }
			set { _specialName = value; OnPropertyChanged("SpecialJoistName"); UpdateDesignation(); }
		}
		public bool LoadJoist
		{
			get { return _loads; }
			set { _loads = value; OnPropertyChanged("LoadJoist"); UpdateDesignation(); }
		}
		/// <summary>
		/// TotalLiveLoading and TotalLoading form the total/live suffix of the default designation
		/// and are parsed back from a type name by GetNonCjeLoadData.
		/// </summary>
		public double TotalLiveLoading
		{
			get { return _totalLiveLoading; }
			set { _totalLiveLoading = value; OnPropertyChanged("TotalLiveLoading"); UpdateDesignation(); }
		}
		public double TotalLoading
		{
			get { return _totalLoading; }
			set { _totalLoading = value; OnPropertyChanged("TotalLoading"); UpdateDesignation(); }
		}

		public ObservableCollection<string> GirderSeries
		{
			get { return _girderSeries; }
			set { _girderSeries = value; OnPropertyChanged("GirderSeries"); }
		}
		public string SelectedGirderSeries
		{
			get { return _selectedGirderSeries; }
			set { _selectedGirderSeries = value; OnPropertyChanged("SelectedGirderSeries"); UpdateDesignation(); }
		}
		/// <summary>
		/// GirderPanels and GirderLoading supply the N and K parts of a joist girder designation
		/// and the N and K of its panel set in StartCalculation.
		/// </summary>
		public int GirderPanels
		{
			get { return _girderPanels; }
			set { _girderPanels = value; OnPropertyChanged("GirderPanels"); UpdateDesignation(); }
		}

		public double GirderLoading
		{
			get { return _girderLoading; }
			set { _girderLoading = value; OnPropertyChanged("GirderLoading"); UpdateDesignation(); }
		}

		/// <summary>
		/// The three Cje loads appear in Designation only for the E and CJ series, and GetCjeData
		/// fills them from a type name.
		/// </summary>
		public double CjeTotalLoad
		{
			get { return _cjeTotalLoad; }
			set { _cjeTotalLoad = value; OnPropertyChanged("CjeTotalLoad"); UpdateDesignation(); }
		}

		public double CjeCompositeLiveLoad
		{
			get { return _cjeCompositeLiveLoad; }
			set { _cjeCompositeLiveLoad = value; OnPropertyChanged("CjeCompositeLiveLoad"); UpdateDesignation(); }
		}

		public double CjeCompositeDeadLoad
		{
			get { return _cjeCompositeDeadLoad; }
			set { _cjeCompositeDeadLoad = value; OnPropertyChanged("CjeCompositeDeadLoad"); UpdateDesignation(); }
		}

		#region Joist End 1 (UI Interface)
		public clsJoistEnd End1
		{
			get { return _end1; }
			set { _end1 = value; OnPropertyChanged("End1"); }
		}
		/// <summary>
		/// These properties read and write End1 without a null check, so End1 must be assigned
		/// first, as SetDefaults, LoadSavedSettings and GetDataFromJoist do; each setter raises its
		/// own flat property name.
		/// </summary>
		public string End1EndOfTc
		{
			get { return End1.EndOfTc; }
			set { End1.EndOfTc = value; OnPropertyChanged("End1EndOfTc"); }
		}
		public string End1EndOfBc
		{
			get { return End1.EndOfBc; }
			set { End1.EndOfBc = value; OnPropertyChanged("End1EndOfBc"); }
		}

		public string End1BaseLength
		{
			get { return End1.BaseLength; }
			set { End1.BaseLength = value; OnPropertyChanged("End1BaseLength"); }
		}

		public string End1BcExtension
		{
			get { return End1.BcExtension; }
			set { End1.BcExtension = value; OnPropertyChanged("End1BcExtension"); }
		}

		public string End1SeatDepth
		{
			get { return End1.SeatDepth; }
			set { End1.SeatDepth = value; OnPropertyChanged("End1SeatDepth"); }
		}
		public double End1SeatLength
		{
			get { return End1.SeatLength; }
			set { End1.SeatLength = value; OnPropertyChanged("End1SeatLength"); }
		}
		public double End1SeatWidth
		{
			get { return End1.SeatWidth; }
			set { End1.SeatWidth = value; OnPropertyChanged("End1SeatWidth"); }
		}
		public double End1SeatExtension
		{
			get { return End1.SeatExtension; }
			set { End1.SeatExtension = value; OnPropertyChanged("End1SeatExtension"); }
		}
		public double End1SeatThickness
		{
			get { return End1.SeatThickness; }
			set { End1.SeatThickness = value; OnPropertyChanged("End1SeatThickness"); }
		}
		public bool End1Bolted
		{
			get { return End1.Bolted; }
			set { End1.Bolted = value; OnPropertyChanged("End1Bolted"); }
		}
		#endregion

		#region Joist End 2 (UI Interface)
		public clsJoistEnd End2
		{
			get { return _end2; }
			set { _end2 = value; OnPropertyChanged("End2"); }
		}
		/// <summary>
		/// Same forwarding rules as the End1 group, applied to End2.
		/// </summary>
		public string End2EndOfTc
		{
			get { return End2.EndOfTc; }
			set { End2.EndOfTc = value; OnPropertyChanged("End2EndOfTc"); }
		}
		public string End2EndOfBc
		{
			get { return End2.EndOfBc; }
			set { End2.EndOfBc = value; OnPropertyChanged("End2EndOfBc"); }
		}
		public string End2BaseLength
		{
			get { return End2.BaseLength; }
			set { End2.BaseLength = value; OnPropertyChanged("End2BaseLength"); }
		}
		public string End2BcExtension
		{
			get { return End2.BcExtension; }
			set { End2.BcExtension = value; OnPropertyChanged("End2BcExtension"); }
		}
		public string End2SeatDepth
		{
			get { return End2.SeatDepth; }
			set { End2.SeatDepth = value; OnPropertyChanged("End2SeatDepth"); }
		}
		public double End2SeatLength
		{
			get { return End2.SeatLength; }
			set { End2.SeatLength = value; OnPropertyChanged("End2SeatLength"); }
		}
		public double End2SeatWidth
		{
			get { return End2.SeatWidth; }
			set { End2.SeatWidth = value; OnPropertyChanged("End2SeatWidth"); }
		}
		public double End2SeatExtension
		{
			get { return End2.SeatExtension; }
			set { End2.SeatExtension = value; OnPropertyChanged("End2SeatExtension"); }
		}
		public double End2SeatThickness
		{
			get { return End2.SeatThickness; }
			set { End2.SeatThickness = value; OnPropertyChanged("End2SeatThickness"); }
		}

		public bool End2Bolted
		{
			get { return End2.Bolted; }
			set { End2.Bolted = value; OnPropertyChanged("End2Bolted"); }
		}


		#endregion

		/// <summary>
		/// The chord dimensions are plain stored values that leave Designation untouched; TcDepth
		/// is overwritten by StartCalculation after a successful web configuration.
		/// </summary>
		public double TcWidth
		{
			get { return _tcWidth; }
			set { _tcWidth = value; OnPropertyChanged("TcWidth"); }
		}

		public double TcDepth
		{
			get { return _tcDepth; }
			set { _tcDepth = value; OnPropertyChanged("TcDepth"); }
		}

		public double TcThickness
		{
			get { return _tcThickness; }
			set { _tcThickness = value; OnPropertyChanged("TcThickness"); }
		}

		public double BcWidth
		{
			get { return _bcWidth; }
			set { _bcWidth = value; OnPropertyChanged("BcWidth"); }
		}

		public double BcDepth
		{
			get { return _bcDepth; }
			set { _bcDepth = value; OnPropertyChanged("BcDepth"); }
		}

		public double BcThickness
		{
			get { return _bcThickness; }
			set { _bcThickness = value; OnPropertyChanged("BcThickness"); }
		}

		public bool TagOnPlacement
		{
			get { return _tagOnPlacement; }
			set { _tagOnPlacement = value; OnPropertyChanged("TagOnPlacement"); }
		}

		/// <summary>
		/// Revit instance this object describes; JoistSpan, JoistSpanText and the update methods
		/// read it, and it is set by the FamilyInstance constructor and again by UpdateJoist.
		/// </summary>
		internal FamilyInstance FamInst;

		#region CalculatedProperties
		// Is Beam System that contains this Joist.
		public bool IsBeamSystem { get; set; }
		// Max (or Long) Span: How long can the joist span based on its depth
		public double MaxSpan
		{
			// Depth is in inches and the result in feet: CJ and E series allow 2.5 times depth (12
			// gives 30), the 2.5 K series a flat 10, and any other series 2 times depth (12 gives
			// 24). A depth of zero or less gives 0.0, which MaxSpanError reports as a non-matching
			// family.
			get
			{
				try
				{
					if (JoistDepth > 0)
					{
						if (SelectedSeries.Name.ToUpper() == "CJ SERIES" || SelectedSeries.Name.ToUpper() == "E SERIES")
							return (JoistDepth * 2.5);

						if (SelectedSeries.Name.ToUpper() == "2.5 K SERIES")
							return 10;

						return (JoistDepth * 2.0);
					}
				}
				catch (Exception ex)
				{
					Logger.WriteLine("MaxSpan()", ex);
				}
				return 0.0;
			}
		}

		// Min (OR Short) Span: How short of a span can the joist support based on its depth
		public double MinSpan
		{
			// For an 18 inch joist this gives 18 * 1.733 / 6 = 5.199, rounded to 5.2; a zero depth
			// yields 0.0, which MinSpanError reads as a family that is not line based.
			get
			{
				try
				{
					if (JoistDepth > 0)
					{
						return Math.Round((JoistDepth * 1.733) / 6, 2);
					}
				}
				catch (Exception ex)
				{
					Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				}
				return 0.0;
			}
		}

		// Message stating the error occurred when loading joist with a minimum span
		public string MinSpanError
		{
			// The checks run in order and the first match wins: a family failing the JoistKind
			// test, a zero MinSpan, then the span itself. An empty string means the span is
			// acceptable, and UpdateJoist relies on that empty value to continue.
			get
			{
				try
				{
					if (JoistKind.ToUpper() == "NO") return "Not a Jalnera Family";
					if (MinSpan < .001) return "Not a Line Based Jalnera Family";
					if (JoistSpan >= MinSpan) return "";

					var msgText = "The Joist being placed has been under-spanned.";
					msgText += "\nMinimum span for this Joist is " + MinSpan + "' while it is currently spanned at " + JoistSpan;

					// Only the panel kind changes the advice line; Precon and Conceptual share the
					// second wording.
					if (PanelModelKind == EnumJoistPanel.ConceptualPanel)
						msgText += "\n\nThe Joist is too deep to pre-configure the panels for the given span.";
					else
						msgText += "\n\nThe Joist is too deep to model for the given span.";

					msgText += "\nPlease try decreasing the depth of the joist or contact your local Jalnera representative.";
					return msgText;
				}
				catch (Exception ex)
				{
					Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				}
				// An exception anywhere above lands here and returns a non-empty text, which
				// UpdateJoist then treats as an under-span.
				return "Uknown Error";
			}
		}

		// Message stating the error occurred when trying to load joist with maximum span
		public string MaxSpanError
		{
			// Mirrors MinSpanError against the upper limit; a MaxSpan under 1.0 also reports a
			// non-matching family, and the 2.5 K series gets no rule line because its limit is a
			// flat value.
			get
			{
				try
				{
					if (JoistKind.ToUpper() == "NO") return "Not a Jalnera Family";
					if (MaxSpan < 1.0) return "Not a Jalnera Family";
					if (JoistSpan <= MaxSpan) return "";

					var msgText = "The Joist being placed has been over-spanned.";
					msgText += "\nThe maximum allowable span for this joist is " + MaxSpan + "' while it is currently spanned at " + JoistSpan + "'";

					if (SelectedSeries.Name.ToUpper() == "CJ SERIES" || SelectedSeries.Name.ToUpper() == "E SERIES")
					{
						msgText += "\nCJ and E Series Joist Lengths are limited to 2.5(ft) x depth(in). ";
						msgText += "\nExample 12CJ Joist: 12 * 2.5 = 30' max span";
					}
					else if (SelectedSeries.Name.ToUpper() != "2.5 K SERIES")
					{
						msgText += "\nThe length span for this kind of joist is limited to 2(ft) x depth(in).";
						msgText += "\nExample 12K Joist: (12 * 2) = 24' maximum span length.";
					}

					msgText += "\n\nIf this occurred while laying a skewed bay of joists, you may need to lay joists individually or";
					msgText += " pick the deepest Joist for the longest span and then modify the shorter spanned joists.";
					msgText += "\nPlease try decreasing the span length of the joist or contact your local Jalnera representative.";
					return msgText;
				}
				catch (Exception ex)
				{
					Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				}
				// As with MinSpanError, an exception returns a non-empty text and so stops
				// UpdateJoist.
				return "Uknown Error";
			}
		}

		// Error from Joist Calculations
		public PanelConfiguration.ConfigError CfgError { get; set; }

		public double JoistDepth
		{
			// Series named exactly Girder, E Series or CJ Series drop their letters from the
			// profile and parse the rest, so an E profile "16E" gives 16; if that parse fails, the
			// inner catch logs and control falls through to the generic reader below. Any other
			// profile loses a leading "PC_" and keeps characters up to the first letter, so
			// "PC_18K3" gives 18. A null series or profile, or text that does not parse, ends in
			// 0.0.
			get
			{
				try
				{
					if (SelectedSeries.Name.ToUpper() == "GIRDER")
					{
						try
						{
							return Convert.ToDouble(SelectedProfile.Replace("G", ""));
						}
						catch (Exception ex)
						{ Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }
					}
					if (SelectedSeries.Name.ToUpper() == "E SERIES")
					{
						try
						{
							return Convert.ToDouble(SelectedProfile.Replace("E", ""));
						}
						catch (Exception ex)
						{ Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }
					}
					if (SelectedSeries.Name.ToUpper() == "CJ SERIES")
					{
						try
						{
							return Convert.ToDouble(SelectedProfile.Replace("CJ", ""));
						}
						catch (Exception ex)
						{ Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex); }
					}

					var profile = SelectedProfile;
					if (profile.ToUpper().StartsWith("PC_")) profile = profile.Replace("PC_", "");
					var depth = string.Empty;
					foreach (char s in profile.ToArray())
					{
						if (Char.IsLetter(s)) break;
						depth += s;
					}
					return Convert.ToDouble(depth);
				}
				catch (Exception ex)
				{
					Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				}
				return 0.0;
			}
		}
		// Joist Span
		public string JoistSpanText
		{
			// Returns the Length parameter's value as a display string; no instance or a failing
			// lookup gives an empty string.
			get
			{
				try
				{
					if (FamInst == null) return "";

					return FamInst.LookupParameter("Length").AsValueString();
				}
				catch (Exception ex)
				{
					Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
					return "";
				}
			}
		}
		public double JoistSpan
		{
			get
			{
				// Prefers the Length parameter rounded to one decimal. When that is not positive
				// it falls back to the location line's length and, as a side effect, stores both
				// line end points on End1 and End2. A non-line location or an exception leaves
				// 0.0.
				var jSpan = 0.0;
				if (FamInst == null) return jSpan;
				try
				{
					jSpan = Math.Round(clsGlobals.GetValueDouble(FamInst.LookupParameter("Length")), 1);
					if (jSpan > 0) return jSpan;

					var locationCurve = FamInst.Location as LocationCurve;
					if (locationCurve != null)
					{
						if (locationCurve.Curve is Line)
						{
							var line = (Line)locationCurve.Curve;
							if (End1 != null)
								End1.BasePointXyz = line.GetEndPoint(0);
							if (End2 != null)
								End2.BasePointXyz = line.GetEndPoint(1);
							jSpan = Math.Round(line.Length, 1);
						}
					}
				}
				catch (Exception ex)
				{
					Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				}

				return jSpan;
			}
		}

		/// <summary>
		/// Returns "Yes" only when the stored family name contains a fixed marker word, compared in
		/// lower case; a null or empty name gives "No". Both span error messages test this first.
		/// </summary>
		public string JoistKind
		{
			get
			{
				try
				{
					if ((!string.IsNullOrEmpty(_famName)) && (_famName.ToLower().Contains("jalnera"))) return "Yes";
				}
				catch (Exception ex)
				{
					Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				}
				return "No";
			}
		}

	  /// <summary>
	  /// Decides how far UpdateJoist goes: Conceptual skips the web calculation in StartCalculation
	  /// but is the only kind for which UpdateParameters writes seat, rod and panel values, while
	  /// each kind picks its symbol in SetJoistSymbol. SetDefaults and a failed calculation both
	  /// set Conceptual.
	  /// </summary>
	  public  EnumJoistPanel PanelModelKind { get; set; }
		#endregion

		// constructors
		public clsJoist()
		{
			// Leaves End1 and End2 null, so the forwarding End properties must not be touched
			// until SetDefaults or LoadSavedSettings has created them.
			Profiles = new ObservableCollection<string>();
			GetSeriesData();
		}
	  /// <summary>
	  /// With useDefaults false only the collections are built. Otherwise the profile is cleared
	  /// before SetDefaults and the first series is picked last; SelectedProfile stays empty, so
	  /// every UpdateDesignation call here leaves Designation empty.
	  /// </summary>
	  public clsJoist(bool useDefaults)
		{
			Profiles = new ObservableCollection<string>();
			IsBeamSystem = false;
			GetSeriesData();
			if (!useDefaults) return;

			TagOnPlacement = true;
			SelectedProfile = "";
			SetDefaults();
			SelectedSeries = Series.FirstOrDefault();
		}

	  /// <summary>
	  /// Order matters: the family name is read first for JoistKind, the series list must exist
	  /// before GetDataFromJoist matches the type description against it, and SetDefaults creates
	  /// fresh ends that GetDataFromJoist replaces when the location is a line.
	  /// </summary>
	  public clsJoist(FamilyInstance j)
		{
			FamInst = j;
			if (j.Document.GetElement(j.GetTypeId()) is FamilySymbol fs)
			{
				_famName = fs.Family.Name;
			}

			Profiles = new ObservableCollection<string>();
			GetSeriesData();
			TagOnPlacement = true;
			SetDefaults();
			GetDataFromJoist();
		}
	  /// <summary>
	  /// With no saved series it only applies defaults, the first series and that series' first
	  /// profile, appending to Profiles without clearing it; every other saved value is applied
	  /// only in the branch that has a saved series. There a saved series or profile is matched
	  /// ignoring case and falls back to the first entry. Series must hold at least one entry,
	  /// since the selected series' Name is read without a check.
	  /// </summary>
	  internal void LoadSavedSettings()
		{
			// ReSharper disable ConditionIsAlwaysTrueOrFalse
			if (string.IsNullOrEmpty(AppMain.Settings.JoistSettings.SelectedSeries))
			{
				SetDefaults();
				SelectedSeries = Series.FirstOrDefault();
				foreach (var prof in AppMain.Settings.CfgFile.GetJoistProfiles(SelectedSeries.Name))
					Profiles.Add(prof);
				SelectedProfile = Profiles.FirstOrDefault();
			}
			else
			{
				foreach (var c in Series)
				{
					if (string.Equals(c.Name, AppMain.Settings.JoistSettings.SelectedSeries, StringComparison.CurrentCultureIgnoreCase))
					{
						SelectedSeries = c;
					break;}

				}
				if (SelectedSeries == null)
					SelectedSeries = Series.FirstOrDefault();

			// Profiles is cleared before refilling so the list matches the restored series;
			// selecting the series above has already triggered UpdateDesignation with whatever
			// profile was set.
			var profiles = AppMain.Settings.CfgFile.GetJoistProfiles((SelectedSeries.Name));
				Profiles.Clear();
				foreach (var prof in profiles)
					Profiles.Add(prof);

				foreach (var p in Profiles)
				{
					if (string.Equals(p, AppMain.Settings.JoistSettings.SelectedProfile, StringComparison.CurrentCultureIgnoreCase))
					{
						SelectedProfile = p;
					break;}

				}
				// A saved profile missing from the list leaves SelectedProfile as it was, so the
				// first entry is taken only when it is still empty.
				if (string.IsNullOrEmpty(SelectedProfile))
					SelectedProfile = Profiles.FirstOrDefault();

				// ReSharper restore ConditionIsAlwaysTrueOrFalse
				TagOnPlacement = AppMain.Settings.JoistSettings.TagOnPlacement;
				IsBeamSystem = AppMain.Settings.JoistSettings.IsBeamSystem;
				Rotation = AppMain.Settings.JoistSettings.Rotation;
				SpecialJoistName = AppMain.Settings.JoistSettings.SpecialJoistName;
				SpecialJoist = AppMain.Settings.JoistSettings.SpecialJoist;
				TotalLiveLoading = AppMain.Settings.JoistSettings.TotalLiveLoading;
				TotalLoading = AppMain.Settings.JoistSettings.TotalLoading;

				// A saved girder series that is not in GirderSeries leaves the current selection
				// unchanged.
				foreach (var g in GirderSeries)
				{
					if (string.Equals(g, AppMain.Settings.JoistSettings.SelectedGirderSeries, StringComparison.CurrentCultureIgnoreCase))
					{
						SelectedGirderSeries = g;
						break;
					}

				}
				GirderPanels = AppMain.Settings.JoistSettings.GirderPanels;
				GirderLoading = AppMain.Settings.JoistSettings.GirderLoading;
				CjeTotalLoad = AppMain.Settings.JoistSettings.CjeTotalLoad;
				CjeCompositeLiveLoad = AppMain.Settings.JoistSettings.CjeCompositeLiveLoad;
				CjeCompositeDeadLoad = AppMain.Settings.JoistSettings.CjeCompositeDeadLoad;
				TcWidth = AppMain.Settings.JoistSettings.TcWidth;
				TcDepth = AppMain.Settings.JoistSettings.TcDepth;
				TcThickness = AppMain.Settings.JoistSettings.TcThickness;
				BcWidth = AppMain.Settings.JoistSettings.BcWidth;
				BcDepth = AppMain.Settings.JoistSettings.BcDepth;
				BcThickness = AppMain.Settings.JoistSettings.BcThickness;
				// The ends are created only if missing, so an existing end keeps any state the
				// assignments below do not overwrite, such as its base point.
				if (End1 == null) End1 = new clsJoistEnd();
				End1EndOfTc = AppMain.Settings.JoistSettings.End1.EndOfTc;
				End1EndOfBc = AppMain.Settings.JoistSettings.End1.EndOfBc;
				End1BaseLength = AppMain.Settings.JoistSettings.End1.BaseLength;
				End1BcExtension = AppMain.Settings.JoistSettings.End1.BcExtension;
				End1SeatDepth = AppMain.Settings.JoistSettings.End1.SeatDepth;
				End1SeatLength = AppMain.Settings.JoistSettings.End1.SeatLength;
				End1SeatWidth = AppMain.Settings.JoistSettings.End1.SeatWidth;
				End1SeatExtension = AppMain.Settings.JoistSettings.End1.SeatExtension;
				End1SeatThickness = AppMain.Settings.JoistSettings.End1.SeatThickness;
				End1Bolted = AppMain.Settings.JoistSettings.End1.Bolted;

				if (End2 == null) End2 = new clsJoistEnd();
				End2EndOfTc = AppMain.Settings.JoistSettings.End2.EndOfTc;
				End2EndOfBc = AppMain.Settings.JoistSettings.End2.EndOfBc;
				End2BaseLength = AppMain.Settings.JoistSettings.End2.BaseLength;
				End2BcExtension = AppMain.Settings.JoistSettings.End2.BcExtension;
				End2SeatDepth = AppMain.Settings.JoistSettings.End2.SeatDepth;
				End2SeatLength = AppMain.Settings.JoistSettings.End2.SeatLength;
				End2SeatWidth = AppMain.Settings.JoistSettings.End2.SeatWidth;
				End2SeatExtension = AppMain.Settings.JoistSettings.End2.SeatExtension;
				End2SeatThickness = AppMain.Settings.JoistSettings.End2.SeatThickness;
				End2Bolted = AppMain.Settings.JoistSettings.End2.Bolted;
			}
		}
		#region Private Methods
		/// <summary>
		/// Copies the configured joist types and girder series from the application settings into
		/// fresh collections; each constructor calls it before any series lookup.
		/// </summary>
		private void GetSeriesData()
		{
			_series = new ObservableCollection<clsConfigJoistType>();
			foreach (var mcj in AppMain.Settings.CfgJoistTypes)
				_series.Add(mcj);

			GirderSeries = new ObservableCollection<string>();
			foreach (var g in AppMain.Settings.CfgGirderTypes)
				GirderSeries.Add(g);
		}
		/// <summary>
		/// Writes each instance parameter name, a tab, and the shared-parameter GUID (blank when
		/// not shared) to a text file named after the family, overwriting it. It does nothing when
		/// the fixed temp directory is absent or the type is not a FamilySymbol; UpdateParameters
		/// calls it for Conceptual joists.
		/// </summary>
		private void ExportParamListing(FamilyInstance fi)
		{
			if (!Directory.Exists(@"c:\temp")) return;

			if (!(fi.Document.GetElement(fi.GetTypeId()) is FamilySymbol fs)) return;

			using (var sw = new StreamWriter(@"c:\temp\" + fs.Family.Name + "_parameters.txt", false))
			{
				foreach (Parameter p in fi.Parameters)
				{

					string guid = "";
					if (p.IsShared) guid = p.GUID.ToString();
					sw.WriteLine("{0}\t{1}", p.Definition.Name, guid);
				}
			}
		}
		/// <summary>
		/// Writes geometry parameters in model units by dividing inch values by UnitsCalc. Every
		/// kind gets zero Z justification and offset plus a depth, written through both b and Ht
		/// for the 2.5 K series; only Conceptual joists go on to seat, rod and panel values. One
		/// try covers the whole method, so any exception is logged and skips every write after it.
		/// </summary>
		private void UpdateParameters(FamilyInstance famInst)
		{
			try
			{
				FamInst.get_Parameter(BuiltInParameter.Z_JUSTIFICATION).SetValueParameter(0);
				FamInst.get_Parameter(BuiltInParameter.Z_OFFSET_VALUE).SetValueParameter(0.0);
				if (SelectedSeries.Name.ToUpper() == "2.5 K SERIES")
				{
					famInst.LookupParameter("b").SetValueParameter(JoistDepth / UnitsCalc);
					famInst.LookupParameter("Ht").SetValueParameter(JoistDepth / UnitsCalc);
				}
				else
					famInst.LookupParameter("Depth").SetValueParameter(JoistDepth / UnitsCalc);


				if (PanelModelKind == EnumJoistPanel.Conceptual)
				{
					ExportParamListing(famInst);
					// Seat length is the configured default for the series, in inches; both ends
					// use it.
					var seatLength1 = Convert.ToDouble(AppMain.Settings.CfgFile.GetDefaultSeatLength((SelectedSeries.Name)));
					// In model units; an 18 inch joist gives 18 * 1.733 / 12 = 2.5995 with
					// standard units.
					var endPanelLength = (JoistDepth * 1.733) / UnitsCalc;

					famInst.LookupParameter("TC_DepthOffset").SetValueParameter((1.0 / UnitsCalc));
					famInst.LookupParameter("BC_DepthOffset").SetValueParameter((1.0 / UnitsCalc));
					famInst.LookupParameter("TC_Depth").SetValueParameter((2.0 / UnitsCalc));
					famInst.LookupParameter("BC_Depth").SetValueParameter((2.0 / UnitsCalc));

					famInst.LookupParameter("End1 Seat Length").SetValueParameter((seatLength1 / UnitsCalc));
					famInst.LookupParameter("End2 Seat Length").SetValueParameter((seatLength1 / UnitsCalc));
					if (SelectedSeries.Name.ToUpper() == "2.5 K SERIES")
					{
						// The seat shows only when the end's seat depth exceeds the joist depth by
						// more than an inch. With depth 2.5, a seat depth of 5 writes (5 - 2.5) /
						// 12 and sets visibility 1, while 3 writes 1 / 12 and hides it;
						// GetDataFromJoist reverses this by adding Ht.
						if (End1.DoubleSeatDepth > (JoistDepth + 1.0))
						{
							famInst.LookupParameter("End1 Seat Depth").SetValueParameter(((End1.DoubleSeatDepth - JoistDepth) / UnitsCalc));
							famInst.LookupParameter("E1_SeatVisibility").SetValueParameter(1);

						}
						else
						{
							famInst.LookupParameter("End1 Seat Depth").SetValueParameter(1.0 / UnitsCalc);
							famInst.LookupParameter("E1_SeatVisibility").SetValueParameter(0);
						}
						if (End2.DoubleSeatDepth > (JoistDepth + 1.0))
						{
							famInst.LookupParameter("End2 Seat Depth").SetValueParameter((End2.DoubleSeatDepth - JoistDepth) / UnitsCalc);
							famInst.LookupParameter("E2_SeatVisibility").SetValueParameter(1);
						}
						else
						{
							famInst.LookupParameter("End2 Seat Depth").SetValueParameter(1.0 / UnitsCalc);
							famInst.LookupParameter("E2_SeatVisibility").SetValueParameter(0);
						}
					}
					else
					{
						// Other series store the seat depth less 2 inches, matching the 2 inch
						// TC_Depth written above, and GetDataFromJoist adds TC_Depth back: 5 is
						// written as 3 / 12 = 0.25 and read back as (0.25 + 2 / 12) * 12 = 5.
						famInst.LookupParameter("End1 Seat Depth").SetValueParameter(((End1.DoubleSeatDepth - 2.0) / UnitsCalc));
						famInst.LookupParameter("End2 Seat Depth").SetValueParameter(((End2.DoubleSeatDepth - 2.0) / UnitsCalc));
					}

					famInst.LookupParameter("E1_SeatExtension").SetValueParameter(0);
					famInst.LookupParameter("E2_SeatExtension").SetValueParameter(0);
					// Each rod offset is seat length plus end of TC minus base length; with 4, 4
					// and 4 inches this is 4 / 12.
					var d = ((seatLength1 + End1.DoubleEndOfTc - End1.DoubleBaseLength) / UnitsCalc);
					famInst.LookupParameter("E1_EndRod1Offset").SetValueParameter(d);
					famInst.LookupParameter("E2_EndRod1Offset").SetValueParameter(((seatLength1 + End2.DoubleEndOfTc - End2.DoubleBaseLength) / UnitsCalc));

					// Rod 2 offsets, end panels and BC offsets are written only for spans over
					// 5.0, so shorter joists keep what the family already holds; the rod 2 offsets
					// are written as 1.0 without dividing by UnitsCalc.
					if (JoistSpan > 5.0)
					{
						famInst.LookupParameter("E1_EndRod2Offset").SetValueParameter(1.0);
						famInst.LookupParameter("E2_EndRod2Offset").SetValueParameter(1.0);

						famInst.LookupParameter("E1_EndPanel").SetValueParameter(endPanelLength);
						famInst.LookupParameter("E2_EndPanel").SetValueParameter(endPanelLength);

						// BC offset per end: an extension of "no" in any case puts it at the end
						// panel length less 0.5; otherwise a negative end of BC is negated and
						// converted, and anything else gives 0. For an end of BC of -6 inches the
						// offset is 6 / 12 = 0.5.
						if (End1BcExtension.ToLower() == "no")
						{
							famInst.LookupParameter("End1 BC Offset").SetValueParameter(endPanelLength - 0.5);
						}
						else if (End1.DoubleEndOfBc < 0)
						{
							famInst.LookupParameter("End1 BC Offset").SetValueParameter(-End1.DoubleEndOfBc / UnitsCalc);
						}
						else
						{ famInst.LookupParameter("End1 BC Offset").SetValueParameter(0); }

						if (End2BcExtension.ToLower() == "no")
						{
							famInst.LookupParameter("End2 BC Offset").SetValueParameter(endPanelLength - 0.5);
						}
						else if (End2.DoubleEndOfBc < 0)
						{
							famInst.LookupParameter("End2 BC Offset").SetValueParameter(-End2.DoubleEndOfBc / UnitsCalc);
						}
						else
						{
							famInst.LookupParameter("End2 BC Offset").SetValueParameter(0);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Multiplies each coordinate by UnitsCalc, so with standard units a point at (10, 0, 3)
		/// becomes (120, 0, 36); null passes through as null.
		/// </summary>
		private Point3d ConvertPointToInches(Point3d pt)
		{
			if (pt != null) return new Point3d(pt.X * UnitsCalc, pt.Y * UnitsCalc, pt.Z * UnitsCalc);
			return null;
		}

		/// <summary>
		/// Builds a library joist from the current ends and profile and asks it for a web
		/// configuration. Returns false only when that configuration reports failure, after showing
		/// the error; Conceptual joists return true once the end data is filled, and an exception
		/// during configuration is logged and also returns true.
		/// </summary>
		private bool StartCalculation()
		{
			// Loaded on each call; the active document's file name is passed to clsBimLibrary.
			var c = JoistConfigurationsLoader.LoadJoistConfigurationDataFromResource();
			_bimLibrary = new clsBimLibrary(Path.GetFileName(AppMain.Settings.ActiveDoc.PathName), "")
			{
				JoistData = new Joist()
			};

			// Refreshes the end base points from the current location line so the start and end
			// points below follow the placed joist; End1 and End2 must already exist.
			var locationCurve = FamInst.Location as LocationCurve;
			if (locationCurve != null)
			{
				if (locationCurve.Curve is Line)
				{
					var line = (Line)locationCurve.Curve;
					End1.BasePointXyz = line.GetEndPoint(0);
					End2.BasePointXyz = line.GetEndPoint(1);
				}
			}

			_bimLibrary.JoistData.Designation = SelectedProfile;
			_bimLibrary.JoistData.StartPoint = ConvertPointToInches(End1.BasePoint);
			_bimLibrary.JoistData.EndPoint = ConvertPointToInches(End2.BasePoint);

			// End values go in as inches from the Double forms of the end text, matching the
			// points above, which are scaled to inches.
			_bimLibrary.JoistData.End1.TCXFromRef = End1.DoubleEndOfTc;
			_bimLibrary.JoistData.End2.TCXFromRef = End2.DoubleEndOfTc;
			_bimLibrary.JoistData.End1.BaseLength = End1.DoubleBaseLength;
			_bimLibrary.JoistData.End2.BaseLength = End2.DoubleBaseLength;
			_bimLibrary.JoistData.End1.SeatDepth = End1.DoubleSeatDepth;
			_bimLibrary.JoistData.End2.SeatDepth = End2.DoubleSeatDepth;

			// Only an exact "Yes" maps to a two-angle extension; every other value, including
			// "yes", maps to None, whose reference is then forced to 6 after the end-of-BC value
			// is written.
			var end1Bcx = End1BcExtension == "Yes" ? "TwoAngle" : "None";
			_bimLibrary.JoistData.End1.BCXType =
			  (BimLibrary.Model.DataTypes.JoistEnd.BCXCondition)
			  Enum.Parse(typeof(BimLibrary.Model.DataTypes.JoistEnd.BCXCondition), end1Bcx, true);
			_bimLibrary.JoistData.End1.BCXFromRef = End1.DoubleEndOfBc;
			if (end1Bcx == "None")
				_bimLibrary.JoistData.End1.BCXFromRef = 6;

			var end2Bcx = End2BcExtension == "Yes" ? "TwoAngle" : "None";
			_bimLibrary.JoistData.End2.BCXType =
			  (BimLibrary.Model.DataTypes.JoistEnd.BCXCondition)
			  Enum.Parse(typeof(BimLibrary.Model.DataTypes.JoistEnd.BCXCondition), end2Bcx, true);
			_bimLibrary.JoistData.End2.BCXFromRef = End2.DoubleEndOfBc;
			if (end2Bcx == "None")
				_bimLibrary.JoistData.End2.BCXFromRef = 6;

			// CfgError holds only this calculation's failure, so it is cleared first. Conceptual
			// joists skip web configuration and leave it clear.
			CfgError = PanelConfiguration.ConfigError.None;
			if (PanelModelKind == EnumJoistPanel.Conceptual)
				return true;

			// Girder series, matched by a case-sensitive Contains, send the designation with
			// spaces removed and a panel set built from depth, panel count and loading; with depth
			// 44, 8 panels and loading 10, G, N and K are 44, 8 and 10.
			if (SelectedSeries.Name.Contains("Girder"))
			{
				_bimLibrary.JoistData.Designation = Designation.Replace(" ", "");
				var panelData = new PanelConfig
				{
					G = JoistDepth,
					N = GirderPanels,
					K = GirderLoading,
					AxialEnds = 0
				};

				_bimLibrary.JoistData.PanelData = panelData;
			}

			try
			{
				// The second argument is always true here, since Conceptual returned earlier. On
				// success the library's seat depths are formatted for display and the top chord's
				// vertical leg becomes TcDepth.
				if (_bimLibrary.JoistData.CreateJoistWebConfiguration(c, PanelModelKind != EnumJoistPanel.Conceptual))
				{
					End1SeatDepth = clsUnitConversion.DisplayFormat(_bimLibrary.Seat1.SeatDepth.ToString());
					End2SeatDepth = clsUnitConversion.DisplayFormat(_bimLibrary.Seat2.SeatDepth.ToString());
					TcDepth = _bimLibrary.ChordTop.VerticalLeg;
				}
				else
				{
					// The error code and text come from the library's panel configuration; on this
					// false result UpdateJoist switches the joist to Conceptual and stops.
					_joistSymbolPrecon = null;
					CfgError = _bimLibrary.JoistData.PanelConfiguration.Error;
					var errMsg = _bimLibrary.JoistData.PanelConfiguration.ErrorText;
					using (var td = new TaskDialog("Error"))
					{
						td.TitleAutoPrefix = false;
						td.MainInstruction = "Jalnera/Fenvenor Joist Placement";
						td.MainContent = string.Format("Joist Failure: {0}.", errMsg);
						td.Show();
					}
					return false;
				}
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
			return true;
		}
		
		/// <summary>
		/// Swaps the instance type inside a SubTransaction, so a transaction must already be open
		/// on the document. Precon takes the preconfigured symbol, ConceptualPanel and Conceptual the
		/// conceptual panel symbol.
		/// </summary>
		private bool SetJoistSymbol(FamilyInstance famInst)
		{
			// A kind whose matching symbol is null leaves the type as it is yet still commits and
			// returns true; false means the subtransaction did not start or the type change threw.
			using (SubTransaction t = new SubTransaction(famInst.Document))
			{
				if (t.Start() != TransactionStatus.Started) return false;
				try
				{
					if (PanelModelKind == EnumJoistPanel.Precon && _joistSymbolPrecon != null)
						famInst.ChangeTypeId(_joistSymbolPrecon.Id);
					if (PanelModelKind == EnumJoistPanel.ConceptualPanel && _joistSymbolConceptualPanel != null)
						famInst.ChangeTypeId(_joistSymbolConceptualPanel.Id);
					if (PanelModelKind == EnumJoistPanel.Conceptual && _joistSymbolConceptualPanel != null)
						famInst.ChangeTypeId(_joistSymbolConceptualPanel.Id);

					t.Commit();
					return true;
				}
				catch (Exception ex)
				{
					Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				}
			}
			return false;

		}
		#endregion

		/// <summary>
		/// Must run inside an open transaction, since SetJoistSymbol starts a subtransaction and
		/// parameters are set directly. Returns an empty string on success and a short reason when
		/// a span check, the calculation or the type swap stops it; an exception after the checks
		/// is logged and also gives an empty string.
		/// </summary>
		public string UpdateJoist(FamilyInstance famInst, FamilySymbol joistConceptual, FamilySymbol joistPrecon, bool updateBraceHeights)
		{
			FamInst = famInst;
			_famName = famInst.Symbol.Family.Name;
			var msg = string.Empty;
			_joistSymbolConceptualPanel = joistConceptual;
			_joistSymbolPrecon = joistPrecon;

			try
			{
				// A failure to unpin is logged and does not stop the update.
				if (famInst.Pinned) FamInst.Pinned = false;
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
			try
			{
				// Each span check reads its property twice, and each read recomputes the message
				// from the current instance.
				if (!string.IsNullOrEmpty(MinSpanError))
				{
					using (var td = new TaskDialog("Error"))
					{
						td.TitleAutoPrefix = false;
						td.MainInstruction = "Jalnera/Fenvenor Joist Placement";
						td.MainContent = MinSpanError;
						td.Show();
					}
					return "Joist has been under-spanned.";
				}

				if (!string.IsNullOrEmpty(MaxSpanError))
				{
					using (var td = new TaskDialog("Error"))
					{
						td.TitleAutoPrefix = false;
						td.MainInstruction = "Jalnera/Fenvenor Joist Placement";
						td.MainContent = MaxSpanError;
						td.Show();
					}
					return "Joist has been over-spanned.";
				}
				
				if (!StartCalculation())
				{
					// A failed calculation leaves this object marked Conceptual, so the next
					// UpdateJoist skips the web configuration unless PanelModelKind is changed
					// again.
					PanelModelKind = EnumJoistPanel.Conceptual;
					return "Joist Calculations Failed.";
				}
				
				// Update brace heights only when asked.  This only occurs when initial joist is placed.  
				// later if the user moves the joist it will not move brace heights.
				if (updateBraceHeights)
				{
					// FindBraceHeight returns a placement height for each end point using a 3D
					// view; a drop of more than 10.0 from the original Z at either end asks the
					// user, so Z 30 with a found height of 18 (a drop of 12) prompts.
					var view3D = AppMain.Settings.GetView3D();
					End1.PlacementHeight = clsGlobals.FindBraceHeight(End1.BasePointXyz, FamInst, AppMain.Settings.ActiveDoc, view3D);
					End2.PlacementHeight = clsGlobals.FindBraceHeight(End2.BasePointXyz, FamInst, AppMain.Settings.ActiveDoc, view3D);

					if (End1.BasePointXyz.Z - End1.PlacementHeight > 10.0 ||
						 End2.BasePointXyz.Z - End2.PlacementHeight > 10.0)
					{
						using (var td = new TaskDialog("Are You Sure?"))
						{
							td.TitleAutoPrefix = false;
							td.MainInstruction = "Bracing Found with Warning";
							td.MainContent = "The bracing found for the current joist placement has exceeded 10'-0\"";
							td.MainContent += "\nYou can either accept this placement height or use the original placement height. ";
							td.MainContent += "Heights listed below are in decimal feet:";
							td.MainContent += "\n\nOriginal placement height for End1: " + End1.BasePointXyz.Z;
							td.MainContent += "\nOriginal placement height for End2: " + End2.BasePointXyz.Z;
							td.MainContent += "\n\nFound bracing placement height for End1: " + End1.PlacementHeight;
							td.MainContent += "\nFound bracing placement height for End2: " + End2.PlacementHeight;

							td.AddCommandLink(TaskDialogCommandLinkId.CommandLink1, "Accept New Bracing Heights");
							td.AddCommandLink(TaskDialogCommandLinkId.CommandLink2, "Use Original Placement Heights");
							TaskDialogResult tResult = td.Show();
							// Choosing the second link keeps the original Z values; closing the
							// dialog any other way keeps the found heights.
							if (tResult == TaskDialogResult.CommandLink2)
							{
								End1.PlacementHeight = End1.BasePointXyz.Z;
								End2.PlacementHeight = End2.BasePointXyz.Z;
							}
						}
					}
				}
				// The type swap runs after the calculation and brace heights, and a failure here
				// stops the update before any parameter is written.
				if (!SetJoistSymbol(famInst))
				{
					return "Failed to update type";
				}
				if (CfgError == PanelConfiguration.ConfigError.None)
				{
					UpdateParameters(famInst);
				}

				if (updateBraceHeights)
				{
					// setting level offsets for start / end of the joists
					var refLevelElevation = 0.0;
					try
					{
						var level = AppMain.Settings.ActiveDoc.GetElement(famInst.LookupParameter("Reference Level").AsElementId()) as Level;
						if (level != null) refLevelElevation = level.Elevation;
					}
					catch (Exception ex)
					{
						Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
					}
					// Offsets are measured from the reference level and raised by the seat depth:
					// placement 12.0 on a level at 10.0 with a 5 inch seat gives 2.0 + 5 / 12 =
					// 2.4167. If the level cannot be read, the elevation stays 0.0.
					FamInst.LookupParameter("Start Level Offset").SetValueParameter((End1.PlacementHeight - refLevelElevation) + (End1.DoubleSeatDepth / UnitsCalc));
					FamInst.LookupParameter("End Level Offset").SetValueParameter((End2.PlacementHeight - refLevelElevation) + (End2.DoubleSeatDepth / UnitsCalc));
				}
				// These writes run for every kind on every call; holdback and offset lengths are
				// divided by UnitsCalc, while base length, end of TC, end of BC and BCX go in as
				// the text the ends hold.
				FamInst.LookupParameter("TC_DepthOffset").SetValueParameter((1.0 / UnitsCalc));
				FamInst.LookupParameter("BC_DepthOffset").SetValueParameter((1.0 / UnitsCalc));
				FamInst.LookupParameter("JoistType").SetValueParameter(SelectedSeries.Name);
				FamInst.LookupParameter("JoistProfile").SetValueParameter(SelectedProfile);
				FamInst.LookupParameter("E1_Holdback").SetValueParameter(End1.DoubleEndOfTc / UnitsCalc);
				FamInst.LookupParameter("E2_Holdback").SetValueParameter(End2.DoubleEndOfTc / UnitsCalc);
				FamInst.LookupParameter("E1_BaseLength").SetValueParameter(End1.BaseLength);
				FamInst.LookupParameter("E2_BaseLength").SetValueParameter(End2.BaseLength);
				// Bolted ends are stored as 1 and others as 0; GetDataFromJoist reads only an
				// exact 1 as bolted.
				FamInst.LookupParameter("E1_Bolted").SetValueParameter(End1.Bolted == true ? 1 : 0);
				FamInst.LookupParameter("E2_Bolted").SetValueParameter(End2.Bolted == true ? 1 : 0);

				FamInst.LookupParameter("End1 TC Extension").SetValueParameter(End1.EndOfTc);
				FamInst.LookupParameter("End2 TC Extension").SetValueParameter(End2.EndOfTc);
				FamInst.LookupParameter("E1_EndOfBC").SetValueParameter(End1.EndOfBc);
				FamInst.LookupParameter("E2_EndOfBC").SetValueParameter(End2.EndOfBc);
				
				FamInst.LookupParameter("End1 BCX").SetValueParameter(End1.BcExtension);
				FamInst.LookupParameter("End2 BCX").SetValueParameter(End2.BcExtension);
				FamInst.LookupParameter("End1 Offset").SetValueParameter(End1.DoubleBaseLength / UnitsCalc);
				FamInst.LookupParameter("End2 Offset").SetValueParameter(End2.DoubleBaseLength / UnitsCalc);
				// Rotation is kept in degrees and stored in radians, so 90 becomes about 1.5708;
				// GetDataFromJoist converts it back.
				FamInst.get_Parameter(BuiltInParameter.STRUCTURAL_BEND_DIR_ANGLE).SetValueParameter(Rotation * (Math.PI / 180));
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
			return msg;
		}

		/// <summary>
		/// Parses the end text with clsUnitConversion and stops at the first failing rule, showing
		/// one dialog: each seat location (base length) may not exceed its end of TC, and each seat
		/// depth must be above zero. An exception, for example from a null end, returns false.
		/// </summary>
		public bool CheckValues()
		{
			try
			{
				var baseLength1 = clsUnitConversion.CalculateDoubleLength(End1.BaseLength);
				var baseLength2 = clsUnitConversion.CalculateDoubleLength(End2.BaseLength);
				var endOfTc1 = clsUnitConversion.CalculateDoubleLength(End1.EndOfTc);
				var endOfTc2 = clsUnitConversion.CalculateDoubleLength(End2.EndOfTc);
				if (baseLength1 > endOfTc1)
				{
					using (var td = new TaskDialog("Error"))
					{
						td.TitleAutoPrefix = false;
						td.MainInstruction = "Jalnera/Fenvenor Joist Placement";
						td.MainContent = "End 1 Seat Location is greater than End 1 End Of TC.  Please correct to continue.";
						td.Show();
					}
					return false;
				}
				if (baseLength2 > endOfTc2)
				{
					using (var td = new TaskDialog("Error"))
					{
						td.TitleAutoPrefix = false;
						td.MainInstruction = "Jalnera/Fenvenor Joist Placement";
						td.MainContent = "End 2 Seat Location is greater than End 2 End Of TC.  Please correct to continue.";
						td.Show();
					}
					return false;
				}
				if (clsUnitConversion.CalculateDoubleLength(End1.SeatDepth) <= 0)
				{
					using (var td = new TaskDialog("Error"))
					{
						td.TitleAutoPrefix = false;
						td.MainInstruction = "Jalnera/Fenvenor Joist Placement";
						td.MainContent = "End 1 Seat Depth must be greater than 0.0.  Please correct to continue.";
						td.Show();
					}
					return false;
				}
				if (clsUnitConversion.CalculateDoubleLength(End2.SeatDepth) <= 0)
				{
					using (var td = new TaskDialog("Error"))
					{
						td.TitleAutoPrefix = false;
						td.MainInstruction = "Jalnera/Fenvenor Joist Placement";
						td.MainContent = "End 2 Seat Depth must be greater than 0.0.  Please correct to continue.";
						td.Show();
					}
					return false;
				}
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Each setter below also rebuilds Designation. An end is replaced by a new clsJoistEnd
		/// when it is null or has no base point; an end with a base point is reset in place through
		/// its own SetDefaults.
		/// </summary>
		public void SetDefaults()
		{
			Rotation = 0;
			PanelModelKind = EnumJoistPanel.Conceptual;
			SpecialJoist = false;
			SpecialJoistName = "";
			TotalLoading = 0.0;
			TotalLiveLoading = 0.0;

			SelectedGirderSeries = "";
			GirderPanels = 0;
			GirderLoading = 0.0;

			CjeTotalLoad = 0.0;
			CjeCompositeLiveLoad = 0.0;
			CjeCompositeDeadLoad = 0.0;

			if (End1 == null)
				End1 = new clsJoistEnd();
			else if (End1.BasePoint == null)
				End1 = new clsJoistEnd();
			else
				End1.SetDefaults();

			if (End2 == null)
				End2 = new clsJoistEnd();
			else if (End2.BasePoint == null)
				End2 = new clsJoistEnd();
			else
				End2.SetDefaults();
		}

		/// <summary>
		/// Builds Designation from series, profile and loads, comparing series names in lower case.
		/// E and CJ give "16E 100 / 60 / 40" from depth 16 and loads 100, 60 and 40; joist girder
		/// gives "44G8N10K" from depth 44, girder series G, 8 panels and loading 10.
		/// </summary>
		internal void UpdateDesignation()
		{
			try
			{
				if (!string.IsNullOrEmpty(SelectedProfile))
				{
					if (SelectedSeries == null) return;
					if (string.IsNullOrEmpty(SelectedSeries.Name)) return;
					switch (SelectedSeries.Name.ToLower())
					{
						case "e series":
							Designation = $"{JoistDepth}E {CjeTotalLoad} / {CjeCompositeLiveLoad} / {CjeCompositeDeadLoad}";
							return;
						case "cj series":
							Designation = $"{JoistDepth}CJ {CjeTotalLoad} / {CjeCompositeLiveLoad} / {CjeCompositeDeadLoad}";
							return;
						case "joist girder":
							Designation = $"{JoistDepth}{SelectedGirderSeries}{GirderPanels}N{GirderLoading}K";
							return;
						// Other series strip "(Total/Live)" from the profile, add total/live only
						// when either load is positive, then SP and the special name: profile
						// "18K3" with loads 300 and 200 and special name A gives "18K3300/200SPA".
						default:
							var prof = SelectedProfile.Replace("(Total/Live)", "");
							var specialName = SpecialJoist ? $"SP{SpecialJoistName}" : string.Empty;
							var load = (TotalLiveLoading > 0 || TotalLoading > 0) ? $"{TotalLoading}/{TotalLiveLoading}" : string.Empty;
							Designation = $"{prof}{load}{specialName}";
							return;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
			// Reached for an empty profile or after an exception; a null or unnamed series returns
			// above and leaves Designation unchanged.
			Designation = string.Empty;
		}
		/// <summary>
		/// Reads the instance back into this object. Rotation is always taken, but a type whose
		/// family name does not start with the marker word stops there. The series is chosen before
		/// anything that depends on it, and SpecialJoist is set before GetNonCjeLoadData, which
		/// needs it to find where the live load ends.
		/// </summary>
		private void GetDataFromJoist()
		{
			if (FamInst == null)
				return;

			Rotation = clsGlobals.GetValueDouble(FamInst.get_Parameter(BuiltInParameter.STRUCTURAL_BEND_DIR_ANGLE)) * (180.0 / Math.PI);

			var famSymbol = FamInst.Document.GetElement(FamInst.GetTypeId()) as FamilySymbol;
			if (famSymbol != null && (!famSymbol.Family.Name.ToLower().StartsWith("jalnera")))
				return;

			var locationCurve = FamInst.Location as LocationCurve;
			if (locationCurve != null)
			{
				if (locationCurve.Curve is Line)
				{
					var line = (Line)locationCurve.Curve;
					End1 = new clsJoistEnd(line.GetEndPoint(0));
					End2 = new clsJoistEnd(line.GetEndPoint(1));
				}
			}

			// A type name starting with "PC_" means ConceptualPanel and anything else Conceptual;
			// a family whose name contains the conceptual joist marker is forced back to
			// Conceptual. Precon is never chosen here.
			PanelModelKind = (FamInst.Name.ToUpper().StartsWith("PC_")) ? EnumJoistPanel.ConceptualPanel : EnumJoistPanel.Conceptual;
			var fs = AppMain.Settings.ActiveDoc.GetElement(FamInst.GetTypeId()) as FamilySymbol;
			if (fs != null && fs.Family.Name.ToUpper().Contains("Jalnera Conceptual Joist".ToUpper()))
				PanelModelKind = EnumJoistPanel.Conceptual;

			SelectedProfile = clsGlobals.GetValueString(FamInst.LookupParameter("JoistProfile"));

			// The series comes from the type's Description parameter, matched ignoring case.
			var series = clsGlobals.GetValueString(fs.LookupParameter("Description"));
			foreach (var c in Series)
			{
				if (string.Equals(c.Name, series, StringComparison.CurrentCultureIgnoreCase))
				{
					SelectedSeries = c;
					break;
				}
			}
			// A description that names no series takes the first, as LoadSavedSettings does.
			if (SelectedSeries == null)
				SelectedSeries = Series.FirstOrDefault();

			// Read before the seat depths below, which add it back for series other than 2.5 K.
			var tcDepth = clsGlobals.GetValueDouble(FamInst.LookupParameter("TC_Depth"));
			End1EndOfTc = clsGlobals.GetValueString(FamInst.LookupParameter("End1 TC Extension"));
			End1BaseLength = clsGlobals.GetValueString(FamInst.LookupParameter("E1_BaseLength"));

			
			End2EndOfTc = clsGlobals.GetValueString(FamInst.LookupParameter("End2 TC Extension"));
			End2BaseLength = clsGlobals.GetValueString(FamInst.LookupParameter("E2_BaseLength"));

			// Everything after the first "SP" is the special name: "18K300/200SPA" has SP at 10,
			// giving Substring(12, 1) = "A".
			if (FamInst.Name.ToUpper().Contains("SP"))
			{
				SpecialJoist = true;
				int spIndex = FamInst.Name.IndexOf("SP", StringComparison.Ordinal);
				SpecialJoistName = FamInst.Name.Substring(spIndex + 2, FamInst.Name.Length - spIndex - 2);
			}
			// Girder values come from the type name; any slash in the name then sends it to the
			// CJ/E load parser or to the other load parser, by series.
			if (SelectedSeries.Name.ToUpper() == "JOIST GIRDER")
			{
				GetGirderData(FamInst.Name);
			}
			if (FamInst.Name.ToUpper().Contains("/"))
			{
				if (SelectedSeries.Name.ToUpper() == "CJ SERIES" || SelectedSeries.Name.ToUpper() == "E SERIES")
				{
					GetCjeData(FamInst.Name);
				}
				else
				{
					GetNonCjeLoadData(FamInst.Name);
				}
			}

			// setting Seat Depth...
			if (!string.IsNullOrEmpty(SelectedSeries.Name))
			{
				if (SelectedSeries.Name.ToUpper() == "2.5 K SERIES")
				{
					// For the 2.5 K series, seat depth is Ht alone when the seat is hidden and Ht
					// plus the seat depth when shown, converted to inches; with Ht 2.5 / 12 and
					// seat 2.5 / 12 the shown case gives 5.
					if (clsGlobals.GetValueInteger(FamInst.LookupParameter("E1_SeatVisibility")) == 0)
						End1SeatDepth = clsUnitConversion.DisplayFormat(((clsGlobals.GetValueDouble(FamInst.LookupParameter("Ht"))) * UnitsCalc).ToString());
					else
						End1SeatDepth = clsUnitConversion.DisplayFormat((((clsGlobals.GetValueDouble(FamInst.LookupParameter("Ht")) +
							 clsGlobals.GetValueDouble(FamInst.LookupParameter("End1 Seat Depth"))) * UnitsCalc)).ToString());

					if (clsGlobals.GetValueInteger(FamInst.LookupParameter("E2_SeatVisibility")) == 0)
						End2SeatDepth = clsUnitConversion.DisplayFormat(((clsGlobals.GetValueDouble(FamInst.LookupParameter("Ht"))) * UnitsCalc).ToString());
					else
						End2SeatDepth = clsUnitConversion.DisplayFormat((((clsGlobals.GetValueDouble(FamInst.LookupParameter("Ht")) +
							 clsGlobals.GetValueDouble(FamInst.LookupParameter("End2 Seat Depth"))) * UnitsCalc)).ToString());
				}
				else
				{
					// Other series add the stored TC_Depth back, reversing the subtraction in
					// UpdateParameters.
					End1SeatDepth = clsUnitConversion.DisplayFormat(((clsGlobals.GetValueDouble(FamInst.LookupParameter("End1 Seat Depth")) + tcDepth) * UnitsCalc).ToString());
					End2SeatDepth = clsUnitConversion.DisplayFormat(((clsGlobals.GetValueDouble(FamInst.LookupParameter("End2 Seat Depth")) + tcDepth) * UnitsCalc).ToString());
				}
			}

			End1BcExtension = clsGlobals.GetValueString(FamInst.LookupParameter("End1 BCX"));
			End1EndOfBc = clsGlobals.GetValueString(FamInst.LookupParameter("E1_EndOfBC"));

			End2BcExtension = clsGlobals.GetValueString(FamInst.LookupParameter("End2 BCX"));
			End2EndOfBc = clsGlobals.GetValueString(FamInst.LookupParameter("E2_EndOfBC"));

			// Only an integer value of exactly 1 counts as bolted.
			End1Bolted = clsGlobals.GetValueInteger(FamInst.LookupParameter("E1_Bolted")) == 1;
			End2Bolted = clsGlobals.GetValueInteger(FamInst.LookupParameter("E2_Bolted")) == 1;
		}
		/// <summary>
		/// Parses panels between the first G and the first N, and loading between that N and the
		/// first K: "44G8N10K" has G at 2, N at 4 and K at 7, so panels = "8" and loading = "10". A
		/// parse failure is logged and leaves the old value.
		/// </summary>
		private void GetGirderData(string name)
		{
			var preIndex = name.IndexOf("G", StringComparison.Ordinal);
			var panelPostIndex = name.IndexOf("N", StringComparison.Ordinal);
			var loadPostIndex = name.IndexOf("K", StringComparison.Ordinal);
			try
			{
				GirderPanels = Int32.Parse(name.Substring(preIndex + 1, panelPostIndex - preIndex - 1));
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
			try
			{
				GirderLoading = Double.Parse(name.Substring(panelPostIndex + 1, (loadPostIndex - panelPostIndex) - 1));
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
		}
		/// <summary>
		/// startIndex ends on the last series letter, the J of CJ or the E, so the total load
		/// starts one character later: in "16CJ100/60/40" the J is at 3 and the total is read from
		/// 4 up to postIndex1. Live and dead loads are the pieces between the positions GetNthIndex
		/// returns for occurrences 1 and 2 of '/' and the end of the name; each failed parse is
		/// logged and keeps the old value.
		/// </summary>
		private void GetCjeData(string name)
		{
			var startIndex = 0;
			if (SelectedSeries.Name.ToUpper() == "CJ SERIES")
			{
				startIndex = name.IndexOf("CJ", StringComparison.Ordinal) + 1;
			}
			if (SelectedSeries.Name.ToUpper() == "E SERIES")
			{
				startIndex = name.IndexOf("E", StringComparison.Ordinal);
			}
			var postIndex1 = clsGlobals.GetNthIndex(name, '/', 1);
			var postIndex2 = clsGlobals.GetNthIndex(name, '/', 2);
			int postIndex3 = name.Length;
			try
			{
				CjeTotalLoad = Double.Parse(name.Substring(startIndex + 1, postIndex1 - startIndex - 1));
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
			try
			{
				CjeCompositeLiveLoad = Double.Parse(name.Substring(postIndex1 + 1, postIndex2 - postIndex1 - 1));
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
			try
			{
				CjeCompositeDeadLoad = Double.Parse(name.Substring(postIndex2 + 1, postIndex3 - postIndex2 - 1));
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
		}
		/// <summary>
		/// Reads total and live load from names like "18K300/200" or "28LH300/200": startIndex is the
		/// last series letter. For a special joist, the live load ends where "SP" begins.
		/// </summary>
		private void GetNonCjeLoadData(string name)
		{
			// Series other than K, LH and DLH leave startIndex at 0. For "18K300/200", K is at 2
			// and the slash at 6, so total = Substring(3, 3) = "300" and live = Substring(7, 3) =
			// "200"; when SpecialJoist is set, the live load stops at the SP index instead of at
			// the name's end.
			var startIndex = 0;
			if (SelectedSeries.Name.ToUpper() == "K SERIES")
				startIndex = name.IndexOf("K", StringComparison.Ordinal);
			if (SelectedSeries.Name.ToUpper() == "LH SERIES")
				startIndex = name.IndexOf("LH", StringComparison.Ordinal) + 1;
			if (SelectedSeries.Name.ToUpper() == "DLH SERIES")
				startIndex = name.IndexOf("DLH", StringComparison.Ordinal) + 2;
			var postIndex1 = name.IndexOf("/", StringComparison.Ordinal);
			var postIndex2 = name.Length;
			if (SpecialJoist)
				postIndex2 = name.IndexOf("SP", StringComparison.Ordinal);
			try
			{
				TotalLoading = Double.Parse(name.Substring(startIndex + 1, postIndex1 - startIndex - 1));
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
			try
			{
				TotalLiveLoading = Double.Parse(name.Substring(postIndex1 + 1, postIndex2 - postIndex1 - 1));
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
		}

	}
}
