using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Net.Mail;
using System.Management;
using System.Threading;

public sealed class ProgressForm : Form
{
	public static MainForm mainForm;
	private System.Threading.Thread grabThread;
	private int Hits;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button buttonCancel;
	private System.Windows.Forms.Label statusLabel;
	private System.Windows.Forms.Button pauseButton;
	private System.Windows.Forms.Timer startTimer;
	private System.Windows.Forms.PictureBox pictureBoxProductLogo;
	private System.Windows.Forms.Label JetEmailExtractorLabel;
	private System.Windows.Forms.Label groupNameLabel;

	public ProgressForm()
	{
		InitializeComponent();
		InitializeAppearance();
	}

	public static NntpServer server = null;

	private void InitializeAppearance()
	{
		this.Text = StringTable.GetString(-680789657);
		Icon = Resources2.AppIcon();
		pictureBoxProductLogo.Image = Resources2.ProgressImage();
	}

	private void ProgressForm_Load(object sender, EventArgs e)
	{
		startTimer.Enabled = true;
	}

	public void SetPaused(bool paused)
	{
		try
		{
			if (paused)
				grabThread.Suspend();
			else
				grabThread.Resume();
		}
		catch
		{
		}
	}

	private void UpdateState(bool started, bool stopped, bool finished)
	{
		if (started)
		{
			Application.DoEvents();
			return;
		}
		if (stopped)
		{
			Application.DoEvents();
			return;
		}
		if (finished)
		{
			Application.DoEvents();
			this.Invoke(new MethodInvoker(Close));
		}
	}

	private void FetchGroups()
	{
		try
		{
			NntpClient client = new NntpClient();
			this.Invoke(new MethodInvoker(delegate { groupNameLabel.Text = string.Empty; statusLabel.Text = StringTable.GetString(-680795609); }));
			string host = server.Host;
			int port = server.Port;
			client.AddGroupListListener(new StatusHandler(OnGroupFound));
			try
			{
				client.Connect(host, port);
			}
			catch
			{
			}
			if (!client.IsConnected())
			{
				this.Invoke(new MethodInvoker(delegate { MessageBox.Show(this, StringTable.GetString(-680789690), StringTable.GetString(-680789746), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }));
				UpdateState(false, false, true);
				return;
			}
			try
			{
				server.Groups.Clear();
				client.ListGroups();
			}
			catch
			{
			}
			client.Disconnect();
			UpdateState(false, false, true);
		}
		catch
		{
		}
	}

	private void ShowEntry(EmailRecord entry)
	{
		Application.DoEvents();
		Application.DoEvents();
		groupNameLabel.Text = entry.GroupName;
		statusLabel.Text = mainForm.newsGroupCountLabel.Text;
		Application.DoEvents();
		Application.DoEvents();
	}

	private void OnGroupFound(object sender, string groupName)
	{
		EmailRecord entry = new EmailRecord(groupName);
		server.Groups.Add(entry);
		MainForm.AddEntryHandler addEntry = new MainForm.AddEntryHandler(mainForm.AddNewsGroupRow);
		this.Invoke(addEntry, new object[] { entry });
		Application.DoEvents();
		Application.DoEvents();
		ShowEntryHandler showEntry = new ShowEntryHandler(ShowEntry);
		this.Invoke(showEntry, new object[] { entry });
		Application.DoEvents();
		Application.DoEvents();
	}

	public void GrabInBackground()
	{
		UpdateState(true, false, false);
		FetchGroups();
	}

	public void StopWorker()
	{
		Application.DoEvents();
		try
		{
			grabThread.Abort();
			grabThread.Join(5000);
		}
		catch
		{
		}
		UpdateState(false, true, false);
	}

	private void startTimer_Tick(object sender, EventArgs e)
	{
		startTimer.Dispose();
		grabThread = new System.Threading.Thread(new ThreadStart(GrabInBackground));
		grabThread.IsBackground = true;
		grabThread.Start();
	}

	private void pauseButton_Click(object sender, EventArgs e)
	{
		if (pauseButton.Text == StringTable.GetString(-680791670))
		{
			pictureBoxProductLogo.Visible = false;
			pauseButton.Text = StringTable.GetString(-680791061);
			SetPaused(true);
			return;
		}
		pictureBoxProductLogo.Visible = true;
		pauseButton.Text = StringTable.GetString(-680791670);
		SetPaused(false);
	}

	private void CancelGrab()
	{
		try
		{
			SetPaused(false);
		}
		catch
		{
		}
		try
		{
			StopWorker();
			Close();
		}
		catch
		{
		}
	}

	private void buttonCancel_Click(object sender, EventArgs e)
	{
		CancelGrab();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) { components.Dispose(); }
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.buttonCancel = new System.Windows.Forms.Button();
		this.statusLabel = new System.Windows.Forms.Label();
		this.pauseButton = new System.Windows.Forms.Button();
		this.startTimer = new System.Windows.Forms.Timer(this.components);
		this.pictureBoxProductLogo = new System.Windows.Forms.PictureBox();
		this.JetEmailExtractorLabel = new System.Windows.Forms.Label();
		this.groupNameLabel = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(this.pictureBoxProductLogo)).BeginInit();
		this.SuspendLayout();
		// 
		// buttonCancel
		// 
		this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonCancel.Location = new System.Drawing.Point(194, 72);
		this.buttonCancel.Name = StringTable.GetString(-680795074);
		this.buttonCancel.Size = new System.Drawing.Size(75, 23);
		this.buttonCancel.TabIndex = 0;
		this.buttonCancel.Text = StringTable.GetString(-680795122);
		this.buttonCancel.UseVisualStyleBackColor = true;
		this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
		// 
		// statusLabel
		// 
		this.statusLabel.AutoSize = true;
		this.statusLabel.Location = new System.Drawing.Point(118, 17);
		this.statusLabel.Name = StringTable.GetString(-680792717);
		this.statusLabel.Size = new System.Drawing.Size(13, 13);
		this.statusLabel.TabIndex = 1;
		this.statusLabel.Text = StringTable.GetString(-680795609);
		// 
		// pauseButton
		// 
		this.pauseButton.Location = new System.Drawing.Point(113, 72);
		this.pauseButton.Name = StringTable.GetString(-680791621);
		this.pauseButton.Size = new System.Drawing.Size(75, 23);
		this.pauseButton.TabIndex = 2;
		this.pauseButton.Text = StringTable.GetString(-680791670);
		this.pauseButton.UseVisualStyleBackColor = true;
		this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
		// 
		// startTimer
		// 
		this.startTimer.Tick += new System.EventHandler(this.startTimer_Tick);
		// 
		// pictureBoxProductLogo
		// 
		this.pictureBoxProductLogo.Location = new System.Drawing.Point(165, 21);
		this.pictureBoxProductLogo.Name = StringTable.GetString(-680794139);
		this.pictureBoxProductLogo.Size = new System.Drawing.Size(58, 13);
		this.pictureBoxProductLogo.TabIndex = 3;
		this.pictureBoxProductLogo.TabStop = false;
		// 
		// JetEmailExtractorLabel
		// 
		this.JetEmailExtractorLabel.AutoSize = true;
		this.JetEmailExtractorLabel.Location = new System.Drawing.Point(12, 17);
		this.JetEmailExtractorLabel.Name = StringTable.GetString(-680795012);
		this.JetEmailExtractorLabel.Size = new System.Drawing.Size(107, 13);
		this.JetEmailExtractorLabel.TabIndex = 4;
		this.JetEmailExtractorLabel.Text = StringTable.GetString(-680789522);
		// 
		// groupNameLabel
		// 
		this.groupNameLabel.AutoSize = true;
		this.groupNameLabel.Location = new System.Drawing.Point(12, 39);
		this.groupNameLabel.Name = StringTable.GetString(-680789561);
		this.groupNameLabel.Size = new System.Drawing.Size(71, 13);
		this.groupNameLabel.TabIndex = 5;
		this.groupNameLabel.Text = StringTable.GetString(-680789561);
		// 
		// ProgressForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.buttonCancel;
		this.ClientSize = new System.Drawing.Size(281, 104);
		this.ControlBox = false;
		this.Controls.Add(this.groupNameLabel);
		this.Controls.Add(this.JetEmailExtractorLabel);
		this.Controls.Add(this.pictureBoxProductLogo);
		this.Controls.Add(this.pauseButton);
		this.Controls.Add(this.statusLabel);
		this.Controls.Add(this.buttonCancel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetString(-680789542);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetString(-680789584);
		this.Load += new System.EventHandler(this.ProgressForm_Load);
		((System.ComponentModel.ISupportInitialize)(this.pictureBoxProductLogo)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private delegate void ShowEntryHandler(EmailRecord entry);
}
