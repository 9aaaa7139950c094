/*
 * Declares the fields, constructors and disposal of six Windows Forms windows, each a partial
 * class. Each constructor builds its controls first and then runs a second setup step that depends
 * on them. All six forms share the same Dispose pattern: they release the designer container when
 * there is one and then always call the base Dispose. MainForm exposes its grids and labels
 * publicly, along with the AddEntryHandler delegate. ProgressForm uses these to push newsgroup
 * entries from its worker thread into the main window and to copy the main window's newsgroup count.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Net.Mail;
using System.Threading;
using System.Management;
using System.Collections;
using System.Runtime.Serialization;

public sealed partial class LoginForm : Form {
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.Label labelProductName;
	private System.Windows.Forms.TextBox txtA;
	private System.Windows.Forms.Button buttonA;
	private System.Windows.Forms.TextBox textA;
	private System.Windows.Forms.Label labelA;
	/// <summary>
	/// Holds the AccountInfo handed to the constructor. It is null only until the constructor
	/// assigns it, so the form always has the caller's account object to work with.
	/// </summary>
	private LoginForm.AccountInfo account = null;
	public LoginForm(LoginForm.AccountInfo accountInfo) {
		// The controls are built before the account is stored and the icon is set. The icon
		// therefore replaces any icon the layout code assigned.
		InitializeComponent(); account = accountInfo;
		this.Icon = Resources2.AppIcon();
	}
	/// <summary>
	/// The components container is only disposed when it exists, because this field starts as null.
	/// base.Dispose runs in every case, which releases the form's own window handle.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) { components.Dispose(); }
		base.Dispose(disposing);
	}
}
public sealed partial class AboutForm : Form {
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Label MailDevelopedByLabel;
	private System.Windows.Forms.Label labelVersion;
	private System.Windows.Forms.Label labelProductName;
	private System.Windows.Forms.GroupBox groupBoxc;
	private System.Windows.Forms.Label labelTrialVersion;
	private System.Windows.Forms.GroupBox groupBoxe;
	private System.Windows.Forms.LinkLabel websiteLinkLabel;
	private System.Windows.Forms.LinkLabel LINKLABELDB;
	private System.Windows.Forms.Label MailDevelopedByLabel2;
	private System.Windows.Forms.Label labelCopyright2;
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.RichTextBox dgChecksumTextBox;
	private System.Windows.Forms.PictureBox pictureBox2;
	private System.Windows.Forms.GroupBox machineIdGroupBox;
	private System.Windows.Forms.RichTextBox infoTextBox;
	private System.Windows.Forms.Label labelCopyright3;

	public AboutForm() {
		// InitializeAbout runs second so it can fill in controls that InitializeComponent has just
		// created. Calling it first would find the control fields still null.
		InitializeComponent(); InitializeAbout();
	}

	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) { components.Dispose(); }
		base.Dispose(disposing);
	}
}
public sealed partial class MainForm : Form {
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.StatusStrip ssrStatusbar;
	private System.Windows.Forms.MenuStrip msrMenubar;
	private System.Windows.Forms.SplitContainer splitmain;
	private System.Windows.Forms.SplitContainer splitcontrol;
	private System.Windows.Forms.ToolStrip stBottomToolbar;
	private System.Windows.Forms.ToolStrip stTopToolbar;
	private System.Windows.Forms.ToolStripButton btnCheckAll;
	private System.Windows.Forms.ToolStripButton btnInvertSelection;
	private System.Windows.Forms.ToolStripButton btnUnCheckAll;
	private System.Windows.Forms.ToolStripButton btnCopySelected;
	private System.Windows.Forms.ToolStripButton btnExportList;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
	private System.Windows.Forms.ToolStrip toolStripLoader;
	private System.Windows.Forms.ToolStripButton btnSettings;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
	private System.Windows.Forms.ToolStripButton btnAbout;
	private System.Windows.Forms.ToolStripButton btnQuit;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
	private System.Windows.Forms.ToolStripButton btnClearList;
	private System.Windows.Forms.ToolStripButton toolStripButton16;
	private System.Windows.Forms.ToolStripButton toolStripButton17;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
	private System.Windows.Forms.ToolStripButton toolStripButton18;
	private System.Windows.Forms.ToolStripButton toolStripButton19;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
	private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
	private System.Windows.Forms.ToolStripMenuItem mnuNewsGroupImport;
	private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
	private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3;
	private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem4;
	private System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
	private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem6;
	private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem7;
	private System.Windows.Forms.ToolStripSeparator ToolStripSeparator4;
	private System.Windows.Forms.Panel Panel7;
	private System.Windows.Forms.Label Label24;
	private System.Windows.Forms.Label Label25;
	private System.Windows.Forms.ToolStripButton btnStartEmailRegex;
	/// <summary>
	/// Public so other forms can reach the collected-address grid directly.
	/// </summary>
	public System.Windows.Forms.DataGridView emailGrid;
	private System.Windows.Forms.DataGridViewCheckBoxColumn dgChkSelected;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgColEmailAddress;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgColDateCollected;
	public System.Windows.Forms.DataGridView newsGroupGrid;
	private System.Windows.Forms.Panel Panel2;
	private System.Windows.Forms.Label Label7;
	/// <summary>
	/// Public because ProgressForm.ShowEntry copies this label's text into its own status label
	/// each time a newsgroup is found.
	/// </summary>
	public System.Windows.Forms.Label newsGroupCountLabel;
	private System.Windows.Forms.Panel Panel1;
	/// <summary>
	/// The server grid and emailCountLabel are public, like the other grids, so other forms can read
	/// or update them.
	/// </summary>
	public System.Windows.Forms.DataGridView serverGrid;
	public System.Windows.Forms.Label emailCountLabel;
	private System.Windows.Forms.Label Label10;
	private System.Windows.Forms.ToolStripButton toolStripButton15;
	private System.Windows.Forms.DataGridViewCheckBoxColumn dgColSelected;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgColNewsGroup;
	private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgColPort;
	private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
	private System.Windows.Forms.ContextMenuStrip KontextEmailItemList;
	private System.Windows.Forms.ToolStripMenuItem copyAllToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem copySelectedToolStripMenuItem;
	private System.Windows.Forms.ToolStripSeparator copySeparator;
	private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
	private System.Windows.Forms.ContextMenuStrip menuGrabAllModes;
	private System.Windows.Forms.ContextMenuStrip KontextNewsGroupContextMenu;
	private System.Windows.Forms.ToolStripMenuItem EditNewsGroupToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem DeleteNewsGroupToolStripMenuItem;
	private System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
	private System.Windows.Forms.ToolStripMenuItem AddNewsGroupToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem ExtEmailMenuA;
	private System.Windows.Forms.ToolStripMenuItem ExtEmailMenuB;
	private System.Windows.Forms.ToolStripSeparator ToolStripSeparatorA;
	private System.Windows.Forms.ToolStripMenuItem ExtEmailMenuC;
	/// <summary>
	/// Both counters start at zero.
	/// </summary>
	private int iNewsgroupGrabberStatusHotTrackI = 0;
	private int iCurrentWebpageCrawlIndex = 0;
	/// <summary>
	/// Stays null until a grab thread is assigned. Any code that uses it must check for null first.
	/// </summary>
	private System.Threading.Thread grabberThread = null;

	public MainForm() {
		// BuildLayout must run before InitializeState, because the state setup works on controls
		// that the layout creates.
		BuildLayout();
		InitializeState();
	}

	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) { components.Dispose(); }
		base.Dispose(disposing);
	}

	/// <summary>
	/// ProgressForm wraps mainForm.AddNewsGroupRow in this delegate. It passes the delegate through
	/// Control.Invoke, so the background thread hands each EmailRecord to UI-thread code instead of
	/// touching the main window's controls itself.
	/// </summary>
	public delegate void AddEntryHandler(EmailRecord entry);
}

public sealed partial class CreditsForm : Form {
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.LinkLabel linkLabel1;
	public CreditsForm() {
		// The design is built first and the layout configured second, the same two-step order the
		// other forms use.
		BuildDesign();
		ConfigureLayout();
	}
	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) { components.Dispose(); }
		base.Dispose(disposing);
	}
}
public sealed partial class GrabberForm : Form {
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Label JetEmailExtractorLabel;
	private System.Windows.Forms.Label ProductVersionLabel;
	private System.Windows.Forms.PictureBox pictureBoxProductLogo;
	private System.Windows.Forms.Button buttonCancel;
	private System.Windows.Forms.Label serverCaptionLabel;
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.Label serverLabel;
	private System.Windows.Forms.Label hitsLabel;
	private System.Windows.Forms.Label groupCaptionLabel;
	private System.Windows.Forms.Timer startTimer;
	private System.Windows.Forms.Label groupLabel;
	private System.Windows.Forms.Label hitsCaptionLabel;
	/// <summary>
	/// This field is static, so one MainForm reference is shared by every GrabberForm instance.
	/// </summary>
	public static MainForm MainWindow;
	private System.Threading.Thread grabThread = null;
	/// <summary>
	/// Starts at zero for each new grabber window.
	/// </summary>
	private int Hits = 0;
	/// <summary>
	/// The Hashtable is pre-sized for 100000 entries, so it avoids rehashing until it grows past
	/// that. It still grows automatically beyond that size.
	/// </summary>
	private System.Collections.Hashtable entries = new System.Collections.Hashtable(100000);
	public GrabberForm() {
		this.BuildInterface();
		SetUpHandlers();
	}
	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) { components.Dispose(); }
		base.Dispose(disposing);
	}
	/// <summary>
	/// The delegate carries three strings in a single call, so one Invoke can update three pieces
	/// of status text together.
	/// </summary>
	private delegate void StatusUpdateHandler(string text1, string text2, string text3);
}
public sealed partial class SettingsForm : Form {
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Button cancelButton;
	private System.Windows.Forms.Button button1;
	private System.Windows.Forms.TextBox txtHost;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox txtTimeout;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label Label1;
	private System.Windows.Forms.TextBox textBox1;
	private System.Windows.Forms.Label labelPort;
	private System.Windows.Forms.TextBox textBox2;
	public SettingsForm() {
		// The controls are built before ApplyLayout runs, because the layout step positions
		// controls that BuildControls creates.
		BuildControls();
		ApplyLayout();
	}
	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) { components.Dispose(); }
		base.Dispose(disposing);
	}
}
