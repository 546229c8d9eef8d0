/*
 * Shows the read-only, scrollable user manual built in InitializeComponent.
 */
using System.Windows.Forms;

namespace WebWatch {
	public partial class UserManualForm : Form {
		//----------------------------------------------------------------
		public UserManualForm() {
			InitializeComponent();
		}
	}
}
