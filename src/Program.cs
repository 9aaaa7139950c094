using System;
using System.Windows.Forms;

internal static class Program {
	[STAThread]
	private static void Main() {
		if (AppInfo.IsAnotherInstanceRunning()) {
			return;
		}
		Application.EnableVisualStyles();
		Application.Run(new MainForm());
	}
}
