namespace JoistPlacement.Data
{
    /// <summary>
    /// How a joist's panels are modelled. The five members are distinct values: form_Joist
    /// switches on Precon, ConceptualPanel and Conceptual as separate cases. The forms set Precon
    /// for the "Preconfigured" choice, while clsJoistManager loads the "PC_" symbol only for
    /// PreconfiguredPanel, and clsJoist reads a "PC_" type back as ConceptualPanel; the members
    /// are kept apart as the code uses them, not aliased.
    /// </summary>
    public enum EnumJoistPanel
    {
        Conceptual,
        ConceptualPanel,
        Precon,
        PreconfiguredPanel,
        Flat
    }
}
