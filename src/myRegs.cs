/*
 * Reads and writes named string values in the application's key, and checks for or deletes its
 * subkeys; each call opens and closes its own handles, keeping no state between calls.
 */
namespace eBookReader {

/// <summary>
/// All members work under HKLM\SOFTWARE\welvotia_eBookReader; keys are opened writable only to write
/// or delete, so writing under HKLM needs the rights to do so.
/// </summary>
internal class myRegs {
	/// <summary>
	/// Returns the value through ToString, so any stored type comes back as text.
	/// </summary>
	public string GetRegistData(string name) {
		string result;
		Microsoft.Win32.RegistryKey regcu = Microsoft.Win32.Registry.LocalMachine;
		Microsoft.Win32.RegistryKey regpath = regcu.OpenSubKey("SOFTWARE");
		Microsoft.Win32.RegistryKey reg = regpath.OpenSubKey("welvotia_eBookReader");
		regpath.Close();
		result = reg.GetValue(name).ToString();
		reg.Close();
		return result;
	}

	public void WTRegedit(string name, string tovalue) {
		Microsoft.Win32.RegistryKey regcu = Microsoft.Win32.Registry.LocalMachine;
		Microsoft.Win32.RegistryKey regpath = regcu.OpenSubKey("SOFTWARE", true);
		// CreateSubKey opens the key or creates it, so the first write also sets up the key.
		Microsoft.Win32.RegistryKey reg = regpath.CreateSubKey("welvotia_eBookReader");
		regpath.Close();
		// An existing value of the same name is overwritten.
		reg.SetValue(name, tovalue);
		reg.Close();
	}

	public void DeleteRegist(string name) {
		string[] getregpath;
		Microsoft.Win32.RegistryKey regcu = Microsoft.Win32.Registry.LocalMachine;
		Microsoft.Win32.RegistryKey regpath = regcu.OpenSubKey("SOFTWARE", true);
		Microsoft.Win32.RegistryKey reg = regpath.OpenSubKey("welvotia_eBookReader", true);
		regpath.Close();
		if (reg == null)
			return;
		getregpath = reg.GetSubKeyNames();
		foreach (string str in getregpath) {
			// The == match is case-sensitive, so "Books" will not delete a subkey listed as
			// "books".
			if (str == name)
				reg.DeleteSubKeyTree(name); //删除名为name的子注册表
		}
		reg.Close();
	}

	public bool IsRegeditExit(string name) {
		bool exit;
		exit = false;
		string[] subkeyNames;
		Microsoft.Win32.RegistryKey regcu = Microsoft.Win32.Registry.LocalMachine;
		Microsoft.Win32.RegistryKey regpath = regcu.OpenSubKey("SOFTWARE");
		Microsoft.Win32.RegistryKey reg = regpath.OpenSubKey("welvotia_eBookReader");
		regpath.Close();
		if (reg == null)
			return exit;
		subkeyNames = reg.GetSubKeyNames();
		// The names are already copied into the array, so the key can be closed before the search.
		reg.Close();
		foreach (string subKeyName in subkeyNames) {
			if (subKeyName == name) {
				exit = true;
				return exit;
			}
		}
		return exit;
	}
}

}
