namespace ObreRa.MultiUse
{
    /// <summary>
    /// Called when window settings are changed, top, left
    /// </summary>
    public delegate void Notes_WindowSettingsMoved(int left, int top);
}
