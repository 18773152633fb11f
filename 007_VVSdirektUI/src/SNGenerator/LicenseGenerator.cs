/*
 * Produces serial strings in two ways. The alphanumeric form takes uppercase hex characters from a
 * new GUID and splits them into dash-separated groups of four. The numeric form scales a
 * cryptographically random fraction to a fixed number of decimal digits.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SNGenerator {
	internal static class LicenseGenerator {
		/// <summary>
		/// Copies newKey in blocks of four and puts str between blocks, but not after the last one.
		/// For length 8 and "ABCDEFGH": i=0 copies ABCD, j=4, i becomes 3, and "-" is added; i=4
		/// copies EFGH, j=8 equals length, and the loop breaks, giving "ABCD-EFGH". The length must
		/// be a multiple of four and no longer than newKey.
		/// </summary>
		private static string AppendSpecifiedStr(int length, string str, char[] newKey) {
			string appendedstr = "";
			for (int i = 0; i < length; i++) {
				int j;
				for (j = i; j < 4 + i; j++) {
					appendedstr += newKey[j].ToString();
				}
				if (j == length) { // to avoid appending of string in key when last character is reached
					break;
				}
				i = j - 1;
				appendedstr += str;
			}
			return appendedstr;
		}
		public static string GetSerialKeyAlphaNumaric(LicenseLength keyLength) {
			// Format "N" gives 32 hex digits with no hyphens, which bounds the length that
			// Substring can take.
			string guidResult = Guid.NewGuid().ToString("N");
			string key = guidResult.Substring(0, (int)keyLength);
			key = key.ToUpper();
			char[] chars = key.ToCharArray();
			string formattedstr = "";

			// An enum value matched by none of the branches returns an empty string.
			if ((int)keyLength <= 20) {
				if (keyLength == LicenseLength.SN16) {
					formattedstr = AppendSpecifiedStr(16, "-", chars);
				}
				else if (keyLength == LicenseLength.SN20) {
					formattedstr = AppendSpecifiedStr(20, "-", chars);
				}
			}
			else {
				if (keyLength == LicenseLength.SN24) {
					formattedstr = AppendSpecifiedStr(24, "-", chars);
				}
				else if (keyLength == LicenseLength.SN28) {
					formattedstr = AppendSpecifiedStr(28, "-", chars);
				}
				else if (keyLength == LicenseLength.SN32) {
					formattedstr = AppendSpecifiedStr(32, "-", chars);
				}
			}
			return formattedstr;
		}

		public static string GetSerialKeyNumaric(LicenseNumLength keyLength) {
			byte[] randomBytes = new byte[8];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) {
				rng.GetBytes(randomBytes);
			}
			// The top 53 bits of a random 64-bit integer, divided by 2^53, give a double in [0,1).
			double randomValue = (BitConverter.ToUInt64(randomBytes, 0) >> 11) / (double)(1UL << 53);
			// For keyLength 6, the value 0.9999996 scales to 999999.6, plus 4 gives 1000003.6,
			// rounding gives 1000004, and Substring keeps "100000"; a value of 0.000123 yields
			// "000127".
			string key = Math.Round(randomValue * Math.Pow(10, (int)keyLength) + 4).
						ToString().PadLeft((int)keyLength, '0').Substring(0, (int)keyLength);
			return key;
		}
	}
}
