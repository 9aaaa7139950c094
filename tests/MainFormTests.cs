using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MainFormTests {
	[Fact]
	public void ListsServersAndTheSelectedServersGroupsAndTicksSetTheFlags() {
		NntpServer first = new NntpServer("127.0.0.1", 119), second = new NntpServer("localhost", 1119);
		second.Groups.Add(new EmailRecord("local.talk"));
		second.Groups.Add(new EmailRecord("local.test"));
		using (MainForm form = Ui.NewMainForm(first, second)) {
			Assert.Equal(new[] { "127.0.0.1", "localhost" }, Ui.Column(form.serverGrid, 1));
			Assert.Equal("2", Ui.Get<Label>(form, "Label25").Text);
			form.serverGrid.CurrentCell = form.serverGrid.Rows[1].Cells[1];
			Assert.Equal(new[] { "local.talk", "local.test" }, Ui.Column(form.newsGroupGrid, 1));
			Assert.Equal("2", form.newsGroupCountLabel.Text);
			form.serverGrid.Rows[1].Cells[0].Value = false;
			form.newsGroupGrid.Rows[0].Cells[0].Value = false;
			Assert.False(second.IsEnabled);
			Assert.False(second.Groups[0].IsEnabled);
			Assert.True(second.Groups[1].IsEnabled);
		}
	}

	private static Func<Form, bool> Settings(string host, string port, string timeout) {
		return form => {
			if (!(form is SettingsForm)) {
				return Ui.CloseMessage(form);
			}
			Ui.Get<TextBox>(form, "txtHost").Text = host;
			Ui.Get<TextBox>(form, "textBox2").Text = port;
			Ui.Click(form, "button1");
			Ui.Get<TextBox>(form, "txtTimeout").Text = timeout;
			Ui.Click(form, "okButton");
			if (form.Visible) {
				Ui.Click(form, "cancelButton");
			}
			return true;
		};
	}

	[Fact]
	public void SettingsAddAServerAndSetTheTimeout() {
		using (MainForm form = Ui.NewMainForm(new NntpServer("localhost", 119))) {
			var shown = Ui.Answer(() => Ui.Click(form, "btnSettings"), Settings("127.0.0.1", "119", "5"));
			Assert.Equal(new[] { "Settings" }, shown);
			Assert.Equal(new[] { "localhost", "127.0.0.1" }, Ui.Column(form.serverGrid, 1));
			Assert.Equal(5, SettingsForm.Config.TimeoutSeconds);
		}
	}

	[Fact]
	public void SettingsRefuseAnEmptyHostABadPortAListedServerAndATimeoutBelowOne() {
		using (MainForm form = Ui.NewMainForm(new NntpServer("127.0.0.1", 119))) {
			SettingsForm.Config.TimeoutSeconds = 30;
			foreach (var input in new[] { new[] { " ", "119" }, new[] { "localhost", "x" }, new[] { "localhost", "0" }, new[] { "localhost", "65536" }, new[] { "127.0.0.1", "119" } }) {
				var shown = Ui.Answer(() => Ui.Click(form, "btnSettings"), Settings(input[0], input[1], "0"));
				Assert.Equal(new[] { "Error", "Error", "Settings" }, shown.OrderBy(s => s));
			}
			Assert.Equal(new[] { "127.0.0.1" }, Ui.Column(form.serverGrid, 1));
			Assert.Equal(30, SettingsForm.Config.TimeoutSeconds);
		}
	}

	[Fact]
	public void RemovesTheSelectedServer() {
		NntpServer kept = new NntpServer("127.0.0.1", 119), removed = new NntpServer("localhost", 119);
		using (MainForm form = Ui.NewMainForm(kept, removed)) {
			form.serverGrid.CurrentCell = form.serverGrid.Rows[1].Cells[1];
			Ui.Click(form, "toolStripButton15");
			Assert.Equal(new[] { kept }, ServerStore.Instance.ServerList.Cast<NntpServer>());
			Assert.Equal(new[] { "127.0.0.1" }, Ui.Column(form.serverGrid, 1));
		}
	}

	private static Func<Form, bool> Input(string text) {
		return form => {
			if (!(form is InputDialog)) {
				return Ui.CloseMessage(form);
			}
			((InputDialog)form).SetInputText(text);
			Ui.Click(form, "okButton");
			if (form.Visible) {
				Ui.Click(form, "cancelButton");
			}
			return true;
		};
	}

	[Fact]
	public void AddsEditsAndDeletesNewsgroupsThroughTheContextMenu() {
		NntpServer server = new NntpServer("127.0.0.1", 119);
		using (MainForm form = Ui.NewMainForm(server)) {
			Ui.Answer(() => Ui.Click(form, "AddNewsGroupToolStripMenuItem"), Input("local.talk"));
			Ui.Answer(() => Ui.Click(form, "AddNewsGroupToolStripMenuItem"), Input("local.test"));
			Assert.Equal(new[] { "Error", "Add New NewsGroup" }, Ui.Answer(() => Ui.Click(form, "AddNewsGroupToolStripMenuItem"), Input("local.talk")));
			Assert.Equal("2", form.newsGroupCountLabel.Text);
			form.newsGroupGrid.CurrentCell = form.newsGroupGrid.Rows[1].Cells[1];
			Ui.Answer(() => Ui.Click(form, "EditNewsGroupToolStripMenuItem"), Input("local.general"));
			Assert.Equal(new[] { "local.talk", "local.general" }, server.Groups.Cast<EmailRecord>().Select(g => g.GroupName));
			form.newsGroupGrid.CurrentCell = form.newsGroupGrid.Rows[0].Cells[1];
			Ui.Click(form, "DeleteNewsGroupToolStripMenuItem");
			Assert.Equal(new[] { "local.general" }, server.Groups.Cast<EmailRecord>().Select(g => g.GroupName));
			Assert.Equal(new[] { "local.general" }, Ui.Column(form.newsGroupGrid, 1));
			Assert.Equal("1", form.newsGroupCountLabel.Text);
		}
	}

	[Fact]
	public void ClosingTheWindowKeepsServersGroupsAndFlagsForTheNextStart() {
		NntpServer server = new NntpServer("127.0.0.1", 119) { IsEnabled = false };
		server.Groups.Add(new EmailRecord("local.talk") { IsEnabled = false });
		server.Groups.Add(new EmailRecord("local.test"));
		MainForm form = Ui.NewMainForm(server);
		form.Close();
		typeof(ServerStore).TypeInitializer.Invoke(null, null);
		NntpServer loaded = ServerStore.Instance.ServerList.Cast<NntpServer>().Single();
		Assert.Equal(new object[] { server.Id, "127.0.0.1", 119, false }, new object[] { loaded.Id, loaded.Host, loaded.Port, loaded.IsEnabled });
		Assert.Equal(new[] { "local.talk:False", "local.test:True" }, loaded.Groups.Cast<EmailRecord>().Select(g => g.GroupName + ":" + g.IsEnabled));
	}
}
