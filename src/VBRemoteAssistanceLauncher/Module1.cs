/*
 * Reads a store code from a settings file next to the executable and starts one of three
 * remote-help targets based on that code's prefix. Main runs CheckLocation, which falls back to
 * LaunchAUSRemote when the file is missing, the code matches no prefix, or anything throws.
 */
using System;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RemoteAssistanceLauncher
{
	[StandardModule]
	internal sealed class Module1
	{
		public static string TeamViewerEXEName = RemoteAssistanceLauncher.My.MyProject.Application.Info.DirectoryPath + "\\TeamViewerQS.exe";

		public static string PBBHelpEXEName = RemoteAssistanceLauncher.My.MyProject.Application.Info.DirectoryPath + "\\pbb_help.exe";
		public static string LogMeInURL = "http://www.logmein123.com";
		[STAThread]
		public static void Main()
		{
			Module1.CheckLocation();
			ProjectData.EndApp();
		}

		public static void CheckLocation()
		{
			try
			{
				string storePath = RemoteAssistanceLauncher.My.MyProject.Application.Info.DirectoryPath + "\\App\\Settings.hms";
				// Default code, used when the file is absent or has no line containing "BGC".
				string store = "AUSANG";

				if (RemoteAssistanceLauncher.My.MyProject.Computer.FileSystem.FileExists(storePath))
				{
					var fileText = RemoteAssistanceLauncher.My.MyProject.Computer.FileSystem.ReadAllText(storePath);
					// Splitting on '\r' alone leaves a leading '\n' on later lines, which Contains
					// and the '>'/'<' extraction tolerate.
					string[] lines = fileText.Split('\r');
					foreach (string line in lines)
					{
						if (line.Contains("BGC"))
						{
							// Takes the text between the first '>' and the last '<'; for
							// "<x>NZ01</x>" that is start 3, length 7-2-1=4, giving "NZ01". A line
							// lacking either bracket makes Substring throw, which lands in the
							// catch.
							store = line.Substring(line.IndexOf(">") + 1, line.LastIndexOf("<") - line.IndexOf(">") - 1);
							break;
						}
					}
				}
				if (store.StartsWith("SHP"))
				{
					// Replace removes every "SHP", not only the leading one.
					store = store.Replace("SHP", "");
				}
				if (store.StartsWith("SA") | store.StartsWith("NAM") | store.StartsWith("ZIM") | store.StartsWith("KAR"))
				{
					Module1.LaunchSARemote();
				}
				else if (store.StartsWith("NZ"))
				{
					Module1.LaunchNZRemote();
				}
				else
				{
					Module1.LaunchAUSRemote();
				}
			}
			catch (Exception)
			{
				// Any failure while reading or parsing still starts the default target.
				Module1.LaunchAUSRemote();
			}
		}
		public static void LaunchAUSRemote()
		{
			Process.Start(Module1.LogMeInURL);
		}
		public static void LaunchNZRemote()
		{
			Process.Start(Module1.PBBHelpEXEName);
		}
		public static void LaunchSARemote()
		{
			Process.Start(Module1.TeamViewerEXEName);
		}
	}
}
