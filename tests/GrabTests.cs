using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Needs the local news server of stubs/news-server.sh on 127.0.0.1:119; port 1 is closed.
/// </summary>
public class GrabTests {
	[Fact]
	public void ImportFillsTheServersGroupsAndTheGrid() {
		NntpServer server = new NntpServer("127.0.0.1", 119);
		server.Groups.Add(new EmailRecord("old.group"));
		using (MainForm form = Ui.NewMainForm(server)) {
			var shown = Ui.Answer(() => Ui.Click(form, "mnuNewsGroupImport"), f => f is ProgressForm);
			Assert.Equal(new[] { "Importing newsgroups" }, shown);
			var groups = server.Groups.Cast<EmailRecord>().Select(g => g.GroupName).ToList();
			Assert.Contains("local.talk", groups);
			Assert.Contains("local.test", groups);
			Assert.DoesNotContain("old.group", groups);
			Assert.Equal(groups, Ui.Column(form.newsGroupGrid, 1));
			Assert.Equal(groups.Count.ToString(), form.newsGroupCountLabel.Text);
		}
	}

	[Fact]
	public void ImportFromAnUnreachableServerChangesNothing() {
		NntpServer server = new NntpServer("127.0.0.1", 1);
		server.Groups.Add(new EmailRecord("local.talk"));
		using (MainForm form = Ui.NewMainForm(server)) {
			// The message is shown on the window's thread, not on the worker's.
			int messageThread = 0;
			Ui.Answer(() => Ui.Click(form, "mnuNewsGroupImport"), f => {
				if (f is ProgressForm) {
					return false;
				}
				messageThread = Thread.CurrentThread.ManagedThreadId;
				return Ui.CloseMessage(f);
			});
			Assert.Equal(Thread.CurrentThread.ManagedThreadId, messageThread);
			Assert.Equal(new[] { "local.talk" }, server.Groups.Cast<EmailRecord>().Select(g => g.GroupName));
			Assert.Equal(new[] { "local.talk" }, Ui.Column(form.newsGroupGrid, 1));
		}
	}

	private static bool FinishGrab(Form form) {
		if (form is GrabberForm && Ui.Get<Button>(form, "okButton").Enabled) {
			Ui.Click(form, "okButton");
			return true;
		}
		return Ui.CloseMessage(form);
	}

	[Fact]
	public void GrabsEachAddressOnceFromTheEnabledGroups() {
		NntpServer server = new NntpServer("127.0.0.1", 119), closed = new NntpServer("127.0.0.1", 1), disabled = new NntpServer("localhost", 119) { IsEnabled = false };
		foreach (string name in new[] { "local.talk", "local.no-such-group", "local.test" }) {
			server.Groups.Add(new EmailRecord(name));
			disabled.Groups.Add(new EmailRecord(name));
		}
		using (MainForm form = Ui.NewMainForm(closed, server, disabled)) {
			form.emailGrid.Rows.Add(false, "bob@example.net", "earlier");
			Assert.Equal(new[] { "Grab e-mail addresses" }, Ui.Answer(() => Ui.Click(form, "btnStartEmailRegex"), FinishGrab));
			Assert.Equal(new[] { "bob@example.net", "alice@example.org", "carol@example.com", "dan@example.com" }, Ui.Column(form.emailGrid, 1));
			Assert.Equal("4", form.emailCountLabel.Text);
			Ui.Answer(() => Ui.Click(form, "btnStartEmailRegex"), FinishGrab);
			Assert.Equal(4, form.emailGrid.Rows.Count);
			server.Groups[0].IsEnabled = false;
			form.emailGrid.Rows.Clear();
			Ui.Answer(() => Ui.Click(form, "btnStartEmailRegex"), FinishGrab);
			Assert.Equal(new[] { "dan@example.com", "alice@example.org" }, Ui.Column(form.emailGrid, 1));
		}
	}

	[Fact]
	public void CancelClosesTheGrabberWhileAServerDoesNotAnswer() {
		TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
		silent.Start();
		using (MainForm form = Ui.NewMainForm(new NntpServer("127.0.0.1", ((IPEndPoint)silent.LocalEndpoint).Port))) {
			Stopwatch watch = Stopwatch.StartNew();
			Ui.Answer(() => Ui.Click(form, "btnStartEmailRegex"), f => {
				if (!(f is GrabberForm) || watch.ElapsedMilliseconds < 1000) {
					return false;
				}
				Ui.Click(f, Ui.Get<Button>(f, "okButton").Enabled ? "okButton" : "buttonCancel");
				return !f.Visible;
			});
			Assert.InRange(watch.ElapsedMilliseconds, 1000, 5000);
		}
		silent.Stop();
	}
}
