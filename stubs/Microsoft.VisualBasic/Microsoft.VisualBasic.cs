// Stand-in for the .NET Framework's Microsoft.VisualBasic.dll, which Debian's Mono lacks at run time:
// only the members that the launcher calls.
using System;
using System.IO;
using System.Reflection;

namespace Microsoft.VisualBasic.CompilerServices
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class StandardModuleAttribute : Attribute
	{
	}

	public sealed class ProjectData
	{
		/// <summary>
		/// Unlike the real EndApp, closes no files opened through Visual Basic file functions
		/// before exiting with code 0.
		/// </summary>
		public static void EndApp() => Environment.Exit(0);
	}
}

namespace Microsoft.VisualBasic.ApplicationServices
{
	public class AssemblyInfo
	{
		public string DirectoryPath => Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
	}

	public class ConsoleApplicationBase
	{
		public AssemblyInfo Info { get; } = new AssemblyInfo();
	}
}

namespace Microsoft.VisualBasic.Devices
{
	public class FileSystemProxy
	{
		public bool FileExists(string file) => File.Exists(file);

		public string ReadAllText(string file) => File.ReadAllText(file);
	}

	public class Computer
	{
		public FileSystemProxy FileSystem { get; } = new FileSystemProxy();
	}
}
