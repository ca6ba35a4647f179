/*
 * Fixed-size dialog whose first button asks the owning MainForm to open its website; Close or
 * Enter dismisses it.
 */
namespace App {
	public class DownloadForm : System.Windows.Forms.Form {
		internal System.Windows.Forms.Button DownloadButton;
		internal System.Windows.Forms.Button CloseButton;
		private void InitializeComponent() {
			DownloadButton = new System.Windows.Forms.Button();
			CloseButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			DownloadButton.Location = new System.Drawing.Point(12, 12);
			DownloadButton.Name = "DownloadButton";
			DownloadButton.Size = new System.Drawing.Size(200, 23);
			DownloadButton.TabIndex = 0;
			DownloadButton.Text = "Open the download page";
			DownloadButton.Click += new System.EventHandler(OnDownloadClick);
			CloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			CloseButton.Location = new System.Drawing.Point(137, 50);
			CloseButton.Name = "CloseButton";
			CloseButton.Size = new System.Drawing.Size(75, 23);
			CloseButton.TabIndex = 1;
			CloseButton.Text = "Close";
			AcceptButton = CloseButton;
			ClientSize = new System.Drawing.Size(224, 85);
			this.Controls.Add(DownloadButton);
			this.Controls.Add(CloseButton);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "DownloadForm";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Download";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public DownloadForm(MainForm owner) {
			InitializeComponent();
			Owner = owner;
		}
		private void OnDownloadClick(object sender, System.EventArgs e) {
			((MainForm) Owner).OpenWebsite();
		}
	}
}
