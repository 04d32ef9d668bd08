using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using JoistPlacement.Data;
using JoistPlacement.Entry;

namespace JoistPlacement.ViewModels
{
    /// <summary>
    /// View model of the deck profiler. Its lists come from the Jalnera or the Dradavan deck
    /// sections of JoistPlacement.config, and every choice is written straight into the clsDeck it
    /// was given, which CmdDeck reads after the dialog closes.
    /// </summary>
    public class clsViewModelDeckConfig : clsViewModel
    {
        #region Fields
        private readonly bool _isDradavan;
        private string _deckType;
        private ObservableCollection<string> _deckProfiles;
        private string _thickness = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Starts from the first deck type and its first profile, as the dialog shows them.
        /// </summary>
        public clsViewModelDeckConfig(clsDeck deck, bool isDradavan)
        {
            FenvenorDeck = deck;
            _isDradavan = isDradavan;
            // Every deck getter of clsConfig reads this flag, so it is set before any list is read.
            AppMain.Settings.CfgFile.IsDradavan = isDradavan;
            DeckTypes = new ObservableCollection<string>(AppMain.Settings.CfgFile.GetDeckTypes());
            DeckType = DeckTypes.FirstOrDefault();
            DeckProfiles = new ObservableCollection<string>(AppMain.Settings.CfgFile.GetDeckProfilesByType(DeckType));
            GetOptions(isDradavan);
        }
        #endregion

        #region Properties
        public clsDeck FenvenorDeck { get; }

        public ObservableCollection<string> DeckTypes { get; }

        /// <summary>
        /// The chosen deck type; CmdDeck stores it as the deck's DeckSelection.
        /// </summary>
        public string DeckType
        {
            get => _deckType;
            set => SetProperty(ref _deckType, value);
        }

        /// <summary>
        /// The profiles of the chosen deck type. A new list also chooses its first profile.
        /// </summary>
        public ObservableCollection<string> DeckProfiles
        {
            get => _deckProfiles;
            set
            {
                SetProperty(ref _deckProfiles, value);
                ProfileType = value?.FirstOrDefault();
            }
        }

        public string ProfileType
        {
            get => FenvenorDeck.ProfileType;
            set { FenvenorDeck.ProfileType = value; Choose(nameof(ProfileType)); }
        }

        public List<string> GaugeTypes { get; private set; } = new List<string>();

        public List<string> GalvanizedTypes { get; private set; } = new List<string>();

        public List<string> PrimerTopTypes { get; private set; } = new List<string>();

        public List<string> PrimerBottomTypes { get; private set; } = new List<string>();

        public string Gauge
        {
            get => FenvenorDeck.Gauge;
            set { FenvenorDeck.Gauge = value; Choose(nameof(Gauge)); }
        }

        public string Galvanizing
        {
            get => FenvenorDeck.Galvanizing;
            set { FenvenorDeck.Galvanizing = value; Choose(nameof(Galvanizing)); }
        }

        public string PrimerTop
        {
            get => FenvenorDeck.PrimerTop;
            set { FenvenorDeck.PrimerTop = value; Choose(nameof(PrimerTop)); }
        }

        public string PrimerBottom
        {
            get => FenvenorDeck.PrimerBottom;
            set { FenvenorDeck.PrimerBottom = value; Choose(nameof(PrimerBottom)); }
        }

        /// <summary>
        /// The name of the profile type to find or create: the profile followed by the chosen
        /// options, e.g. "1.5B 20 G60". Empty while no profile is chosen.
        /// </summary>
        public string DisplayNewProfileName => string.IsNullOrEmpty(ProfileType)
            ? string.Empty
            : string.Join(" ", new[] { ProfileType, Gauge, Galvanizing, PrimerTop, PrimerBottom }.Where(v => !string.IsNullOrEmpty(v)));

        /// <summary>
        /// Default name of a new floor type: the deck kind and the profile type name.
        /// </summary>
        public string NewTypeName => $"{(_isDradavan ? "Dradavan" : "Jalnera")} {DisplayNewProfileName}";

        public string Thickness
        {
            get => _thickness;
            set => SetProperty(ref _thickness, value);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the option lists of the chosen profile and chooses the first of each, as the dialog
        /// does when the profile changes.
        /// </summary>
        public void GetOptions(bool isDradavan)
        {
            var cfg = AppMain.Settings.CfgFile;
            cfg.IsDradavan = isDradavan;
            GaugeTypes = cfg.GetGaugeTypes(ProfileType);
            GalvanizedTypes = cfg.GetGalvanizedTypes(ProfileType);
            PrimerTopTypes = cfg.GetPrimerTopTypes(ProfileType);
            PrimerBottomTypes = cfg.GetPrimerBottomTypes(ProfileType);
            OnPropertyChanged(nameof(GaugeTypes));
            OnPropertyChanged(nameof(GalvanizedTypes));
            OnPropertyChanged(nameof(PrimerTopTypes));
            OnPropertyChanged(nameof(PrimerBottomTypes));
            Gauge = GaugeTypes.FirstOrDefault();
            Galvanizing = GalvanizedTypes.FirstOrDefault();
            PrimerTop = PrimerTopTypes.FirstOrDefault();
            PrimerBottom = PrimerBottomTypes.FirstOrDefault();
        }

        /// <summary>
        /// After any choice the deck's type name follows the new profile type name.
        /// </summary>
        private void Choose(string propertyName)
        {
            FenvenorDeck.DeckType = DisplayNewProfileName;
            OnPropertyChanged(propertyName);
        }
        #endregion
    }
}
