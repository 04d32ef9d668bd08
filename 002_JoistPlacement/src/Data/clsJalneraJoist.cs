/*
 * Places new joists or retypes existing ones through clsJoistOperations, then numbers their marks
 * and can tag them. After construction, the caller sets joistsInstParam, and also joistInstances
 * before calling UpdateJoists. PlaceJoist and UpdateJoists resolve a family symbol into _fs,
 * collect the affected ids in _newJoistIds, apply instance parameters and run a clsBimLibrary
 * pass, whose SetJoistsMarks runs in its own transaction. SetSystemInstParams does the same for
 * given ids inside a transaction the caller already holds, using a SubTransaction. Two
 * unit-conversion extension methods follow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using JoistPlacement.ViewModels;

namespace JoistPlacement.Data
{
    public class clsJalneraJoist
    {
        /// <summary>
        /// Set by the caller before UpdateJoists, which swaps the type of each instance in this
        /// list.
        /// </summary>
        public List<FamilyInstance> joistInstances;

        /// <summary>
        /// Per-joist values passed to SetJoistsInstParams. PlaceJoist and SetSystemInstParams
        /// rebuild this list with joistsInstParam repeated once per id, while UpdateJoists uses it
        /// as the caller left it.
        /// </summary>
        public List<JoistInstParams> joistsInstParams;

        public JoistInstParams joistsInstParam;

        private FamilySymbol _fs;

        private clsBimLibrary _bimLibrary;

        private List<ElementId> _newJoistIds;

        private readonly bool _doTag;

        private readonly bool _doDepth;

        private readonly clsJoistOperations _joistops;

        public string FamilyName { get; set; }

        public string DesignationName { get; set; }

        /// <summary>
        /// The joists the last PlaceJoist placed or UpdateJoists swapped.
        /// </summary>
        public List<ElementId> NewJoistIds => _newJoistIds;

        /// <summary>
        /// Never null after construction, since a null argument becomes an empty dictionary.
        /// </summary>
        private Dictionary<string, string> JoistTypeParams { get; }

        public clsJalneraJoist(string family, string designation, Dictionary<string, string> joistTypeParams, bool tag, bool depth)
        {
            FamilyName = family;
            DesignationName = designation;
            JoistTypeParams = joistTypeParams ?? new Dictionary<string, string>();
            _doTag = tag;
            _doDepth = depth;
            _newJoistIds = new List<ElementId>();

            // Initialize operations object
            _joistops = new clsJoistOperations(AppMain.Settings.ActiveDoc, AppMain.Settings.App, AppMain.Settings.UiDoc);
        }

        public void PlaceJoist()
        {
            // Try to load from Content Library
            _fs = _joistops.LoadBaseFamily(FamilyName);

            // Find the desired type from loaded family
            _fs = _joistops.GetFamilyType(FamilyName, DesignationName, JoistTypeParams);
            if (_fs == null)
            {
                // Nothing is inserted, and NewJoistIds keeps its earlier contents.
                return;
            }

            // Insert main framing
            _newJoistIds = _joistops.InsertJoist(_fs);
            
            // Apply instance parameters
            joistsInstParams = _newJoistIds.Select(newJoistId => joistsInstParam).ToList();
            // Every new joist gets the same joistsInstParam object.
            _joistops.SetJoistsInstParams(_newJoistIds, joistsInstParams, _doDepth, true);

            // Attach library connection
            _bimLibrary = new clsBimLibrary(Path.GetFileName(AppMain.Settings.ActiveDoc.PathName), "", Guid.NewGuid());
            _bimLibrary.ProcessJoists();

            // Update Mark values
            using (var tx = new Transaction(AppMain.Settings.ActiveDoc))
            {
                // If the transaction cannot start, the marks are skipped. A failure while
                // numbering is swallowed, and the disposed transaction rolls back only the marks.
                if (tx.Start("Jalnera Joist Mark Numbering") == TransactionStatus.Started)
                {
                    try
                    {
                        _bimLibrary.SetJoistsMarks();
                        tx.Commit();
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }

            // Tag new joists
            if (_doTag)
            {
                _joistops.TagJoists(_newJoistIds);
            }
        }

        public void UpdateJoists()
        {
            // Try to load from Content Library
            _fs = _joistops.LoadBaseFamily(FamilyName);
            // Unlike in PlaceJoist, a failed family load stops the update before any swap.
            if (_fs == null)
            {
                return;
            }

            // Convert any "multiple value" parameters into singles
            if (joistsInstParam != null)
            {
                // The multi-valued entries in joistsInstParams are turned into single values only
                // when a shared joistsInstParam is set.
                _joistops.FixMultipleValuesUpdateParams(joistsInstParam, joistsInstParams);
            }

            // Find the desired type from loaded family
            var newFs = _joistops.GetFamilyType(FamilyName, DesignationName, JoistTypeParams);
            if (newFs != null)
            {
                // When the type lookup fails, the symbol from LoadBaseFamily is used for the swap.
                _fs = newFs;
            }

            // List for collecting new ElementIds
            _newJoistIds = new List<ElementId>();

            // Replace existing Joists with what was picked from the library
            foreach (var fi in joistInstances)
            {
                
                // Instances that cannot take the new type are left unchanged and are not added to
                // _newJoistIds, so parameters and tags reach only the swapped joists.
                if (fi.CanHaveTypeAssigned() && fi.IsValidType(_fs.Id))
                {
                    // Each swap commits in its own transaction, so earlier swaps stay in place if
                    // a later one throws.
                    using (var tx = new Transaction(AppMain.Settings.ActiveDoc, "Swap joists"))
                    {
                        tx.Start();
                        fi.ChangeTypeId(_fs.Id);
                        tx.Commit();
                    }
                    _newJoistIds.Add(fi.Id);
                }
            }
            
            // Apply instance parameters            
            _joistops.SetJoistsInstParams(_newJoistIds, joistsInstParams, _doDepth, true);

            // Attach library connection
            _bimLibrary = new clsBimLibrary(Path.GetFileName(AppMain.Settings.ActiveDoc.PathName), "", Guid.NewGuid());
            _bimLibrary.ProcessJoists();

            // Update Mark values
            using (var tx = new Transaction(AppMain.Settings.ActiveDoc))
            {
                if (tx.Start("Update beam marks") == TransactionStatus.Started)
                {
                    try
                    {
                        _bimLibrary.SetJoistsMarks();
                        tx.Commit();
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }

            // Tag new joists
            if (_doTag)
            {
                _joistops.TagJoists(_newJoistIds);
            }
        }

        /// <summary>
        /// Returns null when the designation is not found, and the result also replaces _fs.
        /// </summary>
        public FamilySymbol GetFamilySymbol()
        {
            // Try to load from Content Library
            _fs = _joistops.LoadBaseFamily(FamilyName);

            // Find the desired type from loaded family
            _fs = _joistops.GetFamilyType(FamilyName, DesignationName, JoistTypeParams);

            return _fs;
        }

        /// <summary>
        /// Relies on a SubTransaction and the NoTrans helper, so the caller's transaction must
        /// already be open on the active document.
        /// </summary>
        public void SetSystemInstParams(List<ElementId> eids)
        {
            // Default bar joist family type (for tagging)
            var defaultTagTypeId = AppMain.Settings.ActiveDoc.GetDefaultFamilyTypeId(new ElementId(BuiltInCategory.OST_StructuralFramingTags));
            var parentType = AppMain.Settings.ActiveDoc.GetElement(defaultTagTypeId);

            // Evaluate the first selected FamilyInstance just once for calculation
            var firstEid = eids.First();
            // The seat rotation is computed from the first id alone. eids must not be empty,
            // because First throws on an empty list.
            var fi = AppMain.Settings.ActiveDoc.GetElement(firstEid) as FamilyInstance;
            var seatRotation = _joistops.CalcSeatRotation(fi);

            // Apply rotation to selected seats
            foreach (var eid in eids)
            {
                var seat = AppMain.Settings.ActiveDoc.GetElement(eid) as FamilyInstance;
                // The same rotation goes to every id, the first one included.
                _joistops.SetSeatRotation(seat, seatRotation, true);
            }

            // Apply instance parameters            
            joistsInstParams = eids.Select(x => joistsInstParam).ToList();
            _joistops.SetJoistsInstParamsNoTrans(eids, joistsInstParams, false);
            
            _bimLibrary = new clsBimLibrary(Path.GetFileName(AppMain.Settings.ActiveDoc.PathName), "", Guid.NewGuid());
            _bimLibrary.ProcessJoists();

            // Update Mark values
            using (var st = new SubTransaction(AppMain.Settings.ActiveDoc))
            {
                // The sub-transaction lets a failed numbering roll back without ending the
                // caller's transaction.
                st.Start();

                try
                {
                    _bimLibrary.SetJoistsMarks();
                    st.Commit();
                }
                catch
                {
                    // ignored
                }
            }

            // Tag new joists
            if (_doTag)
            {
                // The tags use the document's default structural framing tag type, read at the
                // start.
                _joistops.TagJoistsSub(eids, defaultTagTypeId);
            }
        }
    }

    public static class ExtensionMethods
    {
        public static double ToKips(this double newton)
        {
            // Divides by 4448.2216152605, the newtons in a kip, and multiplies by 0.3048, the
            // metres in a foot, so a value per metre becomes kips per foot; for example, 14593.9
            // gives about 1.0.
            return newton / 4448.2216152605 * 0.3048;
        }

        public static double ToLibs(this double newton)
        {
            // The same conversion times 1000, giving pounds per foot; for example, 14593.9 gives
            // about 1000.
            return (newton / 4448.2216152605) * 0.3048 * 1000;
        }
    }
}
