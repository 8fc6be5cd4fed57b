namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a parameterless void callback type that carries no data to subscribers.
    /// </summary>
    public delegate void FindButtonClicked();
}
