namespace Language {
	internal static class Strings {
		public const string IDS_ABOUT = "About";
		public const string IDS_CONNECTION_FAIL = "The connection failed: ";
		public const string IDS_DISCONNECT = "Disconnect";
		public const string IDS_ERROR = "Error";
		public const string IDS_INFO = "Information";
		public const string IDS_INVALID_RESPONCE = "The server gave an unexpected response: ";
		public const string IDS_MODE_READER_INVALID_RESPONCE = "The server closed the connection.";
		public const string IDS_NEWSGROUP_EMPTY = "Please enter a newsgroup name.";
		public const string IDS_NEWSGROUP_EXISTS = "This newsgroup is already listed.";
		public const string IDS_REQUEST_FAILED = "Not connected to a news server.";
	}
}
