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
				string string_StorePath = RemoteAssistanceLauncher.My.MyProject.Application.Info.DirectoryPath + "\\App\\Settings.hms";
				string string_Store = "AUSANG";

				if (RemoteAssistanceLauncher.My.MyProject.Computer.FileSystem.FileExists(string_StorePath))
				{
					var string_File = RemoteAssistanceLauncher.My.MyProject.Computer.FileSystem.ReadAllText(string_StorePath);
					string[] string_Lines = string_File.Split('\r');
					foreach (string string_Line in string_Lines)
					{
						if (string_Line.Contains("BGC"))
						{
							string_Store = string_Line.Substring(string_Line.IndexOf(">") + 1, string_Line.LastIndexOf("<") - string_Line.IndexOf(">") - 1);
							break;
						}
					}
				}
				if (string_Store.StartsWith("SHP"))
				{
					string_Store = string_Store.Replace("SHP", "");
				}
				if (string_Store.StartsWith("SA") | string_Store.StartsWith("NAM") | string_Store.StartsWith("ZIM") | string_Store.StartsWith("KAR"))
				{
					Module1.LaunchSARemote();
				}
				else if (string_Store.StartsWith("NZ"))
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
