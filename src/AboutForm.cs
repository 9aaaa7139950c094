using System;
using System.Diagnostics;
using System.Windows.Forms;

public sealed partial class AboutForm : Form {
	private void InitializeComponent() {
		this.labelProductName = new System.Windows.Forms.Label();
		this.labelVersion = new System.Windows.Forms.Label();
		this.MailDevelopedByLabel = new System.Windows.Forms.Label();
		this.labelTrialVersion = new System.Windows.Forms.Label();
		this.machineIdGroupBox = new System.Windows.Forms.GroupBox();
		this.dgChecksumTextBox = new System.Windows.Forms.RichTextBox();
		this.websiteLinkLabel = new System.Windows.Forms.LinkLabel();
		this.okButton = new System.Windows.Forms.Button();
		this.machineIdGroupBox.SuspendLayout();
		this.SuspendLayout();
		// 
		// labelProductName
		// 
		this.labelProductName.AutoSize = true;
		this.labelProductName.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
		this.labelProductName.Location = new System.Drawing.Point(12, 12);
		this.labelProductName.Name = "labelProductName";
		// 
		// labelVersion
		// 
		this.labelVersion.AutoSize = true;
		this.labelVersion.Location = new System.Drawing.Point(12, 34);
		this.labelVersion.Name = "labelVersion";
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
		// machineIdGroupBox
		// 
		this.machineIdGroupBox.Controls.Add(this.dgChecksumTextBox);
		this.machineIdGroupBox.Location = new System.Drawing.Point(12, 100);
		this.machineIdGroupBox.Name = "machineIdGroupBox";
		this.machineIdGroupBox.Size = new System.Drawing.Size(300, 48);
		this.machineIdGroupBox.Text = "Machine ID";
		// 
		// websiteLinkLabel
		// 
		this.websiteLinkLabel.AutoSize = true;
		this.websiteLinkLabel.Location = new System.Drawing.Point(12, 160);
		this.websiteLinkLabel.Name = "websiteLinkLabel";
		this.websiteLinkLabel.Text = "https://www.rfc-editor.org/rfc/rfc2047";
		this.websiteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.websiteLinkLabel_LinkClicked);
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
		this.Controls.Add(this.labelVersion);
		this.Controls.Add(this.MailDevelopedByLabel);
		this.Controls.Add(this.labelTrialVersion);
		this.Controls.Add(this.machineIdGroupBox);
		this.Controls.Add(this.websiteLinkLabel);
		this.Controls.Add(this.okButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "AboutForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.machineIdGroupBox.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private void InitializeAbout() {
		Icon = Resources2.AppIcon();
		Text = Language.Strings.IDS_ABOUT;
		labelProductName.Text = AppInfo.GetProductName();
		labelVersion.Text = "Version " + AppInfo.GetMajorVersion() + "." + AppInfo.GetMinorVersion();
		MailDevelopedByLabel.Text = AppInfo.GetCompanyName();
		dgChecksumTextBox.Text = WmiInfo.QueryFirstWmiValue();
		labelTrialVersion.Text = "Trial version";
	}

	private void websiteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		try {
			Process.Start(websiteLinkLabel.Text);
		} catch {
		}
	}
}
