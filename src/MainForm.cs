using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

public sealed partial class MainForm : Form {
	private void BuildLayout() {
		this.components = new System.ComponentModel.Container();
		this.msrMenubar = new System.Windows.Forms.MenuStrip();
		this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.mnuNewsGroupImport = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
		this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
		this.ToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
		this.stTopToolbar = new System.Windows.Forms.ToolStrip();
		this.btnStartEmailRegex = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
		this.btnSettings = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
		this.btnAbout = new System.Windows.Forms.ToolStripButton();
		this.btnQuit = new System.Windows.Forms.ToolStripButton();
		this.splitmain = new System.Windows.Forms.SplitContainer();
		this.splitcontrol = new System.Windows.Forms.SplitContainer();
		this.serverGrid = new System.Windows.Forms.DataGridView();
		this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgColPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Panel7 = new System.Windows.Forms.Panel();
		this.Label24 = new System.Windows.Forms.Label();
		this.Label25 = new System.Windows.Forms.Label();
		this.newsGroupGrid = new System.Windows.Forms.DataGridView();
		this.dgColSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.dgColNewsGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.KontextNewsGroupContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.AddNewsGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.EditNewsGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
		this.DeleteNewsGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.Panel2 = new System.Windows.Forms.Panel();
		this.Label7 = new System.Windows.Forms.Label();
		this.newsGroupCountLabel = new System.Windows.Forms.Label();
		this.emailGrid = new System.Windows.Forms.DataGridView();
		this.dgChkSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.dgColEmailAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgColDateCollected = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.KontextEmailItemList = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.copyAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.copySelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.copySeparator = new System.Windows.Forms.ToolStripSeparator();
		this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.Panel1 = new System.Windows.Forms.Panel();
		this.Label10 = new System.Windows.Forms.Label();
		this.emailCountLabel = new System.Windows.Forms.Label();
		this.stBottomToolbar = new System.Windows.Forms.ToolStrip();
		this.btnCheckAll = new System.Windows.Forms.ToolStripButton();
		this.btnUnCheckAll = new System.Windows.Forms.ToolStripButton();
		this.btnInvertSelection = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
		this.btnCopySelected = new System.Windows.Forms.ToolStripButton();
		this.btnExportList = new System.Windows.Forms.ToolStripButton();
		this.btnClearList = new System.Windows.Forms.ToolStripButton();
		this.msrMenubar.SuspendLayout();
		this.stTopToolbar.SuspendLayout();
		this.splitmain.Panel1.SuspendLayout();
		this.splitmain.Panel2.SuspendLayout();
		this.splitmain.SuspendLayout();
		this.splitcontrol.Panel1.SuspendLayout();
		this.splitcontrol.Panel2.SuspendLayout();
		this.splitcontrol.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.serverGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.newsGroupGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.emailGrid)).BeginInit();
		this.SuspendLayout();
		// 
		// msrMenubar
		// 
		this.msrMenubar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem1, this.ToolStripMenuItem4 });
		this.msrMenubar.Name = "msrMenubar";
		// 
		// ToolStripMenuItem1
		// 
		this.ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuNewsGroupImport, this.ToolStripMenuItem2, this.ToolStripSeparator3, this.ToolStripMenuItem3 });
		this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
		this.ToolStripMenuItem1.Text = "&File";
		// 
		// mnuNewsGroupImport
		// 
		this.mnuNewsGroupImport.Name = "mnuNewsGroupImport";
		this.mnuNewsGroupImport.Text = "&Import newsgroups";
		this.mnuNewsGroupImport.Click += new System.EventHandler(this.mnuNewsGroupImport_Click);
		// 
		// ToolStripMenuItem2
		// 
		this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
		this.ToolStripMenuItem2.Text = "&Export e-mail list...";
		this.ToolStripMenuItem2.Click += new System.EventHandler(this.btnExportList_Click);
		// 
		// ToolStripMenuItem3
		// 
		this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
		this.ToolStripMenuItem3.Text = "E&xit";
		this.ToolStripMenuItem3.Click += new System.EventHandler(this.btnQuit_Click);
		// 
		// ToolStripMenuItem4
		// 
		this.ToolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem6, this.ToolStripSeparator4, this.ToolStripMenuItem7 });
		this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
		this.ToolStripMenuItem4.Text = "&Help";
		// 
		// ToolStripMenuItem6
		// 
		this.ToolStripMenuItem6.Name = "ToolStripMenuItem6";
		this.ToolStripMenuItem6.Text = "&Credits";
		this.ToolStripMenuItem6.Click += new System.EventHandler(this.ToolStripMenuItem6_Click);
		// 
		// ToolStripMenuItem7
		// 
		this.ToolStripMenuItem7.Name = "ToolStripMenuItem7";
		this.ToolStripMenuItem7.Text = "&Register...";
		this.ToolStripMenuItem7.Click += new System.EventHandler(this.ToolStripMenuItem7_Click);
		// 
		// stTopToolbar
		// 
		this.stTopToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnStartEmailRegex, this.toolStripSeparator10, this.toolStripButton15, this.btnSettings, this.toolStripSeparator11, this.btnAbout, this.btnQuit });
		this.stTopToolbar.Name = "stTopToolbar";
		// 
		// btnStartEmailRegex
		// 
		this.btnStartEmailRegex.Name = "btnStartEmailRegex";
		this.btnStartEmailRegex.Text = "Grab e-mails";
		this.btnStartEmailRegex.Click += new System.EventHandler(this.btnStartEmailRegex_Click);
		// 
		// toolStripButton15
		// 
		this.toolStripButton15.Name = "toolStripButton15";
		this.toolStripButton15.Text = "Remove server";
		this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
		// 
		// btnSettings
		// 
		this.btnSettings.Name = "btnSettings";
		this.btnSettings.Text = "Settings";
		this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
		// 
		// btnAbout
		// 
		this.btnAbout.Name = "btnAbout";
		this.btnAbout.Text = "About";
		this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
		// 
		// btnQuit
		// 
		this.btnQuit.Name = "btnQuit";
		this.btnQuit.Text = "Quit";
		this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
		// 
		// splitmain
		// 
		this.splitmain.Dock = System.Windows.Forms.DockStyle.Fill;
		this.splitmain.Name = "splitmain";
		this.splitmain.Panel1.Controls.Add(this.splitcontrol);
		this.splitmain.Panel2.Controls.Add(this.emailGrid);
		this.splitmain.Panel2.Controls.Add(this.Panel1);
		this.splitmain.Panel2.Controls.Add(this.stBottomToolbar);
		this.splitmain.Size = new System.Drawing.Size(920, 511);
		this.splitmain.SplitterDistance = 360;
		// 
		// splitcontrol
		// 
		this.splitcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
		this.splitcontrol.Name = "splitcontrol";
		this.splitcontrol.Orientation = System.Windows.Forms.Orientation.Horizontal;
		this.splitcontrol.Panel1.Controls.Add(this.serverGrid);
		this.splitcontrol.Panel1.Controls.Add(this.Panel7);
		this.splitcontrol.Panel2.Controls.Add(this.newsGroupGrid);
		this.splitcontrol.Panel2.Controls.Add(this.Panel2);
		this.splitcontrol.Size = new System.Drawing.Size(360, 511);
		this.splitcontrol.SplitterDistance = 200;
		// 
		// serverGrid
		// 
		this.serverGrid.AllowUserToAddRows = false;
		this.serverGrid.AllowUserToDeleteRows = false;
		this.serverGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewCheckBoxColumn1, this.dataGridViewTextBoxColumn1, this.dgColPort });
		this.serverGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.serverGrid.MultiSelect = false;
		this.serverGrid.Name = "serverGrid";
		this.serverGrid.RowHeadersVisible = false;
		this.serverGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.serverGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.serverGrid_CellValueChanged);
		this.serverGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grid_CurrentCellDirtyStateChanged);
		this.serverGrid.SelectionChanged += new System.EventHandler(this.serverGrid_SelectionChanged);
		// 
		// dataGridViewCheckBoxColumn1
		// 
		this.dataGridViewCheckBoxColumn1.HeaderText = "";
		this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
		this.dataGridViewCheckBoxColumn1.Width = 30;
		// 
		// dataGridViewTextBoxColumn1
		// 
		this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.dataGridViewTextBoxColumn1.HeaderText = "Host";
		this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
		this.dataGridViewTextBoxColumn1.ReadOnly = true;
		// 
		// dgColPort
		// 
		this.dgColPort.HeaderText = "Port";
		this.dgColPort.Name = "dgColPort";
		this.dgColPort.ReadOnly = true;
		this.dgColPort.Width = 50;
		// 
		// Panel7
		// 
		this.Panel7.Controls.Add(this.Label25);
		this.Panel7.Controls.Add(this.Label24);
		this.Panel7.Dock = System.Windows.Forms.DockStyle.Top;
		this.Panel7.Name = "Panel7";
		this.Panel7.Size = new System.Drawing.Size(360, 22);
		// 
		// Label24
		// 
		this.Label24.AutoSize = true;
		this.Label24.Location = new System.Drawing.Point(3, 4);
		this.Label24.Name = "Label24";
		this.Label24.Text = "News servers:";
		// 
		// Label25
		// 
		this.Label25.AutoSize = true;
		this.Label25.Location = new System.Drawing.Point(100, 4);
		this.Label25.Name = "Label25";
		// 
		// newsGroupGrid
		// 
		this.newsGroupGrid.AllowUserToAddRows = false;
		this.newsGroupGrid.AllowUserToDeleteRows = false;
		this.newsGroupGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgColSelected, this.dgColNewsGroup });
		this.newsGroupGrid.ContextMenuStrip = this.KontextNewsGroupContextMenu;
		this.newsGroupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.newsGroupGrid.MultiSelect = false;
		this.newsGroupGrid.Name = "newsGroupGrid";
		this.newsGroupGrid.RowHeadersVisible = false;
		this.newsGroupGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.newsGroupGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.newsGroupGrid_CellValueChanged);
		this.newsGroupGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grid_CurrentCellDirtyStateChanged);
		// 
		// dgColSelected
		// 
		this.dgColSelected.HeaderText = "";
		this.dgColSelected.Name = "dgColSelected";
		this.dgColSelected.Width = 30;
		// 
		// dgColNewsGroup
		// 
		this.dgColNewsGroup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.dgColNewsGroup.HeaderText = "Newsgroup";
		this.dgColNewsGroup.Name = "dgColNewsGroup";
		this.dgColNewsGroup.ReadOnly = true;
		// 
		// KontextNewsGroupContextMenu
		// 
		this.KontextNewsGroupContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.AddNewsGroupToolStripMenuItem, this.EditNewsGroupToolStripMenuItem, this.ToolStripSeparator5, this.DeleteNewsGroupToolStripMenuItem });
		this.KontextNewsGroupContextMenu.Name = "KontextNewsGroupContextMenu";
		// 
		// AddNewsGroupToolStripMenuItem
		// 
		this.AddNewsGroupToolStripMenuItem.Name = "AddNewsGroupToolStripMenuItem";
		this.AddNewsGroupToolStripMenuItem.Text = "Add newsgroup...";
		this.AddNewsGroupToolStripMenuItem.Click += new System.EventHandler(this.AddNewsGroupToolStripMenuItem_Click);
		// 
		// EditNewsGroupToolStripMenuItem
		// 
		this.EditNewsGroupToolStripMenuItem.Name = "EditNewsGroupToolStripMenuItem";
		this.EditNewsGroupToolStripMenuItem.Text = "Edit newsgroup...";
		this.EditNewsGroupToolStripMenuItem.Click += new System.EventHandler(this.EditNewsGroupToolStripMenuItem_Click);
		// 
		// DeleteNewsGroupToolStripMenuItem
		// 
		this.DeleteNewsGroupToolStripMenuItem.Name = "DeleteNewsGroupToolStripMenuItem";
		this.DeleteNewsGroupToolStripMenuItem.Text = "Delete newsgroup";
		this.DeleteNewsGroupToolStripMenuItem.Click += new System.EventHandler(this.DeleteNewsGroupToolStripMenuItem_Click);
		// 
		// Panel2
		// 
		this.Panel2.Controls.Add(this.newsGroupCountLabel);
		this.Panel2.Controls.Add(this.Label7);
		this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
		this.Panel2.Name = "Panel2";
		this.Panel2.Size = new System.Drawing.Size(360, 22);
		// 
		// Label7
		// 
		this.Label7.AutoSize = true;
		this.Label7.Location = new System.Drawing.Point(3, 4);
		this.Label7.Name = "Label7";
		this.Label7.Text = "Newsgroups:";
		// 
		// newsGroupCountLabel
		// 
		this.newsGroupCountLabel.AutoSize = true;
		this.newsGroupCountLabel.Location = new System.Drawing.Point(100, 4);
		this.newsGroupCountLabel.Name = "newsGroupCountLabel";
		this.newsGroupCountLabel.Text = "0";
		// 
		// emailGrid
		// 
		this.emailGrid.AllowUserToAddRows = false;
		this.emailGrid.AllowUserToDeleteRows = false;
		this.emailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgChkSelected, this.dgColEmailAddress, this.dgColDateCollected });
		this.emailGrid.ContextMenuStrip = this.KontextEmailItemList;
		this.emailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.emailGrid.Name = "emailGrid";
		this.emailGrid.RowHeadersVisible = false;
		this.emailGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grid_CurrentCellDirtyStateChanged);
		// 
		// dgChkSelected
		// 
		this.dgChkSelected.HeaderText = "";
		this.dgChkSelected.Name = "dgChkSelected";
		this.dgChkSelected.Width = 30;
		// 
		// dgColEmailAddress
		// 
		this.dgColEmailAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.dgColEmailAddress.HeaderText = "E-mail address";
		this.dgColEmailAddress.Name = "dgColEmailAddress";
		this.dgColEmailAddress.ReadOnly = true;
		// 
		// dgColDateCollected
		// 
		this.dgColDateCollected.HeaderText = "Date collected";
		this.dgColDateCollected.Name = "dgColDateCollected";
		this.dgColDateCollected.ReadOnly = true;
		this.dgColDateCollected.Width = 130;
		// 
		// KontextEmailItemList
		// 
		this.KontextEmailItemList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.copyAllToolStripMenuItem, this.copySelectedToolStripMenuItem, this.copySeparator, this.copyMenuItem });
		this.KontextEmailItemList.Name = "KontextEmailItemList";
		// 
		// copyAllToolStripMenuItem
		// 
		this.copyAllToolStripMenuItem.Name = "copyAllToolStripMenuItem";
		this.copyAllToolStripMenuItem.Text = "Copy all";
		this.copyAllToolStripMenuItem.Click += new System.EventHandler(this.copyAllToolStripMenuItem_Click);
		// 
		// copySelectedToolStripMenuItem
		// 
		this.copySelectedToolStripMenuItem.Name = "copySelectedToolStripMenuItem";
		this.copySelectedToolStripMenuItem.Text = "Copy checked";
		this.copySelectedToolStripMenuItem.Click += new System.EventHandler(this.btnCopySelected_Click);
		// 
		// copyMenuItem
		// 
		this.copyMenuItem.Name = "copyMenuItem";
		this.copyMenuItem.Text = "Copy this address";
		this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
		// 
		// Panel1
		// 
		this.Panel1.Controls.Add(this.emailCountLabel);
		this.Panel1.Controls.Add(this.Label10);
		this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
		this.Panel1.Name = "Panel1";
		this.Panel1.Size = new System.Drawing.Size(420, 22);
		// 
		// Label10
		// 
		this.Label10.AutoSize = true;
		this.Label10.Location = new System.Drawing.Point(3, 4);
		this.Label10.Name = "Label10";
		this.Label10.Text = "E-mail addresses:";
		// 
		// emailCountLabel
		// 
		this.emailCountLabel.AutoSize = true;
		this.emailCountLabel.Location = new System.Drawing.Point(110, 4);
		this.emailCountLabel.Name = "emailCountLabel";
		this.emailCountLabel.Text = "0";
		// 
		// stBottomToolbar
		// 
		this.stBottomToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.stBottomToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnCheckAll, this.btnUnCheckAll, this.btnInvertSelection, this.toolStripSeparator13, this.btnCopySelected, this.btnExportList, this.btnClearList });
		this.stBottomToolbar.Name = "stBottomToolbar";
		// 
		// btnCheckAll
		// 
		this.btnCheckAll.Name = "btnCheckAll";
		this.btnCheckAll.Text = "Check all";
		this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
		// 
		// btnUnCheckAll
		// 
		this.btnUnCheckAll.Name = "btnUnCheckAll";
		this.btnUnCheckAll.Text = "Uncheck all";
		this.btnUnCheckAll.Click += new System.EventHandler(this.btnUnCheckAll_Click);
		// 
		// btnInvertSelection
		// 
		this.btnInvertSelection.Name = "btnInvertSelection";
		this.btnInvertSelection.Text = "Invert";
		this.btnInvertSelection.Click += new System.EventHandler(this.btnInvertSelection_Click);
		// 
		// btnCopySelected
		// 
		this.btnCopySelected.Name = "btnCopySelected";
		this.btnCopySelected.Text = "Copy checked";
		this.btnCopySelected.Click += new System.EventHandler(this.btnCopySelected_Click);
		// 
		// btnExportList
		// 
		this.btnExportList.Name = "btnExportList";
		this.btnExportList.Text = "Export...";
		this.btnExportList.Click += new System.EventHandler(this.btnExportList_Click);
		// 
		// btnClearList
		// 
		this.btnClearList.Name = "btnClearList";
		this.btnClearList.Text = "Clear";
		this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
		// 
		// MainForm
		// 
		this.ClientSize = new System.Drawing.Size(920, 560);
		this.Controls.Add(this.splitmain);
		this.Controls.Add(this.stTopToolbar);
		this.Controls.Add(this.msrMenubar);
		this.MainMenuStrip = this.msrMenubar;
		this.Name = "MainForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
		this.msrMenubar.ResumeLayout(false);
		this.msrMenubar.PerformLayout();
		this.stTopToolbar.ResumeLayout(false);
		this.stTopToolbar.PerformLayout();
		this.splitcontrol.Panel1.ResumeLayout(false);
		this.splitcontrol.Panel2.ResumeLayout(false);
		this.splitcontrol.ResumeLayout(false);
		this.splitmain.Panel1.ResumeLayout(false);
		this.splitmain.Panel2.ResumeLayout(false);
		this.splitmain.Panel2.PerformLayout();
		this.splitmain.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.serverGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.newsGroupGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.emailGrid)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private void InitializeState() {
		GrabberForm.MainWindow = this;
		ProgressForm.mainForm = this;
		SettingsForm.Config = new ServerConfig();
		SettingsForm.Config.Servers = ServerStore.Instance.ServerList;
		SettingsForm.Config.TimeoutSeconds = 30;
		Icon = Resources2.AppIcon();
		Text = AppInfo.GetProductName();
		ShowServers();
	}

	/// <summary>
	/// Adds one newsgroup to newsGroupGrid and counts the rows in newsGroupCountLabel.
	/// </summary>
	public void AddNewsGroupRow(EmailRecord entry) {
		int index = newsGroupGrid.Rows.Add(entry.IsEnabled, entry.GroupName);
		newsGroupGrid.Rows[index].Tag = entry;
		newsGroupCountLabel.Text = newsGroupGrid.Rows.Count.ToString();
	}

	private void ShowServers() {
		serverGrid.Rows.Clear();
		foreach (NntpServer server in ServerStore.Instance.ServerList) {
			int index = serverGrid.Rows.Add(server.IsEnabled, server.Host, server.Port);
			serverGrid.Rows[index].Tag = server;
		}
		Label25.Text = serverGrid.Rows.Count.ToString();
		ShowGroups();
	}

	private void ShowGroups() {
		newsGroupGrid.Rows.Clear();
		newsGroupCountLabel.Text = "0";
		if (SelectedServer() != null) {
			foreach (EmailRecord group in SelectedServer().Groups) {
				AddNewsGroupRow(group);
			}
		}
	}

	private NntpServer SelectedServer() {
		return serverGrid.CurrentRow == null ? null : (NntpServer)serverGrid.CurrentRow.Tag;
	}

	private void serverGrid_SelectionChanged(object sender, EventArgs e) {
		// Disposing the window clears the selection after newsGroupGrid has lost its columns.
		if (!Disposing) {
			ShowGroups();
		}
	}

	private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
		((DataGridView)sender).CommitEdit(DataGridViewDataErrorContexts.Commit);
	}

	private void serverGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
		// Rows.Add sets the values before the row has its Tag.
		NntpServer server = e.RowIndex < 0 ? null : serverGrid.Rows[e.RowIndex].Tag as NntpServer;
		if (server != null && e.ColumnIndex == 0) {
			server.IsEnabled = (bool)serverGrid.Rows[e.RowIndex].Cells[0].Value;
		}
	}

	private void newsGroupGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
		EmailRecord group = e.RowIndex < 0 ? null : newsGroupGrid.Rows[e.RowIndex].Tag as EmailRecord;
		if (group != null && e.ColumnIndex == 0) {
			group.IsEnabled = (bool)newsGroupGrid.Rows[e.RowIndex].Cells[0].Value;
		}
	}

	private void mnuNewsGroupImport_Click(object sender, EventArgs e) {
		if (SelectedServer() == null) {
			return;
		}
		ProgressForm.server = SelectedServer();
		newsGroupGrid.Rows.Clear();
		newsGroupCountLabel.Text = "0";
		using (ProgressForm form = new ProgressForm()) {
			form.ShowDialog(this);
		}
		ShowGroups();
	}

	private void btnStartEmailRegex_Click(object sender, EventArgs e) {
		using (GrabberForm form = new GrabberForm()) {
			form.ShowDialog(this);
		}
	}

	private void toolStripButton15_Click(object sender, EventArgs e) {
		if (SelectedServer() != null) {
			ServerStore.Instance.ServerList.Remove(SelectedServer().Id);
			ShowServers();
		}
	}

	private void btnSettings_Click(object sender, EventArgs e) {
		using (SettingsForm form = new SettingsForm()) {
			form.ShowDialog(this);
		}
		ShowServers();
	}

	private void btnAbout_Click(object sender, EventArgs e) {
		using (AboutForm form = new AboutForm()) {
			form.ShowDialog(this);
		}
	}

	private void ToolStripMenuItem6_Click(object sender, EventArgs e) {
		using (CreditsForm form = new CreditsForm()) {
			form.ShowDialog(this);
		}
	}

	private void ToolStripMenuItem7_Click(object sender, EventArgs e) {
		using (LoginForm form = new LoginForm(new LoginForm.AccountInfo())) {
			form.ShowDialog(this);
		}
	}

	private void btnQuit_Click(object sender, EventArgs e) {
		Close();
	}

	private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
		ServerStore.Save();
	}

	private void AddNewsGroupToolStripMenuItem_Click(object sender, EventArgs e) {
		NntpServer server = SelectedServer();
		if (server == null) {
			return;
		}
		using (InputDialog dialog = new InputDialog(InputDialog.WindowType.Add, server)) {
			if (dialog.ShowDialog(this) == DialogResult.OK) {
				EmailRecord group = new EmailRecord(dialog.GetInputText());
				server.Groups.Add(group);
				AddNewsGroupRow(group);
			}
		}
	}

	private void EditNewsGroupToolStripMenuItem_Click(object sender, EventArgs e) {
		if (SelectedServer() == null || newsGroupGrid.CurrentRow == null) {
			return;
		}
		EmailRecord group = (EmailRecord)newsGroupGrid.CurrentRow.Tag;
		using (InputDialog dialog = new InputDialog(InputDialog.WindowType.Update, SelectedServer())) {
			dialog.SetInputText(group.GroupName);
			if (dialog.ShowDialog(this) == DialogResult.OK) {
				group.GroupName = dialog.GetInputText();
				newsGroupGrid.CurrentRow.Cells[1].Value = group.GroupName;
			}
		}
	}

	private void DeleteNewsGroupToolStripMenuItem_Click(object sender, EventArgs e) {
		if (SelectedServer() != null && newsGroupGrid.CurrentRow != null) {
			SelectedServer().Groups.Remove(((EmailRecord)newsGroupGrid.CurrentRow.Tag).Id);
			ShowGroups();
		}
	}

	/// <summary>
	/// Sets the check box of every address; null inverts each one.
	/// </summary>
	private void SetChecks(bool? value) {
		emailGrid.EndEdit();
		foreach (DataGridViewRow row in emailGrid.Rows) {
			row.Cells[0].Value = value ?? !Equals(row.Cells[0].Value, true);
		}
	}

	private void btnCheckAll_Click(object sender, EventArgs e) {
		SetChecks(true);
	}

	private void btnUnCheckAll_Click(object sender, EventArgs e) {
		SetChecks(false);
	}

	private void btnInvertSelection_Click(object sender, EventArgs e) {
		SetChecks(null);
	}

	private string JoinAddresses(bool checkedOnly) {
		StringBuilder text = new StringBuilder();
		foreach (DataGridViewRow row in emailGrid.Rows) {
			if (!checkedOnly || Equals(row.Cells[0].Value, true)) {
				text.AppendLine((string)row.Cells[1].Value);
			}
		}
		return text.ToString();
	}

	private void CopyToClipboard(string text) {
		if (text.Length > 0) {
			Clipboard.SetText(text);
		}
	}

	private void btnCopySelected_Click(object sender, EventArgs e) {
		CopyToClipboard(JoinAddresses(true));
	}

	private void copyAllToolStripMenuItem_Click(object sender, EventArgs e) {
		CopyToClipboard(JoinAddresses(false));
	}

	private void copyMenuItem_Click(object sender, EventArgs e) {
		if (emailGrid.CurrentRow != null) {
			CopyToClipboard((string)emailGrid.CurrentRow.Cells[1].Value);
		}
	}

	private void btnExportList_Click(object sender, EventArgs e) {
		if (emailGrid.Rows.Count == 0) {
			return;
		}
		using (SaveFileDialog dialog = new SaveFileDialog()) {
			dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
			if (dialog.ShowDialog(this) == DialogResult.OK) {
				File.WriteAllText(dialog.FileName, JoinAddresses(false));
			}
		}
	}

	private void btnClearList_Click(object sender, EventArgs e) {
		emailGrid.Rows.Clear();
		emailCountLabel.Text = "0";
	}
}
