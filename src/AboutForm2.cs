using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Data;
using System.Drawing;
using System.Diagnostics;

public sealed class AboutForm2 : Form
{
    public AboutForm2()
    {
        InitializeComponent();

        SetCaption();
    }

	protected override void Dispose( bool disposing )
	{
		if(disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.TextBox lblUrl;
	private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.LinkLabel lblWeb;

	private void InitializeComponent()
	{
        this.lblUrl = new System.Windows.Forms.TextBox();
        this.lblWeb = new System.Windows.Forms.LinkLabel();
        this.btnClose = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // lblUrl
        // 
        this.lblUrl.Location = new System.Drawing.Point(12, 12);
        this.lblUrl.Multiline = true;
        this.lblUrl.Name = "lblUrl";
        this.lblUrl.ReadOnly = true;
        this.lblUrl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.lblUrl.Size = new System.Drawing.Size(384, 56);
        this.lblUrl.TabIndex = 0;
        // 
        // lblWeb
        // 
        this.lblWeb.AutoSize = true;
        this.lblWeb.Location = new System.Drawing.Point(9, 82);
        this.lblWeb.Name = "lblWeb";
        this.lblWeb.Size = new System.Drawing.Size(34, 13);
        this.lblWeb.TabIndex = 2;
        this.lblWeb.TabStop = true;
        this.lblWeb.Text = "Link: ";
        this.lblWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWeb_LinkClicked);
        // 
        // btnClose
        // 
        this.btnClose.Location = new System.Drawing.Point(321, 104);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 23);
        this.btnClose.TabIndex = 3;
        this.btnClose.Text = "Close";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // AboutForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(408, 138);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.lblWeb);
        this.Controls.Add(this.lblUrl);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "tmpAbout";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "About";
        this.Load += new System.EventHandler(this.About_Load);
        this.ResumeLayout(false);
        this.PerformLayout();

	}
	#endregion

    private void SetCaption()
    {
        Icon = Resources2.AppIcon();

        Text = Language.Strings.IDS_ABOUT;
    }

    private void About_Load(object sender, EventArgs e)
    {
        lblWeb.Select();
    }

    public void SetBodyText(string val)
    {
        lblUrl.Text = val;
    }

    public string GetLinkText()
    {
        return lblWeb.Text;
    }

    public void SetLinkText(string val)
    {
        lblWeb.Text = val;
    }

    private void lblWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        try
        {
            Process.Start(GetLinkText());
        }
        catch 
        { 
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }
}
