namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a void callback type that passes a single boolean flag.
    /// </summary>
    public delegate void GeneralDelegate_Boolean(bool b);
}
