namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a parameterless void callback type that any no-argument void method matches.
    /// </summary>
    public delegate void Notes_ClosedScreen_Delegate();
}
