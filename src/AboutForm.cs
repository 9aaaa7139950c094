using System;
using System.Diagnostics;
using System.Windows.Forms;

public sealed partial class AboutForm : Form {
	private void InitializeComponent() {
		this.labelProductName = new System.Windows.Forms.Label();
		this.labelCopyright = new System.Windows.Forms.Label();
		this.MailDevelopedByLabel = new System.Windows.Forms.Label();
		this.labelTrialVersion = new System.Windows.Forms.Label();
		this.groupBoxb = new System.Windows.Forms.GroupBox();
		this.dgChecksumTextBox = new System.Windows.Forms.RichTextBox();
		this.WEBSITELINKDB = new System.Windows.Forms.LinkLabel();
		this.okButton = new System.Windows.Forms.Button();
		this.groupBoxb.SuspendLayout();
		this.SuspendLayout();
		// 
		// labelProductName
		// 
		this.labelProductName.AutoSize = true;
		this.labelProductName.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
		this.labelProductName.Location = new System.Drawing.Point(12, 12);
		this.labelProductName.Name = "labelProductName";
		// 
		// labelCopyright
		// 
		this.labelCopyright.AutoSize = true;
		this.labelCopyright.Location = new System.Drawing.Point(12, 34);
		this.labelCopyright.Name = "labelCopyright";
		// 
		// MailDevelopedByLabel
		// 
		this.MailDevelopedByLabel.AutoSize = true;
		this.MailDevelopedByLabel.Location = new System.Drawing.Point(12, 56);
		this.MailDevelopedByLabel.Name = "MailDevelopedByLabel";
		// 
		// labelTrialVersion
		// 
		this.labelTrialVersion.AutoSize = true;
		this.labelTrialVersion.ForeColor = System.Drawing.Color.DarkRed;
		this.labelTrialVersion.Location = new System.Drawing.Point(12, 78);
		this.labelTrialVersion.Name = "labelTrialVersion";
		// 
		// dgChecksumTextBox
		// 
		this.dgChecksumTextBox.Location = new System.Drawing.Point(8, 18);
		this.dgChecksumTextBox.Name = "dgChecksumTextBox";
		this.dgChecksumTextBox.ReadOnly = true;
		this.dgChecksumTextBox.Size = new System.Drawing.Size(284, 22);
		// 
		// groupBoxb
		// 
		this.groupBoxb.Controls.Add(this.dgChecksumTextBox);
		this.groupBoxb.Location = new System.Drawing.Point(12, 100);
		this.groupBoxb.Name = "groupBoxb";
		this.groupBoxb.Size = new System.Drawing.Size(300, 48);
		this.groupBoxb.Text = "Machine ID";
		// 
		// WEBSITELINKDB
		// 
		this.WEBSITELINKDB.AutoSize = true;
		this.WEBSITELINKDB.Location = new System.Drawing.Point(12, 160);
		this.WEBSITELINKDB.Name = "WEBSITELINKDB";
		this.WEBSITELINKDB.Text = "https://www.rfc-editor.org/rfc/rfc2047";
		this.WEBSITELINKDB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WEBSITELINKDB_LinkClicked);
		// 
		// okButton
		// 
		this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.okButton.Location = new System.Drawing.Point(237, 184);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.Text = "OK";
		// 
		// AboutForm
		// 
		this.AcceptButton = this.okButton;
		this.ClientSize = new System.Drawing.Size(324, 218);
		this.Controls.Add(this.labelProductName);
		this.Controls.Add(this.labelCopyright);
		this.Controls.Add(this.MailDevelopedByLabel);
		this.Controls.Add(this.labelTrialVersion);
		this.Controls.Add(this.groupBoxb);
		this.Controls.Add(this.WEBSITELINKDB);
		this.Controls.Add(this.okButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "AboutForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.groupBoxb.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private void InitializeAbout() {
		Icon = Resources2.AppIcon();
		Text = Language.Strings.IDS_ABOUT;
		labelProductName.Text = AppInfo.GetProductName();
		labelCopyright.Text = "Version " + AppInfo.GetMajorVersion() + "." + AppInfo.GetMinorVersion();
		MailDevelopedByLabel.Text = AppInfo.GetCompanyName();
		dgChecksumTextBox.Text = WmiInfo.QueryFirstWmiValue();
		labelTrialVersion.Text = "Trial version";
	}

	private void WEBSITELINKDB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		try {
			Process.Start(WEBSITELINKDB.Text);
		} catch {
		}
	}
}
