using System.Collections.Generic;

namespace JoistPlacement.ViewModels
{
    /// <summary>
    /// The root of joists.json and the insert window's DataContext.
    /// </summary>
    public class JalneraJoists : clsViewModel
    {
        private JoistInstParams _joistInstParams = new JoistInstParams();

        public List<JoistSeries> joists { get; set; }

        /// <summary>
        /// Never null after loading, since joists.json may leave it out. Editing replaces it with
        /// the first edited joist's params, so the window's bindings are told.
        /// </summary>
        public JoistInstParams joistInstParams
        {
            get { return _joistInstParams; }
            set { SetProperty(ref _joistInstParams, value); }
        }
    }
}
