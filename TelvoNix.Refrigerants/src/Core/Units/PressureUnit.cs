namespace RALNEZOInstaller.Core.Units
{
    /// <summary>
    /// Absolute pressure units.
    /// </summary>
    public enum PressureUnit
    {
        Bar,
        KPa,
        MPa,
        Psi
    }
}
