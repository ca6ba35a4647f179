/*
 * Decodes Base64 text to bytes and reads them as a UTF-8 string.
 */
namespace App {
	public static class StringDecoder {
		public static string Decode(string value) {
			return System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(value));
		}
	}
}
