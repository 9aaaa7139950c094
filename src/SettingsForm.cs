using System;
using System.Windows.Forms;

public sealed partial class SettingsForm : Form {
	/// <summary>
	/// Set by MainForm: the servers are ServerStore's list, the timeout is in whole seconds.
	/// </summary>
	public static ServerConfig Config;

	private void BuildControls() {
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.label2 = new System.Windows.Forms.Label();
		this.txtHost = new System.Windows.Forms.TextBox();
		this.labelPort = new System.Windows.Forms.Label();
		this.textBox2 = new System.Windows.Forms.TextBox();
		this.button1 = new System.Windows.Forms.Button();
		this.label3 = new System.Windows.Forms.Label();
		this.txtTimeout = new System.Windows.Forms.TextBox();
		this.okButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.groupBox1.SuspendLayout();
		this.SuspendLayout();
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(10, 24);
		this.label2.Name = "label2";
		this.label2.Text = "Host:";
		// 
		// txtHost
		// 
		this.txtHost.Location = new System.Drawing.Point(60, 21);
		this.txtHost.Name = "txtHost";
		this.txtHost.Size = new System.Drawing.Size(200, 20);
		this.txtHost.TabIndex = 0;
		// 
		// labelPort
		// 
		this.labelPort.AutoSize = true;
		this.labelPort.Location = new System.Drawing.Point(10, 52);
		this.labelPort.Name = "labelPort";
		this.labelPort.Text = "Port:";
		// 
		// textBox2
		// 
		this.textBox2.Location = new System.Drawing.Point(60, 49);
		this.textBox2.Name = "textBox2";
		this.textBox2.Size = new System.Drawing.Size(60, 20);
		this.textBox2.TabIndex = 1;
		this.textBox2.Text = "119";
		// 
		// button1
		// 
		this.button1.Location = new System.Drawing.Point(185, 47);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(75, 23);
		this.button1.TabIndex = 2;
		this.button1.Text = "Add";
		this.button1.Click += new System.EventHandler(this.button1_Click);
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.label2);
		this.groupBox1.Controls.Add(this.txtHost);
		this.groupBox1.Controls.Add(this.labelPort);
		this.groupBox1.Controls.Add(this.textBox2);
		this.groupBox1.Controls.Add(this.button1);
		this.groupBox1.Location = new System.Drawing.Point(12, 12);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(272, 82);
		this.groupBox1.Text = "Add a news server";
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(12, 107);
		this.label3.Name = "label3";
		this.label3.Text = "Timeout (seconds):";
		// 
		// txtTimeout
		// 
		this.txtTimeout.Location = new System.Drawing.Point(124, 104);
		this.txtTimeout.Name = "txtTimeout";
		this.txtTimeout.Size = new System.Drawing.Size(60, 20);
		this.txtTimeout.TabIndex = 3;
		// 
		// okButton
		// 
		this.okButton.Location = new System.Drawing.Point(128, 138);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.TabIndex = 4;
		this.okButton.Text = "OK";
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		// 
		// cancelButton
		// 
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(209, 138);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(75, 23);
		this.cancelButton.TabIndex = 5;
		this.cancelButton.Text = "Cancel";
		// 
		// SettingsForm
		// 
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(296, 172);
		this.Controls.Add(this.groupBox1);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.txtTimeout);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "SettingsForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Settings";
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private void ApplyLayout() {
		Icon = Resources2.AppIcon();
		txtTimeout.Text = Config.TimeoutSeconds.ToString();
	}

	private void button1_Click(object sender, EventArgs e) {
		string host = txtHost.Text.Trim();
		int port;
		if (host.Length == 0) {
			MessageBox.Show(this, "Please enter the news server's host name.", Language.Strings.IDS_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (!int.TryParse(textBox2.Text.Trim(), out port) || port < 1 || port > 65535) {
			MessageBox.Show(this, "The port must be a number from 1 to 65535.", Language.Strings.IDS_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (Config.Servers.Contains(host, port)) {
			MessageBox.Show(this, "This news server is already listed.", Language.Strings.IDS_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		Config.Servers.Add(new NntpServer(host, port));
		txtHost.Text = string.Empty;
	}

	private void okButton_Click(object sender, EventArgs e) {
		int seconds;
		if (!int.TryParse(txtTimeout.Text.Trim(), out seconds) || seconds < 1) {
			MessageBox.Show(this, "The timeout must be a whole number of seconds, at least 1.", Language.Strings.IDS_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		Config.TimeoutSeconds = seconds;
		DialogResult = DialogResult.OK;
		Close();
	}
}
