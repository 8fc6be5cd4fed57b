/*
 * Holds the result of an upgrade check as plain fields. A default instance has every flag false
 * and every string null.
 */
namespace RensaTra.CheckForUpgrade
{
    public struct UpgradeInfo
    {
        public bool IsUpgradeAvailable;
        public bool WasError;
        public bool WasPreDefinedError;
        public string ErrorInfo;
        public string VersionNumber;
        public string ReleaseDate;
        public string DownloadPath;
        public bool IsPrerelease;
        public bool GoToWebPage;
    }
}
