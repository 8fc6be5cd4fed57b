// Primary FTP class library file defining the FTP component's constants, fields and methods.
using System.Diagnostics;

namespace ComponentSpace.Ftp
{
	/// <summary>
	/// The Ftp class provides functionality common to all FTP components.
	/// </summary>
	internal class Ftp
	{
		#region Public Static Methods

		public static void ShowNagDialog()
		{
		}

		/// <summary>
		/// Enables debug mode tracing of FTP commands and responses.
		/// Switch the trace on from the configuration file or System Registry.
		/// 
		/// To enable the component's trace switch when using the Microsoft .NET framework,
		/// create or edit the machine.config configuration file in the C:\WINNT\Microsoft.NET\Framework\v1.0.3705\CONFIG
		/// directory, adding the following section:
		///
		/// <configuration>
		///	<system.diagnostics>
		///		<switches>
		///			<add name="ComponentSpace.Ftp" value="1" />
		///		</switches>
		///	</system.diagnostics>
		/// </configuration>
		///
		/// Some output will be displayed on the VS debug output window.
		/// </summary>
		public static void Trace (string text)
		{
			// Every caller reads the same static switch, so one setting turns tracing on or off
			// everywhere. When it is off, the only cost is this check.
			if (!traceSwitch.Enabled)
				return;

			// Writes through System.Diagnostics.Trace to every configured listener. It flushes
			// right away, so buffered listeners show each line at once.
			System.Diagnostics.Trace.WriteLine(text);
			System.Diagnostics.Trace.Flush();
		}

		#endregion
		#region Internal Fields

		/// <summary>
		/// The component's trace switch.
		///
		/// To enable the component's trace switch, create an XML file named <program>.exe.config
		/// that states:
		///
		/// <configuration>
		///	<system.diagnostics>
		///		<switches>
		///			<add name="ComponentSpace.Ftp" value="1" />
		///		</switches>
		///	</system.diagnostics>
		/// </configuration>
		/// </summary>
		internal static BooleanSwitch	traceSwitch = new BooleanSwitch("ComponentSpace.Ftp", "FTP Class Library");

		#endregion
	}
}
