namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a parameterless void callback type that gives handlers no arguments.
    /// </summary>
    public delegate void NewItem();
}
