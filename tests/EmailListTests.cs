using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class EmailListTests {
	private static MainForm WithAddresses(params string[] addresses) {
		MainForm form = Ui.NewMainForm();
		foreach (string address in addresses) {
			form.emailGrid.Rows.Add(false, address, "today");
		}
		return form;
	}

	private static string Copied(MainForm form, string control) {
		Clipboard.SetText("before");
		Ui.Click(form, control);
		return Clipboard.GetText();
	}

	[Fact]
	public void ChecksUnchecksAndInvertsTheFirstColumn() {
		using (MainForm form = WithAddresses("a@example.org", "b@example.org", "c@example.org")) {
			Ui.Click(form, "btnCheckAll");
			Assert.Equal(new[] { "True", "True", "True" }, Ui.Column(form.emailGrid, 0));
			Ui.Click(form, "btnUnCheckAll");
			Assert.Equal(new[] { "False", "False", "False" }, Ui.Column(form.emailGrid, 0));
			form.emailGrid.Rows[1].Cells[0].Value = true;
			Ui.Click(form, "btnInvertSelection");
			Assert.Equal(new[] { "True", "False", "True" }, Ui.Column(form.emailGrid, 0));
		}
	}

	[Fact]
	public void CopiesTheCheckedAllOrTheCurrentAddress() {
		using (MainForm form = WithAddresses("a@example.org", "b@example.org", "c@example.org")) {
			form.emailGrid.Rows[0].Cells[0].Value = true;
			form.emailGrid.Rows[2].Cells[0].Value = true;
			string n = Environment.NewLine;
			Assert.Equal("a@example.org" + n + "c@example.org" + n, Copied(form, "btnCopySelected"));
			Assert.Equal("a@example.org" + n + "c@example.org" + n, Copied(form, "copySelectedToolStripMenuItem"));
			Assert.Equal("a@example.org" + n + "b@example.org" + n + "c@example.org" + n, Copied(form, "copyAllToolStripMenuItem"));
			form.emailGrid.CurrentCell = form.emailGrid.Rows[1].Cells[1];
			Assert.Equal("b@example.org", Copied(form, "copyMenuItem"));
		}
	}

	[Fact]
	public void ExportsAllAddressesToTheChosenFile() {
		string file = Path.Combine(Path.GetTempPath(), "grabber-export-test.txt");
		File.Delete(file);
		using (MainForm form = WithAddresses("a@example.org", "b@example.org")) {
			Ui.Answer(() => Ui.Click(form, "btnExportList"), dialog => {
				var controls = dialog.Controls.Cast<Control>().ToList();
				controls.OfType<ComboBox>().First(c => c.Enabled && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
				controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
				return true;
			});
			Assert.Equal(new[] { "a@example.org", "b@example.org" }, File.ReadAllLines(file));
		}
	}

	[Fact]
	public void ClearEmptiesTheListAndTheCount() {
		using (MainForm form = WithAddresses("a@example.org", "b@example.org")) {
			form.emailCountLabel.Text = "2";
			Ui.Click(form, "btnClearList");
			Assert.Equal(0, form.emailGrid.Rows.Count);
			Assert.Equal("0", form.emailCountLabel.Text);
		}
	}

	[Fact]
	public void EveryToolDoesNothingOnAnEmptyList() {
		using (MainForm form = WithAddresses()) {
			foreach (string control in new[] { "btnCheckAll", "btnUnCheckAll", "btnInvertSelection", "btnClearList", "btnExportList" }) {
				Assert.Empty(Ui.Answer(() => Ui.Click(form, control), dialog => true));
			}
			foreach (string control in new[] { "btnCopySelected", "copyAllToolStripMenuItem", "copyMenuItem" }) {
				Assert.Equal("before", Copied(form, control));
			}
			Assert.Equal("0", form.emailCountLabel.Text);
		}
	}
}
