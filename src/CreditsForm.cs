using System;
using System.Diagnostics;
using System.Windows.Forms;

public sealed partial class CreditsForm : Form {
	private void BuildDesign() {
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.label1 = new System.Windows.Forms.Label();
		this.linkLabel1 = new System.Windows.Forms.LinkLabel();
		this.groupBox1.SuspendLayout();
		this.SuspendLayout();
		// 
		// label1
		// 
		this.label1.Location = new System.Drawing.Point(10, 20);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(300, 44);
		this.label1.Text = "Newsgroup lists and article overviews are read over NNTP; encoded From and Subject headers are decoded as RFC 2047 sets out.";
		// 
		// linkLabel1
		// 
		this.linkLabel1.AutoSize = true;
		this.linkLabel1.Location = new System.Drawing.Point(10, 70);
		this.linkLabel1.Name = "linkLabel1";
		this.linkLabel1.Text = "https://www.rfc-editor.org/rfc/rfc3977";
		this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.label1);
		this.groupBox1.Controls.Add(this.linkLabel1);
		this.groupBox1.Location = new System.Drawing.Point(12, 12);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(320, 96);
		this.groupBox1.Text = "Credits";
		// 
		// CreditsForm
		// 
		this.ClientSize = new System.Drawing.Size(344, 120);
		this.Controls.Add(this.groupBox1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "CreditsForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Credits";
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.ResumeLayout(false);
	}

	private void ConfigureLayout() {
		Icon = Resources2.AppIcon();
	}

	private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		try {
			Process.Start(linkLabel1.Text);
		} catch {
		}
	}
}
