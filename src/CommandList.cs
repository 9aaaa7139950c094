internal static class CommandList {
	public const string GROUP = "GROUP ";
	public const string XOVER = "XOVER ";
	public const string LIST_NEWSGROUPS = "LIST";
	public const string QUIT = "QUIT";
}

internal static class CodeResponceList {
	public const string POSTING_OK = "200";
	public const string POSTING_FAILED = "201";
	public const string POSTING_NOT_ALLOWED = "400";
	public const string POSTING_NOT_ALLOWED_2 = "502";
	public const string ARTICLE_HEADERS = "215";
	public const string GROUP_SELECTED = "211";
	public const string NO_SUCH_GROUP = "411";
	public const string OVER_DATA = "224";
}
