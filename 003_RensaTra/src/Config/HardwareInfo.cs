/*
 * Reads three machine identifiers through WMI: an IP-enabled network adapter's MAC address, the C:
 * volume serial number and the first video controller's processor name. Each method returns an
 * empty string when its query throws.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace RensaTra.Config
{
	internal class HardwareInfo
	{
		public HardwareInfo()
		{
		}

		public static string GetMacAddress()
		{

			string macAddress = "";
			try
			{
				ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
				ManagementObjectCollection moc = mc.GetInstances();
				// When several adapters are IP-enabled, each one overwrites the previous value, so
				// the last one enumerated is returned.
				foreach(ManagementObject mo in moc) 
				{ 
					if((bool)mo["IPEnabled"]) 
					{ 
						macAddress = mo["MacAddress"].ToString(); 
					} 
					mo.Dispose(); 
				}
			}
			catch(Exception)
			{
			}
			return(macAddress);
		}

		public static string GetHardDriveSerial()
		{
			try
			{
				ManagementObject disk = new ManagementObject("Win32_Logicaldisk=\"C:\"");
				return disk.Properties["VolumeSerialNumber"].Value.ToString();
			}
			catch(Exception)
			{
				return "";
			}
		}

		public static string GetVideoProcessor()
		{
			ManagementClass mc;
			ManagementObjectCollection moc;

			try
			{
				mc = new ManagementClass("Win32_VideoController" );
				moc = mc.GetInstances();

				// Returns on the first instance; with no instances the loop ends and the empty
				// string at the bottom is returned.
				foreach(ManagementObject mo in moc )
				{
					try 
					{
						return (string)mo["VideoProcessor"];
					}
					catch(Exception)
					{
						return "";
					}
				}
			}
			catch(Exception)
			{
				return "";
			}
			return "";
		}
	}
}
