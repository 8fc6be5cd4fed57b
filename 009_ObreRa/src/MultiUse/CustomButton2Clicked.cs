namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a parameterless void callback type; any no-argument void method matches.
    /// </summary>
    public delegate void CustomButton2Clicked();
}
