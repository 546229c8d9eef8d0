namespace WebWatch {
partial class AboutForm {
	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.nameLabel = new System.Windows.Forms.Label();
		this.versionLabel = new System.Windows.Forms.Label();
		this.okButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// nameLabel
		// 
		this.nameLabel.AutoSize = true;
		this.nameLabel.Location = new System.Drawing.Point(20, 20);
		this.nameLabel.Name = "nameLabel";
		this.nameLabel.Text = "Web Watch - Gas Price";
		// 
		// versionLabel
		// 
		this.versionLabel.AutoSize = true;
		this.versionLabel.Location = new System.Drawing.Point(20, 45);
		this.versionLabel.Name = "versionLabel";
		this.versionLabel.Text = "Version 1.0";
		// 
		// okButton
		// 
		this.okButton.Location = new System.Drawing.Point(90, 80);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.TabIndex = 0;
		this.okButton.Text = "OK";
		this.okButton.Click += new System.EventHandler(this.OnOkClick);
		// 
		// AboutForm
		// 
		this.AcceptButton = this.okButton;
		this.ClientSize = new System.Drawing.Size(260, 118);
		this.Controls.Add(this.nameLabel);
		this.Controls.Add(this.versionLabel);
		this.Controls.Add(this.okButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "AboutForm";
		this.Text = "About Web Watch";
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	private System.Windows.Forms.Label nameLabel;
	private System.Windows.Forms.Label versionLabel;
	private System.Windows.Forms.Button okButton;
}
}
