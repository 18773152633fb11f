/*
 * Builds IxdeRoRegistry license records, writes them to a file through GblVal.SerialiseObject and
 * loads them back into the shared GblVal.IxdeRoReg. The overloads differ in which fields they
 * fill. The short forms set Install, Use, CADProgram and the Windows user and leave the other
 * listed fields empty. Serialise1 and Serialise2 take every field from the caller. DeSerialise
 * also copies selected fields into HKEY_CURRENT_USER under GblVal.regPath, while DeSerialise1
 * updates only the in-memory record. The class also has its own static BinaryFormatter writer.
 */
using System;
using Microsoft.Win32;
using System.IO;
using VVSDirectUI;
using VVSDirectUI.ServiceReference1;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace VVSdirektUI {
	public class RegisterBL {
		/// <summary>
		/// CADProgram comes from the shared GblVal.CADProductNameToInstall, so that value must be
		/// set before this call.
		/// </summary>
		public void Serialise(string filename, string install) {
			VVSDirectUI.IxdeRoRegistry objectToSerialize = new VVSDirectUI.IxdeRoRegistry();
			objectToSerialize.Address = string.Empty;
			objectToSerialize.Black = string.Empty;
			objectToSerialize.CADProgram = GblVal.CADProductNameToInstall;
			objectToSerialize.CompanyName = string.Empty;
			objectToSerialize.DaysLeft = string.Empty;
			objectToSerialize.Email = string.Empty;
			objectToSerialize.Install = install;
			objectToSerialize.Password = string.Empty;
			objectToSerialize.Phone = string.Empty;
			objectToSerialize.Registered = string.Empty;
			objectToSerialize.SerialKey = string.Empty;
			// Use receives the same value as Install.
			objectToSerialize.Use = install;
			objectToSerialize.UserName = string.Empty;
			objectToSerialize.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;
			GblVal.SerialiseObject<IxdeRoRegistry>(objectToSerialize, filename);
		}
		/// <summary>
		/// Writes the caller's record as it is, without stamping WindowsUserName.
		/// </summary>
		public void Serialise(string filename, IxdeRoRegistry cadreg) {
			GblVal.SerialiseObject<IxdeRoRegistry>(cadreg, filename);
		}
		/// <summary>
		/// Same as the two-argument form, except that BackDate is also set.
		/// </summary>
		public void Serialise(string filename, string install, string backdate) {
			VVSDirectUI.IxdeRoRegistry objectToSerialize = new VVSDirectUI.IxdeRoRegistry();
			objectToSerialize.Address = string.Empty;
			objectToSerialize.Black = string.Empty;
			objectToSerialize.CADProgram = GblVal.CADProductNameToInstall;
			objectToSerialize.CompanyName = string.Empty;
			objectToSerialize.DaysLeft = string.Empty;
			objectToSerialize.Email = string.Empty;
			objectToSerialize.Install = install;
			objectToSerialize.Password = string.Empty;
			objectToSerialize.Phone = string.Empty;
			objectToSerialize.Registered = string.Empty;
			objectToSerialize.SerialKey = string.Empty;
			objectToSerialize.Use = install;
			objectToSerialize.UserName = string.Empty;
			objectToSerialize.BackDate = backdate;
			objectToSerialize.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;
			GblVal.SerialiseObject<IxdeRoRegistry>(objectToSerialize, filename);
		}
		/// <summary>
		/// Serialise1 and Serialise2 differ only in their last parameter: this one sets Expired,
		/// while Serialise2 sets TotalTrialDays.
		/// </summary>
		public void Serialise1(string filename, string address, string black, string cadprogram, string companyname, string daysleft, string email, string install, string password, string phone, string registered, string serialkey, string use, string username, string registereddate, string totaldays, string expired) {
			VVSDirectUI.IxdeRoRegistry objectToSerialize = new VVSDirectUI.IxdeRoRegistry();
			objectToSerialize.Address = address;
			objectToSerialize.Black = black;
			objectToSerialize.CADProgram = cadprogram;
			objectToSerialize.CompanyName = companyname;
			objectToSerialize.DaysLeft = daysleft;
			objectToSerialize.Email = email;
			objectToSerialize.Install = install;
			objectToSerialize.Password = password;
			objectToSerialize.Phone = phone;
			objectToSerialize.Registered = registered;
			objectToSerialize.SerialKey = serialkey;
			objectToSerialize.Use = use;
			objectToSerialize.UserName = username;
			objectToSerialize.RegisteredDate = registereddate;
			objectToSerialize.TotalDays = totaldays;
			objectToSerialize.Expired = expired;
			objectToSerialize.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;
			GblVal.SerialiseObject<IxdeRoRegistry>(objectToSerialize, filename);
		}
		public void Serialise2(string filename, string address, string black, string cadprogram, string companyname, string daysleft, string email, string install, string password, string phone, string registered, string serialkey, string use, string username, string registereddate, string totaldays, string totaltrialdays) {
			VVSDirectUI.IxdeRoRegistry objectToSerialize = new VVSDirectUI.IxdeRoRegistry();
			objectToSerialize.Address = address;
			objectToSerialize.Black = black;
			objectToSerialize.CADProgram = cadprogram;
			objectToSerialize.CompanyName = companyname;
			objectToSerialize.DaysLeft = daysleft;
			objectToSerialize.Email = email;
			objectToSerialize.Install = install;
			objectToSerialize.Password = password;
			objectToSerialize.Phone = phone;
			objectToSerialize.Registered = registered;
			objectToSerialize.SerialKey = serialkey;
			objectToSerialize.Use = use;
			objectToSerialize.UserName = username;
			objectToSerialize.RegisteredDate = registereddate;
			objectToSerialize.TotalDays = totaldays;
			objectToSerialize.TotalTrialDays = totaltrialdays;
			objectToSerialize.WindowsUserName = Environment.UserDomainName + "\\" + Environment.UserName;
			GblVal.SerialiseObject<IxdeRoRegistry>(objectToSerialize, filename);
		}

		/// <summary>
		/// Always returns true and touches neither the file nor the product names.
		/// </summary>
		public bool TranslateLicense(string OldCADProductName, string NewCADProductName, string filename) {
			return true;
		}
		public void DeSerialise(string filename) {
			try {
				// A missing file leaves GblVal.IxdeRoReg at its previous value.
				if (!System.IO.File.Exists(filename))
					return;
				if (System.IO.File.Exists(filename)) {
					IxdeRoRegistry objectToSerialize = VVSDirectUI.GblVal.DeserialiseObject<IxdeRoRegistry>(filename);
					if (objectToSerialize != null) {
						// The shared record is replaced before any registry write, so it is
						// updated even if the writes below fail.
						GblVal.IxdeRoReg = objectToSerialize;
						string dbpath = GblVal.regPath;
						// CreateSubKey opens the key, or creates it if it is missing, under
						// HKEY_CURRENT_USER.
						RegistryKey Sreg = Registry.CurrentUser.CreateSubKey(dbpath);
						// RegistryKey.SetValue throws on a null value, so a null field stops the
						// remaining writes, and the empty catch hides the error.
						Sreg.SetValue("UserName", objectToSerialize.UserName);
						Sreg.SetValue("CompanyName", objectToSerialize.CompanyName);
						Sreg.SetValue("SerialKey", objectToSerialize.SerialKey);
						Sreg.SetValue("Email", objectToSerialize.Email);
						Sreg.SetValue("Phone", objectToSerialize.Phone);
						Sreg.SetValue("Address", objectToSerialize.Address);
						Sreg.SetValue("Registered", objectToSerialize.Registered);
						Sreg.SetValue("CADProgram", objectToSerialize.CADProgram);
						Sreg.SetValue("SerialKey", objectToSerialize.SerialKey);
						Sreg.SetValue("Password", objectToSerialize.Password);
					}
				}
			}
			catch (Exception ex) {
			}
		}
		/// <summary>
		/// Loads into memory only; the registry is left untouched.
		/// </summary>
		public void DeSerialise1(string filename) {
			try {
				if (System.IO.File.Exists(filename)) {
					IxdeRoRegistry objectToSerialize = VVSDirectUI.GblVal.DeserialiseObject<IxdeRoRegistry>(filename);
					if (objectToSerialize != null) {
						GblVal.IxdeRoReg = objectToSerialize;
					}
				}
			}
			catch (Exception ex) {

			}
		}
		/// <summary>
		/// Deletes the target first; if that fails, the user sees a message but the method goes on,
		/// since FileMode.Create truncates anyway.
		/// </summary>
		public static void SerialiseObject<T>(T ObjectTo, string ufilename) {
			System.IO.FileStream file;
			try {
				if (System.IO.File.Exists(ufilename))
					System.IO.File.Delete(ufilename);
			}
			catch (Exception ex) {
				MessageBox.Show("Error : " + ufilename, GblVal.productname);
			}
			// This open is outside any try, so a path or access error propagates to the caller.
			file = new System.IO.FileStream(ufilename, FileMode.Create);
			try {
				BinaryFormatter bFormatter = new BinaryFormatter();
				// BinaryFormatter requires the runtime type of ObjectTo to be marked serializable;
				// a failure shows a message and can leave a partial or empty file.
				bFormatter.Serialize(file, ObjectTo);
			}
			catch (Exception ex) {
				MessageBox.Show("Error: " + ex.Message, GblVal.productname);
			}
			finally {
				// Runs even after a failed Serialize, so the stream is always flushed and closed.
				file.Flush();
				file.Close();

			}
		}
	}
}
