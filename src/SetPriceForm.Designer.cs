namespace WebWatch {
partial class SetPriceForm {
	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.label1 = new System.Windows.Forms.Label();
		this.priceCurTextBox = new System.Windows.Forms.TextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.priceTextBox = new System.Windows.Forms.TextBox();
		this.okButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(12, 15);
		this.label1.Name = "label1";
		this.label1.Text = "Current gas price (cents):";
		// 
		// priceCurTextBox
		// 
		this.priceCurTextBox.Location = new System.Drawing.Point(170, 12);
		this.priceCurTextBox.Name = "priceCurTextBox";
		this.priceCurTextBox.ReadOnly = true;
		this.priceCurTextBox.Size = new System.Drawing.Size(100, 20);
		this.priceCurTextBox.TabIndex = 1;
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(12, 45);
		this.label2.Name = "label2";
		this.label2.Text = "Price to notify (cents):";
		// 
		// priceTextBox
		// 
		this.priceTextBox.Location = new System.Drawing.Point(170, 42);
		this.priceTextBox.Name = "priceTextBox";
		this.priceTextBox.Size = new System.Drawing.Size(100, 20);
		this.priceTextBox.TabIndex = 0;
		// 
		// okButton
		// 
		this.okButton.Location = new System.Drawing.Point(60, 80);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 23);
		this.okButton.TabIndex = 2;
		this.okButton.Text = "OK";
		this.okButton.Click += new System.EventHandler(this.OnOkClick);
		// 
		// cancelButton
		// 
		this.cancelButton.Location = new System.Drawing.Point(150, 80);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(75, 23);
		this.cancelButton.TabIndex = 3;
		this.cancelButton.Text = "Cancel";
		this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
		// 
		// SetPriceForm
		// 
		this.AcceptButton = this.okButton;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(290, 118);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.priceCurTextBox);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.priceTextBox);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "SetPriceForm";
		this.Text = "Set Watch Price";
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox priceCurTextBox;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox priceTextBox;
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.Button cancelButton;
}
}
