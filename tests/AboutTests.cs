using System.Windows.Forms;
using Xunit;

public class AboutTests {
	[Fact]
	public void AboutShowsTheProductNameAndThatTheCopyIsATrial() {
		using (MainForm form = Ui.NewMainForm()) {
			string name = null, trial = null;
			Ui.Answer(() => Ui.Click(form, "btnAbout"), about => {
				name = Ui.Get<Label>(about, "labelProductName").Text;
				trial = Ui.Get<Label>(about, "labelTrialVersion").Text;
				Ui.Click(about, "okButton");
				return true;
			});
			Assert.Equal(AppInfo.GetProductName(), name);
			Assert.Equal("Trial version", trial);
		}
	}

	[Fact]
	public void RegistrationIsRefusedAndTheWindowStaysOpen() {
		using (MainForm form = Ui.NewMainForm()) {
			bool open = false;
			var shown = Ui.Answer(() => Ui.Click(form, "ToolStripMenuItem7"), login => {
				if (!(login is LoginForm)) {
					return Ui.CloseMessage(login);
				}
				Ui.Get<TextBox>(login, "txtA").Text = "user";
				Ui.Get<TextBox>(login, "textA").Text = "secret";
				Ui.Click(login, "okButton");
				open = login.Visible && login.DialogResult != DialogResult.OK;
				Ui.Click(login, "buttonA");
				return true;
			});
			Assert.Equal(new[] { "Error", "Register" }, shown);
			Assert.True(open);
		}
	}
}
