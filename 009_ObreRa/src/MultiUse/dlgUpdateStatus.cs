namespace ObreRa.MultiUse
{
    /// <summary>
    /// Simple delegate to all a class to display info where the delegate is implemented.  It is somewhat generic
    /// </summary>
    /// <param name="info">text to display</param>
    public delegate void dlgUpdateStatus(string info);
}
