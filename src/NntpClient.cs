using System;

internal sealed class NntpClient
{
	#region Member
	private System.Net.Sockets.TcpClient	m_tcpClient;

	private bool	m_bActive		= false;
	private bool	m_bAuthenticated	= false;

	private GroupInfo m_gaGroup;

	internal bool cancelRequested;

	private ArticleHandler m_articleHandler;
	private StatusHandler m_groupListHandler;

    private string m_sServer = string.Empty;
    private int    m_iDataReceiveTimeOut = 30000;
	#endregion
	#region Constructor
	public NntpClient()
	{}
	#endregion
    #region Property
    public bool IsConnected()
	{
		if(m_tcpClient == null)
			return false;
	
		return m_tcpClient.Connected;
	}
    public string GetNewsServer()
	{
        return m_sServer;
	}
    public void SetNewsServer(string value)
	{
        m_sServer	= value;
	}
    public int GetTimeout()
	{
        return m_iDataReceiveTimeOut;
	}
    public void SetTimeout(int value)
	{
		if(value < 1000)
			throw new ArgumentOutOfRangeException();

        m_iDataReceiveTimeOut	= value;
	}
	public bool IsPostingAllowed()
	{
		return m_bAuthenticated;
	}
	public GroupInfo GetCurrentGroup()
	{
		return m_gaGroup;
	}
    #endregion Property
    #region Public Method
    public bool ConnectToConfiguredServer()
    {
        if (GetNewsServer() == null) return false;
        if (GetNewsServer().Length == 0) return false;

        return this.Connect(GetNewsServer(), 119);
    }

    public bool ConnectToServer(string server)
	{
        return this.Connect(server, 119);
	}

    public bool Connect(string host, int port)
    {
        //Check previous connection
        if (IsConnected())
            return false;

        SetNewsServer(host);

        //Making a connection
        try
        {
            System.Windows.Forms.Application.DoEvents();

            m_tcpClient = new System.Net.Sockets.TcpClient(host, port);
            m_tcpClient.ReceiveTimeout = this.GetTimeout();

            //Check Responce
            System.Net.Sockets.NetworkStream nd = m_tcpClient.GetStream();
            System.IO.StreamReader  sr = new System.IO.StreamReader(nd);
            

            System.Windows.Forms.Application.DoEvents();

            string responce = sr.ReadLine();
            switch(responce.Substring(0,3))
            {
                case CodeResponceList.POSTING_OK:
                    m_bActive			= true;
                    m_bAuthenticated	= true;
                    break;
                case CodeResponceList.POSTING_FAILED:
                    m_bActive			= true;
                    m_bAuthenticated	= false;
                    break;
                case CodeResponceList.POSTING_NOT_ALLOWED:
                case CodeResponceList.POSTING_NOT_ALLOWED_2:
                    m_bActive			= false;
                    m_bAuthenticated	= false;
                    break;
                default:
                    throw new Exception(Language.Strings.IDS_INVALID_RESPONCE + responce);
            }

            return m_bActive;
        }
        catch
        {
            m_bActive			= false;
            m_bAuthenticated	= false;

            return false;
        }
    }

    public void Disconnect()
    {
        if (!IsConnected())
            return;

		try
		{
            //To Protect Server
            System.Net.Sockets.NetworkStream nd = m_tcpClient.GetStream();

            System.IO.StreamReader  sr = new System.IO.StreamReader(nd);
            System.IO.StreamWriter  sw = new System.IO.StreamWriter(nd);

            sw.AutoFlush = true;
            sw.WriteLine(CommandList.QUIT);

            sr.ReadLine();
            
            //Close Connection if needed
            m_bActive = false;
            m_bAuthenticated = false;
            m_sServer = string.Empty;
            m_gaGroup = null;

            //Close Stream
            sw.Close();
		}
		catch(Exception exce)
		{
			System.Windows.Forms.MessageBox.Show(Language.Strings.IDS_CONNECTION_FAIL + exce.Message, Language.Strings.IDS_DISCONNECT, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
		}
        finally
        {
		    try
		    {
            m_tcpClient.Close();
            }
            catch(Exception exce)
            {
			System.Windows.Forms.MessageBox.Show(Language.Strings.IDS_CONNECTION_FAIL + exce.Message, Language.Strings.IDS_DISCONNECT, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
		    }
		    
            m_tcpClient = null;
		}
    }

	public string[] ListGroups()
    {        
		if(!IsConnected())
		{
            System.Windows.Forms.MessageBox.Show(Language.Strings.IDS_REQUEST_FAILED, Language.Strings.IDS_INFO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

            return null;
        }

        System.Net.Sockets.NetworkStream ns = m_tcpClient.GetStream();

        System.IO.StreamReader sr = new System.IO.StreamReader(ns);
        System.IO.StreamWriter nsw = new System.IO.StreamWriter(ns);

        nsw.AutoFlush = true;
        nsw.WriteLine(CommandList.LIST_NEWSGROUPS);
        string resp = sr.ReadLine();

        if(resp == null)
            throw new Exception(Language.Strings.IDS_MODE_READER_INVALID_RESPONCE);

        if(resp.StartsWith(CodeResponceList.ARTICLE_HEADERS))
		{
			bool outFlag = false;
            System.Collections.ArrayList chkList = new System.Collections.ArrayList();

			do
			{
                System.Windows.Forms.Application.DoEvents();

                string line = sr.ReadLine();
            
                if(line == null)
                    throw new Exception(Language.Strings.IDS_MODE_READER_INVALID_RESPONCE);

				if(line == "." )
					outFlag = true;
				else
				{
                    string[] temp = line.Split(' ');
					chkList.Add(temp[0]);

					//Fire event
					if(m_groupListHandler != null)
						m_groupListHandler(this, temp[0]);
				}
            } while(outFlag == false);

            return (string[])chkList.ToArray(typeof(string));
		}
        else
            throw new Exception(Language.Strings.IDS_INVALID_RESPONCE + resp);
    }
	public int SelectGroup(string group) 
    {
        System.Net.Sockets.NetworkStream ns = m_tcpClient.GetStream();

        System.IO.StreamReader sr = new System.IO.StreamReader(ns);
        System.IO.StreamWriter nsw = new System.IO.StreamWriter(ns);

        nsw.AutoFlush = true;
        System.Windows.Forms.Application.DoEvents();
        nsw.WriteLine(CommandList.GROUP + group);
        string resp = sr.ReadLine();
        System.Windows.Forms.Application.DoEvents();
        if(resp == null)
            throw new Exception(Language.Strings.IDS_MODE_READER_INVALID_RESPONCE);

        if(resp.StartsWith(CodeResponceList.GROUP_SELECTED))
		{
			string[] stats = resp.Split(' ');

            int g_Count = Convert.ToInt32(stats[1]);
            int g_FirstMessage = Convert.ToInt32(stats[2]);
            int g_LastMessage = Convert.ToInt32(stats[3]);

			m_gaGroup = new GroupInfo(group, g_Count, g_FirstMessage, g_LastMessage);

            return g_Count;
		}
        else if(resp.StartsWith(CodeResponceList.NO_SUCH_GROUP))
		{
			m_gaGroup = null;
			return -1;
		}
        else
            throw new Exception(Language.Strings.IDS_INVALID_RESPONCE + resp);
    }
    public bool RefreshCurrentGroup()
    {
        m_bActive = false;

        if (!this.Connect(m_sServer, 119))
            return false;

        return SelectGroup(m_gaGroup.GroupName) != -1;
    }
	public System.Collections.ArrayList GetCurrentGroupOverviews()
	{
        return this.GetOverviews(m_gaGroup.FirstArticle, m_gaGroup.LastArticle);
	}
	public System.Collections.ArrayList GetOverviews(int first, int last)
	{
        if (m_gaGroup == null) return null;
        if (!IsConnected()) return null;

        string c_command = CommandList.XOVER + first + "-" + last;
		return this.RequestHeader(c_command);
	}
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
	public void AddArticleHeaderListener(ArticleHandler value)
	{
		this.m_articleHandler += value;
	}

	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
	public void RemoveArticleHeaderListener(ArticleHandler value)
	{
		this.m_articleHandler -= value;
	}

	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
	public void AddGroupListListener(StatusHandler value)
	{
		this.m_groupListHandler += value;
	}

	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
	public void RemoveGroupListListener(StatusHandler value)
	{
		this.m_groupListHandler -= value;
	}

    #region Private Command
    private System.Collections.ArrayList RequestHeader(string request)
	{
        System.Net.Sockets.NetworkStream ns = m_tcpClient.GetStream();

        System.IO.StreamReader sr = new System.IO.StreamReader(ns, System.Text.Encoding.Default);
        System.IO.StreamWriter nsw = new System.IO.StreamWriter(ns);

        nsw.AutoFlush = true;
        System.Windows.Forms.Application.DoEvents();
        nsw.WriteLine(request);
        System.Windows.Forms.Application.DoEvents();
        string responce = sr.ReadLine();
        System.Windows.Forms.Application.DoEvents();
        if(responce == null)
            return null;

        System.Collections.ArrayList ArticleList = new System.Collections.ArrayList();

        switch(responce.Substring(0,3))
		{
            case CodeResponceList.OVER_DATA:
                bool outFlag = false;

                do
                {
                    if(this.cancelRequested)
                        return ArticleList;
                
                    string line = sr.ReadLine();
                    System.Windows.Forms.Application.DoEvents();

                    if(line == null)
                        return ArticleList;

                    if(line == ".")
                        outFlag = true;
                    else
						{
                        line.Replace("&#9;", "\t");
						string[] tempArray = line.Split('\t');
						
						NNTPEmailsGrabber.ArticleHeader header = new NNTPEmailsGrabber.ArticleHeader();
						header.NewsServer	= m_sServer;
						header.NewsGroup	= m_gaGroup.GroupName;
						header.ID			= tempArray[0];
						header.Subject		= HeaderDecoder.DecodeHeader(tempArray[1]);
						header.From		= HeaderDecoder.DecodeHeader(tempArray[2]);
						header.Date		= tempArray[3];

						ArticleList.Add(header);

						//Fire event
						if(m_articleHandler != null)
							m_articleHandler(this, header);
						}
                }while(outFlag == false);

                return ArticleList;
            default:
                return null;
		}
	}
    #endregion Private Command
    #endregion Public Method
}
