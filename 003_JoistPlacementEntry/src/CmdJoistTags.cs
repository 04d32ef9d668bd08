/*
 * Revit external commands for a joist add-in, plus two availability checks that turn ribbon
 * buttons on or off by document and view type. Each command first checks the host version name and
 * then rebuilds the shared AppMain.Settings from the command data. Later steps read the active
 * document, the selected joists and the deck profiles from that shared object, so it is set before
 * anything else. The tag command numbers joist marks and can tag joists in the active view, all
 * inside one transaction. The deck command loads or duplicates a profile family type and can
 * attach it to a floor type; the insert command restores saved joist settings and opens the joist
 * form; the quote command writes an XML report.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JoistPlacement.API;
using JoistPlacement.Data;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace JoistPlacement.Entry
{
	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	[Transaction(TransactionMode.Manual)]
	public class CmdJoistTags : IExternalCommand
	{
		/// <summary>
		/// Replaced on each run, built from the document's file name and a new Guid.
		/// </summary>
		private clsBimLibrary _bimLibrary;

		/// <summary>
		/// Returns Cancelled on a wrong host version, and Failed with a message if the model was
		/// never saved or anything throws. Otherwise it returns Succeeded, including when the user
		/// chooses to place no tags.
		/// </summary>
		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			if (!commandData.Application.Application.VersionName.Contains("2016"))
			{
				using (var dialog = new TaskDialog("Cannot Continue"))
				{
					dialog.TitleAutoPrefix = false;
					dialog.MainInstruction = "Incompatible Revit Version";
					dialog.MainContent = "This Add-In was built for Revit 2016, please contact Jalnera for assistance...";
					dialog.Show();
				}
				return Result.Cancelled;
			}
		    
			// Rebuilt before PathName is read; TagAllCurrentView and the library read the active
			// document and joist lists from this same shared object.
			AppMain.Settings = new clsSettings(commandData);
			// An unsaved model has an empty PathName, and the file name is needed to build the
			// library below.
			if (string.IsNullOrEmpty(AppMain.Settings.ActiveDoc.PathName))
			{
				message = "This tool requires that the current model be saved. Please save the project and restart the tool.";
				return Result.Failed;
			}
			try
			{
				_bimLibrary = new clsBimLibrary(Path.GetFileName(AppMain.Settings.ActiveDoc.PathName), "", Guid.NewGuid());
				// Runs before the transaction starts; only SetJoistsMarks and the tagging below
				// run inside it.
				_bimLibrary.ProcessJoists();
				var selectedOption = "";
				using (var t = new Transaction(AppMain.Settings.ActiveDoc))
				{
					// If Start does not return Started, nothing is marked or tagged, yet the
					// command still logs and returns Succeeded.
					if (t.Start("Jalnera Joist Mark Numbering") == TransactionStatus.Started)
					{

						try
						{
							_bimLibrary.SetJoistsMarks();
							using (var dialog = new TaskDialog("Successfully Updated Tag Values"))
							{
								dialog.TitleAutoPrefix = false;
								dialog.MainInstruction = "Tag All Jalnera Joists?";
								dialog.MainContent =
									"The JalneraMark parameter has been updated for each Jalnera joist. Do you want to place a tag for all Jalnera joists?";
								dialog.AddCommandLink(TaskDialogCommandLinkId.CommandLink1,
									"YES: Replace Previous Tags in Current View");
								dialog.AddCommandLink(TaskDialogCommandLinkId.CommandLink2,
									"YES: Tag in Current View Untagged Only");
								dialog.AddCommandLink(TaskDialogCommandLinkId.CommandLink3, "NO: Do not place any tags");
								// The tag family is loaded before the dialog shows, inside the
								// same transaction. LoadTag can return null; each tagging branch
								// then shows an error instead of tagging, while the marks still
								// commit.
								var fs = clsGlobals.LoadTag(AppMain.Settings.ActiveDoc, 1);
								switch (dialog.Show())
								{
									case TaskDialogResult.CommandLink1:
										selectedOption = "Replace Previous Tags in Current View";
										if (fs != null)
										{
											// true: existing tags of another type are switched to
											// fs, and untagged joists get new tags.
											TagAllCurrentView(fs, true);
										}
										else
										{
											using (var td = new TaskDialog("Error"))
											{
												td.TitleAutoPrefix = false;
												td.MainInstruction = "Joist Marking Error";
												td.MainContent = "Failed to load Jalnera tag family.";
												td.Show();
											}
										}

										break;
									case TaskDialogResult.CommandLink2:
										selectedOption = "Tag in Current View Untagged Only";
										if (fs != null)
										{
											// false: existing tags keep their type; only untagged
											// joists get new tags.
											TagAllCurrentView(fs, false);
										}
										else
										{
											using (var td = new TaskDialog("Error"))
											{
												td.TitleAutoPrefix = false;
												td.MainInstruction = "Joist Marking Error";
												td.MainContent = "Failed to load Jalnera tag family.";
												td.Show();
											}
										}

										break;
									case TaskDialogResult.CommandLink3:
										selectedOption = "NO: Do not place any tags";
										break;
								}
							}

							// If marking or tagging throws, Commit is skipped. Disposing the
							// started transaction then rolls back the marks, the tags and the
							// loaded tag family together, and the command fails with its message.
							t.Commit();
						}
						catch
						{
							throw;
						}
					}
				}

				// The option stays empty if the dialog closed without a choice.
				var obj = new
				{
					TagOption = selectedOption,
					JoistCount = AppMain.Settings.JoistsSelected.Count
				};
				// Sent after the transaction block closes. The anonymous object's ToString gives
				// text such as "{ TagOption = NO: Do not place any tags, JoistCount = 12 }".
				// JoistCount counts the selected joists, not the tagged ones.
				RestSharpClient.SendLogAsync("info", "Joist Tags", obj.ToString());
				return Result.Succeeded;
			}
			catch (Exception ex)
			{
				// Exceptions from the library, the transaction or the inner rethrow reach here,
				// and Revit shows the message on Failed.
				message = ex.Message;
				return Result.Failed;
			}
		}

		/// <summary>
		/// First maps each tagged element in the active view to a framing tag, then walks the
		/// joists in the view. A joist whose family name lacks the required word (case-insensitive)
		/// is skipped; a joist whose type is not a FamilySymbol is not skipped. A tagged joist has
		/// its tag type changed only when changeTypes is set and the type differs from fs. An
		/// untagged straight joist gets a new tag. Any exception ends the loop silently, so tags
		/// already made stay in the caller's transaction and are committed.
		/// </summary>
		private void TagAllCurrentView(FamilySymbol fs, bool changeTypes)
		{
			var jHelpers = new Dictionary<int, clsJoistTagHelper>();
			try
			{
				// Only tags owned by the active view are collected, so a joist tagged in another
				// view still counts as untagged here.
				var tags = new FilteredElementCollector(AppMain.Settings.ActiveDoc, AppMain.Settings.ActiveDoc.ActiveView.Id)
					.OfCategory(BuiltInCategory.OST_StructuralFramingTags).OfClass(typeof(IndependentTag))
					.Select(e => new { e, it = e as IndependentTag }).Select(a => a.it);
				foreach (var tag in tags)
				{
					// Keyed by the tagged element's integer id. If a joist has several tags, only
					// the first one found is kept, and only that one can change type.
					if (!jHelpers.ContainsKey(tag.TaggedLocalElementId.IntegerValue))
						jHelpers.Add(tag.TaggedLocalElementId.IntegerValue, new clsJoistTagHelper(tag.Id, tag.GetTypeId()));
				}
				foreach (var joist in AppMain.Settings.JoistsInView)
				{
					var joistSymbol = AppMain.Settings.ActiveDoc.GetElement(joist.GetTypeId()) as FamilySymbol;
					if (joistSymbol != null && !joistSymbol.Family.Name.ToLower().Contains("jalnera")) continue;
					if (jHelpers.ContainsKey(joist.Id.IntegerValue))
					{
						if (changeTypes && jHelpers[joist.Id.IntegerValue].TagSymbolId.IntegerValue != fs.Id.IntegerValue)
						{
							var tag = AppMain.Settings.ActiveDoc.GetElement(jHelpers[joist.Id.IntegerValue].TagId) as IndependentTag;
							tag?.ChangeTypeId(fs.Id);
						}
					}
					else
					{
						var locationCurve = joist.Location as LocationCurve;
						// Joists on arcs or other curves get no new tag, because GetTagPoint takes
						// a Line.
						if (!(locationCurve.Curve is Line)) continue;
						var tp = clsGlobals.GetTagPoint(locationCurve.Curve as Line, AppMain.Settings.ActiveDoc.ActiveView.Scale);
						// TM_ADDBY_CATEGORY lets Revit pick the category's tag type, so fs is not
						// passed and the new tag's type may differ from it. false means no leader,
						// and the point comes from the joist line and the view scale.
						AppMain.Settings.ActiveDoc.Create.NewTag(AppMain.Settings.ActiveDoc.ActiveView, joist, false, TagMode.TM_ADDBY_CATEGORY,
							TagOrientation.Horizontal, tp);
					}
				}
			}
			catch
			{
				// ignored
			}
		}
	}

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	[Transaction(TransactionMode.Manual)]
	public class CmdJoistEconomic : IExternalCommand, IExternalCommandAvailability
	{
		/// <summary>
		/// Unlike the tag command, this version check sits inside the try. SetupFromCommand runs
		/// before the pane is shown and UpdatePage after, and both read the Settings just built.
		/// </summary>
		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			try
			{
				if (!commandData.Application.Application.VersionName.Contains("2016"))
				{
					using (var dialog = new TaskDialog("Cannot Continue"))
					{
						dialog.TitleAutoPrefix = false;
						dialog.MainInstruction = "Incompatible Revit Version";
						dialog.MainContent = "This Add-In was built for Revit 2016, please contact Jalnera for assistance...";
						dialog.Show();
					}
					return Result.Cancelled;
				}
			    AppMain.Settings = new clsSettings(commandData);
			    AppMain.DockableJoistEconomic.SetupFromCommand();
			    commandData.Application.GetDockablePane(clsGlobals.DockableIdEconimic).Show();
			    AppMain.DockableJoistEconomic.UpdatePage();
			    if (!string.IsNullOrEmpty(message))
			    {
			        return Result.Failed;
			    }
			    return Result.Succeeded;
			}
			catch (Exception ex)
			{
				message = ex.Message;
				return Result.Failed;
			}
		}

		/// <summary>
		/// Off when no document is open or when the active document is a family document.
		/// </summary>
		public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
		{
			if (applicationData.ActiveUIDocument == null)
			{
				return false;
			}
			return !applicationData.ActiveUIDocument.Document.IsFamilyDocument;
		}
	}

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	[Transaction(TransactionMode.Manual)]
	public class CmdDeck : IExternalCommand, IExternalCommandAvailability
	{
		/// <summary>
		/// Set by GetProfileSymbol when loading the family fails, and passed to Revit by ApplyDeck
		/// as the failure message. It stays empty when only the type duplication fails.
		/// </summary>
		private string _msg = string.Empty;

		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			try
			{
				if (!commandData.Application.Application.VersionName.Contains("2016"))
				{
					using (var dialog = new TaskDialog("Cannot Continue"))
					{
						dialog.TitleAutoPrefix = false;
						dialog.MainInstruction = "Incompatible Revit Version";
						dialog.MainContent = "This Add-In was built for Revit 2016, please contact Jalnera for assistance...";
						dialog.Show();
					}
					return Result.Cancelled;
				}

				AppMain.Settings = new clsSettings(commandData);
				var deck = new clsDeck();
				// Cancelling or closing the window returns Cancelled with no changes.
				using (var frm = new UI.form_Deck(deck))
				{
					if (!frm.ShowDialog().Value)
					{
						return Result.Cancelled;
					}

					return ApplyDeck(frm.ViewModelDeck, frm.RadioButtonDradavan.IsChecked.Value, frm.CheckBoxApplyToFloor.IsChecked.Value,
						frm.FloorType, frm.FloorTypeThickness, frm.FloorTypeName, ref message);
				}
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				message = ex.Message;
				return Result.Failed;
			}
		}

		/// <summary>
		/// What the command does with the choices made in the deck window once it closes with OK. It
		/// is apart from Execute so that it runs without the window, which needs WPF.
		/// </summary>
		internal Result ApplyDeck(ViewModels.clsViewModelDeckConfig viewModelDeck, bool isDradavan, bool applyToFloor,
			FloorType floorType, double floorTypeThickness, string floorTypeName, ref string message)
		{
			// The view model holds the deck edited in the window; its type selection and kind are
			// copied onto it before the profile lookup.
			var deck = viewModelDeck.FenvenorDeck;
			deck.DeckSelection = viewModelDeck.DeckType;
			if (isDradavan)
			{
				deck.Kind = "Dradavan";
			}
			else
			{
				deck.Kind = "Jalnera";
			}
			// Records the kind choice on the shared config object.
			AppMain.Settings.CfgFile.IsDradavan = isDradavan;

			// The profile family name comes from the config by profile type, and the type name is
			// the deck type.
			var profileRevitName = AppMain.Settings.CfgFile.GetDeckProfileRevitName(deck.ProfileType);

			var profileSymbol = GetProfileSymbol(profileRevitName, deck.DeckType);
			if (profileSymbol == null)
			{
				message = _msg;
				return Result.Failed;
			}
			// With a chosen floor type, the profile is added to that type. Otherwise a floor type
			// is created only when both a positive thickness and a name are given; if not, nothing
			// is applied and the command still succeeds. The last argument is false for an
			// existing type and true for a newly created one.
			if (applyToFloor)
			{
				if (floorType != null)
				{
					deck.AddDeckProfile(floorType, profileSymbol, false);
				}
				else if (floorTypeThickness > 0 && !string.IsNullOrEmpty(floorTypeName))
				{
					var fType = deck.CreateFloorType(floorTypeName, floorTypeThickness);
					if (fType != null) deck.AddDeckProfile(fType, profileSymbol, true);
				}
			}
			else
			{
				// Without the floor option, the only change is the loaded or created profile,
				// reported by family and type name.
				using (var dialog = new TaskDialog("Success"))
				{
					dialog.TitleAutoPrefix = false;
					dialog.MainInstruction = "Loaded Profile into Model";
					dialog.MainContent = $"'{profileSymbol.Family.Name}: {profileSymbol.Name}'";
					dialog.Show();
				}
			}
			return Result.Succeeded;
		}

		/// <summary>
		/// Finds a profile type by family and type name, both compared case-insensitively. If no
		/// type of the family is in DeckProfiles, it loads famName.rfa from the Content folder
		/// beside the add-in assembly and refreshes the list. If the wanted type is still missing,
		/// it duplicates a type of that family under typeName in a second transaction. Each failure
		/// returns null, and only load failures set _msg.
		/// </summary>
		private FamilySymbol GetProfileSymbol(string famName, string typeName)
		{
			try
			{
				// FirstOrDefault takes any type of the family, and that type is the one duplicated
				// later.
				var symbol = AppMain.Settings.DeckProfiles.Where(e => e.Family.Name.ToUpper() == famName.ToUpper()).FirstOrDefault();
				if (symbol == null)
				{
					var assemblyDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
					var destPath = assemblyDir + @"\Content\";
					using (var t = new Transaction(AppMain.Settings.ActiveDoc, "Load Profile Family: " + famName))
					{
						// If Start fails, symbol stays null, both lookups find nothing, and the
						// method returns null without setting _msg.
						if (t.Start() == TransactionStatus.Started)
						{
							try
							{
								var filepath = Path.Combine(destPath, famName + ".rfa");
								// Returning here leaves the started transaction uncommitted, so
								// disposing it rolls it back; nothing was changed yet.
								if (!File.Exists(filepath))
								{
									_msg = "Family file not found: " + filepath;
									Logger.WriteLine(string.Format("{0} {1}", clsGlobals.GetCurrentMethod(), _msg), null);
									return null;
								}

								AppMain.Settings.ActiveDoc.LoadFamily(filepath);
								t.Commit();
								// The cached profile list is refreshed only after Commit, so the
								// lookup below can see the new family.
								AppMain.Settings.GetProfiles();
								symbol = AppMain.Settings.DeckProfiles.Where(e => e.Family.Name.ToUpper() == famName.ToUpper())
									.FirstOrDefault();
								if (symbol == null)
								{
									_msg = "Failed to load profile family into model";
									Logger.WriteLine(string.Format("{0} {1}", clsGlobals.GetCurrentMethod(), _msg), null);
									return null;
								}
							}
							catch (Exception e)
							{
								_msg = "Failed to load profile family into model";
								Logger.WriteLine(string.Format("{0} {1}", clsGlobals.GetCurrentMethod(), _msg), e);
								return null;
							}
						}
					}
				}

				var result = AppMain.Settings.DeckProfiles.Where(e => e.Name.ToUpper() == typeName.ToUpper() && e.Family.Name.ToUpper() == famName.ToUpper()).FirstOrDefault();
				if (result != null)
				{
					return result;
				}

				using (var t = new Transaction(AppMain.Settings.ActiveDoc, "Create Deck Profile Type: " + typeName))
				{
					if (t.Start() == TransactionStatus.Started)
					{
						try
						{
							if (symbol != null)
							{
								// The type that Duplicate returns is not used; the refresh and the
								// name lookup below find it instead.
								symbol.Duplicate(typeName);
								t.Commit();
								AppMain.Settings.GetProfiles();
								result = AppMain.Settings.DeckProfiles.Where(e => e.Name.ToUpper() == typeName.ToUpper() && e.Family.Name.ToUpper() == famName.ToUpper())
									.FirstOrDefault();
								if (result != null)
								{
									return result;
								}
							}
						}
						catch (Exception e)
						{
							// Logged only; null is returned with _msg unchanged.
							Logger.WriteLine(string.Format("{0} Deck Profile Type", clsGlobals.GetCurrentMethod()), e);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
			return null;
		}

		public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
		{
			if (applicationData.ActiveUIDocument == null)
			{
				return false;
			}
			return !applicationData.ActiveUIDocument.Document.IsFamilyDocument;
		}
	}

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	[Transaction(TransactionMode.Manual)]
	public class CmdJoistInsert : IExternalCommand
	{
		private clsJoistManager _joistManager;

		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			try
			{
				if (!commandData.Application.Application.VersionName.Contains("2016"))
				{
					using (var dialog = new TaskDialog("Cannot Continue"))
					{
						dialog.TitleAutoPrefix = false;
						dialog.MainInstruction = "Incompatible Revit Version";
						dialog.MainContent = "This Add-In was built for Revit 2016, please contact Jalnera for assistance...";
						dialog.Show();
					}
					return Result.Cancelled;
				}

				AppMain.Settings = new clsSettings(commandData);
				// Loaded right after Settings is rebuilt, because the joist settings are stored on
				// that object.
				GetPreviousUsageConfiguration();
				// The selected Jalnera joists are the ones the dialog offers to update.
				_joistManager = new clsJoistManager(AppMain.Settings.JoistsSelected.Select(fi => new clsJoist(fi))
					.Where(j => j.JoistKind == "Yes").ToList());
				// ShowForm returns error text, which is empty on success.
				message = _joistManager.ShowForm();
				return string.IsNullOrEmpty(message) ? Result.Succeeded : Result.Failed;
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				message = ex.Message;
				return Result.Failed;
			}
		}

		/// <summary>
		/// Starts from defaults, so a missing or unreadable file, or one that fails to parse,
		/// leaves the defaults in place.
		/// </summary>
		private void GetPreviousUsageConfiguration()
		{
			AppMain.Settings.JoistSettings = new clsJoistSettings();
			try
			{
				// Read from the saved-settings folder under a fixed file name.
				var sp = Path.Combine(AppMain.Settings.SavedSettingsPath, "FenvenorJoistSettings.json");
				if (File.Exists(sp))
				{
					var txt = File.ReadAllText(sp);
					AppMain.Settings.JoistSettings = Newtonsoft.Json.JsonConvert.DeserializeObject<clsJoistSettings>(txt);
				}
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
			}
		}
	}

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	public class CmdQuoteReport : IExternalCommand, IExternalCommandAvailability
	{
		private clsBimLibrary _bimLibrary;

		/// <summary>
		/// Cancelling either dialog returns Succeeded without writing anything. Only an exception
		/// inside the try gives Failed, and then no message is set.
		/// </summary>
		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			if (!commandData.Application.Application.VersionName.Contains("2016"))
			{
				using (var dialog = new TaskDialog("Cannot Continue"))
				{
					dialog.TitleAutoPrefix = false;
					dialog.MainInstruction = "Incompatible Revit Version";
					dialog.MainContent = "This Add-In was built for Revit 2016, please contact Jalnera for assistance...";
					dialog.Show();
				}
				return Result.Cancelled;
			}

			AppMain.Settings = new clsSettings(commandData);
			try
			{
				// Defaults to Output.xml, which is used if building the name from the document
				// path throws.
				var fileName = Path.Combine("", "Output.xml");
				try
				{
					// For example, Tower.rvt gives Tower.xml. The replacement is case-sensitive,
					// so Tower.RVT stays Tower.RVT.
					fileName = Path.GetFileName(AppMain.Settings.ActiveDoc.PathName.Replace(".rvt", ".xml"));
				}
				catch
				{
					// ignored
				}

				var jobForm = new UI.WinJobInfo {WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen};
				var result = jobForm.ShowDialog();
				if (result == null || !result.Value)
				{
					return Result.Succeeded;
				}

				using (var fd = new System.Windows.Forms.SaveFileDialog())
				{
					fd.Filter = @"XML files (*.xml)|*.xml";
					fd.FilterIndex = 1;
					fd.RestoreDirectory = true;
					fd.FileName = fileName;
					fd.InitialDirectory = Path.GetDirectoryName(AppMain.Settings.ActiveDoc.PathName);
					if (fd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					{
						return Result.Succeeded;
					}

					// Uses the job information entered in the job window, which closed with OK.
					SaveQuoteReport(jobForm.info, fd.FileName);
				}

				// The log records the suggested file name, not the path chosen in the dialog.
				var obj = new
				{
					Filename = fileName
				};
				RestSharpClient.SendLogAsync("info", "Quote Report", obj.ToString());
				return Result.Succeeded;
			}
			catch
			{
				// ignored
			}

			return Result.Failed;
		}

		/// <summary>
		/// What the command does once both dialogs have closed with OK: the report of the active
		/// document, with the job information entered, written to the path chosen. It is apart from
		/// Execute so that it runs without WinJobInfo, which needs WPF.
		/// </summary>
		internal void SaveQuoteReport(clsJobInfo info, string path)
		{
			// Job information is added first; then joists, beams, decks, columns and walls are
			// processed, in that order, before the report is saved to path.
			_bimLibrary = new clsBimLibrary(Path.GetFileName(AppMain.Settings.ActiveDoc.PathName), "", Guid.NewGuid());
			_bimLibrary.AddJoistInfo(info);
			_bimLibrary.ProcessJoists();
			_bimLibrary.ProcessBeams();
			_bimLibrary.ProcessDecks();
			_bimLibrary.ProcessColumns();
			_bimLibrary.ProcessWalls();
			_bimLibrary.SaveReport(false, path);
		}

		/// <summary>
		/// Also needs a saved document, since the report name and the starting folder come from its
		/// path.
		/// </summary>
		public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
		{
			if (applicationData.ActiveUIDocument == null)
			{
				return false;
			}
			if (applicationData.ActiveUIDocument.Document.IsFamilyDocument)
			{
				return false;
			}
			return !string.IsNullOrEmpty(applicationData.ActiveUIDocument.Document.PathName);
		}
	}

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class AvailViews : IExternalCommandAvailability
	{
		/// <summary>
		/// On only in floor, ceiling or engineering plan views of a project document.
		/// </summary>
		public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
		{
			if (applicationData.ActiveUIDocument == null)
			{
				return false;
			}
			if (applicationData.ActiveUIDocument.Document.IsFamilyDocument)
			{
				return false;
			}
			var v = applicationData.ActiveUIDocument.Document.ActiveView;
			return v.ViewType == ViewType.FloorPlan || v.ViewType == ViewType.CeilingPlan ||
				   v.ViewType == ViewType.EngineeringPlan;
		}
	}

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class AvailViews3D : IExternalCommandAvailability
	{
		/// <summary>
		/// The same as AvailViews, with 3D views allowed too.
		/// </summary>
		public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
		{
			if (applicationData.ActiveUIDocument == null)
			{
				return false;
			}
			if (applicationData.ActiveUIDocument.Document.IsFamilyDocument)
			{
				return false;
			}
			var v = applicationData.ActiveUIDocument.Document.ActiveView;
			return v.ViewType == ViewType.FloorPlan || v.ViewType == ViewType.CeilingPlan ||
				   v.ViewType == ViewType.EngineeringPlan || v.ViewType == ViewType.ThreeD;
		}
	}
}
