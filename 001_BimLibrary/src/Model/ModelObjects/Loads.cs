namespace BimLibrary.Model.ModelObjects
{
    /// <summary>
    /// A named load as the user entered it; the value is kept as text.
    /// </summary>
    public class Loads
    {
        internal Loads() { }

        public Loads(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// True when no value was entered.
        /// </summary>
        public bool IsEmptyLoad { get { return string.IsNullOrWhiteSpace(Value); } }
    }
}
