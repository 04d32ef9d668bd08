using System.Collections.Generic;

namespace JoistPlacement.ViewModels
{
    /// <summary>
    /// One entry of joists.json's "joists" list. The lower-case names are the JSON keys.
    /// </summary>
    public class JoistSeries
    {
        /// <summary>
        /// The Revit family name, which also names the series' type catalog (Content\Types).
        /// </summary>
        public string family { get; set; }
        public string displayname { get; set; }
        public string code { get; set; }
        public bool isspecial { get; set; }

        /// <summary>
        /// One dictionary per catalog row, keyed by column name with "Name" first. It is filled
        /// from the type catalog after loading, so joists.json may leave it out.
        /// </summary>
        public List<Dictionary<string, string>> profiles { get; set; }

        public JoistInstParams instparam { get; set; } = new JoistInstParams();
    }
}
