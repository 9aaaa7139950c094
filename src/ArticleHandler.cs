using System.Net.Sockets;
using System.Web.Mail;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using System.CodeDom.Compiler;
using System.Net.Mail;

internal delegate void ArticleHandler(object sender, NNTPEmailsGrabber.ArticleHeader header);

internal delegate void StatusHandler(object sender, string message);
