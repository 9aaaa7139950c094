using System;
using System.Web;
using System.Windows.Forms;
using System.Net.Sockets;

namespace NNTPEmailsGrabber {
	[Serializable]
	sealed class ArticleHeader {
		public string Subject;
		public string From;
		public string Date;
		public string ID;
		public string NewsServer;
		public string NewsGroup;
	}
}
