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
		this.serverCaptionLabel = new System.Windows.Forms.Label();
		this.serverLabel = new System.Windows.Forms.Label();
		this.groupCaptionLabel = new System.Windows.Forms.Label();
		this.groupLabel = new System.Windows.Forms.Label();
		this.hitsCaptionLabel = new System.Windows.Forms.Label();
		this.hitsLabel = new System.Windows.Forms.Label();
		this.okButton = new System.Windows.Forms.Button();
		this.buttonCancel = new System.Windows.Forms.Button();
		this.startTimer = new System.Windows.Forms.Timer(this.components);
		this.SuspendLayout();
		// 
		// JetEmailExtractorLabel
		// 
		this.JetEmailExtractorLabel.AutoSize = true;
		this.JetEmailExtractorLabel.Location = new System.Drawing.Point(12, 12);
		this.JetEmailExtractorLabel.Name = "JetEmailExtractorLabel";
		this.JetEmailExtractorLabel.Text = "Grabbing e-mail addresses...";
		// 
		// serverCaptionLabel
		// 
		this.serverCaptionLabel.AutoSize = true;
		this.serverCaptionLabel.Location = new System.Drawing.Point(12, 36);
		this.serverCaptionLabel.Name = "serverCaptionLabel";
		this.serverCaptionLabel.Text = "Server:";
		// 
		// serverLabel
		// 
		this.serverLabel.AutoSize = true;
		this.serverLabel.Location = new System.Drawing.Point(110, 36);
		this.serverLabel.Name = "serverLabel";
		// 
		// groupCaptionLabel
		// 
		this.groupCaptionLabel.AutoSize = true;
		this.groupCaptionLabel.Location = new System.Drawing.Point(12, 58);
		this.groupCaptionLabel.Name = "groupCaptionLabel";
		this.groupCaptionLabel.Text = "Newsgroup:";
		// 
		// groupLabel
		// 
		this.groupLabel.AutoSize = true;
		this.groupLabel.Location = new System.Drawing.Point(110, 58);
		this.groupLabel.Name = "groupLabel";
		// 
		// hitsCaptionLabel
		// 
		this.hitsCaptionLabel.AutoSize = true;
		this.hitsCaptionLabel.Location = new System.Drawing.Point(12, 80);
		this.hitsCaptionLabel.Name = "hitsCaptionLabel";
		this.hitsCaptionLabel.Text = "New addresses:";
		// 
		// hitsLabel
		// 
		this.hitsLabel.AutoSize = true;
		this.hitsLabel.Location = new System.Drawing.Point(110, 80);
		this.hitsLabel.Name = "hitsLabel";
		this.hitsLabel.Text = "0";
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
		// startTimer
		// 
		this.startTimer.Tick += new System.EventHandler(this.startTimer_Tick);
		// 
		// GrabberForm
		// 
		this.ClientSize = new System.Drawing.Size(362, 142);
		this.Controls.Add(this.JetEmailExtractorLabel);
		this.Controls.Add(this.serverCaptionLabel);
		this.Controls.Add(this.serverLabel);
		this.Controls.Add(this.groupCaptionLabel);
		this.Controls.Add(this.groupLabel);
		this.Controls.Add(this.hitsCaptionLabel);
		this.Controls.Add(this.hitsLabel);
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
		startTimer.Enabled = true;
	}

	private void startTimer_Tick(object sender, EventArgs e) {
		startTimer.Enabled = false;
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
		MainWindow.emailCountLabel.Text = MainWindow.emailGrid.Rows.Count.ToString();
		hitsLabel.Text = hits;
	}

	private void UpdateStatus(string server, string group) {
		this.Invoke(new StatusUpdateHandler(ShowStatus), new object[] { server, group, Hits.ToString() });
	}

	private void ShowStatus(string server, string group, string hits) {
		serverLabel.Text = server;
		groupLabel.Text = group;
		hitsLabel.Text = hits;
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
