/*
 * Drives a WPF dialog inside Revit that either collects settings for placing new joists or, when
 * given existing family instances, loads their current parameters so they can be updated. The
 * constructor reads the series list from joists.json, fills each series' profiles from a type
 * catalog text file, and binds the result as DataContext. In edit mode it parses the first
 * instance's type name back into series, profile, special number and loads. Otherwise it restores
 * saved control values once the window has loaded. Selection handlers reset default instance
 * parameters and enable the load and special groups by profile name. An optional preview opens a
 * separate preview.rvt document, shows only the joist of the chosen family in a hosted
 * PreviewControl, and closes that document when the window closes.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using JoistPlacement.API;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using JoistPlacement.UI.Controls;
using JoistPlacement.Utility;
using JoistPlacement.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Policy;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using RevitDB = Autodesk.Revit.DB;
using System.Windows.Controls.Primitives;
using TextBox = System.Windows.Controls.TextBox;
using Control = System.Windows.Controls.Control;

namespace JoistPlacement.UI
{
  /// <summary>
  /// Interaction logic for WinInsertJoist.xaml
  /// </summary>
  public partial class WinInsertJoist
  {
    #region Properites
    /// <summary>
    /// Bound as DataContext. The constructor replaces it with the deserialized joists.json, so this
    /// initial instance is only what remains if reading that file throws.
    /// </summary>
    public ViewModels.JalneraJoists joistViewModel = new ViewModels.JalneraJoists();
    /// <summary>
    /// Result handed back to the caller. It stays null until PlaceJoist_OnClick passes validation.
    /// </summary>
    public Data.clsJalneraJoist _joist;

    /// <summary>
    /// Instances passed in for editing. A non-empty list puts the dialog in update mode, and
    /// several handlers branch on its Count.
    /// </summary>
    private List<FamilyInstance> _joistsEdit = new List<FamilyInstance>();
    /// <summary>
    /// Parameters read from _joistsEdit in the constructor. The first entry also becomes the view
    /// model's joistInstParams, so form edits land in it.
    /// </summary>
    public List<JoistInstParams> _joistEditParams = new List<JoistInstParams>();

    /// <summary>
    /// Text boxes that hold feet-and-inch values. Each one is rewritten by CheckUnits when it loses
    /// focus.
    /// </summary>
    private List<TextBox> FeetInchesBoxes = new List<TextBox>();
    /// <summary>
    /// View inside previewDoc that is currently hosted. It is set only by ActivatePreview, and
    /// UpdatePreviewSeries does nothing while it is null.
    /// </summary>
    private View previewView;
    /// <summary>
    /// Separate document opened from preview.rvt on the first expansion of the preview. It is
    /// closed without saving in WinInsertJoist_OnClosing.
    /// </summary>
    private RevitDB.Document previewDoc;
    private PreviewControl previewControl;
    /// <summary>
    /// Framing instance currently shown in the preview. It is chosen by family in
    /// UpdatePreviewSeries and replaced after the type swap in RefreshPreviewBtn_OnClick.
    /// </summary>
    private Element previewJoist;

    /// <summary>
    /// Operations bound to previewDoc, so preview changes go to that document and not to the active
    /// project.
    /// </summary>
    private clsJoistOperations _previewJoistOps;

    /// <summary>
    /// Controls whose values persist through UserSettings. They are loaded only for a new placement
    /// and saved on every close.
    /// </summary>
    private List<Control> _controlsToSave = new List<Control>();
    /// <summary>
    /// False until the first expansion completes, which opens the preview document and the 3D view.
    /// Later expansions only re-isolate the series.
    /// </summary>
    private bool HasExpandedYet;
    private bool JustLaunched = true;
    /// <summary>
    /// Stays true until ComboBox_Profiles_SelectionChanged first runs. In edit mode this keeps the
    /// first series change from forcing the profile back to index 0 before the edited profile is
    /// shown.
    /// </summary>
    private bool IsFirstLaunch = true;

    #endregion

    #region Constructor
    /// <summary>
    /// An empty list means a new placement; any instances switch the dialog to update mode.
    /// </summary>
    public WinInsertJoist(List<FamilyInstance> edits)
    {
      InitializeComponent();
      // Class handlers apply to every TextBox instance, not only those in this window. Together
      // they make the first click on an unfocused box give it focus, and focusing then selects all
      // text instead of placing a caret.
      EventManager.RegisterClassHandler(typeof(TextBox), PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(SelectivelyIgnoreMouseButton));
      EventManager.RegisterClassHandler(typeof(TextBox), GotKeyboardFocusEvent, new RoutedEventHandler(SelectAllText));
      EventManager.RegisterClassHandler(typeof(TextBox), MouseDoubleClickEvent, new RoutedEventHandler(SelectAllText));

      _joistsEdit = edits;

      FeetInchesBoxes = new List<TextBox>
      {
        TextBox_End1TCExtension, TextBox_End1SeatDepth, TextBox_End1BCOffset, TextBox_End2TCExtension, TextBox_End2SeatDepth,
        TextBox_End2BCOffset, TextBox_EndDepth, TextBox_RidgeHeight, TextBox_RidgeDepth, TextBox_JoistDepth, TextBox_Ridge1Location,
        TextBox_Ridge2Location, TextBox_End1toRidge, TextBox_End1BDepth, TextBox_End2BDepth
      };

      _controlsToSave = new List<Control>
      {
        ComboBox_Series, ComboBox_Profiles, CheckBox_Special,
        TextBox_End1TCExtension, TextBox_End1SeatDepth, TextBox_End1BCOffset,
        TextBox_End2TCExtension, TextBox_End2SeatDepth, TextBox_End2BCOffset, CheckBox_SquareEnd1, CheckBox_SquareEnd2,
        TextBox_TotalLoad, TextBox_LiveLoad, CheckBox_TagonPlacement, CheckBox_JoistSystem, PreviewExpander,
        TextBox_EndDepth, TextBox_RidgeHeight, TextBox_JoistDepth, TextBox_Ridge1Location, TextBox_Ridge2Location,
        TextBox_ComplLiveLoad, TextBox_ComplDeadLoad, TextBox_End1toRidge, TextBox_End1BDepth, TextBox_End2BDepth,
        CheckBox_BC1, CheckBox_BC2, CheckBox_BCBearing
      };

      try
      {
        foreach (var textBox in FeetInchesBoxes)
        {
          // Normalizes imperial input as soon as the user leaves the box.
          textBox.LostFocus += CheckUnits;
        }

        // joists.json is read from the folder returned by clsGlobals.GetAssemblyPath.
        string pathJson = Path.Combine(clsGlobals.GetAssemblyPath(), "joists.json");
        joistViewModel = JsonConvert.DeserializeObject<JalneraJoists>(File.ReadAllText(pathJson));
        // Must run after deserialization because it fills the profiles of each deserialized
        // series, and before DataContext is set so bindings see the filled lists.
        LoadTypeCatalogs();
        DataContext = joistViewModel;
        Title = string.Format("NuBIM ™ - Joist | Insert {0}", clsGlobals.ToolVersion());

        if (_joistsEdit.Count > 0)
        {
          // For example, 3 instances give "Update 3 joists" and 1 gives "Update 1 joist".
          Button_PlaceJoist.Content = string.Format("Update {0} joist{1}", _joistsEdit.Count, _joistsEdit.Count > 1 ? "s" : "");
          Title = string.Format("NuBIM ™ - Joist | Update {0}", clsGlobals.ToolVersion());
          CheckBox_JoistSystem.IsEnabled = false;

          // Reads parameters from the active project document, where the edited instances live.
          var ops = new clsJoistOperations(AppMain.Settings.ActiveDoc, AppMain.Settings.App, AppMain.Settings.UiDoc);
          _joistEditParams = ops.GetJoistInstParams(_joistsEdit.Select(x => x.Id).ToList());
          // Parameters are read for all instances, but only the first one drives what the form
          // shows.
          var joistParams = _joistEditParams.First();
          var famName = _joistsEdit.First().Symbol.Family.Name;
          var typeName = _joistsEdit.First().Name;
          // Lazy query over series whose family matches the first instance. It is evaluated at the
          // Series assignment below.
          var series = joistViewModel.joists.Where(x => x.family == famName);
          // A type name containing "SP" is split around it: the part before becomes the profile
          // name and the part after is parsed as the special number, so "XSP12" gives "X" and 12.
          // A non-numeric tail makes int.Parse throw, which the outer catch reports.
          if (typeName.Contains("SP"))
          {
            _joistEditParams.First().IsSpecial = true;
            var specPieces = typeName.Split(new string[] { "SP" }, StringSplitOptions.None);
            typeName = specPieces[0];
            _joistEditParams.First().Special = int.Parse(specPieces[1]);
          }
          else
          {
            _joistEditParams.First().IsSpecial = false;
          }

          // From here, form bindings edit this same first parameters object, including the special
          // flags set just above.
          joistViewModel.joistInstParams = _joistEditParams.First();

          // First throws when no series has this family, and the outer catch reports it. For the
          // girder family only the text before the first space is kept as the profile name.
          if (joistViewModel.joists.First(x => x.family == famName).family == "Jalnera Joist Girder")
          {
            typeName = typeName.Split(' ').First();
          }

          // A slash marks a load designation inside the type name. The designation is rebuilt from
          // the instance's loads: each value that is neither empty nor "0" is kept, and every part
          // after TotalLoad gets a "/" prefix. With TotalLoad "400", LiveLoad "200" and both
          // composite loads "0" this yields "400/200", which is then stripped from the name.
          if (typeName.Contains("/"))
          {
            var loads = string.Format(
                  "{0}{1}{2}{3}",
                  joistParams.TotalLoad != "0" && !string.IsNullOrEmpty(joistParams.TotalLoad) ? joistParams.TotalLoad : "",
                  joistParams.LiveLoad != "0" && !string.IsNullOrEmpty(joistParams.LiveLoad) ? "/" + joistParams.LiveLoad : "",
                  joistParams.CompLiveLoad != "0" && !string.IsNullOrEmpty(joistParams.CompLiveLoad) ? "/" + joistParams.CompLiveLoad : "",
                  joistParams.CompDeadLoad != "0" && !string.IsNullOrEmpty(joistParams.CompDeadLoad) ? "/" + joistParams.CompDeadLoad : ""
                  );
            typeName = typeName.Replace(loads, "").Trim();
            // A type carrying loads unlocks the loads group and marks the parameters as having
            // loads.
            Loads_Box.IsEnabled = true;
            _joistEditParams.First().Loads = true;
          }
          typeName = typeName.Trim();
          // First throws if the series query is empty or no profile's "Name" equals the cleaned
          // type name. The exception only goes to the console, leaving Series and Profile unset
          // while the dialog still opens.
          try
          {
            joistViewModel.joistInstParams.Series = series.First();
            joistViewModel.joistInstParams.Profile = series.First().profiles.First(x => x["Name"] == typeName);
          }
          catch (Exception e)
          {
            Console.WriteLine(e);
          }
        }
        else
        {
          // For a new placement, saved values are applied at Loaded priority, which the dispatcher
          // runs after the window's controls have been laid out.
          Dispatcher.BeginInvoke(
            DispatcherPriority.Loaded,
            new Action(delegate ()
            {
              foreach (var c in _controlsToSave)
              {
                UserSettings.LoadSettings(c);
              }
            }
            ));
        }
      }
      catch (Exception ex)
      {
        // Any setup failure is only shown as a message; the window still opens with whatever
        // loaded before the exception.
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Fills profiles for every series. Special series get a single profile named after the series
    /// code. Other series read Content/Types/&lt;family&gt;.txt next to the executing assembly: the
    /// header line gives the parameter names, and each later line becomes one dictionary keyed by
    /// them.
    /// </summary>
    private void LoadTypeCatalogs() 
   {
      try 
      {
        foreach (var series in joistViewModel.joists) 
        {
          if (series.isspecial)
          {
            series.profiles = new List<Dictionary<string, string>>();
            var dict = new Dictionary<string, string>();
            dict.Add("Name",series.code);
            series.profiles.Add(dict);
          }
          else
          {
            string file = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Content", "Types", series.family + ".txt" );
            // A missing catalog is logged, reported in a dialog and skipped. That series keeps
            // whatever profiles came from the JSON.
            if (!File.Exists(file))
            {
              var data = new { filetype = series.family, path = file};
              RestSharpClient.SendLogAsync("warining", "Type Catalog file not found", JsonHelper.ToJSON(data));
              using (var td = new TaskDialog("Error"))
              {
                td.TitleAutoPrefix = false;
                td.MainInstruction = "Type Catalog file not found";
                td.MainContent = "Could not find Type Catalog file " + series.family + ".txt";
                td.Show();
              }
              continue;
            }
            var typeParameters = new StreamReader(file);
            // The regex takes, after each comma, the shortest text up to the next "##", which is
            // the parameter name in a Revit type catalog header. The header
            // ",Depth##LENGTH##FEET,Weight##OTHER##" yields Depth and Weight.
            var modifiedParams = Regex.Matches(typeParameters.ReadLine(),"(?<=,)(.*?)(?=##)")
                  .Cast<Match>()
                  .Select(match => match.Value)
                  .ToList();
            // "Name" goes first because the first column of every data row is the type name, so
            // index i of a row lines up with index i of this list.
            modifiedParams.Insert(0,"Name");
            series.profiles = new List<Dictionary<string, string>>();
            string line;
            while ((line = typeParameters.ReadLine()) != null) 
            {
              var profpieces = line.Split(',');
              var profBox = new Dictionary<string, string>();
              // Columns beyond the header count are dropped. Shorter rows give dictionaries that
              // lack the trailing keys.
              for (int i = 0; i < profpieces.Length; i++)
              {
                if(i >= modifiedParams.Count)
                {
                  break;
                }
                profBox.Add(modifiedParams[i],profpieces[i]);
              }
              series.profiles.Add(profBox);
            }
            typeParameters.Close();
          }
        }
      } 
      catch (Exception ex) 
      {
        // An exception in one catalog also stops loading of the series after it.
        MessageBox.Show(ex.Message);
      }
      
    }

    #endregion Constructor

    #region Main Controls

    private void PlaceJoist_OnClick(object sender, RoutedEventArgs e)
    {
      try
      {
        // Both a series and a non-empty name label are required before anything is built.
        if (ComboBox_Series.SelectedIndex == -1 || Label_Name.Content == null || string.IsNullOrEmpty(Label_Name.Content.ToString()))
        {
          using (var td = new TaskDialog("Error"))
          {
            td.TitleAutoPrefix = false;
            td.MainInstruction = "Place joist";
            td.MainContent = "Please select a Joist Series and Profle";
            td.Show();
          }
          return;
        }

        var fileFamily = joistViewModel.joists[ComboBox_Series.SelectedIndex].family;

        var tagOnPlacement = CheckBox_TagonPlacement.IsChecked.Value;

        // The profile is null when no profile is selected; clsJalneraJoist receives it as is.
        var profile = ComboBox_Profiles.SelectedIndex == -1 ? null : joistViewModel.joists[ComboBox_Series.SelectedIndex].profiles[ComboBox_Profiles.SelectedIndex];

        _joist = new clsJalneraJoist(
                fileFamily,
                Label_Name.Content.ToString(),
                profile,
                tagOnPlacement, false);
        // Both the single edited parameter set and the per-instance list are attached, together
        // with the instances, so the caller gets everything needed for either placing or updating.
        _joist.joistsInstParam = joistViewModel.joistInstParams;
        _joist.joistsInstParams = _joistEditParams;
        _joist.joistInstances = _joistsEdit;
        // Setting DialogResult on a window shown with ShowDialog closes it and makes ShowDialog
        // return true.
        DialogResult = true;
      }
      catch (Exception ex)
      {
        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
        using (var td = new TaskDialog("Error"))
        {
          td.TitleAutoPrefix = false;
          td.MainInstruction = "Place joist";
          td.MainContent = ex.Message;
          td.Show();
        }
      }
    }

    private void WinInsertJoist_OnClosing(object sender, CancelEventArgs e)
    {
      // Runs on every close, including after a placement, so the last used values persist.
      foreach (var c in _controlsToSave)
      {
        UserSettings.SaveSettings(c);
      }

      if (previewDoc != null)
      {
        // Closing with false discards everything done to the preview, so preview.rvt on disk is
        // never changed.
        previewDoc.Close(false);
      }
    }

    private void CloseButton_OnClick(object sender, RoutedEventArgs e)
    {
      Close();
      DialogResult = false;
    }

    /// <summary>
    /// When series changes, change profiles available, then switch preview to that series
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SeriesComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // In edit mode the first series change keeps the profile bound from the instance. Every
      // other change jumps to the first profile.
      if (ComboBox_Profiles.Items.Count > 0)
      {
        if (_joistsEdit.Count == 0 || IsFirstLaunch == false)
        {
          ComboBox_Profiles.SelectedIndex = 0;
        }
      }

      // Called directly because setting SelectedIndex to 0 when it is already 0 raises no event,
      // yet defaults and group states must still follow the new series.
      ComboBox_Profiles_SelectionChanged(sender, e);

      // The preview is only refreshed while it is visible; expanding it later triggers the
      // refresh.
      if (PreviewExpander.IsExpanded)
        UpdatePreviewSeries();
    }

    private void CheckBoxLoads_Checked(object sender, RoutedEventArgs e)
    {
      if (CheckBox_Loads.IsChecked == true)
      {
          // This sets the flag on the selected series' own instparam, not on
          // joistViewModel.joistInstParams.
          joistViewModel.joists[ComboBox_Series.SelectedIndex].instparam.Loads = true;
      }
    }

    private void CheckBoxLoads_Unchecked(object sender, RoutedEventArgs e)
    {
      if (CheckBox_Loads.IsChecked == false)
      {
        // Unchecking loads zeroes every load field so stale values are not carried into the joist.
        TextBox_TotalLoad.Text = "0";
        TextBox_LiveLoad.Text = "0";
        TextBox_ComplDeadLoad.Text = "0";
        TextBox_ComplLiveLoad.Text = "0";
        TextBox_PointLoad.Text = "0";
      }
    }

    private void CheckBoxSpecial_Unchecked(object sender, RoutedEventArgs e)
    {
      if (CheckBox_Special.IsChecked == false)
      {
        TextBox_Special.Text = "0";
      }
    }

    /// <summary>
    /// Populate joistViewModel with options for current profile selection
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ComboBox_Profiles_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Without a series there is nothing to look up; profile indexes are meaningless.
      if (ComboBox_Series.SelectedIndex == -1)
        return;

      // Only new placements get defaults from the family, the selected profile (or an empty
      // dictionary) and the special flag. In edit mode the values read from the instance are kept.
      if (_joistsEdit.Count == 0)
      {
        joistViewModel.joistInstParams.SetDefaultValues(
                  joistViewModel.joists[ComboBox_Series.SelectedIndex].family,
                  ComboBox_Profiles.SelectedIndex == -1 ? new Dictionary<string, string>() : joistViewModel.joists[ComboBox_Series.SelectedIndex].profiles[ComboBox_Profiles.SelectedIndex], 
                  joistViewModel.joists[ComboBox_Series.SelectedIndex].isspecial);
      }

      // Cleared here so that every later series change resets the profile, even in edit mode.
      IsFirstLaunch = false;    

      if (ComboBox_Profiles.SelectedIndex == -1) { return; }

      string profileName = joistViewModel.joists[ComboBox_Series.SelectedIndex].profiles[ComboBox_Profiles.SelectedIndex]["Name"];
      string displayName = joistViewModel.joists[ComboBox_Series.SelectedIndex].displayname;

      // The order of these tests matters. "KCS" and "2.5K" are tested before "K", and "DLH" before
      // "LH", because the later patterns are substrings of the earlier ones. A name matching none
      // of them leaves both groups in their previous state.
      if (profileName.Contains("KCS"))
      {
        if ((profileName).Count() == 5)
        {
          Loads_Box.IsEnabled = true;
          Special_Box.IsEnabled = true;
        }
        else
        {
          Loads_Box.IsEnabled = true;
          Special_Box.IsEnabled = true;
        }
      }
      else if (profileName.Contains("2.5K"))
      {
        Loads_Box.IsEnabled = false;
        Special_Box.IsEnabled = true;
      }
      else if (profileName.Contains("K"))
      {
        // Count() is the number of characters. Only a three-character K name enables the loads and
        // special groups.
        if ((profileName).Count() == 3)
        {
          Loads_Box.IsEnabled = true;
          Special_Box.IsEnabled = true;
        }
        else
        {
          Loads_Box.IsEnabled = false;
          Special_Box.IsEnabled = false;
        }
      }
      else if (profileName.Contains("DLH"))
      {
        if ((profileName).Count() < 7 & !((profileName).First() == 1))
        {
          Loads_Box.IsEnabled = true;
          Special_Box.IsEnabled = true;
        }
        else
        {
          Loads_Box.IsEnabled = false;
          Special_Box.IsEnabled = false;
        }
      }
      else if (profileName.Contains("LH"))
      {
        // Only a four-character LH name enables both groups.
        if ((profileName).Count() == 4)
        {
          Loads_Box.IsEnabled = true;
          Special_Box.IsEnabled = true;
        }
        else
        {
          Loads_Box.IsEnabled = false;
          Special_Box.IsEnabled = false;
        }
      }
      else if (displayName.Contains("Composite") || displayName.Contains("Ecospan"))
      {
        Special_Box.IsEnabled = true;
        Loads_Box.IsEnabled = false;
        CheckBox_Loads.IsChecked = true;
      }
      else if (joistViewModel.joists[ComboBox_Series.SelectedIndex].isspecial)
      {
        Loads_Box.IsEnabled = true;
        Special_Box.IsEnabled = true;
      }

      // Repeats the zeroing of the uncheck handlers, because switching profiles does not toggle
      // those check boxes.
      if (CheckBox_Loads.IsChecked == false)
      {
        TextBox_TotalLoad.Text = "0";
        TextBox_LiveLoad.Text = "0";
        TextBox_ComplDeadLoad.Text = "0";
        TextBox_ComplLiveLoad.Text = "0";
        TextBox_PointLoad.Text = "0";
      }

      if (CheckBox_Special.IsChecked == false)
      {
        TextBox_Special.Text = "0";
      }

      
      // Both BC options are cleared on every profile change, so they must be chosen again for the
      // new profile.
      if (CheckBox_BC1.IsChecked == true)
      {
        CheckBox_BC1.IsChecked = false;
      }

      if (CheckBox_BC2.IsChecked == true)
      {
        CheckBox_BC2.IsChecked = false;
      }
    }
    #endregion Main Controls

    #region Preview

    private void PreviewExpander_OnExpanded(object sender, RoutedEventArgs e)
    {
      try
      {
        
        // The first expansion opens the preview document and shows its 3D view, which also
        // isolates the series. Later expansions only re-isolate.
        if (!HasExpandedYet)
        {
          GeneratePreview();
          
          DDDpreview_OnClick(null, null);
        }
        else
        {
          UpdatePreviewSeries();
        }
        HasExpandedYet = true;
      }
      catch (NullReferenceException NullExc)
      {
        // HasExpandedYet stays false here because the exception skips that assignment, so the next
        // expansion tries the full setup again.
        UpdatePreviewSeries();
        Console.WriteLine("\nCan't call method because something is null." + NullExc.Message);
      }
    }

    #endregion
    #region GP Controls
    private void CheckUnits(object sender, RoutedEventArgs e)
    {
      try
      {
        // Only attached to TextBox instances through FeetInchesBoxes, so the cast holds.
        // Conversion failures are swallowed and leave the text as typed.
        TextBox t = (TextBox)sender;
        string formattedText = clsUnitConversion.RewriteImperialString(t.Text);
        t.Text = formattedText;
      }
      catch (Exception)
      {
      }
    }

    private void CopyTo2Btn_OnClick(object sender, RoutedEventArgs e)
    {
      joistViewModel.joistInstParams.End2 = (EndParams)joistViewModel.joistInstParams.End1.Clone();
    }

    private void CopyTo1Btn_OnClick(object sender, RoutedEventArgs e)
    {
      joistViewModel.joistInstParams.End1 = (EndParams)joistViewModel.joistInstParams.End2.Clone();
    }

    private void SwapEndsBtn_OnClick(object sender, RoutedEventArgs e)
    {
      // End2 is captured before it is overwritten, so the two ends trade values.
      var end2 = (EndParams)joistViewModel.joistInstParams.End2.Clone();
      joistViewModel.joistInstParams.End2 = (EndParams)joistViewModel.joistInstParams.End1.Clone();
      joistViewModel.joistInstParams.End1 = end2;
    }


    #endregion
    #region Preview
    /// <summary>
    /// Create joist for preview
    /// </summary>
    private void GeneratePreview()
    {
      try
      {
        // preview.rvt is expected in Content under the assembly folder. If it is missing,
        // previewDoc stays null and every other preview method returns early.
        var joistFile = Path.Combine(
          clsGlobals.GetAssemblyPath(),
          @"Content",
          "preview.rvt");
        if (!File.Exists(joistFile))
        {
          return;
        }

        // Opened through the application behind the active document, as a separate document that
        // never appears as a project window.
        previewDoc = AppMain.Settings.ActiveDoc.Application.OpenDocumentFile(joistFile);

        _previewJoistOps = new clsJoistOperations(previewDoc, AppMain.Settings.App, AppMain.Settings.UiDoc);
      }
      catch (Exception ex)
      {
        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
        using (var td = new TaskDialog("Error"))
        {
          td.TitleAutoPrefix = false;
          td.MainInstruction = "Generate Preview";
          td.MainContent = ex.Message;
          td.Show();
        }
      }
    }

    /// <summary>
    /// Swap joist preview element type to match series being selected
    /// </summary>
    private void UpdatePreviewSeries()
    {
      // Nothing happens until ActivatePreview has set a view, which on first expansion happens
      // right after GeneratePreview.
      if (ComboBox_Series.SelectedIndex == -1 || previewDoc == null || previewView == null)
      {
        return;
      }

      string fam = joistViewModel.joists[ComboBox_Series.SelectedIndex].family;

      try
      {
        // Collects every framing instance in the preview document as the candidates to show.
        var allJoists = new RevitDB.FilteredElementCollector(previewDoc)
            .OfCategory(BuiltInCategory.OST_StructuralFraming)
            .WhereElementIsNotElementType()
            .Select(e => e);

        if (allJoists == null || !allJoists.Any()) { return; }

        var previewJoists = allJoists.ToList();

        // Family names are compared case-insensitively, and the last match wins. With no match,
        // previewJoist keeps its earlier value and is null only if none was ever found.
        foreach (var joist in previewJoists)
        {
          if ((previewDoc.GetElement(joist.GetTypeId()) as FamilySymbol).Family.Name.ToLower() == fam.ToLower())
          {
            previewJoist = joist;
          }
        }
        if (previewJoist == null) { return; }

        using (var trans = new Transaction(previewDoc))
        {
          if (trans.Start("Isolate selected preview joist series") == TransactionStatus.Started)
          {
            try
            {
              // Hiding every joist and then unhiding the one for the selected series changes view
              // state, so it needs an open transaction.
              previewView.HideElements(allJoists.Select(x => x.Id).ToList());
              previewView.UnhideElements(new Collection<ElementId>() { previewJoist.Id });
              previewDoc.Regenerate();
              trans.Commit();
            }
            catch (Exception ex)
            {
              Logger.WriteLine("Change preview type", ex);
              return;
            }
          }
        }

        try
        {
          // Zoom failures are ignored; the isolation has already been committed.
          previewControl.UIView.ZoomToFit();
        }
        catch (Exception)
        {
        }
        PreviewGroupBox.Header = "Preview (" + joistViewModel.joists[ComboBox_Series.SelectedIndex].family + ")";
      }
      catch (Exception ex)
      {
        Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
        using (var td = new TaskDialog("Error"))
        {
          td.TitleAutoPrefix = false;
          td.MainInstruction = "Change preview element type";
          td.MainContent = ex.Message;
          td.Show();
        }
      }
    }

    /// <summary>
    /// Update joist profile and params when various selections are changed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void RefreshPreviewBtn_OnClick(object sender, RoutedEventArgs e)
    {
      try
      {
        // Requires a selected series and an opened preview document.
        if (ComboBox_Series.SelectedIndex == -1 || previewDoc == null) { return; }

        try
        {
          var prevElements = new List<FamilyInstance>();
          prevElements.Add((FamilyInstance)previewJoist);

          var profileName = ComboBox_Profiles.SelectedIndex == -1 ? "" : joistViewModel.joists[ComboBox_Series.SelectedIndex].profiles[ComboBox_Profiles.SelectedIndex]["Name"];
          Dictionary<string, string> profile = ComboBox_Profiles.SelectedIndex == -1 ? null : joistViewModel.joists[ComboBox_Series.SelectedIndex].profiles[ComboBox_Profiles.SelectedIndex];
          var fileFamily = joistViewModel.joists[ComboBox_Series.SelectedIndex].family;

          // Resolves, inside the preview document, the type for the selected family and profile.
          // The profile name is empty when none is selected.
          var nfs = _previewJoistOps.GetFamilyType(fileFamily, profileName, profile);

          var change = _previewJoistOps.SwapJoistFamily(prevElements, nfs);

          // The swap returns element ids, and the first one is taken as the new preview joist for
          // the later steps.
          previewJoist = previewDoc.GetElement(change[0]);
          using (var trans = new RevitDB.Transaction(previewDoc))
          {
            if (trans.Start("Change preview profile") == TransactionStatus.Started)
            {
              try
              {
                // IsValidType guards ChangeTypeId so that a type the element cannot take is
                // skipped instead of throwing.
                if (previewJoist.IsValidType(nfs.Id))
                {
                  previewJoist.ChangeTypeId(nfs.Id);
                }
                trans.Commit();
              }
              catch (Exception ex)
              {
                Logger.WriteLine("Change preview profile", ex);
                return;
              }
            }
          }

          // Writes the form's current parameters onto the preview element so the preview shows the
          // configured ends and depths.
          _previewJoistOps.SetJoistsInstParams(new List<ElementId>() { previewJoist.Id }, new List<JoistInstParams>() { joistViewModel.joistInstParams }, false, false);
        }
        catch (Exception ex)
        {
          Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
          using (var td = new TaskDialog("Error"))
          {
            td.TitleAutoPrefix = false;
            td.MainInstruction = "Change preview params";
            td.MainContent = ex.Message;
            td.Show();
          }
        }
      }
      catch(Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void ActivatePreview(string viewName, ViewType type)
    {
      if (previewDoc == null) { return; }
      // Looks up a preview view by both view type and name, such as the 3D view named "{3D}".
      var prevViews = new FilteredElementCollector(previewDoc)
        .OfClass(typeof(View))
        .Select(el => new { el, v = el as View })
        .Where(x => x.v.ViewType == type)
        .Where(x => x.el.Name == viewName)
        .Select(x => x.v);
      if (!prevViews.Any()) { return; }

      previewView = prevViews.FirstOrDefault();
      // The old control is disposed and removed before a new one is added, so PreviewBox holds one
      // PreviewControl at a time.
      if (previewControl != null)
      {
        previewControl.Dispose();
      }
      if (PreviewBox.Children.Count > 0)
        PreviewBox.Children.RemoveRange(0, PreviewBox.Children.Count);

      previewControl = new PreviewControl(previewDoc, previewView.Id);
      PreviewBox.Children.Add(previewControl);

      // Hidden elements are per view, so the series is isolated again in the newly hosted view.
      UpdatePreviewSeries();
    }

    private void DDDpreview_OnClick(object sender, RoutedEventArgs e)
    {
      // The preview replaces the configuration panel; JostConfig_OnClick switches back.
      JoistConfigGroupBox.Visibility = Visibility.Collapsed;
      PreviewGroupBox.Visibility = Visibility.Visible;
      ActivatePreview("{3D}", ViewType.ThreeD);
    }

    private void JostConfig_OnClick(object sender, RoutedEventArgs e)
    {
      JoistConfigGroupBox.Visibility = Visibility.Visible;
      PreviewGroupBox.Visibility = Visibility.Collapsed;
    }

    private void End2preview_OnClick(object sender, RoutedEventArgs e)
    {
      // End1 and End2 are elevation views in preview.rvt looked up by name. If the view is
      // missing, the current preview stays.
      ActivatePreview("End2", ViewType.Elevation);
    }

    private void End1preview_OnClick(object sender, RoutedEventArgs e)
    {
      ActivatePreview("End1", ViewType.Elevation);
    }

    #endregion

    #region Help
    private void SpecialJoistHelpBtn_OnClick(object sender, RoutedEventArgs e)
    {
      // Shown modeless, so the dialog stays usable while help is open.
      var helpform = new UI.Help.form_help_SpecialJoistDesignation() { WindowStartupLocation = WindowStartupLocation.CenterScreen };
      helpform.Show();
    }

    private void SpecialProfileHelpBtn_OnClick(object sender, RoutedEventArgs e)
    {
      var helpform = new UI.Help.form_help_SpecialProfile() { WindowStartupLocation = WindowStartupLocation.CenterScreen };
      helpform.Show();
    }


    private void LoadHelpBtn_OnClick(object sender, RoutedEventArgs e)
    {
      var helpform = new UI.Help.form_help_TotalLiveDesignation() { WindowStartupLocation = WindowStartupLocation.CenterScreen };
      helpform.Show();
    }

    private void LoadHelpGriderBtn_OnClick(object sender, RoutedEventArgs e)
    {
      var helpform = new UI.Help.form_help_GirderDesignationSeries() { WindowStartupLocation = WindowStartupLocation.CenterScreen };
      helpform.Show();
    }

    private void LoadHelpECJBtn_OnClick(object sender, RoutedEventArgs e)
    {
      var helpform = new UI.Help.form_help_CompositeJoistDesignation() { WindowStartupLocation = WindowStartupLocation.CenterScreen };
      helpform.Show();
    }

    #endregion
    #region Helper Functions
    private void SelectivelyIgnoreMouseButton(object sender, MouseButtonEventArgs e)
    {
      // Find the TextBox
      DependencyObject parent = e.OriginalSource as UIElement;
      // A click can land on an inner element of the TextBox template, so the walk climbs the
      // visual tree until it reaches the TextBox.
      while (parent != null && !(parent is TextBox))
        parent = VisualTreeHelper.GetParent(parent);

      if (parent != null)
      {
        var textBox = (TextBox)parent;
        if (!textBox.IsKeyboardFocusWithin)
        {
          // If the text box is not yet focused, give it the focus and
          // stop further processing of this click event.
          textBox.Focus();
          e.Handled = true;
        }
      }
    }

    /// <summary>
    /// Also runs for double-clicks, so any focus or double-click selects the whole value for
    /// retyping.
    /// </summary>
    private void SelectAllText(object sender, RoutedEventArgs e)
    {
      var textBox = e.OriginalSource as TextBox;
      if (textBox != null)
        textBox.SelectAll();
    }

    #endregion
  }
}
