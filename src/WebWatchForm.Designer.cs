namespace WebWatch {
partial class WebWatchForm {
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebWatchForm));
		this.label2 = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.priceRepTextBox = new System.Windows.Forms.TextBox();
		this.priceCurTextBox = new System.Windows.Forms.TextBox();
		this.label4 = new System.Windows.Forms.Label();
		this.label5 = new System.Windows.Forms.Label();
		this.timer1 = new System.Windows.Forms.Timer(this.components);
		this.webTextBox = new System.Windows.Forms.TextBox();
		this.statusTextBox = new System.Windows.Forms.TextBox();
		this.webBrowser = new System.Windows.Forms.WebBrowser();
		this.menuStrip1 = new System.Windows.Forms.MenuStrip();
		this.webMenu = new System.Windows.Forms.ToolStripMenuItem();
		this.previousMenu = new System.Windows.Forms.ToolStripMenuItem();
		this.nextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
		this.setPriceMenu = new System.Windows.Forms.ToolStripMenuItem();
		this.startMenu = new System.Windows.Forms.ToolStripMenuItem();
		this.stopMenu = new System.Windows.Forms.ToolStripMenuItem();
		this.standbyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
		this.clearToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.currentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.historyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
		this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.timeTextBox = new System.Windows.Forms.TextBox();
		this.label6 = new System.Windows.Forms.Label();
		this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
		this.iconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.showWindowItem = new System.Windows.Forms.ToolStripMenuItem();
		this.hideWebdogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.setPriceItem = new System.Windows.Forms.ToolStripMenuItem();
		this.startMonitoringItem = new System.Windows.Forms.ToolStripMenuItem();
		this.stopMonitoringItem = new System.Windows.Forms.ToolStripMenuItem();
		this.closeItem = new System.Windows.Forms.ToolStripMenuItem();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.menuStrip2 = new System.Windows.Forms.MenuStrip();
		this.cityAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.cityComboBox = new System.Windows.Forms.ToolStripComboBox();
		this.locationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.locationsComboBox = new System.Windows.Forms.ToolStripComboBox();
		this.gasCompanyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.companyTextBox = new System.Windows.Forms.ToolStripTextBox();
		this.textBox2 = new System.Windows.Forms.TextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.label7 = new System.Windows.Forms.Label();
		this.showRadioButton = new System.Windows.Forms.RadioButton();
		this.hideRadioButton = new System.Windows.Forms.RadioButton();
		this.label8 = new System.Windows.Forms.Label();
		this.menuStrip1.SuspendLayout();
		this.iconMenu.SuspendLayout();
		this.menuStrip2.SuspendLayout();
		this.SuspendLayout();
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label2.Location = new System.Drawing.Point(26, 594);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(74, 13);
		this.label2.TabIndex = 2;
		this.label2.Text = "Price to notify:";
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label3.Location = new System.Drawing.Point(26, 626);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(90, 13);
		this.label3.TabIndex = 5;
		this.label3.Text = "Current gas price:";
		// 
		// priceRepTextBox
		// 
		this.priceRepTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
		this.priceRepTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.priceRepTextBox.Location = new System.Drawing.Point(160, 592);
		this.priceRepTextBox.Name = "priceRepTextBox";
		this.priceRepTextBox.ReadOnly = true;
		this.priceRepTextBox.Size = new System.Drawing.Size(124, 20);
		this.priceRepTextBox.TabIndex = 6;
		this.priceRepTextBox.Text = "- -";
		// 
		// priceCurTextBox
		// 
		this.priceCurTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
		this.priceCurTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.priceCurTextBox.Location = new System.Drawing.Point(160, 624);
		this.priceCurTextBox.Name = "priceCurTextBox";
		this.priceCurTextBox.ReadOnly = true;
		this.priceCurTextBox.Size = new System.Drawing.Size(124, 20);
		this.priceCurTextBox.TabIndex = 7;
		this.priceCurTextBox.Text = "- -";
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label4.Location = new System.Drawing.Point(293, 594);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(33, 13);
		this.label4.TabIndex = 8;
		this.label4.Text = "cents";
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label5.Location = new System.Drawing.Point(293, 626);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(33, 13);
		this.label5.TabIndex = 9;
		this.label5.Text = "cents";
		// 
		// timer1
		// 
		this.timer1.Enabled = true;
		this.timer1.Interval = 200;
		this.timer1.Tick += new System.EventHandler(this.OnTimerTick);
		// 
		// webTextBox
		// 
		this.webTextBox.BackColor = System.Drawing.SystemColors.HighlightText;
		this.webTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.webTextBox.Location = new System.Drawing.Point(54, 27);
		this.webTextBox.Name = "webTextBox";
		this.webTextBox.Size = new System.Drawing.Size(582, 20);
		this.webTextBox.TabIndex = 16;
		this.webTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.webTextBox_KeyPress);
		// 
		// statusTextBox
		// 
		this.statusTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
		this.statusTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.statusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.statusTextBox.Location = new System.Drawing.Point(160, 659);
		this.statusTextBox.Multiline = true;
		this.statusTextBox.Name = "statusTextBox";
		this.statusTextBox.ReadOnly = true;
		this.statusTextBox.Size = new System.Drawing.Size(344, 20);
		this.statusTextBox.TabIndex = 17;
		this.statusTextBox.Text = "No watch price has been set. Currently, Web Watch is not monitoring. ";
		// 
		// webBrowser
		// 
		this.webBrowser.Location = new System.Drawing.Point(19, 97);
		this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
		this.webBrowser.Name = "webBrowser";
		this.webBrowser.Size = new System.Drawing.Size(617, 435);
		this.webBrowser.TabIndex = 14;
		this.webBrowser.Url = new System.Uri("http://www.torontogasprices.com", System.UriKind.Absolute);
		// 
		// menuStrip1
		// 
		this.menuStrip1.AutoSize = false;
		this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
		this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.webMenu, this.previousMenu, this.nextToolStripMenuItem, this.toolStripMenuItem6, this.setPriceMenu, this.startMenu, this.stopMenu, this.standbyToolStripMenuItem, this.exitToolStripMenuItem, this.toolStripMenuItem4, this.toolStripMenuItem3, this.clearToolStripMenuItem1, this.toolStripMenuItem7, this.helpToolStripMenuItem});
		this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		this.menuStrip1.Location = new System.Drawing.Point(19, 68);
		this.menuStrip1.Name = "menuStrip1";
		this.menuStrip1.Size = new System.Drawing.Size(617, 28);
		this.menuStrip1.TabIndex = 19;
		this.menuStrip1.Text = "menuStrip1";
		// 
		// webMenu
		// 
		this.webMenu.AutoToolTip = true;
		this.webMenu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.webMenu.Name = "webMenu";
		this.webMenu.Size = new System.Drawing.Size(52, 24);
		this.webMenu.Text = "Home";
		this.webMenu.ToolTipText = "Load Web Page";
		this.webMenu.Click += new System.EventHandler(this.OnHomeClick);
		// 
		// previousMenu
		// 
		this.previousMenu.Name = "previousMenu";
		this.previousMenu.Size = new System.Drawing.Size(68, 24);
		this.previousMenu.Text = "Previous";
		this.previousMenu.Click += new System.EventHandler(this.OnPreviousClick);
		// 
		// nextToolStripMenuItem
		// 
		this.nextToolStripMenuItem.Name = "nextToolStripMenuItem";
		this.nextToolStripMenuItem.Size = new System.Drawing.Size(45, 24);
		this.nextToolStripMenuItem.Text = "Next";
		this.nextToolStripMenuItem.Click += new System.EventHandler(this.OnNextClick);
		// 
		// toolStripMenuItem6
		// 
		this.toolStripMenuItem6.AutoSize = false;
		this.toolStripMenuItem6.Enabled = false;
		this.toolStripMenuItem6.Name = "toolStripMenuItem6";
		this.toolStripMenuItem6.Size = new System.Drawing.Size(8, 24);
		this.toolStripMenuItem6.Text = "|";
		// 
		// setPriceMenu
		// 
		this.setPriceMenu.AutoToolTip = true;
		this.setPriceMenu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.setPriceMenu.Name = "setPriceMenu";
		this.setPriceMenu.Size = new System.Drawing.Size(77, 24);
		this.setPriceMenu.Text = "Set Watch";
		this.setPriceMenu.ToolTipText = "Set a Price to Notify";
		this.setPriceMenu.Click += new System.EventHandler(this.setPriceMenu_Click);
		// 
		// startMenu
		// 
		this.startMenu.AutoToolTip = true;
		this.startMenu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.startMenu.Name = "startMenu";
		this.startMenu.Size = new System.Drawing.Size(48, 24);
		this.startMenu.Text = "Start";
		this.startMenu.ToolTipText = "Start Monitoring";
		this.startMenu.Click += new System.EventHandler(this.OnStartClick);
		// 
		// stopMenu
		// 
		this.stopMenu.AutoToolTip = true;
		this.stopMenu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.stopMenu.Name = "stopMenu";
		this.stopMenu.Size = new System.Drawing.Size(45, 24);
		this.stopMenu.Text = "Stop";
		this.stopMenu.ToolTipText = "Stop Monitoring";
		this.stopMenu.Click += new System.EventHandler(this.OnStopClick);
		// 
		// standbyToolStripMenuItem
		// 
		this.standbyToolStripMenuItem.AutoToolTip = true;
		this.standbyToolStripMenuItem.Name = "standbyToolStripMenuItem";
		this.standbyToolStripMenuItem.Size = new System.Drawing.Size(69, 24);
		this.standbyToolStripMenuItem.Text = "Stand By";
		this.standbyToolStripMenuItem.Click += new System.EventHandler(this.standbyMenuClick);
		// 
		// exitToolStripMenuItem
		// 
		this.exitToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		this.exitToolStripMenuItem.AutoToolTip = true;
		this.exitToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
		this.exitToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.exitToolStripMenuItem.Size = new System.Drawing.Size(40, 24);
		this.exitToolStripMenuItem.Text = "Exit";
		this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitMenuClick);
		// 
		// toolStripMenuItem4
		// 
		this.toolStripMenuItem4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		this.toolStripMenuItem4.AutoSize = false;
		this.toolStripMenuItem4.Enabled = false;
		this.toolStripMenuItem4.Name = "toolStripMenuItem4";
		this.toolStripMenuItem4.Size = new System.Drawing.Size(8, 24);
		this.toolStripMenuItem4.Text = "|";
		// 
		// toolStripMenuItem3
		// 
		this.toolStripMenuItem3.AutoSize = false;
		this.toolStripMenuItem3.Enabled = false;
		this.toolStripMenuItem3.Name = "toolStripMenuItem3";
		this.toolStripMenuItem3.Size = new System.Drawing.Size(8, 24);
		this.toolStripMenuItem3.Text = "|";
		// 
		// clearToolStripMenuItem1
		// 
		this.clearToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.currentToolStripMenuItem, this.historyToolStripMenuItem});
		this.clearToolStripMenuItem1.Name = "clearToolStripMenuItem1";
		this.clearToolStripMenuItem1.Size = new System.Drawing.Size(48, 24);
		this.clearToolStripMenuItem1.Text = "&Clear";
		// 
		// currentToolStripMenuItem
		// 
		this.currentToolStripMenuItem.Name = "currentToolStripMenuItem";
		this.currentToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
		this.currentToolStripMenuItem.Text = "Cu&rrent";
		this.currentToolStripMenuItem.Click += new System.EventHandler(this.OnClearCurrentClick);
		// 
		// historyToolStripMenuItem
		// 
		this.historyToolStripMenuItem.Name = "historyToolStripMenuItem";
		this.historyToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
		this.historyToolStripMenuItem.Text = "&History";
		this.historyToolStripMenuItem.Click += new System.EventHandler(this.OnClearHistoryClick);
		// 
		// toolStripMenuItem7
		// 
		this.toolStripMenuItem7.AutoSize = false;
		this.toolStripMenuItem7.Enabled = false;
		this.toolStripMenuItem7.Name = "toolStripMenuItem7";
		this.toolStripMenuItem7.Size = new System.Drawing.Size(8, 24);
		this.toolStripMenuItem7.Text = "|";
		// 
		// helpToolStripMenuItem
		// 
		this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.userManualToolStripMenuItem, this.aboutToolStripMenuItem});
		this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
		this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
		this.helpToolStripMenuItem.Text = "&Help";
		// 
		// userManualToolStripMenuItem
		// 
		this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
		this.userManualToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
		this.userManualToolStripMenuItem.Text = "&User Manual";
		this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userMenuClick);
		// 
		// aboutToolStripMenuItem
		// 
		this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
		this.aboutToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
		this.aboutToolStripMenuItem.Text = "&About";
		this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutMenuClick);
		// 
		// timeTextBox
		// 
		this.timeTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
		this.timeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.timeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.timeTextBox.Location = new System.Drawing.Point(560, 594);
		this.timeTextBox.Name = "timeTextBox";
		this.timeTextBox.ReadOnly = true;
		this.timeTextBox.Size = new System.Drawing.Size(55, 13);
		this.timeTextBox.TabIndex = 21;
		this.timeTextBox.Text = "00:00";
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label6.Location = new System.Drawing.Point(481, 594);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(58, 13);
		this.label6.TabIndex = 20;
		this.label6.Text = "Local time:";
		// 
		// notifyIcon1
		// 
		this.notifyIcon1.ContextMenuStrip = this.iconMenu;
		this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
		this.notifyIcon1.Text = "Web Watch";
		this.notifyIcon1.Visible = true;
		this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
		// 
		// iconMenu
		// 
		this.iconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.showWindowItem, this.hideWebdogToolStripMenuItem, this.setPriceItem, this.startMonitoringItem, this.stopMonitoringItem, this.closeItem});
		this.iconMenu.Name = "iconMenu";
		this.iconMenu.Size = new System.Drawing.Size(157, 136);
		// 
		// showWindowItem
		// 
		this.showWindowItem.Name = "showWindowItem";
		this.showWindowItem.Size = new System.Drawing.Size(156, 22);
		this.showWindowItem.Text = "Show WebWatch";
		this.showWindowItem.Click += new System.EventHandler(this.OnIconShowItemClick);
		// 
		// hideWebdogToolStripMenuItem
		// 
		this.hideWebdogToolStripMenuItem.Name = "hideWebdogToolStripMenuItem";
		this.hideWebdogToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
		this.hideWebdogToolStripMenuItem.Text = "Hide WebWatch";
		this.hideWebdogToolStripMenuItem.Click += new System.EventHandler(this.OnIconHideItemClick);
		// 
		// setPriceItem
		// 
		this.setPriceItem.Name = "setPriceItem";
		this.setPriceItem.Size = new System.Drawing.Size(156, 22);
		this.setPriceItem.Text = "Set Price";
		this.setPriceItem.Click += new System.EventHandler(this.OnSetPriceItemClick);
		// 
		// startMonitoringItem
		// 
		this.startMonitoringItem.Name = "startMonitoringItem";
		this.startMonitoringItem.Size = new System.Drawing.Size(156, 22);
		this.startMonitoringItem.Text = "Start Monitoring";
		this.startMonitoringItem.Click += new System.EventHandler(this.OnIconStartItemClick);
		// 
		// stopMonitoringItem
		// 
		this.stopMonitoringItem.Name = "stopMonitoringItem";
		this.stopMonitoringItem.Size = new System.Drawing.Size(156, 22);
		this.stopMonitoringItem.Text = "Stop Monitoring";
		this.stopMonitoringItem.Click += new System.EventHandler(this.OnIconStopItemClick);
		// 
		// closeItem
		// 
		this.closeItem.Name = "closeItem";
		this.closeItem.Size = new System.Drawing.Size(156, 22);
		this.closeItem.Text = "Close";
		this.closeItem.Click += new System.EventHandler(this.OnIconCloseItemClick);
		// 
		// textBox1
		// 
		this.textBox1.Location = new System.Drawing.Point(18, 67);
		this.textBox1.Multiline = true;
		this.textBox1.Name = "textBox1";
		this.textBox1.Size = new System.Drawing.Size(619, 466);
		this.textBox1.TabIndex = 24;
		// 
		// menuStrip2
		// 
		this.menuStrip2.Dock = System.Windows.Forms.DockStyle.None;
		this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.cityAreaToolStripMenuItem, this.cityComboBox, this.locationToolStripMenuItem, this.locationsComboBox, this.gasCompanyToolStripMenuItem, this.companyTextBox});
		this.menuStrip2.Location = new System.Drawing.Point(19, 550);
		this.menuStrip2.Name = "menuStrip2";
		this.menuStrip2.Size = new System.Drawing.Size(617, 25);
		this.menuStrip2.TabIndex = 25;
		this.menuStrip2.Text = "menuStrip2";
		// 
		// cityAreaToolStripMenuItem
		// 
		this.cityAreaToolStripMenuItem.Name = "cityAreaToolStripMenuItem";
		this.cityAreaToolStripMenuItem.Size = new System.Drawing.Size(65, 21);
		this.cityAreaToolStripMenuItem.Text = "City/Area";
		// 
		// cityComboBox
		// 
		this.cityComboBox.Items.AddRange(new object[] {"Aurora", "Bolton", "Brampton", "Caledon", "Markham", "Milton", "Mississauga", "Newmarket", "Oshawa", "Pickering", "Richmond Hill", "Toronto", "Vaughan"});
		this.cityComboBox.Name = "cityComboBox";
		this.cityComboBox.Size = new System.Drawing.Size(130, 21);
		this.cityComboBox.Sorted = true;
		this.cityComboBox.TextChanged += new System.EventHandler(this.cityComboBox_TextChanged);
		// 
		// locationToolStripMenuItem
		// 
		this.locationToolStripMenuItem.Name = "locationToolStripMenuItem";
		this.locationToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
		this.locationToolStripMenuItem.Text = "Location";
		// 
		// locationsComboBox
		// 
		this.locationsComboBox.Name = "locationsComboBox";
		this.locationsComboBox.Size = new System.Drawing.Size(175, 21);
		this.locationsComboBox.Sorted = true;
		this.locationsComboBox.TextChanged += new System.EventHandler(this.locationsComboBox_TextChanged);
		// 
		// gasCompanyToolStripMenuItem
		// 
		this.gasCompanyToolStripMenuItem.Name = "gasCompanyToolStripMenuItem";
		this.gasCompanyToolStripMenuItem.Size = new System.Drawing.Size(85, 21);
		this.gasCompanyToolStripMenuItem.Text = "Gas Company";
		// 
		// companyTextBox
		// 
		this.companyTextBox.Name = "companyTextBox";
		this.companyTextBox.Size = new System.Drawing.Size(89, 21);
		this.companyTextBox.TextChanged += new System.EventHandler(this.companyTextBox_TextChanged);
		// 
		// textBox2
		// 
		this.textBox2.Location = new System.Drawing.Point(18, 549);
		this.textBox2.Multiline = true;
		this.textBox2.Name = "textBox2";
		this.textBox2.Size = new System.Drawing.Size(619, 178);
		this.textBox2.TabIndex = 26;
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label1.Location = new System.Drawing.Point(26, 659);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(73, 13);
		this.label1.TabIndex = 27;
		this.label1.Text = "Watch status:";
		// 
		// label7
		// 
		this.label7.AutoSize = true;
		this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label7.Location = new System.Drawing.Point(26, 695);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(102, 13);
		this.label7.TabIndex = 28;
		this.label7.Text = "When run next time:";
		// 
		// showRadioButton
		// 
		this.showRadioButton.AutoSize = true;
		this.showRadioButton.Location = new System.Drawing.Point(160, 691);
		this.showRadioButton.Name = "showRadioButton";
		this.showRadioButton.Size = new System.Drawing.Size(103, 19);
		this.showRadioButton.TabIndex = 29;
		this.showRadioButton.TabStop = true;
		this.showRadioButton.Text = "Show Window";
		this.showRadioButton.UseVisualStyleBackColor = true;
		this.showRadioButton.CheckedChanged += new System.EventHandler(this.OnShowHideChanged);
		// 
		// hideRadioButton
		// 
		this.hideRadioButton.AutoSize = true;
		this.hideRadioButton.Location = new System.Drawing.Point(307, 691);
		this.hideRadioButton.Name = "hideRadioButton";
		this.hideRadioButton.Size = new System.Drawing.Size(98, 19);
		this.hideRadioButton.TabIndex = 30;
		this.hideRadioButton.TabStop = true;
		this.hideRadioButton.Text = "Hide Window";
		this.hideRadioButton.UseVisualStyleBackColor = true;
		this.hideRadioButton.CheckedChanged += new System.EventHandler(this.OnShowHideChanged);
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label8.Location = new System.Drawing.Point(16, 30);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(32, 13);
		this.label8.TabIndex = 31;
		this.label8.Text = "URL:";
		// 
		// WebWatchForm
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.SystemColors.ControlLightLight;
		this.ClientSize = new System.Drawing.Size(658, 751);
		this.Controls.Add(this.hideRadioButton);
		this.Controls.Add(this.label8);
		this.Controls.Add(this.showRadioButton);
		this.Controls.Add(this.label7);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.menuStrip1);
		this.Controls.Add(this.timeTextBox);
		this.Controls.Add(this.label6);
		this.Controls.Add(this.menuStrip2);
		this.Controls.Add(this.statusTextBox);
		this.Controls.Add(this.webBrowser);
		this.Controls.Add(this.label5);
		this.Controls.Add(this.label4);
		this.Controls.Add(this.webTextBox);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.priceRepTextBox);
		this.Controls.Add(this.priceCurTextBox);
		this.Controls.Add(this.textBox1);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.textBox2);
		this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.HelpButton = true;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MainMenuStrip = this.menuStrip1;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "WebWatchForm";
		this.Text = "Web Watch - Gas Price";
		this.Shown += new System.EventHandler(this.OnWindowFirstShown);
		this.Load += new System.EventHandler(this.webWatchForm_Load);
		this.menuStrip1.ResumeLayout(false);
		this.menuStrip1.PerformLayout();
		this.iconMenu.ResumeLayout(false);
		this.menuStrip2.ResumeLayout(false);
		this.menuStrip2.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox priceRepTextBox;
	private System.Windows.Forms.TextBox priceCurTextBox;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Timer timer1;
	private System.Windows.Forms.TextBox webTextBox;
	private System.Windows.Forms.TextBox statusTextBox;
	private System.Windows.Forms.WebBrowser webBrowser;
	private System.Windows.Forms.MenuStrip menuStrip1;
	private System.Windows.Forms.ToolStripMenuItem webMenu;
	private System.Windows.Forms.ToolStripMenuItem setPriceMenu;
	private System.Windows.Forms.ToolStripMenuItem stopMenu;
	private System.Windows.Forms.TextBox timeTextBox;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.NotifyIcon notifyIcon1;
	private System.Windows.Forms.ContextMenuStrip iconMenu;
	private System.Windows.Forms.ToolStripMenuItem showWindowItem;
	private System.Windows.Forms.ToolStripMenuItem stopMonitoringItem;
	private System.Windows.Forms.ToolStripMenuItem closeItem;
	private System.Windows.Forms.ToolStripMenuItem startMonitoringItem;
	private System.Windows.Forms.ToolStripMenuItem hideWebdogToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem standbyToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
	private System.Windows.Forms.TextBox textBox1;
	private System.Windows.Forms.MenuStrip menuStrip2;
	private System.Windows.Forms.ToolStripMenuItem cityAreaToolStripMenuItem;
	private System.Windows.Forms.ToolStripComboBox cityComboBox;
	private System.Windows.Forms.ToolStripMenuItem locationToolStripMenuItem;
	private System.Windows.Forms.ToolStripComboBox locationsComboBox;
	private System.Windows.Forms.ToolStripMenuItem gasCompanyToolStripMenuItem;
	private System.Windows.Forms.ToolStripTextBox companyTextBox;
	private System.Windows.Forms.TextBox textBox2;
	private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem setPriceItem;
	private System.Windows.Forms.ToolStripMenuItem userManualToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.RadioButton showRadioButton;
	private System.Windows.Forms.RadioButton hideRadioButton;
	private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
	private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem1;
	private System.Windows.Forms.ToolStripMenuItem currentToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem historyToolStripMenuItem;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.ToolStripMenuItem previousMenu;
	private System.Windows.Forms.ToolStripMenuItem nextToolStripMenuItem;
	private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
	private System.Windows.Forms.ToolStripMenuItem startMenu;
	private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
	private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
}
}
