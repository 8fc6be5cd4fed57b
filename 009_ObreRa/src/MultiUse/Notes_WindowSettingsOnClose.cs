namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a void callback type that passes left and top integer coordinates.
    /// </summary>
    public delegate void Notes_WindowSettingsOnClose(int left, int top);
}
