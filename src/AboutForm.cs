/*
 * Shows the About dialog, whose OK button, also its accept button for Enter, closes it.
 */
using System;
using System.Windows.Forms;

namespace WebWatch {
	public partial class AboutForm : Form {
		//----------------------------------------------------------------
		public AboutForm() {
			InitializeComponent();
		}
		//----------------------------------------------------------------
		private void OnOkClick(object sender, EventArgs e) {
			this.Close();
		}
	}
}
