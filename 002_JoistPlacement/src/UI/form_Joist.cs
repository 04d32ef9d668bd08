/*
 * Edits one clsJoist for Revit placement through a WinForms dialog, and hands the edited object
 * back to the caller with a DialogResult. form_Joist_Load binds the series lists, picks the saved
 * series and profile, and then enables events. JoistInputVisibility shows the girder, CJE or joist
 * input group. After that, change and Leave handlers write each edit into FenvenorJoist and call
 * an Update*Ui method, which rewrites the controls from the model. The model is the single shared
 * state, and assigning controls inside the Update methods can fire those handlers again. On OK,
 * CheckValues validates the end geometry and copies the remaining fields before the form closes.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;     // TaskDialog
using JoistPlacement.Data;
using JoistPlacement.Entry;     // AppMain
using JoistPlacement.UI.Help;     // help forms

using JoistPlacement.Utility;     // clsUnitConversion

using Parameter = Autodesk.Revit.DB.Parameter;

using UnitsNet;
using UnitsNet.Units;

namespace JoistPlacement.UI
{
	public partial class form_Joist : Form
	{
		/// <summary>
		/// While this is false, the change handlers that check it return at once. This keeps
		/// DataSource binding during construction and load from resetting FenvenorJoist. It becomes
		/// true in form_Joist_Load before the first Update*Ui call, and those calls do nothing
		/// until then.
		/// </summary>
		private bool _enableEvents = false;
		/// <summary>
		/// Project-information parameter read in form_Joist_Load. A nonzero integer marks the terms
		/// as accepted, and AskTerms and buttonPcTerms_Click write 1 or 0 back into it.
		/// </summary>
		private Parameter _preconfigParam;
		/// <summary>
		/// Set by the first "Girder" call to JoistInputVisibility, so the girder controls are
		/// shifted upward only once per form instance.
		/// </summary>
		private bool _controlSetGirder = false;
		/// <summary>
		/// Same one-shot guard as _controlSetGirder, but for the CJE controls.
		/// </summary>
		private bool _controlSetCje = false;
		/// <summary>
		/// Number of existing members being edited. Above zero, the form hides "Place Joist System"
		/// and relabels OK as "Update N ...".
		/// </summary>
		int _editCount = 0;

		/// <summary>
		/// Model shared by every handler, which read and write it directly. The cancel button sets
		/// it to null, which signals to the caller that nothing was accepted.
		/// </summary>
		public clsJoist FenvenorJoist = null;
		/// <summary>
		/// Set by whichever OK button was clicked, even when validation then keeps the form open.
		/// The next click overwrites it.
		/// </summary>
		public bool IsBeamSystem = false; 


		/// <summary>
		/// nj becomes FenvenorJoist. editCnt selects edit mode when it is above zero.
		/// </summary>
		public form_Joist(clsJoist nj, int editCnt)
		{
			InitializeComponent();
			FenvenorJoist = nj;

			// If nj is null the read throws and the catch swallows it, leaving the tag box at its
			// designer default of checked.
			try
			{
				checkBoxTagOnPlacement.Checked = FenvenorJoist.TagOnPlacement;
			}
			catch
			{
			}

			_editCount = editCnt; 
		}

		#region Local Methods

		/// <summary>
		/// Hides every series-specific control, then shows one group chosen by controlKind
		/// ("Girder", "Joist" or "CJE"). Any other value leaves them all hidden.
		/// </summary>
		private void JoistInputVisibility(string controlKind)
		{
			// by default things are hidden - will show joist controls
			buttonHelpPC.Hide();
			buttonHelpSP.Hide();
			buttonHelpTotalLiveLoading.Hide();
			buttonPcTerms.Hide();

			checkBoxSP.Hide();
			textBoxSP.Hide();
			textBoxTotalLoading.Hide();
			textBoxLiveLoading.Hide();

			labelTotalLiveTitle.Hide();
			labelTotalLiveSlash.Hide();

			buttonHelpDesignation.Hide();
			labelGirderMisc1.Hide();
			labelGirderMisc2.Hide();
			labelGirderTitle1.Hide();
			labelGirderTitle3.Hide();
			labelGirderTitle4.Hide();
			textBoxGirderLoading.Hide();
			textBoxGirderPanels.Hide();
			comboBoxGirderSeries.Hide();

			buttonHelpCjeDesignation.Hide();
			labelCjeMisc1.Hide();
			labelCjeMisc2.Hide();
			labelCjeMisc3.Hide();
			labelCjeTitle2.Hide();
			labelCjeTitle3.Hide();
			labelCjeTitle4.Hide();
			textBoxCjeDeadLoad.Hide();
			textBoxCjeLiveLoad.Hide();
			textBoxCjeTotalLoad.Hide();

			switch (controlKind)
			{
				// Girders never offer the system button, so it is hidden in both branches. Only
				// the OK caption changes with _editCount.
				case "Girder":

					// modify the Ok button as appropriate
					if (_editCount > 0)
					{
						buttonOkSystem.Hide();
						buttonOk.Text = "Update " + _editCount + " Girders"; 
					}
					else
					{
						buttonOkSystem.Hide();
						buttonOk.Text = "Place Girders";
					}

					// show girder controls
					int top = 89;
					// The girder controls sit 89 pixels lower in the designer than where they are
					// shown. For example, comboBoxGirderSeries moves from Top 284 to 195 on the
					// first call. Later calls shift by 0, so repeated series changes do not keep
					// moving them up.
					if (!_controlSetGirder)
						_controlSetGirder = true;
					else
						top = 0;

					buttonHelpPC.Show();
					buttonPcTerms.Show();

					buttonHelpDesignation.Show();
					buttonHelpDesignation.Top -= top;

					labelGirderMisc1.Show();
					labelGirderMisc1.Top -= top;

					labelGirderMisc2.Show();
					labelGirderMisc2.Top -= top;

					labelGirderTitle1.Show();
					labelGirderTitle1.Top -= top;

					labelGirderTitle3.Show();
					labelGirderTitle3.Top -= top;

					labelGirderTitle4.Show();
					labelGirderTitle4.Top -= top;

					textBoxGirderLoading.Show();
					textBoxGirderLoading.Top -= top;

					textBoxGirderPanels.Show();
					textBoxGirderPanels.Top -= top;

					comboBoxGirderSeries.Show();
					comboBoxGirderSeries.Top -= top;
					break;

				// The joist group keeps its designer positions, so no shift is applied.
				case "Joist":
					// modify the Ok button as appropriate
					if (_editCount > 0)
					{
						buttonOkSystem.Hide();
						buttonOk.Text = "Update " + _editCount + " Joists";
					}
					else
					{
						buttonOkSystem.Show();
						buttonOk.Text = "Place Joists";
					}

					buttonHelpPC.Show();
					buttonPcTerms.Show();

					buttonHelpSP.Show();
					buttonHelpTotalLiveLoading.Show();

					checkBoxSP.Show();
					textBoxSP.Show();
					textBoxTotalLoading.Show();
					textBoxLiveLoading.Show();

					labelTotalLiveTitle.Show();
					labelTotalLiveSlash.Show();
					break;

				case "CJE":

					// modify the Ok button as appropriate
					if (_editCount > 0)
					{
						buttonOkSystem.Hide();
						buttonOk.Text = "Update " + _editCount + " Joists";
					}
					else
					{
						buttonOkSystem.Show();
						buttonOk.Text = "Place Joists";
					}

					// Same one-shot shift as for girders, but by 184 pixels. For example,
					// textBoxCjeTotalLoad moves from 378 to 194. buttonHelpCjeDesignation is shown
					// without a shift.
					int top1 = 184;
					if (!_controlSetCje)
						_controlSetCje = true;
					else
						top1 = 0;


					buttonHelpPC.Show();
					buttonPcTerms.Show();

					buttonHelpCjeDesignation.Show();

					labelCjeMisc1.Show();
					labelCjeMisc1.Top -= top1;

					labelCjeMisc2.Show();
					labelCjeMisc2.Top -= top1;

					labelCjeMisc3.Show();
					labelCjeMisc3.Top -= top1;

					labelCjeTitle2.Show();
					labelCjeTitle2.Top -= top1;

					labelCjeTitle3.Show();
					labelCjeTitle3.Top -= top1;

					labelCjeTitle4.Show();
					labelCjeTitle4.Top -= top1;

					textBoxCjeDeadLoad.Show();
					textBoxCjeDeadLoad.Top -= top1;

					textBoxCjeLiveLoad.Show();
					textBoxCjeLiveLoad.Top -= top1;

					textBoxCjeTotalLoad.Show();
					textBoxCjeTotalLoad.Top -= top1;
					break;
			}
		}

		/// <summary>
		/// Copies every field shared by all series from FenvenorJoist into the controls. Lengths
		/// pass through clsUnitConversion.DisplayFormat on the way. Assigning a control can fire
		/// its change handler, and several of those write the value back and call UpdateJoistUi
		/// again.
		/// </summary>
		private void UpdateCommonUi()
		{
			LabelDesignation.Text = FenvenorJoist.Designation;
			textBoxRotation.Text = FenvenorJoist.Rotation.ToString();

			// Only the radio button matching the stored kind is checked. WinForms then unchecks
			// its siblings in groupBoxPanels.
			switch (FenvenorJoist.PanelModelKind)
			{
				case EnumJoistPanel.Precon:
					RadioButtonPC.Checked = true;
					break;

				case EnumJoistPanel.ConceptualPanel:
					RadioButtonConceptualPanel.Checked = true;
					break;

				case EnumJoistPanel.Conceptual:
					RadioButtonConceptual.Checked = true;
					break;
			}

			checkBoxSP.Checked = FenvenorJoist.SpecialJoist;
			textBoxSP.Text = FenvenorJoist.SpecialJoistName;

			// these pertain to K series
			textBoxTotalLoading.Text = FenvenorJoist.TotalLoading.ToString();
			textBoxLiveLoading.Text = FenvenorJoist.TotalLiveLoading.ToString();

			textBoxE1EndOfTc.Text = clsUnitConversion.DisplayFormat(FenvenorJoist.End1.EndOfTc);
			textBoxE2EndOfTc.Text = clsUnitConversion.DisplayFormat(FenvenorJoist.End2.EndOfTc);

			textBoxE1EndOfBc.Text = clsUnitConversion.DisplayFormat(FenvenorJoist.End1.EndOfBc);
			textBoxE2EndOfBc.Text = clsUnitConversion.DisplayFormat(FenvenorJoist.End2.EndOfBc);

			textBoxE1BearingSeatLocation.Text = clsUnitConversion.DisplayFormat(FenvenorJoist.End1.BaseLength);
			textBoxE2BearingSeatLocation.Text = clsUnitConversion.DisplayFormat(FenvenorJoist.End2.BaseLength);

			textBoxE1SeatDepth.Text = clsUnitConversion.DisplayFormat(FenvenorJoist.End1.SeatDepth);
			textBoxE2SeatDepth.Text = clsUnitConversion.DisplayFormat(FenvenorJoist.End2.SeatDepth);

			checkBoxE1Bolted.Checked = FenvenorJoist.End1.Bolted;
			checkBoxE2Bolted.Checked = FenvenorJoist.End2.Bolted;

			// The stored text is matched loosely: any value containing "y" or "Y", such as "Yes",
			// checks the box. "No" and an empty string uncheck it.
			checkBoxE1BC.Checked = FenvenorJoist.End1.BcExtension.ToUpper().Contains("Y");
			checkBoxE2BC.Checked = FenvenorJoist.End2.BcExtension.ToUpper().Contains("Y");
		}

		/// <summary>
		/// Joist series need only the common fields. The method is also used as the general refresh
		/// by handlers shared with the other series.
		/// </summary>
		private void UpdateJoistUi()
		{
			UpdateCommonUi();
		}

		private void UpdateGirderUi()
		{
			// Returns early until form_Joist_Load enables events, so bindings during setup cannot
			// push model values into the girder controls.
			if (!_enableEvents)
				return;

			UpdateCommonUi();

			// Any failure here is swallowed, leaving the remaining girder controls as they were.
			// An example is a GirderSeries value not found in the list.
			try
			{
				textBoxGirderLoading.Text = FenvenorJoist.GirderLoading.ToString();
				textBoxGirderPanels.Text = FenvenorJoist.GirderPanels.ToString();
				comboBoxGirderSeries.SelectedItem = FenvenorJoist.GirderSeries;
			}
			catch
			{
			}
		}

		private void UpdateCjeUi()
		{
			// Same guard as in UpdateGirderUi.
			if (!_enableEvents)
				return;

			UpdateCommonUi();

			try
			{
				textBoxCjeTotalLoad.Text = FenvenorJoist.CjeTotalLoad.ToString();
				textBoxCjeDeadLoad.Text = FenvenorJoist.CjeCompositeDeadLoad.ToString();
				textBoxCjeLiveLoad.Text = FenvenorJoist.CjeCompositeLiveLoad.ToString();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Validates the end geometry first. On the first failure it shows an error and returns
		/// false before anything is written to FenvenorJoist. A seat location equal to End of TC is
		/// accepted. A seat depth of zero or less is rejected.
		/// </summary>
		private bool CheckValues()
		{
			// Both values go through clsUnitConversion.CalculateDoubleLength, so the comparison
			// works on numbers rather than display text. For example, if the seat location reads
			// as 6 and the End of TC as 4, End 1 is rejected.
			double dChkValue1 = clsUnitConversion.CalculateDoubleLength(textBoxE1BearingSeatLocation.Text);
			double dChkValue2 = clsUnitConversion.CalculateDoubleLength(textBoxE1EndOfTc.Text);

			// body of tc
			if (dChkValue1 > dChkValue2)
			{
				using (TaskDialog taskDialog = new TaskDialog("Error"))
				{
					taskDialog.TitleAutoPrefix = false;
					taskDialog.MainInstruction = "Jalnera/Fenvenor Joist Placement";
					taskDialog.MainContent = "End 1 Seat Location is greater than End 1 End Of TC.  Please correct to continue.";
					taskDialog.Show();
				}

				return false;
			}

			dChkValue1 = clsUnitConversion.CalculateDoubleLength(textBoxE2BearingSeatLocation.Text);
			dChkValue2 = clsUnitConversion.CalculateDoubleLength(textBoxE2EndOfTc.Text);

			if (dChkValue1 > dChkValue2)
			{
				using (TaskDialog taskDialog = new TaskDialog("Error"))
				{
					taskDialog.TitleAutoPrefix = false;
					taskDialog.MainInstruction = "Jalnera/Fenvenor Joist Placement";
					taskDialog.MainContent = "End 2 Seat Location is greater than End 2 End Of TC.  Please correct to continue.";
					taskDialog.Show();
				}

				return false;
			}

			// seat depths
			if (clsUnitConversion.CalculateDoubleLength(textBoxE1SeatDepth.Text) <= 0.0)
			{
				using (TaskDialog taskDialog = new TaskDialog("Error"))
				{
					taskDialog.TitleAutoPrefix = false;
					taskDialog.MainInstruction = "Jalnera/Fenvenor Joist Placement";
					taskDialog.MainContent = "End 1 Seat Depth must be greater than 0.0.  Please correct to continue.";
					taskDialog.Show();
				}

				return false;
			}

			if (clsUnitConversion.CalculateDoubleLength(textBoxE2SeatDepth.Text) <= 0.0)
			{
				using (TaskDialog taskDialog = new TaskDialog("Error"))
				{
					taskDialog.TitleAutoPrefix = false;
					taskDialog.MainInstruction = "Jalnera/Fenvenor Joist Placement";
					taskDialog.MainContent = "End 2 Seat Depth must be greater than 0.0.  Please correct to continue.";
					taskDialog.Show();
				}

				return false;
			}

			// rotation
			try
			{
				FenvenorJoist.Rotation = Double.Parse(textBoxRotation.Text);
			}
			catch
			{
			}

			// This pushes the stored panel kind back onto the radio buttons, so the kind written
			// by the radio handlers is what the caller receives.
			switch (FenvenorJoist.PanelModelKind)
			{
				case EnumJoistPanel.Precon:
					RadioButtonPC.Checked = true;
					break;

				case EnumJoistPanel.ConceptualPanel:
					RadioButtonConceptualPanel.Checked = true;
					break;

				case EnumJoistPanel.Conceptual:
					RadioButtonConceptual.Checked = true;
					break;
			}

			FenvenorJoist.SpecialJoist = checkBoxSP.Checked;
			FenvenorJoist.SpecialJoistName = textBoxSP.Text;

			// these pertain to K series
			double loading;
			// TryParse leaves the model loading untouched when a box is blank or not a number.
			if (Double.TryParse(textBoxTotalLoading.Text, out loading))
				FenvenorJoist.TotalLoading = loading;
			if (Double.TryParse(textBoxLiveLoading.Text, out loading))
				FenvenorJoist.TotalLiveLoading = loading;

			// End values are stored as the raw box text. The Leave handlers normally have already
			// replaced that text with its DisplayFormat form.
			FenvenorJoist.End1.EndOfTc = textBoxE1EndOfTc.Text;
			FenvenorJoist.End2.EndOfTc = textBoxE2EndOfTc.Text;

			FenvenorJoist.End1.EndOfBc = textBoxE1EndOfBc.Text;
			FenvenorJoist.End2.EndOfBc = textBoxE2EndOfBc.Text;

			FenvenorJoist.End1.BaseLength = textBoxE1BearingSeatLocation.Text;
			FenvenorJoist.End2.BaseLength = textBoxE2BearingSeatLocation.Text;

			FenvenorJoist.End1.SeatDepth = textBoxE1SeatDepth.Text;
			FenvenorJoist.End2.SeatDepth = textBoxE2SeatDepth.Text;

			FenvenorJoist.End1.Bolted = checkBoxE1Bolted.Checked;
			FenvenorJoist.End2.Bolted = checkBoxE2Bolted.Checked;

			// Blank girder boxes are skipped. If GirderLoading fails to parse, the exception also
			// skips GirderPanels, because both sit in one try.
			try
			{
				if (!String.IsNullOrEmpty(textBoxGirderLoading.Text))
					FenvenorJoist.GirderLoading = Double.Parse(textBoxGirderLoading.Text);

				if (!String.IsNullOrEmpty(textBoxGirderPanels.Text))
					FenvenorJoist.GirderPanels = int.Parse(textBoxGirderPanels.Text);
			}
			catch
			{
			}

			// cje
			try
			{
				if (!String.IsNullOrEmpty(textBoxCjeTotalLoad.Text))
					FenvenorJoist.CjeTotalLoad = Double.Parse(textBoxCjeTotalLoad.Text);

				if (!String.IsNullOrEmpty(textBoxCjeDeadLoad.Text))
					FenvenorJoist.CjeCompositeDeadLoad = Double.Parse(textBoxCjeDeadLoad.Text);

				if (!String.IsNullOrEmpty(textBoxCjeLiveLoad.Text))
					FenvenorJoist.CjeCompositeLiveLoad = Double.Parse(textBoxCjeLiveLoad.Text);
			}
			catch
			{
			}

			return true;
		}

		/// <summary>
		/// Returns true when allowPeriod is set and the text is "oemperiod" or "decimal" in any
		/// case. Otherwise it returns true when the text converts to a 16-bit integer. A
		/// two-character string starting with "D" is first reduced to its second character, so "D7"
		/// is tested as "7".
		/// </summary>
		private bool IsTextInteger(string str, bool allowPeriod)
		{
			try
			{
				if (allowPeriod)
				{
					if (str.ToLower() == "oemperiod")
						return true;
					else if (str.ToLower() == "decimal")
						return true;
				}

				if ((str.Length == 2) && (str.StartsWith("D")))
					str = str.Replace("D", String.Empty);

				Convert.ToInt16(str);
				return true;
			}
			catch
			{
			}

			return false;
		}
		#endregion  // local methods

		#region Form Events
		/// <summary>
		/// The order matters. The data sources are bound while _enableEvents is still false, so the
		/// SelectedIndexChanged handlers return without resetting the model. Events are enabled
		/// only once the saved series and profile are selected.
		/// </summary>
		private void form_Joist_Load(object sender, EventArgs e)
		{
			this.Text = String.Format("NuBIM ™ - Joist | Insert {0}", clsGlobals.ToolVersion());

			comboBoxSeries.DataSource = AppMain.Settings.CfgJoistTypes;
			comboBoxSeries.DisplayMember = "Name";

			comboBoxGirderSeries.DataSource = AppMain.Settings.CfgGirderTypes;
			comboBoxGirderSeries.SelectedItem = FenvenorJoist.GirderSeries;

			// modify the Ok button as appropriate
			if (_editCount > 0)
			{
				buttonOkSystem.Hide();
				buttonOk.Text = "Update " + _editCount + " Joists";
			}

			try
			{
				// A nonzero stored flag marks the terms as accepted for this session. A zero or
				// missing parameter leaves TermsAccepted as it was.
				_preconfigParam = AppMain.Settings.GetProjectInfoPreconfigStatus();

				if ((_preconfigParam != null) && (_preconfigParam.AsInteger() != 0))
					AppMain.Settings.TermsAccepted = true;
			}
			catch
			{
			}

			// check defaults
			if (!String.IsNullOrEmpty(FenvenorJoist.SelectedSeries.Name))
			{
				try
				{
					foreach (clsConfigJoistType item in comboBoxSeries.Items)
					{
						if (item.Name.ToLower() == FenvenorJoist.SelectedSeries.Name.ToLower())
						{
							comboBoxSeries.SelectedItem = item;

							FenvenorJoist.Profiles.Clear();

							foreach (string se in AppMain.Settings.CfgFile.GetJoistProfiles(item.Name))
								FenvenorJoist.Profiles.Add(se);

							comboBoxTypes.DataSource = FenvenorJoist.Profiles;
							comboBoxTypes.SelectedItem = FenvenorJoist.SelectedProfile;
							FenvenorJoist.SelectedSeries = item;

							break;
						}
					}
				}
				catch
				{
				}
			}

			textBoxSP.Enabled = FenvenorJoist.SpecialJoist;

			if (!String.IsNullOrEmpty(FenvenorJoist.SpecialJoistName))
				textBoxSP.Text = FenvenorJoist.SpecialJoistName;

			// turn on events to update user interface
			_enableEvents = true;

			// Chooses the input group from the series name in upper case. Any name other than the
			// three listed is treated as a plain joist series.
			switch (FenvenorJoist.SelectedSeries.Name.ToUpper())
			{
				case "JOIST GIRDER":
					JoistInputVisibility("Girder");
					UpdateGirderUi();
					break;

				case "CJ SERIES":
					JoistInputVisibility("CJE");
					UpdateCjeUi();
					break;

				case "E SERIES":
					JoistInputVisibility("CJE");
					UpdateCjeUi();
					break;

				default:
					// The total/live loading boxes stay enabled only when the saved profile text
					// contains "total/live", in any case.
					if (!FenvenorJoist.SelectedProfile.ToLower().Contains("total/live"))
					{
						textBoxTotalLoading.Enabled = false;
						textBoxLiveLoading.Enabled = false;
						labelTotalLiveSlash.Enabled = false;
						labelTotalLiveTitle.Enabled = false;
					}

					JoistInputVisibility("Joist");
					UpdateJoistUi();
					break;
			}
		}

		private void checkBoxTagOnPlacement_CheckedChanged(object sender, System.EventArgs e)
		{
			FenvenorJoist.TagOnPlacement = checkBoxTagOnPlacement.Checked;
		}

		/// <summary>
		/// e.Handled is true when IsTextInteger rejects the key value text after "NumPad" is
		/// removed from it.
		/// </summary>
		private void textBoxNumeric_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = !IsTextInteger(e.KeyValue.ToString().Replace("NumPad", String.Empty), true);
		}

		#region button events
		private void buttonOk_Click(object sender, EventArgs e)
		{
			// The form closes only after CheckValues passes. On failure, the error dialog has been
			// shown and the user can correct the values.
			IsBeamSystem = false;     // used as output to calling code
			if (CheckValues())
			{
				this.DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void buttonOkSystem_Click(object sender, EventArgs e)
		{
			IsBeamSystem = true;      // used as output to calling code
			if (CheckValues())
			{
				this.DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Clearing the model is how the caller tells a cancel apart from an accepted edit.
			FenvenorJoist = null;
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Restores the model defaults, then takes the seat depth for both ends from the series
		/// selected in comboBoxSeries. Only the common controls are refreshed afterwards.
		/// </summary>
		private void buttonReset_Click(object sender, EventArgs e)
		{
			FenvenorJoist.SetDefaults();

			// set data from current series
			clsConfigJoistType item = comboBoxSeries.SelectedValue as clsConfigJoistType;
			if (item != null)
			{
				FenvenorJoist.End1.SeatDepth = clsUnitConversion.DisplayFormat(item.SeatDepth);
				FenvenorJoist.End2.SeatDepth = clsUnitConversion.DisplayFormat(item.SeatDepth);
			}

			UpdateJoistUi();
		}

		private void textBox_Enter(object sender, EventArgs e)
		{
			System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
			if (tb != null)
				tb.SelectAll();
		}
		#endregion  // button events

		#region change events
		/// <summary>
		/// The catch swallows any exception, so a failure part way through leaves the model partly
		/// reset.
		/// </summary>
		private void comboBoxSeries_SelectedIndexChanged(object sender, EventArgs e)
		{
			Debug.Print("comboBoxSeries_SelectedIndexChanged");
			if (!_enableEvents)
				return;

			try
			{
				FenvenorJoist.SelectedSeries = comboBoxSeries.SelectedValue as clsConfigJoistType;

				// Changing series discards everything entered so far through SetDefaults. The
				// profile list and the seat depths are then rebuilt from the new series.
				if (FenvenorJoist.SelectedSeries != null)
				{
					FenvenorJoist.SetDefaults();

					// A new list, because the combo box does not rebind the list it already shows.
					FenvenorJoist.Profiles = new System.Collections.ObjectModel.ObservableCollection<string>();
					foreach (string se in AppMain.Settings.CfgFile.GetJoistProfiles(FenvenorJoist.SelectedSeries.Name))
						FenvenorJoist.Profiles.Add(se);

					comboBoxTypes.DataSource = FenvenorJoist.Profiles;
					FenvenorJoist.End1.SeatDepth = FenvenorJoist.SelectedSeries.SeatDepth;
					FenvenorJoist.End2.SeatDepth = FenvenorJoist.SelectedSeries.SeatDepth;

					switch (FenvenorJoist.SelectedSeries.Name.ToUpper())
					{
						case "JOIST GIRDER":
							JoistInputVisibility("Girder");
							// Checking both BC boxes fires their handlers, which store "Yes" for
							// the BC extension at each end.
							checkBoxE1BC.Checked = true;
							checkBoxE2BC.Checked = true;

							try
							{
								// Selecting the first girder series fires
								// comboBoxGirderSeries_SelectedIndexChanged when the index
								// actually changes, and that handler stores the series name.
								if (_enableEvents)
									comboBoxGirderSeries.SelectedIndex = 0;
								else
									comboBoxGirderSeries.SelectedItem = FenvenorJoist.GirderSeries;
							}
							catch
							{
							}

							UpdateGirderUi();
							break;

						case "CJ SERIES":
							JoistInputVisibility("CJE");
							UpdateCjeUi();
							break;

						case "E SERIES":
							JoistInputVisibility("CJE");
							UpdateCjeUi();
							break;

						default:
							JoistInputVisibility("Joist");
							textBoxSP.Enabled = false;

							// The special-joist option is enabled only for K, LH and DLH series.
							// The panel-modeling group below is also enabled for KCS.
							checkBoxSP.Enabled = FenvenorJoist.SelectedSeries.Name.ToUpper() == "K SERIES" ||
							                     FenvenorJoist.SelectedSeries.Name.ToUpper() == "LH SERIES" ||
							                     FenvenorJoist.SelectedSeries.Name.ToUpper() == "DLH SERIES";

							bool isNotJoistGirderOrCje = FenvenorJoist.SelectedSeries.Name.ToUpper() == "K SERIES" ||
							                              FenvenorJoist.SelectedSeries.Name.ToUpper() == "LH SERIES" ||
							                              FenvenorJoist.SelectedSeries.Name.ToUpper() == "KCS SERIES" ||
							                              FenvenorJoist.SelectedSeries.Name.ToUpper() == "DLH SERIES";

							foreach (Control item in groupBoxPanels.Controls)
								item.Enabled = isNotJoistGirderOrCje;

							buttonPcTerms.Enabled = isNotJoistGirderOrCje;

							// 2.5 K series have no BC extension at either end. Unchecking the
							// boxes fires their handlers, which set End of BC to 0" and the
							// extension to "No".
							if (FenvenorJoist.SelectedSeries.Name.ToUpper() == "2.5 K SERIES")
							{
								FenvenorJoist.End1.BcExtension = "No";
								checkBoxE1BC.Checked = false;
								checkBoxE1BC.Enabled = false;
								textBoxE1EndOfBc.Enabled = false;

								FenvenorJoist.End2.BcExtension = "No";
								checkBoxE2BC.Checked = false;
								checkBoxE2BC.Enabled = false;
								textBoxE2EndOfBc.Enabled = false;
							}
							else
							{
								checkBoxE1BC.Enabled = true;
								textBoxE1EndOfBc.Enabled = true;

								checkBoxE2BC.Enabled = true;
								textBoxE2EndOfBc.Enabled = true;
							}

							UpdateJoistUi();
							break;
					}
				}
			}
			catch
			{
			}
		}

		private void comboBoxTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			Debug.Print("comboBoxTypes_SelectedIndexChanged");

			if (!_enableEvents)
				return;

			try
			{
				// A -1 index occurs while the list is empty or being rebound. Nothing is stored in
				// that case.
				if (comboBoxTypes.SelectedIndex == -1)
					return;

				clsConfigJoistType item = comboBoxSeries.SelectedValue as clsConfigJoistType;
				if (item == null)
					return;

				// Picking a profile resets both seat depths to the series default, discarding any
				// edited depth.
				FenvenorJoist.End1.SeatDepth = clsUnitConversion.DisplayFormat(item.SeatDepth);
				FenvenorJoist.End2.SeatDepth = clsUnitConversion.DisplayFormat(item.SeatDepth);

				FenvenorJoist.SelectedProfile = comboBoxTypes.SelectedValue.ToString();

				if (item.Name.ToUpper().Contains("GIRDER"))
				{
					// Girders reuse the girder-series handler, which takes no information from its
					// sender or event arguments.
					comboBoxGirderSeries_SelectedIndexChanged(null, null);
				}
				else if (item.Name.ToUpper() == "CJ SERIES")
				{
					UpdateCjeUi();
				}
				else if (item.Name.ToUpper() == "E SERIES")
				{
					UpdateCjeUi();
				}
				else
				{
					if (item.Name.ToUpper() == "2.5 K SERIES")
					{
						// For 2.5 K series the seat depth follows the joist depth rather than the
						// series default.
						FenvenorJoist.End1.SeatDepth = clsUnitConversion.DisplayFormat(FenvenorJoist.JoistDepth.ToString());
						FenvenorJoist.End2.SeatDepth = clsUnitConversion.DisplayFormat(FenvenorJoist.JoistDepth.ToString());
					}

					// Only profiles whose text contains "(TOTAL/LIVE)" take loadings. For any
					// other profile both loadings are zeroed, so stale values do not carry into
					// the placement.
					if (comboBoxTypes.SelectedItem.ToString().ToUpper().Contains("(TOTAL/LIVE)"))
					{
						textBoxTotalLoading.Enabled = true;
						textBoxLiveLoading.Enabled = true;
						labelTotalLiveSlash.Enabled = true;
						labelTotalLiveTitle.Enabled = true;
					}
					else
					{
						FenvenorJoist.TotalLoading = 0;
						FenvenorJoist.TotalLiveLoading = 0;
						textBoxTotalLoading.Enabled = false;
						textBoxLiveLoading.Enabled = false;
						labelTotalLiveSlash.Enabled = false;
						labelTotalLiveTitle.Enabled = false;
					}

					// Re-running the SP handler restores the default name "1" if SetDefaults or
					// the profile change left the name empty.
					if (checkBoxSP.Checked)
						checkBoxSP_CheckedChanged(null, null);

					UpdateJoistUi();
				}
			}
			catch
			{
			}
		}

		private void textBoxSP_TextChanged(object sender, EventArgs e)
		{
			Debug.Print("textBoxSP_TextChanged");

			if (!_enableEvents)
				return;

			FenvenorJoist.SpecialJoistName = textBoxSP.Text;
			UpdateJoistUi();
		}

		#region rotation
		/// <summary>
		/// There is no _enableEvents guard. Each keystroke that parses updates the rotation, and
		/// text that does not parse keeps the last good value.
		/// </summary>
		private void textBoxRotation_TextChanged(object sender, EventArgs e)
		{
			Debug.Print("textBoxRotation_TextChanged");
			try
			{
				FenvenorJoist.Rotation = Double.Parse(textBoxRotation.Text);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Rewrites the box from the model. For example, typing "4x" stores 4 on the "4" keystroke
		/// and ignores "x", and on leaving the box shows "4".
		/// </summary>
		private void textBoxRotation_Leave(object sender, EventArgs e)
		{
			UpdateJoistUi();
		}
		#endregion  // rotation

		#region join girder capacity
		/// <summary>
		/// Each parseable change made while the box doesn't have focus rewrites all common
		/// controls from the model.
		/// </summary>
		private void textBoxTotalLoading_TextChanged(object sender, EventArgs e)
		{
			Debug.Print("textBoxTotalLoading_TextChanged");
			try
			{
				// While the user types, the box has focus, so the model changes without its text
				// being rewritten.
				FenvenorJoist.TotalLoading = Double.Parse(textBoxTotalLoading.Text);
				if (!textBoxTotalLoading.Focused)
					UpdateJoistUi();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same handling as textBoxTotalLoading_TextChanged, applied to the live loading.
		/// </summary>
		private void textBoxLiveLoading_TextChanged(object sender, EventArgs e)
		{
			Debug.Print("textBoxLiveLoading_TextChanged");
			try
			{
				FenvenorJoist.TotalLiveLoading = Double.Parse(textBoxLiveLoading.Text);
				if (!textBoxLiveLoading.Focused)
					UpdateJoistUi();
			}
			catch
			{
			}
		}
		#endregion  // joint girder capacity

		#region special joist
		private void checkBoxSP_CheckedChanged(object sender, EventArgs e)
		{
			Debug.Print("checkBoxSP_CheckedChanged");

			if (!_enableEvents)
				return;

			// Turning SP on enables the name box and defaults an empty name to "1". Turning it off
			// disables the box and clears the name.
			if (checkBoxSP.Checked)
			{
				FenvenorJoist.SpecialJoist = true;
				textBoxSP.Enabled = FenvenorJoist.SpecialJoist;

				if (String.IsNullOrEmpty(FenvenorJoist.SpecialJoistName))
					FenvenorJoist.SpecialJoistName = "1";

				textBoxSP.Text = FenvenorJoist.SpecialJoistName;

			}
			else
			{
				FenvenorJoist.SpecialJoist = false;
				textBoxSP.Enabled = FenvenorJoist.SpecialJoist;

				FenvenorJoist.SpecialJoistName = String.Empty;
			}

			UpdateJoistUi();
		}
		#endregion  // special joist

		/// <summary>
		/// These two handlers act only on the newly checked button. The uncheck event of the other
		/// buttons is ignored here.
		/// </summary>
		private void RadioButtonConceptual_CheckedChanged(object sender, EventArgs e)
		{
			Debug.Print("RadioButtonConceptual_CheckedChanged");
			if (RadioButtonConceptual.Checked)
				FenvenorJoist.PanelModelKind = EnumJoistPanel.Conceptual;
		}

		private void RadioButtonConceptualPanel_CheckedChanged(object sender, EventArgs e)
		{
			Debug.Print("RadioButtonConceptualPanel_CheckedChanged");
			if (RadioButtonConceptualPanel.Checked)
				FenvenorJoist.PanelModelKind = EnumJoistPanel.ConceptualPanel;
		}

		private void RadioButtonPC_CheckedChanged(object sender, EventArgs e)
		{
			Debug.Print("RadioButtonPC_CheckedChanged");

			if (!_enableEvents)
				return;

			// Precon is stored only once the terms are accepted, either earlier in the session or
			// through AskTerms. Unchecking PC stores Conceptual.
			if (RadioButtonPC.Checked)
			{
				if (!AppMain.Settings.TermsAccepted)
				{
					AskTerms();
				}
				else
				{
					FenvenorJoist.PanelModelKind = EnumJoistPanel.Precon;
				}
			}
			else
			{
				FenvenorJoist.PanelModelKind = EnumJoistPanel.Conceptual;
			}
		}

		/// <summary>
		/// Asks for the terms in their window. The window is WPF, so it is named only here and the
		/// radio handler still runs where WPF cannot load.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AskTerms()
		{
			form_help_Terms frm = new form_help_Terms(AppMain.Settings.TermsAccepted);

			// ShowDialog returns a nullable bool here, and its Value is true when the terms window
			// is closed with a confirming result.
			if (frm.ShowDialog().Value)
			{
				// can only store integer value
				try
				{
					if (_preconfigParam != null)
					{
						int mt = 0;
						if (frm.AgreeToTerms)
							mt = 1;

						// The stored flag is written inside a Revit transaction named "Preconfig",
						// and the commit happens only if the transaction started. Any failure is
						// swallowed, and the session flag below is still updated.
						using (Transaction trans = new Transaction(AppMain.Settings.ActiveDoc))
						{
							if (trans.Start("Preconfig") == TransactionStatus.Started)
							{
								try
								{
									_preconfigParam.Set(mt);
									trans.Commit();
								}
								catch
								{
								}
							}
						}
					}
				}
				catch
				{
				}

				if (frm.AgreeToTerms)
					RadioButtonPC.Checked = true;

				AppMain.Settings.TermsAccepted = frm.AgreeToTerms;

				if (frm.AgreeToTerms)
					FenvenorJoist.PanelModelKind = EnumJoistPanel.Precon;
			}
		}

		/// <summary>
		/// Same terms flow as AskTerms. It differs in that a dialog that is not confirmed forces
		/// Conceptual mode and clears the session acceptance.
		/// </summary>
		private void buttonPcTerms_Click(object sender, System.EventArgs e)
		{
			form_help_Terms frm = new form_help_Terms(AppMain.Settings.TermsAccepted);

			if (frm.ShowDialog().Value)
			{
				// can only store integer value
				try
				{
					if (_preconfigParam != null)
					{
						int mt = 0;
						if (frm.AgreeToTerms)
							mt = 1;

						using (Transaction trans = new Transaction(AppMain.Settings.ActiveDoc))
						{
							if (trans.Start("Preconfig") == TransactionStatus.Started)
							{
								try
								{
									_preconfigParam.Set(mt);
									trans.Commit();
								}
								catch
								{
								}
							}
						}
					}
				}
				catch
				{
				}

				if (frm.AgreeToTerms)
					RadioButtonPC.Checked = true;

				AppMain.Settings.TermsAccepted = frm.AgreeToTerms;
			}
			else
			{
				// simply end up in conceptual mode
				RadioButtonConceptual.Checked = true;
				AppMain.Settings.TermsAccepted = false;
			}
		}

        /// <summary>
        /// Ignores the call until events are enabled or while nothing is selected. Otherwise it
        /// stores the selected series text and refreshes the girder controls.
        /// </summary>
        private void comboBoxGirderSeries_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Debug.Print("comboBoxGirderSeries_SelectedIndexChanged");
			if (!_enableEvents)
				return;

			if (comboBoxGirderSeries.SelectedIndex == -1)
				return;

			FenvenorJoist.SelectedGirderSeries = comboBoxGirderSeries.SelectedValue.ToString();
			UpdateGirderUi();
		}

        /// <summary>
        /// Runs only when the series name contains "girder". Panels are converted to a 16-bit
        /// integer first, so text such as "12.5" throws and leaves both girder values and the
        /// display unchanged.
        /// </summary>
        private void tbGirder_LostFocus(object sender, System.EventArgs e)
		{
			Debug.Print("tbGirder_LostFocus");

			if (FenvenorJoist.SelectedSeries.Name.ToLower().Contains("girder"))
			{
				try
				{
					FenvenorJoist.GirderPanels = System.Convert.ToInt16(textBoxGirderPanels.Text);
					FenvenorJoist.GirderLoading = System.Convert.ToDouble(textBoxGirderLoading.Text);
					UpdateGirderUi();
				}
				catch
				{
				}
			}
		}

        private void textBoxCjeTotalLoad_Leave(object sender, System.EventArgs e)
		{
			try
			{
				FenvenorJoist.CjeTotalLoad = System.Convert.ToDouble(textBoxCjeTotalLoad.Text);
				UpdateCjeUi();
			}
			catch
			{
			}
		}

        private void textBoxCjeLiveLoad_Leave(object sender, System.EventArgs e)
		{
			try
			{
				FenvenorJoist.CjeCompositeLiveLoad = System.Convert.ToDouble(textBoxCjeLiveLoad.Text);
				UpdateCjeUi();
			}
			catch
			{
			}
		}

        private void textBoxCjeDeadLoad_Leave(object sender, System.EventArgs e)
		{
			try
			{
				FenvenorJoist.CjeCompositeDeadLoad = System.Convert.ToDouble(textBoxCjeDeadLoad.Text);
				UpdateCjeUi();
			}
			catch
			{
			}
		}

		// drag struts
		#region dr length
		private void checkBoxE1BC_CheckedChanged(object sender, EventArgs e)
		{
			// Checking the box enables End of BC entry. Unchecking it resets End of BC to 0" and
			// stores "No" before UpdateJoistUi redraws the ends.
			try
			{
				if (checkBoxE1BC.Checked)
				{
					textBoxE1EndOfBc.Enabled = true;
					FenvenorJoist.End1.BcExtension = "Yes";
				}
				else
				{
					FenvenorJoist.End1.EndOfBc = "0\"";
					FenvenorJoist.End1.BcExtension = "No";
					textBoxE1EndOfBc.Enabled = false;
				}

				UpdateJoistUi();
			}
			catch
			{
			}
		}

		private void checkBoxE2BC_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (checkBoxE2BC.Checked)
				{
					textBoxE2EndOfBc.Enabled = true;
					FenvenorJoist.End2.BcExtension = "Yes";
				}
				else
				{
					FenvenorJoist.End2.EndOfBc = "0\"";
					FenvenorJoist.End2.BcExtension = "No";
					textBoxE2EndOfBc.Enabled = false;
				}

				UpdateJoistUi();
			}
			catch
			{
			}
		}
		#endregion  // dr length

		#region end copy and swap
		/// <summary>
		/// Reads End 1 from the text boxes, so values typed but not yet committed by Leave are
		/// copied too. The BC extension flag comes from the model instead.
		/// </summary>
		private void buttonE1toE2_Click(object sender, EventArgs e)
		{
			// copy e1 to e2
			FenvenorJoist.End2.BaseLength = clsUnitConversion.DisplayFormat(textBoxE1BearingSeatLocation.Text);
			FenvenorJoist.End2.EndOfTc = clsUnitConversion.DisplayFormat(textBoxE1EndOfTc.Text);
			FenvenorJoist.End2.EndOfBc = clsUnitConversion.DisplayFormat(textBoxE1EndOfBc.Text);
			FenvenorJoist.End2.SeatDepth = clsUnitConversion.DisplayFormat(textBoxE1SeatDepth.Text);
			FenvenorJoist.End2.Bolted = checkBoxE1Bolted.Checked;

			FenvenorJoist.End2.BcExtension = FenvenorJoist.End1.BcExtension;

			// The refresh sets checkBoxE2BC from the copied flag. If that unchecks the box, its
			// handler resets End 2's End of BC to 0".
			UpdateJoistUi();
		}

		private void buttonE2toE1_Click(object sender, EventArgs e)
		{
			// copy e2 to e1
			FenvenorJoist.End1.BaseLength = clsUnitConversion.DisplayFormat(textBoxE2BearingSeatLocation.Text);
			FenvenorJoist.End1.EndOfTc = clsUnitConversion.DisplayFormat(textBoxE2EndOfTc.Text);
			FenvenorJoist.End1.EndOfBc = clsUnitConversion.DisplayFormat(textBoxE2EndOfBc.Text);
			FenvenorJoist.End1.SeatDepth = clsUnitConversion.DisplayFormat(textBoxE2SeatDepth.Text);
			FenvenorJoist.End1.Bolted = checkBoxE2Bolted.Checked;

			FenvenorJoist.End1.BcExtension = FenvenorJoist.End2.BcExtension;

			UpdateJoistUi();
		}

		/// <summary>
		/// Reads both ends from the text boxes and writes them crosswise into the model. If any
		/// step throws, the rest is skipped but the refresh still runs.
		/// </summary>
		private void buttonEndsSwap_Click(object sender, EventArgs e)
		{
			try
			{
				FenvenorJoist.End1.EndOfTc = clsUnitConversion.DisplayFormat(textBoxE2EndOfTc.Text);
				FenvenorJoist.End2.EndOfTc = clsUnitConversion.DisplayFormat(textBoxE1EndOfTc.Text);

				FenvenorJoist.End1.BaseLength = clsUnitConversion.DisplayFormat(textBoxE2BearingSeatLocation.Text);
				FenvenorJoist.End2.BaseLength = clsUnitConversion.DisplayFormat(textBoxE1BearingSeatLocation.Text);

				FenvenorJoist.End1.SeatDepth = clsUnitConversion.DisplayFormat(textBoxE2SeatDepth.Text);
				FenvenorJoist.End2.SeatDepth = clsUnitConversion.DisplayFormat(textBoxE1SeatDepth.Text);

				FenvenorJoist.End1.Bolted = checkBoxE2Bolted.Checked;
				FenvenorJoist.End2.Bolted = checkBoxE1Bolted.Checked;

				// bc
				string bc1 = FenvenorJoist.End1.BcExtension;
				string bc2 = FenvenorJoist.End2.BcExtension;

				FenvenorJoist.End1.BcExtension = bc2;
				FenvenorJoist.End2.BcExtension = bc1;

				// The BC checkboxes are set before End of BC is assigned. Their handlers can reset
				// End of BC to 0" on uncheck, and the assignments that follow overwrite that
				// reset.
				checkBoxE1BC.Checked = FenvenorJoist.End2.BcExtension.ToUpper().Contains("Y");
				checkBoxE2BC.Checked = FenvenorJoist.End1.BcExtension.ToUpper().Contains("Y");

				FenvenorJoist.End1.EndOfBc = clsUnitConversion.DisplayFormat(textBoxE2EndOfBc.Text);
				FenvenorJoist.End2.EndOfBc = clsUnitConversion.DisplayFormat(textBoxE1EndOfBc.Text);
			}
			catch
			{
			}

			UpdateJoistUi();
		}
		#endregion  // end copy and swap

		#region bolt status
		/// <summary>
		/// Bolted state goes straight to the model with no refresh, since no other control depends
		/// on it.
		/// </summary>
		private void checkBoxE1Bolted_CheckedChanged(object sender, EventArgs e)
		{
			FenvenorJoist.End1.Bolted = checkBoxE1Bolted.Checked;
		}

		private void checkBoxE2Bolted_CheckedChanged(object sender, EventArgs e)
		{
			FenvenorJoist.End2.Bolted = checkBoxE2Bolted.Checked;
		}
		#endregion  // bolt status

		#region distance measurement
		/// <summary>
		/// DisplayFormat normalizes the typed length, and UpdateJoistUi writes the normalized text
		/// back into the box. A value that fails to format leaves the model untouched.
		/// </summary>
		private void textBoxE1EndOfTc_Leave(object sender, EventArgs e)
		{
			try
			{
				FenvenorJoist.End1.EndOfTc = clsUnitConversion.DisplayFormat(textBoxE1EndOfTc.Text);
				UpdateJoistUi();
			}
			catch
			{
			}
		}

		private void textBoxE2EndOfTc_Leave(object sender, EventArgs e)
		{
			try
			{
				FenvenorJoist.End2.EndOfTc = clsUnitConversion.DisplayFormat(textBoxE2EndOfTc.Text);
				UpdateJoistUi();
			}
			catch
			{
			}
		}

		private void textBoxE1BearingSeatLocation_Leave(object sender, EventArgs e)
		{
			try
			{
				FenvenorJoist.End1.BaseLength = clsUnitConversion.DisplayFormat(textBoxE1BearingSeatLocation.Text);
				UpdateJoistUi();
			}
			catch
			{
			}
		}

		private void textBoxE2BearingSeatLocation_Leave(object sender, EventArgs e)
		{
			try
			{
				FenvenorJoist.End2.BaseLength = clsUnitConversion.DisplayFormat(textBoxE2BearingSeatLocation.Text);
				UpdateJoistUi();
			}
			catch
			{
			}
		}

		private void textBoxE1SeatDepth_Leave(object sender, EventArgs e)
		{
			try
			{
				FenvenorJoist.End1.SeatDepth = clsUnitConversion.DisplayFormat(textBoxE1SeatDepth.Text);
				UpdateJoistUi();
			}
			catch
			{
			}
		}

		private void textBoxE2SeatDepth_Leave(object sender, EventArgs e)
		{
			try
			{
				FenvenorJoist.End2.SeatDepth = clsUnitConversion.DisplayFormat(textBoxE2SeatDepth.Text);
				UpdateJoistUi();
			}
			catch
			{
			}
		}

		/// <summary>
		/// End of BC is kept at zero or below. A value that reads as positive gets a "- " prefix,
		/// and the nested call re-checks the prefixed text before storing it. For example, 6"
		/// becomes "- 6"".
		/// </summary>
		private void textBoxE1EndOfBc_Leave(object sender, EventArgs e)
		{
			try
			{
				if (clsUnitConversion.CalculateDoubleLength(clsUnitConversion.DisplayFormat(textBoxE1EndOfBc.Text)) > 0)
				{
					textBoxE1EndOfBc.Text = "- " + textBoxE1EndOfBc.Text;
					textBoxE1EndOfBc_Leave(textBoxE1EndOfBc, e);
				}

				FenvenorJoist.End1.EndOfBc = clsUnitConversion.DisplayFormat(textBoxE1EndOfBc.Text);
				UpdateJoistUi();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same sign rule as textBoxE1EndOfBc_Leave, applied to End 2.
		/// </summary>
		private void textBoxE2EndOfBc_Leave(object sender, EventArgs e)
		{
			try
			{
				if (clsUnitConversion.CalculateDoubleLength(clsUnitConversion.DisplayFormat(textBoxE2EndOfBc.Text)) > 0)
				{
					textBoxE2EndOfBc.Text = "- " + textBoxE2EndOfBc.Text;
					textBoxE2EndOfBc_Leave(textBoxE2EndOfBc, e);
				}

				FenvenorJoist.End2.EndOfBc = clsUnitConversion.DisplayFormat(textBoxE2EndOfBc.Text);
				UpdateJoistUi();
			}
			catch
			{
			}
		}
		#endregion  // distance measurement
		#endregion  // change events

		#region help files
		/// <summary>
		/// Each help button opens a new modal help window and ignores its result.
		/// </summary>
		private void buttonHelpCjeDesignation_Click(object sender, System.EventArgs e)
		{
			form_help_CompositeJoistDesignation frm = new form_help_CompositeJoistDesignation();
			frm.ShowDialog();
		}

		private void buttonHelpDesignation_Click(object sender, System.EventArgs e)
		{
			form_help_GirderDesignationSeries frm = new form_help_GirderDesignationSeries();
			frm.ShowDialog();
		}

		private void buttonHelpRotation_Click(object sender, System.EventArgs e)
		{
			form_help_Rotation frm = new form_help_Rotation();
			frm.ShowDialog();
		}

		private void buttonHelpTotalLiveLoading_Click(object sender, System.EventArgs e)
		{
			form_help_TotalLiveDesignation frm = new form_help_TotalLiveDesignation();
			frm.ShowDialog();
		}

		private void buttonHelpSP_Click(object sender, System.EventArgs e)
		{
			form_help_SpecialJoistDesignation frm = new form_help_SpecialJoistDesignation();
			frm.ShowDialog();
		}

		private void buttonHelpPC_Click(object sender, System.EventArgs e)
		{
			form_help_ConceptualPreconfigured frm = new form_help_ConceptualPreconfigured();
			frm.ShowDialog();
		}

		private void buttonHelpBearingSeatlocation_Click(object sender, EventArgs e)
		{
			form_help_BearingSeatLocation frm = new form_help_BearingSeatLocation();
			frm.ShowDialog();
		}
		#endregion  // help files

		#endregion
	}
}
