/*
 * Supplies fixed build metadata through static getters: an integer version number and a release
 * date string.
 */
namespace UpgradeDB3_2005
{
    public class VersionInfo
    {
        public VersionInfo()
        {
        }

        public static int GetVersion
        {
            get
            {
                return 3693;
            }
        }

        public static string ReleaseDate
        {
            get
            {
                return "9/25/2017";
            }
        }
    }
}
