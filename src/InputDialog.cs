using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Drawing;

public sealed class InputDialog : Form
{
    public enum WindowType { Add, Update };

    private WindowType m_wType = WindowType.Add;

    private NntpServer m_gdi;

    public InputDialog(WindowType wType, NntpServer Gdi)
    {
        InitializeComponent();

        m_gdi = Gdi;

        m_wType = wType;

        Icon = Resources2.AppIcon();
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
	private System.Windows.Forms.Button cancelButton;
	private System.Windows.Forms.TextBox tbNewsGroup;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Button okButton;

	private void InitializeComponent()
	{
        this.cancelButton = new System.Windows.Forms.Button();
        this.tbNewsGroup = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.okButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(200, 45);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 7;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // tbNewsGroup
        // 
        this.tbNewsGroup.Location = new System.Drawing.Point(119, 12);
        this.tbNewsGroup.Name = "tbNewsGroup";
        this.tbNewsGroup.Size = new System.Drawing.Size(156, 20);
        this.tbNewsGroup.TabIndex = 6;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(13, 16);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(100, 13);
        this.label2.TabIndex = 5;
        this.label2.Text = "NewsGroup *";
        // 
        // okButton
        // 
        this.okButton.Location = new System.Drawing.Point(119, 45);
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 4;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // InputDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(290, 81);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.tbNewsGroup);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.okButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "tmpAddPopup";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "tmpAddPopup";
        this.Load += new System.EventHandler(this.MakeRemoteDirPopup_Load);
        this.ResumeLayout(false);
        this.PerformLayout();

	}
	#endregion

    private void okButton_Click(object sender, EventArgs e)
    {
        if (GetInputText().Length == 0)
        {
            MessageBox.Show(this, Language.Strings.IDS_NEWSGROUP_EMPTY, Language.Strings.IDS_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            return;
        }

        if (m_gdi.Groups.Contains(GetInputText()))
        {
            MessageBox.Show(this, Language.Strings.IDS_NEWSGROUP_EXISTS, Language.Strings.IDS_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            return;
        }

        DialogResult = DialogResult.OK;

        Close();
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;

        Close();
    }

    private void MakeRemoteDirPopup_Load(object sender, EventArgs e)
    {
        switch (m_wType)
        {
            case WindowType.Add:
                this.Text = "Add New NewsGroup";

                break;
            case WindowType.Update:
                this.Text = "Update Selected NewsGroup";

                break;
        }
    }

    public void SetInputText(string val)
    {
        tbNewsGroup.Text = val;
    }

    public string GetInputText()
    {
        return tbNewsGroup.Text.Trim();
    }
}
