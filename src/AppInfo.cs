using System.Threading;

public sealed class AppInfo
{
	public AppInfo()
	{
	}

	private static System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location);

	public static string GetCompanyName()
	{
		return versionInfo.CompanyName;
	}

	public static string GetProductName()
	{
		return versionInfo.ProductName;
	}

	public static int GetMajorVersion()
	{
		return versionInfo.FileMajorPart;
	}

	public static int GetMinorVersion()
	{
		return versionInfo.FileMinorPart;
	}

	public static string GetProcessName()
	{
		return System.Diagnostics.Process.GetCurrentProcess().ProcessName;
	}

	private static Mutex mutex;

	public static bool IsAnotherInstanceRunning()
	{
		bool createdNew;
		mutex = new Mutex(false, StringTable.GetString(-680788053) + GetProcessName(), out createdNew);
		if (createdNew)
			return false;
		return true;
	}
}
