/*
 * Fixed-size User Guide dialog showing read-only, scrollable help text about the four calculator
 * panels.
 */
namespace App {
	public class TextDialog : System.Windows.Forms.Form {
		internal System.Windows.Forms.TextBox GuideTextBox;
		internal System.Windows.Forms.Button OkButton;
		private void InitializeComponent() {
			GuideTextBox = new System.Windows.Forms.TextBox();
			OkButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			GuideTextBox.Location = new System.Drawing.Point(12, 12);
			GuideTextBox.Multiline = true;
			GuideTextBox.Name = "GuideTextBox";
			GuideTextBox.ReadOnly = true;
			GuideTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			GuideTextBox.Size = new System.Drawing.Size(420, 200);
			GuideTextBox.TabIndex = 1;
			GuideTextBox.Text = "RCTools has four calculator panels. Calculate works out a panel's result from the numbers typed into it; Clear empties the panel.\r\n"
				+ "Top left: principal / rate x years / 100.\r\n"
				+ "Top right: rate x principal / years; tick the 10 % box to take a tenth off. Its principal and years are handed on to the bottom right panel.\r\n"
				+ "Bottom left: Fixed term gives principal / rate x years, Open term gives years x rate / principal. The result is handed on to the years of the top right panel and the second value of the bottom right panel.\r\n"
				+ "Bottom right: first value / second value; both are handed back to the principal and years of the top right panel.\r\n"
				+ "A field left empty shows a message, and the result stays as it was.";
			OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			OkButton.Location = new System.Drawing.Point(357, 222);
			OkButton.Name = "OkButton";
			OkButton.Size = new System.Drawing.Size(75, 23);
			OkButton.TabIndex = 0;
			OkButton.Text = "OK";
			AcceptButton = OkButton;
			ClientSize = new System.Drawing.Size(444, 257);
			this.Controls.Add(GuideTextBox);
			this.Controls.Add(OkButton);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "TextDialog";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User Guide";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public TextDialog(MainForm owner) {
			InitializeComponent();
			Owner = owner;
		}
	}
}
