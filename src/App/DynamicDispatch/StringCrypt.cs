using System.Linq;

namespace App.DynamicDispatch {
	internal static class StringCrypt {
		// Each character xor the key and its position: the same call encrypts and decrypts.
		public static string Decrypt(string text, int key) => new string(text.Select((c, i) => (char)(c ^ key ^ i)).ToArray());
	}
}
