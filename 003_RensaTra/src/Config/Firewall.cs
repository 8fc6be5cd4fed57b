using System;
using Microsoft.Win32;

namespace RensaTra.Config
{
	/// <summary>Whether the Windows Firewall is on, for the Database Connection screen's warning.</summary>
	public class Firewall
	{
		private const string KEY_STANDARD = @"SYSTEM\CurrentControlSet\Services\SharedAccess\Parameters\FirewallPolicy\StandardProfile";

		/// <summary>True when the firewall's standard profile is enabled; false when it is off or there is none.</summary>
		public bool getFirewallStatus()
		{
			using (RegistryKey k = Registry.LocalMachine.OpenSubKey(KEY_STANDARD))
			{
				object v = (k == null) ? null : k.GetValue("EnableFirewall");
				return v != null && Convert.ToInt32(v) != 0;
			}
		}
	}
}
