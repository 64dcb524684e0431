using System.CodeDom.Compiler;
using System.ComponentModel;

namespace RemoteAssistanceLauncher.My
{
	[GeneratedCode("MyTemplate", "8.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal static class MyProject
	{
		private static readonly MyApplication application = new MyApplication();

		private static readonly MyComputer computer = new MyComputer();

		internal static MyApplication Application => application;

		internal static MyComputer Computer => computer;
	}
}
