namespace ObreRa.MultiUse
{
    /// <summary>
    /// Sent to window for updating status strip
    /// </summary>
    /// <param name="OnRow">row currently being processed</param>
    /// <param name="TotalRows">total number of rows</param>
    public delegate void UpdateStatus(int OnRow, int TotalRows);
}
