using System.CodeDom.Compiler;
using System.Net.Sockets;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;

public sealed class AppDefaults {
	private static string defaultText = Resources3.jx;
}
