/*
 * Returns the program's fixed build number, release date and version number as read-only string
 * properties; every instance gives the same constant values.
 */
using System.Web;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1Input;

namespace RensaTra
{
	public class VersionInfo
	{	
		public string BuildNumber
		{
            get
            {
                return "3693";
            }
		}

		public string ReleaseDate
		{
            get
            {
                return "9/25/2017";
            }
		}

		public string PreReleaseManualURL
		{
			get
			{
				return "";
			}
		}

		public string VersionNumber
		{
			get
			{
				return "3.2.7";
			}
		}

		public VersionInfo()
		{
		}
	}	
}
