using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

public sealed partial class GrabberForm : Form {
	/// <summary>
	/// The client of the server being read, so that Cancel can stop its overview loop.
	/// </summary>
	private NntpClient client = null;
	private bool cancelled = false;

	private void BuildInterface() {
		this.components = new System.ComponentModel.Container();
		this.JetEmailExtractorLabel = new System.Windows.Forms.Label();
		this.labelStep2 = new System.Windows.Forms.Label();
		this.labelStep3 = new System.Windows.Forms.Label();
		this.labelStep4 = new System.Windows.Forms.Label();
		this.labelStep5 = new System.Windows.Forms.Label();
		this.labelStep6 = new System.Windows.Forms.Label();
		this.labelA = new System.Windows.Forms.Label();
		this.okButton = new System.Windows.Forms.Button();
		this.buttonCancel = new System.Windows.Forms.Button();
		this.timerA = new System.Windows.Forms.Timer(this.components);
		this.SuspendLayout();
		// 
		// JetEmailExtractorLabel
		// 
		this.JetEmailExtractorLabel.AutoSize = true;
		this.JetEmailExtractorLabel.Location = new System.Drawing.Point(12, 12);
		this.JetEmailExtractorLabel.Name = "JetEmailExtractorLabel";
		this.JetEmailExtractorLabel.Text = "Grabbing e-mail addresses...";
		// 
		// labelStep2
		// 
		this.labelStep2.AutoSize = true;
		this.labelStep2.Location = new System.Drawing.Point(12, 36);
		this.labelStep2.Name = "labelStep2";
		this.labelStep2.Text = "Server:";
		// 
		// labelStep3
		// 
		this.labelStep3.AutoSize = true;
		this.labelStep3.Location = new System.Drawing.Point(110, 36);
		this.labelStep3.Name = "labelStep3";
		// 
		// labelStep4
		// 
		this.labelStep4.AutoSize = true;
		this.labelStep4.Location = new System.Drawing.Point(12, 58);
		this.labelStep4.Name = "labelStep4";
		this.labelStep4.Text = "Newsgroup:";
		// 
		// labelStep5
		// 
		this.labelStep5.AutoSize = true;
		this.labelStep5.Location = new System.Drawing.Point(110, 58);
		this.labelStep5.Name = "labelStep5";
		// 
		// labelStep6
		// 
		this.labelStep6.AutoSize = true;
		this.labelStep6.Location = new System.Drawing.Point(12, 80);
		this.labelStep6.Name = "labelStep6";
		this.labelStep6.Text = "New addresses:";
		// 
		// labelA
		// 
		this.labelA.AutoSize = true;
		this.labelA.Location = new System.Drawing.Point(110, 80);
		this.labelA.Name = "labelA";
		this.labelA.Text = "0";
		// 
		// okButton
		// 
		this.okButton.Enabled = false;
		this.okButton.Location = new System.Drawing.Point(194, 108);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.TabIndex = 0;
		this.okButton.Text = "OK";
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		// 
		// buttonCancel
		// 
		this.buttonCancel.Location = new System.Drawing.Point(275, 108);
		this.buttonCancel.Name = "buttonCancel";
		this.buttonCancel.Size = new System.Drawing.Size(75, 23);
		this.buttonCancel.TabIndex = 1;
		this.buttonCancel.Text = "Cancel";
		this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
		// 
		// timerA
		// 
		this.timerA.Tick += new System.EventHandler(this.timerA_Tick);
		// 
		// GrabberForm
		// 
		this.ClientSize = new System.Drawing.Size(362, 142);
		this.Controls.Add(this.JetEmailExtractorLabel);
		this.Controls.Add(this.labelStep2);
		this.Controls.Add(this.labelStep3);
		this.Controls.Add(this.labelStep4);
		this.Controls.Add(this.labelStep5);
		this.Controls.Add(this.labelStep6);
		this.Controls.Add(this.labelA);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.buttonCancel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "GrabberForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Grab e-mail addresses";
		this.Load += new System.EventHandler(this.GrabberForm_Load);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private void SetUpHandlers() {
		Icon = Resources2.AppIcon();
		foreach (DataGridViewRow row in MainWindow.emailGrid.Rows) {
			entries[row.Cells[1].Value] = null;
		}
	}

	private void GrabberForm_Load(object sender, EventArgs e) {
		timerA.Enabled = true;
	}

	private void timerA_Tick(object sender, EventArgs e) {
		timerA.Enabled = false;
		grabThread = new Thread(new ThreadStart(GrabAll));
		grabThread.IsBackground = true;
		grabThread.Start();
	}

	private void GrabAll() {
		try {
			foreach (NntpServer server in SettingsForm.Config.Servers) {
				if (cancelled) {
					return;
				}
				if (server.IsEnabled) {
					GrabServer(server);
				}
			}
			this.Invoke(new MethodInvoker(GrabDone));
		} catch {
		}
	}

	private void GrabServer(NntpServer server) {
		client = new NntpClient();
		client.SetTimeout(SettingsForm.Config.TimeoutSeconds * 1000);
		client.AddArticleHeaderListener(new ArticleHandler(OnArticle));
		UpdateStatus(server.Host, string.Empty);
		if (!client.Connect(server.Host, server.Port)) {
			UpdateStatus(server.Host + " (could not be reached)", string.Empty);
			return;
		}
		try {
			foreach (EmailRecord group in server.Groups) {
				if (cancelled) {
					break;
				}
				if (group.IsEnabled) {
					UpdateStatus(server.Host, group.GroupName);
					if (client.SelectGroup(group.GroupName) >= 0) {
						client.GetCurrentGroupOverviews();
					}
				}
			}
		} catch {
		}
		client.Disconnect();
	}

	private void OnArticle(object sender, NNTPEmailsGrabber.ArticleHeader header) {
		Match match = Regex.Match(header.From, @"[\w.+-]+@[\w-]+(\.[\w-]+)+");
		if (!match.Success || entries.ContainsKey(match.Value)) {
			return;
		}
		entries.Add(match.Value, null);
		Hits++;
		this.Invoke(new StatusUpdateHandler(AddAddress), new object[] { match.Value, DateTime.Now.ToString(), Hits.ToString() });
	}

	private void AddAddress(string address, string date, string hits) {
		MainWindow.emailGrid.Rows.Add(false, address, date);
		MainWindow.progressLabel.Text = MainWindow.emailGrid.Rows.Count.ToString();
		labelA.Text = hits;
	}

	private void UpdateStatus(string server, string group) {
		this.Invoke(new StatusUpdateHandler(ShowStatus), new object[] { server, group, Hits.ToString() });
	}

	private void ShowStatus(string server, string group, string hits) {
		labelStep3.Text = server;
		labelStep5.Text = group;
		labelA.Text = hits;
	}

	private void GrabDone() {
		JetEmailExtractorLabel.Text = "Done.";
		okButton.Enabled = true;
		buttonCancel.Enabled = false;
	}

	private void buttonCancel_Click(object sender, EventArgs e) {
		cancelled = true;
		if (client != null) {
			client.cancelRequested = true;
		}
		Close();
	}

	private void okButton_Click(object sender, EventArgs e) {
		Close();
	}
}
