/*
 * Builds a designation string for this result row from its depth, series, spaces, loads, load type
 * and special text, then caches it. Assigning any value clears the cache.
 */
using System;
using System.Data.Linq.Mapping;

namespace BimLibrary.OE2DB
{
    public partial class spBIMSelectGirderMarksResult
        : IDbMark
    {
        private string _designation;

        public string Designation
        {
            get
            {
                if (_designation == null)
                {
                    // For example, Depth 24.5, Series "G ", JoistSpaces 6, Total 10, Live 6, not
                    // factored and no special text give "24.5G6N10/6K". A Depth of 0 formats as
                    // empty.
                    string depth = Depth.ToString("###.###"),
                        series = Series.Trim(),
                        spaces = (JoistSpaces != null ? JoistSpaces.Value.ToString() : "0") + 'N',
                        loads = (Total != null ? Total.Value.ToString() : string.Empty) +
                            (Live != null ? '/' + Live.Value.ToString() : string.Empty),
                        loadType = IsFactored ? "F" : "K",
                        special = (SpecialString ?? string.Empty).Trim();

                    _designation = depth + series + spaces + loads + loadType + special;
                }

                return _designation;
            }
            set
            {
                // The assigned value is ignored. Clearing the cache is the only way to rebuild
                // after the source properties change.
                _designation = null;
            }
        }
    }
}
