/*
 * Stand-in for the vendor's licence server, which is not part of this project. It answers every
 * registration with a refusal, so the copy always stays a trial version.
 */
internal static class LicenseServer {
	public static bool Register(LoginForm.AccountInfo account) {
		return false;
	}
}
