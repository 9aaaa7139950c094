internal sealed class GroupInfo
{
	public string GroupName = string.Empty;
	public int ArticleCount = 0, FirstArticle = 0, LastArticle = 0;

	public GroupInfo(string name)
	{
		this.GroupName = name;
	}

	public GroupInfo(string name, int count)
	{
		this.GroupName = name;
		this.ArticleCount = count;
	}

	public GroupInfo(string name, int count, int first, int last)
	{
		this.GroupName = name;
		this.ArticleCount = count;
		this.FirstArticle = first;
		this.LastArticle = last;
	}
}
