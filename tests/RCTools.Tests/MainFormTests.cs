/*
 * xUnit tests that drive a shown MainForm through its controls and check results, hand-offs
 * between panels, label visibility and which dialog opens. Each test gets a fresh form and
 * disposes it afterwards. Parallel runs are off for the assembly, so only one test's forms are
 * open at a time, which the dialog helper relies on when it takes the newest open form.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests {
	public class MainFormTests : System.IDisposable {
		private readonly MainForm form;
		public MainFormTests() {
			form = new MainForm();
			// The form must be shown, because a control's Visible reports false while its parent
			// is hidden, and the label-visibility assertions depend on it.
			form.Show();
		}
		public void Dispose() {
			form.Dispose();
		}
		// Clicks while a timer closes the newest open form, and returns that form's type (null: none opened).
		private static System.Type ClickAndCloseDialog(System.Action click) {
			System.Type opened = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			// If the click opens a modal dialog, click() does not return until that dialog closes;
			// the tick still fires from the dialog's message loop, and closing the dialog lets
			// click() return.
			timer.Tick += delegate {
				System.Windows.Forms.FormCollection forms = System.Windows.Forms.Application.OpenForms;
				System.Windows.Forms.Form newest = forms[forms.Count - 1];
				// While only MainForm is open, the tick leaves the timer running and checks again
				// 100 ms later.
				if (!(newest is MainForm)) {
					timer.Stop();
					opened = newest.GetType();
					newest.Close();
				}
			};
			timer.Start();
			click();
			// When the click opens nothing, it returns at once and opened is still null.
			timer.Dispose();
			return opened;
		}
		[Xunit.Fact]
		public void StartShowsFixedTermLabels() {
			Xunit.Assert.True(form.FixedTermRadioButton.Checked);
			Xunit.Assert.True(form.CompoundTermLabel.Visible);
			Xunit.Assert.True(form.FixedTermHintLabel.Visible);
			Xunit.Assert.False(form.CompoundYearsLabel.Visible);
			Xunit.Assert.False(form.CompoundYearsHintLabel.Visible);
		}
		[Xunit.Fact]
		public void SimplePanelCalculatesAndClears() {
			form.SimplePrincipalTextBox.Text = "1000";
			form.SimpleRateTextBox.Text = "5";
			form.SimpleYearsTextBox.Text = "10";
			form.SimpleCalculateButton.PerformClick();
			// 1000 / 5 * 10 / 100 = 20.
			Xunit.Assert.Equal("20", form.SimpleInterestTextBox.Text);
			form.SimpleClearButton.PerformClick();
			Xunit.Assert.Equal("", form.SimplePrincipalTextBox.Text + form.SimpleRateTextBox.Text + form.SimpleYearsTextBox.Text + form.SimpleInterestTextBox.Text);
		}
		[Xunit.Fact]
		public void CompoundPanelCalculatesBothTermsHandsOnAndClears() {
			form.CompoundPrincipalTextBox.Text = "1000";
			form.CompoundRateTextBox.Text = "5";
			form.CompoundYearsTextBox.Text = "10";
			form.CompoundCalculateButton.PerformClick();
			// Fixed term: 1000 / 5 * 10 = 2000, also handed on to the top right years and the
			// bottom right second value.
			Xunit.Assert.Equal("2000", form.CompoundResultTextBox.Text);
			Xunit.Assert.Equal("2000", form.YearsTextBox.Text);
			Xunit.Assert.Equal("2000", form.SecondInputTextBox.Text);
			form.OpenTermRadioButton.Checked = true;
			Xunit.Assert.False(form.CompoundTermLabel.Visible);
			Xunit.Assert.False(form.FixedTermHintLabel.Visible);
			Xunit.Assert.True(form.CompoundYearsLabel.Visible);
			Xunit.Assert.True(form.CompoundYearsHintLabel.Visible);
			form.CompoundCalculateButton.PerformClick();
			// Open term: 10 * 5 / 1000 = 0.05.
			Xunit.Assert.Equal("0.05", form.CompoundResultTextBox.Text);
			form.FixedTermRadioButton.Checked = true;
			Xunit.Assert.True(form.CompoundTermLabel.Visible);
			Xunit.Assert.False(form.CompoundYearsLabel.Visible);
			form.CompoundClearButton.PerformClick();
			Xunit.Assert.Equal("", form.CompoundPrincipalTextBox.Text + form.CompoundRateTextBox.Text + form.CompoundYearsTextBox.Text + form.CompoundResultTextBox.Text);
		}
		[Xunit.Fact]
		public void RatePanelCalculatesWithAndWithoutDiscountHandsOnAndClears() {
			form.PrincipalTextBox.Text = "1000";
			form.RateTextBox.Text = "5";
			form.YearsTextBox.Text = "10";
			form.CalculateTotalButton.PerformClick();
			// 5 * 1000 / 10 = 500; principal and years are handed on to the bottom right panel.
			Xunit.Assert.Equal("500", form.TotalTextBox.Text);
			Xunit.Assert.Equal("1000", form.FirstInputTextBox.Text);
			Xunit.Assert.Equal("10", form.SecondInputTextBox.Text);
			form.DiscountCheckBox.Checked = true;
			form.CalculateTotalButton.PerformClick();
			// With the 10 % box ticked, a tenth comes off: 500 - 50 = 450.
			Xunit.Assert.Equal("450", form.TotalTextBox.Text);
			form.ClearTotalButton.PerformClick();
			Xunit.Assert.Equal("", form.PrincipalTextBox.Text + form.RateTextBox.Text + form.YearsTextBox.Text + form.TotalTextBox.Text);
			Xunit.Assert.False(form.DiscountCheckBox.Checked);
		}
		[Xunit.Fact]
		public void ResultPanelCalculatesHandsBackAndClears() {
			form.FirstInputTextBox.Text = "1000";
			form.SecondInputTextBox.Text = "10";
			form.CalculateResultButton.PerformClick();
			// 1000 / 10 = 100.
			Xunit.Assert.Equal("100", form.ResultTextBox.Text);
			Xunit.Assert.Equal("1000", form.PrincipalTextBox.Text);
			Xunit.Assert.Equal("10", form.YearsTextBox.Text);
			form.ClearResultButton.PerformClick();
			Xunit.Assert.Equal("", form.FirstInputTextBox.Text + form.SecondInputTextBox.Text + form.ResultTextBox.Text);
		}
		[Xunit.Fact]
		public void EmptyFieldWithDiscountShowsMessageAndKeepsTotal() {
			form.PrincipalTextBox.Text = "1000";
			form.RateTextBox.Text = "5";
			form.DiscountCheckBox.Checked = true;
			// Years is left empty and the total preset, so the test can see a message dialog open
			// and the total left as it was.
			form.TotalTextBox.Text = "7";
			System.Type opened = ClickAndCloseDialog(form.CalculateTotalButton.PerformClick);
			Xunit.Assert.NotNull(opened);
			Xunit.Assert.Equal("7", form.TotalTextBox.Text);
		}
		[Xunit.Fact]
		public void MenuItemsOpenTheirDialogs() {
			Xunit.Assert.Equal(typeof(AboutForm), ClickAndCloseDialog(form.AboutMenuItem.PerformClick));
			Xunit.Assert.Equal(typeof(TextDialog), ClickAndCloseDialog(form.UserGuideMenuItem.PerformClick));
			// The download item is reached by position, as the first entry of the File menu.
			System.Windows.Forms.ToolStripItem download = form.FileMenuItem.DropDownItems[0];
			Xunit.Assert.Equal(typeof(DownloadForm), ClickAndCloseDialog(download.PerformClick));
		}
		[Xunit.Fact]
		public void ExitClosesTheMainWindow() {
			form.ExitMenuItem.PerformClick();
			// Exit must dispose the main form, not just hide it.
			Xunit.Assert.True(form.IsDisposed);
		}
	}
}
