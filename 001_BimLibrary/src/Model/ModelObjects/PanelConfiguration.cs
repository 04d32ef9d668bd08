namespace BimLibrary.Model.ModelObjects
{
    /// <summary>
    /// The outcome of Joist.CreateJoistWebConfiguration: Error is None for an accepted
    /// configuration, and otherwise says why none fits, with ErrorText for the user.
    /// </summary>
    public class PanelConfiguration
    {
        /// <summary>
        /// An accepted configuration: Error None and no text.
        /// </summary>
        internal PanelConfiguration() { }

        internal PanelConfiguration(ConfigError error, string errorText)
        {
            Error = error;
            ErrorText = errorText;
        }

        public ConfigError Error { get; private set; }
        public string ErrorText { get; private set; }

        public enum ConfigError
        {
            None,
            /// <summary>The designation does not start with a depth and series letters.</summary>
            UnknownDesignation,
            /// <summary>No configuration covers the series at that depth.</summary>
            NoConfiguration,
            /// <summary>The span is outside the series' span limits for that depth.</summary>
            SpanOutOfRange,
            /// <summary>No girder configuration allows that many panels with that load.</summary>
            PanelsOutOfRange,
            /// <summary>The configuration's top chord is missing from the member sizes or the steel inventory.</summary>
            NoTopChord,
        }
    }
}
