namespace TaldeNex
{
partial class InternetBrowser
{
	private global::System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(InternetBrowser));
		this.melrilorLogo = new global::System.Windows.Forms.PictureBox();
		this.webBrowser = new global::System.Windows.Forms.WebBrowser();
		this.panel1 = new global::System.Windows.Forms.Panel();
		this.turnForwardButton = new global::System.Windows.Forms.Button();
		this.turnBackButton = new global::System.Windows.Forms.Button();
		((global::System.ComponentModel.ISupportInitialize)this.melrilorLogo).BeginInit();
		this.panel1.SuspendLayout();
		this.SuspendLayout();
		this.melrilorLogo.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
		this.melrilorLogo.BackColor = global::System.Drawing.Color.MidnightBlue;
		global::System.Windows.Forms.PictureBox pictureBox = this.melrilorLogo;
		global::System.Drawing.Image image = (global::System.Drawing.Image)resources.GetObject("melrilorLogo.Image");
		pictureBox.Image = image;
		global::System.Windows.Forms.PictureBox pictureBox2 = this.melrilorLogo;
		global::System.Drawing.Point location = new global::System.Drawing.Point(465, 8);
		pictureBox2.Location = location;
		global::System.Windows.Forms.PictureBox pictureBox3 = this.melrilorLogo;
		string name = "melrilorLogo";
		pictureBox3.Name = name;
		global::System.Windows.Forms.PictureBox pictureBox4 = this.melrilorLogo;
		global::System.Drawing.Size size = new global::System.Drawing.Size(61, 61);
		pictureBox4.Size = size;
		this.melrilorLogo.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.melrilorLogo.TabIndex = 0;
		this.melrilorLogo.TabStop = false;
		this.webBrowser.Dock = global::System.Windows.Forms.DockStyle.Fill;
		global::System.Windows.Forms.WebBrowser webBrowser = this.webBrowser;
		location = new global::System.Drawing.Point(0, 85);
		webBrowser.Location = location;
		global::System.Windows.Forms.WebBrowser webBrowser2 = this.webBrowser;
		size = new global::System.Drawing.Size(20, 20);
		webBrowser2.MinimumSize = size;
		global::System.Windows.Forms.WebBrowser webBrowser3 = this.webBrowser;
		string name2 = "webBrowser";
		webBrowser3.Name = name2;
		global::System.Windows.Forms.WebBrowser webBrowser4 = this.webBrowser;
		size = new global::System.Drawing.Size(982, 418);
		webBrowser4.Size = size;
		this.webBrowser.TabIndex = 1;
		this.webBrowser.NewWindow += new global::System.ComponentModel.CancelEventHandler(this.webBrowser_NewWindow);
		this.panel1.BackColor = global::System.Drawing.Color.MidnightBlue;
		this.panel1.Controls.Add(this.turnForwardButton);
		this.panel1.Controls.Add(this.turnBackButton);
		this.panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
		global::System.Windows.Forms.Panel panel = this.panel1;
		location = new global::System.Drawing.Point(0, 0);
		panel.Location = location;
		global::System.Windows.Forms.Panel panel2 = this.panel1;
		string name3 = "panel1";
		panel2.Name = name3;
		global::System.Windows.Forms.Panel panel3 = this.panel1;
		size = new global::System.Drawing.Size(982, 85);
		panel3.Size = size;
		this.panel1.TabIndex = 3;
		this.turnForwardButton.BackColor = global::System.Drawing.Color.CornflowerBlue;
		this.turnForwardButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
		this.turnForwardButton.ForeColor = global::System.Drawing.Color.White;
		global::System.Windows.Forms.Button button = this.turnForwardButton;
		location = new global::System.Drawing.Point(124, 21);
		button.Location = location;
		global::System.Windows.Forms.Button button2 = this.turnForwardButton;
		string name4 = "turnForwardButton";
		button2.Name = name4;
		global::System.Windows.Forms.Button button3 = this.turnForwardButton;
		size = new global::System.Drawing.Size(85, 37);
		button3.Size = size;
		this.turnForwardButton.TabIndex = 3;
		this.turnForwardButton.Text = "İleri Dön";
		this.turnForwardButton.UseVisualStyleBackColor = false;
		this.turnForwardButton.Click += new global::System.EventHandler(this.webBrowserGoForward);
		this.turnBackButton.BackColor = global::System.Drawing.Color.CornflowerBlue;
		this.turnBackButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
		this.turnBackButton.ForeColor = global::System.Drawing.Color.White;
		global::System.Windows.Forms.Button button4 = this.turnBackButton;
		location = new global::System.Drawing.Point(25, 21);
		button4.Location = location;
		global::System.Windows.Forms.Button button5 = this.turnBackButton;
		name4 = "turnBackButton";
		button5.Name = name4;
		global::System.Windows.Forms.Button button6 = this.turnBackButton;
		size = new global::System.Drawing.Size(85, 37);
		button6.Size = size;
		this.turnBackButton.TabIndex = 2;
		this.turnBackButton.Text = "Geri Dön";
		this.turnBackButton.UseVisualStyleBackColor = false;
		this.turnBackButton.Click += new global::System.EventHandler(this.webBrowserGoBack);
		this.AutoScaleDimensions = new global::System.Drawing.SizeF(8f, 16f);
		this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = global::System.Drawing.Color.MidnightBlue;
		size = new global::System.Drawing.Size(982, 503);
		base.ClientSize = size;
		base.Controls.Add(this.melrilorLogo);
		base.Controls.Add(this.webBrowser);
		base.Controls.Add(this.panel1);
		string name5 = "InternetBrowser";
		base.Name = name5;
		string text = "Tarayıcı";
		base.Text = text;
		base.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
		base.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.InternetBrowser_FormClosing);
		((global::System.ComponentModel.ISupportInitialize)this.melrilorLogo).EndInit();
		this.panel1.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	
	private global::System.Windows.Forms.PictureBox melrilorLogo;

	
	private global::System.Windows.Forms.Panel panel1;

	
	private global::System.Windows.Forms.Button turnBackButton;

	public global::System.Windows.Forms.WebBrowser webBrowser;

	
	private global::System.Windows.Forms.Button turnForwardButton;
}
}
