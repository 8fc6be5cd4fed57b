namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a parameterless void callback type that any no-argument void method fits.
    /// </summary>
    public delegate void dlgUpdateTimerValue();
}
