/*
 * Turns numeric inputs, stored or passed as strings, into results rounded to two decimals. Each
 * Compute method parses its numbers only when it is called, so bad or missing text surfaces there
 * as a parse exception.
 */
namespace App {
	public class RatioCalculator {
		private string principal;
		private string rate;
		private string years;
		public RatioCalculator() {
		}
		public RatioCalculator(string principal, string years) {
			this.principal = principal;
			this.years = years;
		}
		public RatioCalculator(string principal, string rate, string years) : this(principal, years) {
			this.rate = rate;
		}
		public RatioCalculator(string principal, string rate, string years, string interest) : this(principal, rate, years) {
		}
		public string ComputeDuration() {
			// Example: principal 1000, rate 5 and years 10 give 1000 / 5 * 10 / 100 = 20.
			return Format(double.Parse(principal) / double.Parse(rate) * double.Parse(years) / 100d);
		}
		public string ComputeForward() {
			return Format(double.Parse(principal) / double.Parse(rate) * double.Parse(years));
		}
		public string ComputeInverse() {
			// Example: years 10, rate 5 and principal 1000 give 50 / 1000 = 0.05.
			return Format(double.Parse(years) * double.Parse(rate) / double.Parse(principal));
		}
		/// <summary>
		/// Uses its own arguments, not the stored fields; rate 5, principal 1000 and years 10 give
		/// 500.
		/// </summary>
		public string ComputeSpeed(string rate, string years, string principal) {
			return Format(double.Parse(rate) * double.Parse(principal) / double.Parse(years));
		}
		public string ComputeSpeedRatio() {
			return Format(double.Parse(principal) / double.Parse(years));
		}
		private static string Format(double value) {
			return System.Convert.ToString(System.Math.Round(value, 2));
		}
	}
}
