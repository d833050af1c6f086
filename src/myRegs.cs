namespace eBookReader {

/// <summary>
/// All members work under HKLM\SOFTWARE\welvotia_eBookReader; keys are opened writable, so writing
/// under HKLM needs the rights to do so.
/// </summary>
internal class myRegs {
	public string GetRegistData(string name) {
		string result;
		Microsoft.Win32.RegistryKey regcu = Microsoft.Win32.Registry.LocalMachine;
		Microsoft.Win32.RegistryKey regpath = regcu.OpenSubKey("SOFTWARE", true);
		Microsoft.Win32.RegistryKey reg = regpath.OpenSubKey("welvotia_eBookReader", true);
		// Throws if the key or value is absent: OpenSubKey and GetValue return null there.
		result = reg.GetValue(name).ToString();
		return result;
	}

	public void WTRegedit(string name, string tovalue) {
		Microsoft.Win32.RegistryKey regcu = Microsoft.Win32.Registry.LocalMachine;
		Microsoft.Win32.RegistryKey regpath = regcu.OpenSubKey("SOFTWARE", true);
		// CreateSubKey opens the key if it exists, so the first write also sets up the store.
		Microsoft.Win32.RegistryKey reg = regpath.CreateSubKey("welvotia_eBookReader");
		reg.SetValue(name, tovalue);
	}

	public void DeleteRegist(string name) {
		string[] getregpath;
		Microsoft.Win32.RegistryKey regcu = Microsoft.Win32.Registry.LocalMachine;
		Microsoft.Win32.RegistryKey regpath = regcu.OpenSubKey("SOFTWARE", true);
		Microsoft.Win32.RegistryKey reg = regpath.OpenSubKey("welvotia_eBookReader", true);
		getregpath = reg.GetSubKeyNames();
		foreach (string str in getregpath) {
			// Matching is exact and case-sensitive, though registry names are not.
			if (str == name)
				reg.DeleteSubKeyTree(name); //删除名为name的子注册表
		}
	}

	public bool IsRegeditExit(string name) {
		bool exit;
		exit = false;
		string[] subkeyNames;
		Microsoft.Win32.RegistryKey regcu = Microsoft.Win32.Registry.LocalMachine;
		Microsoft.Win32.RegistryKey regpath = regcu.OpenSubKey("SOFTWARE", true);
		Microsoft.Win32.RegistryKey reg = regpath.OpenSubKey("welvotia_eBookReader", true);
		subkeyNames = reg.GetSubKeyNames();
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
