/*
 * Static helpers for reading, writing and deleting Windows registry data under a root key the
 * caller passes in. Most failures become a null result or a silent return instead of an exception.
 * Readers open the subkey read-only and close it in a finally block. Writers use CreateSubKey, so
 * missing paths are created. The HKEY_USERS variants build the path as sid + "\" + subKey, and
 * WriteValueUsers repeats one write for every hive listed under HKEY_USERS.
 */
using System;
using System.Data;
using Microsoft.Win32;

namespace ObreRo {
	public static class RFunct {
		public static string[] ReadSubKeys(RegistryKey regGroup, string subKey) {
			RegistryKey key = regGroup;
			// OpenSubKey returns null for a missing path, and the catch below also returns null,
			// so callers cannot tell a missing key from a failed read.
			RegistryKey subkey = regGroup.OpenSubKey(subKey);
			if (subkey == null) {
				return null;
			}
			try {
				return subkey.GetSubKeyNames();
			}
			catch {
				return null;
			}
			finally {
				subkey.Close();
			}
		}
		public static string ReadValue(RegistryKey regGroup, string subKey, string keyName) {
			RegistryKey okey = regGroup.OpenSubKey(subKey);
			if (okey == null) {
				return null;
			}
			try {
				// GetValue returns null for an absent value, and ToString then throws into the
				// catch, so an absent value also yields null; other values come back as text, e.g.
				// DWORD 5 becomes "5".
				return okey.GetValue(keyName).ToString();
			}
			catch {
				return null;
			}
			finally {
				okey.Close();
			}
		}
		public static void WriteDWordValue(RegistryKey regGroup, string subKey, string KeyName, object Value) {
			RegistryKey ukey = regGroup.CreateSubKey(subKey);
			if (ukey == null) {
				return;
			}
			try {
				// With RegistryValueKind.DWord the value must convert to a 32-bit integer; if it
				// does not, SetValue throws and the method returns silently.
				ukey.SetValue(KeyName, Value, RegistryValueKind.DWord);
				ukey.Close();
			}
			catch {
				return;
			}
		}
		public static void WriteValue(RegistryKey regGroup, string subKey, string KeyName, object Value) {
			RegistryKey ukey = regGroup.CreateSubKey(subKey);
			if (ukey == null) {
				return;
			}
			try {
				// Without an explicit kind, SetValue picks the registry type from the runtime type
				// of Value.
				ukey.SetValue(KeyName, Value);
				ukey.Close();
			}
			catch {
				return;
			}
		}
		public static void WriteValueUsers(string subKey, string KeyName, object Value) {
			RegistryKey key = Registry.Users;
			// A hive that refuses CreateSubKey or SetValue is skipped with continue, so the
			// remaining hives are still written.
			string[] SubKeyNames = key.GetSubKeyNames();
			foreach (string sid in SubKeyNames) {
				RegistryKey ukey = null;
				try {
					ukey = key.CreateSubKey(sid + "\\" + subKey);
				}
				catch (Exception ex) {
					continue;
				}
				if (ukey == null) {
					continue;
				}
				try {
					ukey.SetValue(KeyName, Value);
					ukey.Close();
				}
				catch {
					continue;
				}
			}
		}
		public static void DeleteSubKeyTree(RegistryKey regGroup, string subKey, string keyName) {
			try {
				RegistryKey rkey = regGroup;
				// The key is opened only to test that it exists, because DeleteSubKeyTree throws
				// on a missing key; any other failure is swallowed by the empty catch.
				RegistryKey fkey = rkey.OpenSubKey(subKey + "\\" + keyName);
				if (fkey != null) {
					fkey.Close();
					rkey.DeleteSubKeyTree(subKey + "\\" + keyName);
				}
			}
			catch (Exception ex) {

			}
		}
		public static void DeleteValue(RegistryKey regGroup, string subKey, string keyName) {
			// The key must be opened writable for DeleteValue; deleting an absent value throws,
			// and the catch turns that into a plain return.
			RegistryKey ukey = regGroup.OpenSubKey(subKey, true);
			if (ukey == null) {
				return;
			}
			try {
				ukey.DeleteValue(keyName);
			}
			catch {
				return;
			}
			finally {
				ukey.Close();
			}
		}
		public static string[] ReadSubKeysHKUser(string sid, string subKey) {
			try {
				// The null-coalesce turns a missing key into an empty array, so callers of this
				// variant can iterate without a null check, unlike with ReadSubKeys.
				return ReadSubKeys(Registry.Users, sid + "\\" + subKey) ?? new string[0];
			}
			catch {
				return new string[0];
			}
		}
		public static string ReadValueHKUser(string sid, string subKey, string keyName) {
			RegistryKey key = Registry.Users;
			RegistryKey pkey = null;
			try {
				// Exceptions from opening, such as access being denied for another user's hive,
				// also map to null here.
				pkey = key.OpenSubKey(sid + "\\" + subKey);
			}
			catch (Exception ex) {
				return null;
			}
			if (pkey == null) {
				return null;
			}
			try {
				string strres = pkey.GetValue(keyName).ToString();
				pkey.Close();
				return strres;
			}
			catch {
				return null;
			}
			finally {
				pkey.Close();
			}
		}
	}
}
