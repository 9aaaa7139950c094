using System;
using System.Windows.Forms;

public sealed partial class LoginForm : Form {
	/// <summary>
	/// The account that the form fills when the user presses OK.
	/// </summary>
	public sealed class AccountInfo {
		public string UserName = string.Empty;
		public string Password = string.Empty;
	}

	private void InitializeComponent() {
		this.labelProductName = new System.Windows.Forms.Label();
		this.labelA = new System.Windows.Forms.Label();
		this.txtA = new System.Windows.Forms.TextBox();
		this.textA = new System.Windows.Forms.TextBox();
		this.okButton = new System.Windows.Forms.Button();
		this.buttonA = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// labelProductName
		// 
		this.labelProductName.AutoSize = true;
		this.labelProductName.Location = new System.Drawing.Point(12, 12);
		this.labelProductName.Name = "labelProductName";
		this.labelProductName.Text = "User name:";
		// 
		// txtA
		// 
		this.txtA.Location = new System.Drawing.Point(100, 9);
		this.txtA.Name = "txtA";
		this.txtA.Size = new System.Drawing.Size(176, 20);
		this.txtA.TabIndex = 0;
		// 
		// labelA
		// 
		this.labelA.AutoSize = true;
		this.labelA.Location = new System.Drawing.Point(12, 41);
		this.labelA.Name = "labelA";
		this.labelA.Text = "Password:";
		// 
		// textA
		// 
		this.textA.Location = new System.Drawing.Point(100, 38);
		this.textA.Name = "textA";
		this.textA.Size = new System.Drawing.Size(176, 20);
		this.textA.TabIndex = 1;
		this.textA.UseSystemPasswordChar = true;
		// 
		// okButton
		// 
		this.okButton.Location = new System.Drawing.Point(120, 72);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.TabIndex = 2;
		this.okButton.Text = "OK";
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		// 
		// buttonA
		// 
		this.buttonA.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonA.Location = new System.Drawing.Point(201, 72);
		this.buttonA.Name = "buttonA";
		this.buttonA.Size = new System.Drawing.Size(75, 23);
		this.buttonA.TabIndex = 3;
		this.buttonA.Text = "Cancel";
		// 
		// LoginForm
		// 
		this.AcceptButton = this.okButton;
		this.CancelButton = this.buttonA;
		this.ClientSize = new System.Drawing.Size(290, 106);
		this.Controls.Add(this.labelProductName);
		this.Controls.Add(this.txtA);
		this.Controls.Add(this.labelA);
		this.Controls.Add(this.textA);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.buttonA);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LoginForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Register";
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private void okButton_Click(object sender, EventArgs e) {
		account.UserName = txtA.Text.Trim();
		account.Password = textA.Text;
		if (!LicenseServer.Register(account)) {
			MessageBox.Show(this, "Registration failed: the licence server refused this account. This copy stays a trial version.", Language.Strings.IDS_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		DialogResult = DialogResult.OK;
		Close();
	}
}
