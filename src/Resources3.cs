internal sealed class Resources3 {
	internal static string jx {
		get {
			return Resources2.GetResourceManager().GetString("jx", Resources2.GetCulture());
		}
	}
}
