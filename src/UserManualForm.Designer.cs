namespace WebWatch {
partial class UserManualForm {
	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.manualTextBox = new System.Windows.Forms.TextBox();
		this.SuspendLayout();
		// 
		// manualTextBox
		// 
		this.manualTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.manualTextBox.Multiline = true;
		this.manualTextBox.Name = "manualTextBox";
		this.manualTextBox.ReadOnly = true;
		this.manualTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.manualTextBox.TabIndex = 0;
		this.manualTextBox.Text = "Web Watch - Gas Price reads the gas price web page and watches the price of one station.\r\n\r\n" +
			"1. Pick a city in City/Area, then a station in Location. Its current gas price and gas company are shown.\r\n" +
			"2. Click Set Watch (or Set Price in the tray menu) and enter the price to notify, in cents.\r\n" +
			"3. Click Start to start monitoring and Stop to stop it. The page is read again every minute.\r\n" +
			"4. When the current price drops below the price to notify, a sound plays, a notice is shown and monitoring stops.\r\n" +
			"5. Stand By hides the window to the tray. The tray icon's menu shows or hides the window, sets the price, " +
			"starts or stops monitoring and closes the program; a double-click on the icon shows the window.\r\n" +
			"6. When run next time: Show Window or Hide Window chooses whether the window opens or stays in the tray at the next start.\r\n" +
			"7. Clear > Current empties the city, location, company and watch price for this run. " +
			"Clear > History forgets the saved settings and the URL history.\r\n" +
			"8. Type a URL and press Enter to browse; Home, Previous and Next move over the URL history.";
		// 
		// UserManualForm
		// 
		this.ClientSize = new System.Drawing.Size(480, 320);
		this.Controls.Add(this.manualTextBox);
		this.Name = "UserManualForm";
		this.Text = "Web Watch - User Manual";
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	private System.Windows.Forms.TextBox manualTextBox;
}
}
