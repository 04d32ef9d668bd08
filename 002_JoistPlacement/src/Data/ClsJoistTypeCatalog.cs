/*
 * Loads joist type catalogs from comma-separated text files and keeps each one as a list of rows,
 * where each row is the list of that line's fields. The constructor calls ParseTypes once per
 * catalog file name. Each file is read from one fixed folder under the current user's roaming
 * application data, and its first line is skipped as a header. AllTypes then gathers the same list
 * instances in a fixed order, so callers can walk every catalog in one loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using JoistPlacement.Utility;

namespace JoistPlacement.Data
{
    class clsJoistTypeCatalog
    {
        /// <summary>
        /// Every catalog file name below is combined with this folder. It resolves under the
        /// current user's roaming application data, so the files are looked up per user.
        /// </summary>
        private string _typecatdir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Autodesk", "Revit", "Addins", "2017", "Jalnera.bundle", "Content", "Types");
        private string _arch = @"Jalnera Arch.txt";
        private string _bow = @"Jalnera Bow String.txt";
        private string _double = @"Jalnera Double Pitch.txt";
        private string _girder = @"Jalnera Joist Girder.txt";
        private string _KS25 = @"Jalnera KS_2_5.txt";
        private string _KS = @"Jalnera K.txt";
        private string _KCS = @"Jalnera KCS.txt";
        private string _LH = @"Jalnera LH.txt";
        private string _DLH = @"Jalnera DLH.txt";
        private string _E = @"Jalnera E.txt";
        private string _CJ = @"Jalnera CJ.txt";
        private string _multi = @"Jalnera Multi Pitch.txt";
        private string _scissor = @"Jalnera Scissor.txt";
        private string _spbc = @"Jalnera Single Pitch BC Bearing.txt";
        private string _sp = @"Jalnera Single Pitch.txt";

        /// <summary>
        /// Each list has one entry per data line of its file, and each entry holds that line's
        /// fields in file order. Fields are neither trimmed nor converted, so "a, b" yields "a" and
        /// " b".
        /// </summary>
        public List<List<string>> ArchTypes;
        public List<List<string>> BowstringTypes;
        public List<List<string>> DoublePitchTypes;
        public List<List<string>> GirderTypes;
        public List<List<string>> KS25Types;
        public List<List<string>> KSTypes;
        public List<List<string>> KCSTypes;
        public List<List<string>> LHTypes;
        public List<List<string>> DLHTypes;
        public List<List<string>> ETypes;
        public List<List<string>> CJTypes;
        public List<List<string>> MultiPitchTypes;
        public List<List<string>> ScissorTypes;
        public List<List<string>> SinglePitchBCTypes;
        public List<List<string>> SinglePitchTypes;
        public List<List<List<string>>> AllTypes;

        /// <summary>
        /// A missing folder or file makes the StreamReader in ParseTypes throw out of this
        /// constructor, so no partly built catalog is returned.
        /// </summary>
        public clsJoistTypeCatalog()
        {
            ArchTypes = ParseTypes(_arch);
            BowstringTypes = ParseTypes(_bow);
            DoublePitchTypes = ParseTypes(_double);
            GirderTypes = ParseTypes(_girder);
            KSTypes = ParseTypes(_KS);
            KS25Types = ParseTypes(_KS25);
            KCSTypes = ParseTypes(_KCS);
            LHTypes = ParseTypes(_LH);
            DLHTypes = ParseTypes(_DLH);
            ETypes = ParseTypes(_E);
            CJTypes = ParseTypes(_CJ);
            MultiPitchTypes = ParseTypes(_multi);
            ScissorTypes = ParseTypes(_scissor);
            SinglePitchBCTypes = ParseTypes(_spbc);
            SinglePitchTypes = ParseTypes(_sp);

            // The outer list holds references to the lists above, not copies. Index positions
            // follow the Add order, not the field order: index 4 is KS, 5 is KCS and 6 is KS25,
            // and the last two are SinglePitch then SinglePitchBC.
            AllTypes = new List<List<List<String>>>();

            AllTypes.Add(ArchTypes);
            AllTypes.Add(BowstringTypes);
            AllTypes.Add(DoublePitchTypes);
            AllTypes.Add(GirderTypes);
            AllTypes.Add(KSTypes);
            AllTypes.Add(KCSTypes);
            AllTypes.Add(KS25Types);
            AllTypes.Add(LHTypes);
            AllTypes.Add(DLHTypes);
            AllTypes.Add(ETypes);
            AllTypes.Add(CJTypes);
            AllTypes.Add(MultiPitchTypes);
            AllTypes.Add(ScissorTypes);
            AllTypes.Add(SinglePitchTypes);
            AllTypes.Add(SinglePitchBCTypes);
        }

        /// <summary>
        /// A file with only a header, or an empty file, yields an empty list, because the header
        /// ReadLine and the loop both see null at end of file.
        /// </summary>
        private List<List<string>> ParseTypes(string typecatalog)
        {
            var sr = new StreamReader(Path.Combine(_typecatdir, typecatalog));
            //read in the header line
            sr.ReadLine();

            var types = new List<List<string>>();
            string line;
            // Splitting is on bare commas with no quote handling, so a field that contains a comma
            // becomes two entries, and a blank line becomes one entry holding a single empty
            // string.
            while ((line = sr.ReadLine()) != null)
            {
                //split the line
                var l = line.Split(',');
                //add each string entry to the first pass
                types.Add(l.ToList());
            }

            sr.Close();

            return types;
        }
    }
}
