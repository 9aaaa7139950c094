using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches the forms' private controls and answers the dialogs that a click opens.
/// </summary>
internal static class Ui {
	public static T Get<T>(object owner, string name) {
		return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	public static void Click(object owner, string name) {
		object control = Get<object>(owner, name);
		if (control is ToolStripItem) {
			((ToolStripItem)control).PerformClick();
		} else {
			((Button)control).PerformClick();
		}
	}

	/// <summary>
	/// Runs the action; each form that it opens is handed to answer until answer returns true.
	/// Gives the captions of the forms that were answered.
	/// </summary>
	public static List<string> Answer(Action action, Func<Form, bool> answer) {
		var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
		var done = new HashSet<Form>();
		var captions = new List<string>();
		var timer = new Timer { Interval = 100 };
		timer.Tick += delegate {
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) {
				if (!before.Contains(form) && !done.Contains(form) && form.Visible) {
					// Answered later, so that a dialog which the answer opens gets its tick too.
					done.Add(form);
					string caption = form.Text;
					form.BeginInvoke(new MethodInvoker(() => {
						if (answer(form)) {
							captions.Add(caption);
						} else {
							done.Remove(form);
						}
					}));
				}
			}
		};
		timer.Start();
		try {
			action();
		} finally {
			timer.Dispose();
		}
		return captions;
	}

	/// <summary>
	/// Closes a message box; other forms are left to the caller.
	/// </summary>
	public static bool CloseMessage(Form form) {
		if (form.GetType().FullName.Contains("MessageBox")) {
			form.Close();
			return true;
		}
		return false;
	}

	public static MainForm NewMainForm(params NntpServer[] servers) {
		ServerStore.Instance.ServerList.Clear();
		foreach (NntpServer server in servers) {
			ServerStore.Instance.ServerList.Add(server);
		}
		MainForm form = new MainForm();
		form.Show();
		return form;
	}

	public static List<string> Column(DataGridView grid, int column) {
		return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
	}
}
