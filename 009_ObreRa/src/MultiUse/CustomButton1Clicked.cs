namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a parameterless void callback type, so handlers receive no data.
    /// </summary>
    public delegate void CustomButton1Clicked();
}
