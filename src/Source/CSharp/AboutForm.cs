/*
 * Fixed-size About dialog, centred on its owner, whose label shows the application's product name
 * and version; OK or Enter closes it.
 */
namespace App {
	public class AboutForm : System.Windows.Forms.Form {
		internal System.Windows.Forms.Label ProductLabel;
		internal System.Windows.Forms.Button OkButton;
		private void InitializeComponent() {
			ProductLabel = new System.Windows.Forms.Label();
			OkButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			ProductLabel.AutoSize = true;
			ProductLabel.Location = new System.Drawing.Point(12, 15);
			ProductLabel.Name = "ProductLabel";
			ProductLabel.TabIndex = 0;
			OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			OkButton.Location = new System.Drawing.Point(137, 50);
			OkButton.Name = "OkButton";
			OkButton.Size = new System.Drawing.Size(75, 23);
			OkButton.TabIndex = 1;
			OkButton.Text = "OK";
			AcceptButton = OkButton;
			ClientSize = new System.Drawing.Size(224, 85);
			this.Controls.Add(ProductLabel);
			this.Controls.Add(OkButton);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "AboutForm";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public AboutForm(MainForm owner) {
			InitializeComponent();
			Owner = owner;
			ProductLabel.Text = System.Windows.Forms.Application.ProductName + " " + System.Windows.Forms.Application.ProductVersion;
		}
	}
}
