using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JoistPlacement.Data;
using JoistPlacement.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace JoistPlacement.Entry
{
	/// <summary>
	/// The "Joist Loading" button: copies the Jalnera load-diagram schedules into the active model,
	/// which CmdDynamicLoadDiagram needs before it draws a load diagram.
	/// </summary>
	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	[Transaction(TransactionMode.Manual)]
	public class CmdJoistLoading : IExternalCommand
	{
		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			try
			{
				AppMain.Settings = new clsSettings(commandData);
				new JoistLoadSchedules(AppMain.Settings.UiDoc);
				return Result.Succeeded;
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				message = ex.Message;
				return Result.Failed;
			}
		}
	}

	/// <summary>
	/// The "Jalnera Joists" button: WinInsertJoist places new Jalnera joists or, with Jalnera joists
	/// selected, updates those.
	/// </summary>
	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	[Transaction(TransactionMode.Manual)]
	public class CmdJalneraJoists : IExternalCommand
	{
		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			try
			{
				AppMain.Settings = new clsSettings(commandData);
				// Only selected joists of a Jalnera family are edited. With none, the window places
				// new joists.
				var edits = AppMain.Settings.JoistsSelected.Where(j => j.Symbol.Family.Name.ToLower().Contains("jalnera")).ToList();
				if (!ShowWindow(edits, out var joist, out var system))
				{
					return Result.Cancelled;
				}
				PlaceOrUpdate(joist, edits, system);
				return Result.Succeeded;
			}
			catch (Exception ex)
			{
				Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
				message = ex.Message;
				return Result.Failed;
			}
		}

		/// <summary>
		/// True when the window closed through its Place/Update button; it then hands on its joist
		/// and its "Joist system" box. Kept apart from Execute, so that without WPF the command
		/// stops here with the load error as its message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool ShowWindow(List<FamilyInstance> edits, out clsJalneraJoist joist, out bool system)
		{
			var win = new UI.WinInsertJoist(edits);
			var ok = win.ShowDialog() == true;
			joist = win._joist;
			system = win.CheckBox_JoistSystem.IsChecked == true;
			return ok;
		}

		/// <summary>
		/// What the command does after the window. Edited joists (the joist's joistInstances) take
		/// its type and parameters. Otherwise new joists are placed; as a joist system they then
		/// all take the seat rotation of the first and their ends move onto their supports, in one
		/// transaction.
		/// </summary>
		internal static void PlaceOrUpdate(clsJalneraJoist joist, List<FamilyInstance> edits, bool system)
		{
			if (edits.Count > 0)
			{
				joist.UpdateJoists();
				return;
			}

			joist.PlaceJoist();
			if (!system || joist.NewJoistIds.Count == 0)
			{
				return;
			}
			using (var t = new Transaction(AppMain.Settings.ActiveDoc, "Jalnera Joist System"))
			{
				if (t.Start() == TransactionStatus.Started)
				{
					joist.SetSystemInstParams(joist.NewJoistIds);
					t.Commit();
				}
			}
		}
	}
}
