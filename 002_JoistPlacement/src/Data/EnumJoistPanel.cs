namespace JoistPlacement.Data
{
    /// <summary>
    /// How a joist's panels are modelled. form_Joist switches on Precon, ConceptualPanel and
    /// Conceptual as separate cases. The forms set Precon for the "Preconfigured" choice, and
    /// clsJoistManager loads the "PC_" symbol for it under its other name, PreconfiguredPanel;
    /// clsJoist reads a "PC_" type back as ConceptualPanel.
    /// </summary>
    public enum EnumJoistPanel
    {
        Conceptual,
        ConceptualPanel,
        Precon,
        PreconfiguredPanel = Precon,
        Flat
    }
}
