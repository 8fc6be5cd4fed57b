namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a void callback type that passes left, top, width and height integers.
    /// </summary>
    public delegate void ReturnWindowSettings(int left, int top, int width, int height);
}
