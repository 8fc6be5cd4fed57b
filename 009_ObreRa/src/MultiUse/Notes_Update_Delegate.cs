namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a void callback type that hands handlers the notes text string.
    /// </summary>
    public delegate void Notes_Update_Delegate(string notes);
}
