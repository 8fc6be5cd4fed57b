/*
 * Declares callbacks for a download starting, finishing with a file path, and reporting progress.
 */
using System.Windows.Forms;

namespace CalvaTia.Web
{
    public delegate void StartedDownload();
    public delegate void FinishedDownload(string FilePath);
    /// <summary>
    /// Byte counts use long, while the KB and megabyte variants use int.
    /// </summary>
    public delegate void UpdateStatusBytes(long bytesDownloaded, long totalBytes);
    public delegate void UpdateStatusKB(int kbDownloaded, int totalKB);
    public delegate void UpdateStatusMegs(int megsDownloaded, int totalMegs);
}
