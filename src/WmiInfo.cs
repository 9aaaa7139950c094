using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Web;
using Microsoft.Win32;

public sealed class WmiInfo {
	public static string QueryFirstWmiValue() {
		try {
			ManagementObjectSearcher searcher = new ManagementObjectSearcher(StringTable.GetString(-680804148));
			foreach (ManagementObject item in searcher.Get()) {
				if (item[StringTable.GetString(-680804218)] != null) {
					return item[StringTable.GetString(-680804218)].ToString();
				}
			}
		} catch {
		}
		return string.Empty;
	}
}
