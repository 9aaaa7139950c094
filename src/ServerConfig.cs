using System.Windows.Forms;

public sealed class ServerConfig {
	public NNTPEmailsGrabber.NNTPServers Servers = new NNTPEmailsGrabber.NNTPServers();
	public int ThreadCount;
	public int TimeoutSeconds;
	public string UserName;
	public string Password;
}
