using System;
using System.Windows.Forms;

namespace WebWatch {
	public partial class SetPriceForm : Form {
		// The main form that holds the watch price
		private WebWatchForm parentForm;
		//----------------------------------------------------------------
		public SetPriceForm() {
			InitializeComponent();
		}
		//----------------------------------------------------------------
		public void SetParent(WebWatchForm parent) {
			parentForm = parent;
			priceCurTextBox.Text = Convert.ToString(parent.PriceCurrent);
			priceTextBox.Text = Convert.ToString(parent.PriceWatch);
		}
		//----------------------------------------------------------------
		private void OnOkClick(object sender, EventArgs e) {
			float price;
			if (!float.TryParse(priceTextBox.Text, out price)) {
				MessageBox.Show("Please enter the price to notify in cents.", "WebWatch Notice",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			parentForm.PriceWatch = price;
			parentForm.PriceSet = true;
			// A line that is no keyword is read back as the watch price at the next start
			parentForm.SaveWatchDB(Convert.ToString(price));
			this.Close();
		}
		//----------------------------------------------------------------
		private void OnCancelClick(object sender, EventArgs e) {
			this.Close();
		}
	}
}
