using System.CodeDom.Compiler;
using System.ComponentModel;

namespace RemoteAssistanceLauncher.My
{
	[GeneratedCode("MyTemplate", "8.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal static class MyProject
	{
		internal static MyApplication Application { get; } = new MyApplication();

		internal static MyComputer Computer { get; } = new MyComputer();
	}
}
