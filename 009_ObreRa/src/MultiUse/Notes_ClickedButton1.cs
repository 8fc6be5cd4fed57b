namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a parameterless void callback type that carries no data to handlers.
    /// </summary>
    public delegate void Notes_ClickedButton1();
}
