namespace ObreRa.MultiUse
{
    /// <summary>
    /// Declares a parameterless void callback type that supplies handlers with no data.
    /// </summary>
    public delegate void WantToRefreshList();
}
