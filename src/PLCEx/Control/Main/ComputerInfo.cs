/*
 * Reads hardware and system details from WMI through System.Management and from the .NET network
 * interface list. Each Get method runs its own query independently and returns a string or a
 * string array. Some of them also store the result in the matching public field, so such a field
 * holds data only after its method has been called. Any exception inside a method, including one
 * from a null property value, is caught and turned into "unknow" for strings or null for arrays.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace PLCEx.Control.Main;

/// <summary>
/// 获取电脑硬件信息
/// </summary>
public class ComputerInfo {
	/// <summary>
	/// CPU序列号
	/// </summary>
	public string CpuID;

	/// <summary>
	/// 硬盘序列号
	/// </summary>
	public string DiskID;

	/// <summary>
	/// 获取的IP地址
	/// </summary>
	public string[] IpAddress;

	/// <summary>
	/// Filled by GetUserName.
	/// </summary>
	public string LoginUserName;

	/// <summary>
	/// MAC码
	/// </summary>
	public string[] MacAddress;

	public string ComputerName;

	/// <summary>
	/// Filled by GetSystemType from the SystemType property of Win32_ComputerSystem.
	/// </summary>
	public string SystemType;

	/// <summary>
	/// Filled by GetTotalPhysicalMemory as the unformatted byte count text.
	/// </summary>
	public string TotalPhysicalMemory;

	/// <summary>
	/// 获取CPU序列号代码
	/// </summary>
	public string GetCpuID() {
		try {
			string cpuInfo = "";//cpu序列号 
			ManagementClass cimobject = new ManagementClass("Win32_Processor");
			ManagementObjectCollection moc = cimobject.GetInstances();
			// With several processor instances the loop keeps the last ProcessorId; with none the
			// result is an empty string.
			foreach (ManagementObject mo in moc) {
				cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
			}
			CpuID = cpuInfo;
			return cpuInfo;
		}
		catch {
			return "unknow";
		}
	}

	/// <summary>
	/// 获取硬盘ID
	/// </summary>
	public string GetDiskID() {
		try {
			string diskString = "";
			ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
			// Takes only the first physical medium, with spaces stripped, and does not store it in
			// DiskID.
			foreach (ManagementObject mo in searcher.Get()) {
				diskString = mo.Properties["SerialNumber"].Value.ToString();
				diskString = diskString.Replace(" ", "");
				break;
			}
			return diskString;
		}
		catch {
			return "unknow";
		}

	}

	public string GetDiskModel() {
		try {
			string diskString = "";
			ManagementClass cimobject = new ManagementClass("Win32_DiskDrive");
			ManagementObjectCollection moc = cimobject.GetInstances();
			foreach (ManagementObject mo in moc) {
				diskString = mo.Properties["Model"].Value.ToString();
			}
			// GetDiskModel, not GetDiskID, writes DiskID, and it keeps the model of the last drive
			// enumerated.
			DiskID = diskString;
			return diskString;
		}
		catch {
			return "unknow";
		}

	}
	/// <summary>
	/// Same query as GetDiskModel, but it keeps the first drive's model and stores nothing.
	/// </summary>
	public string GetDiskModel_1() {
		try {
			string diskString = "";
			ManagementClass oClass = new ManagementClass("Win32_DiskDrive");
			ManagementObjectCollection oCol = oClass.GetInstances();
			foreach (ManagementObject oR in oCol) {
				diskString = oR.Properties["Model"].Value.ToString();
				break;
			}
			return diskString;
		}
		catch {
			return "unknow";
		}

	}

	/// <summary>
	/// 获取主板ID
	/// </summary>
	public string GetmainboardID() {
		try {
			string mainboardInfo = "";
			ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * FROM Win32_BaseBoard");
			foreach (ManagementObject mo in searcher.Get()) {
				mainboardInfo = mo.Properties["SerialNumber"].Value.ToString();
				mainboardInfo = mainboardInfo.Replace(" ", "");
				break;
			}
			return mainboardInfo;
		}
		catch {
			return "unknow";
		}
	}

	/// <summary>
	/// 获取IP地址代码
	/// </summary>
	public string[] GetIPAddress() {
		try {
			List<string> IPList = new List<string>();
			ManagementClass cimobject = new ManagementClass("Win32_NetworkAdapterConfiguration");
			ManagementObjectCollection moc = cimobject.GetInstances();
			foreach (ManagementObject mo in moc) {
				// Only adapters with IP enabled count, and only element 0 of each IpAddress array
				// is kept, so an adapter with several addresses contributes one entry.
				if (Convert.ToBoolean(mo["IPEnabled"]) == true) {
					Array ar = (Array)(mo.Properties["IpAddress"].Value);
					IPList.Add(ar.GetValue(0).ToString());
				}
			}
			IpAddress = IPList.ToArray();
			return IpAddress;
		}
		catch {
			return null;
		}

	}

	/// <summary>
	/// 获取MAC地址代码
	/// </summary>
	public string[] GetMacAddress() {
		try {
			List<string> MacList = new List<string>();
			foreach (System.Net.NetworkInformation.NetworkInterface adapter in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()) {
				string str = adapter.GetPhysicalAddress().ToString();
				// PhysicalAddress.ToString gives hex digits with no separators, so a 6-byte
				// address is 12 characters long. Any other length, such as an empty address, is
				// skipped. Example: 001A2B3C4D5E becomes 00:1A:2B:3C:4D:5E.
				if (str.Length == 12) {
					string MAC = "";
					for (int i = 0; i <= 5; i++) {
						if (i == 0) {
							MAC += str.Substring(0, 2);
						}
						else {
							MAC = MAC + ":" + str.Substring(i * 2, 2);
						}
					}
					MacList.Add(MAC);
				}
			}
			MacAddress = MacList.ToArray();
			return MacAddress;
		}
		catch {
			return null;
		}
	}

	/// <summary>
	/// 操作系统版本
	/// </summary>
	public string GetSystemType() {
		try {
			string st = "";
			ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
			ManagementObjectCollection moc = mc.GetInstances();
			foreach (ManagementObject mo in moc) {
				st = mo["SystemType"].ToString();
			}
			SystemType = st;
			return st;
		}
		catch {
			return "unknow";
		}
	}

	/// <summary>
	/// 获取物理内存
	/// </summary>
	public string GetTotalPhysicalMemory() {
		try {
			string st = "";
			ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
			ManagementObjectCollection moc = mc.GetInstances();
			foreach (ManagementObject mo in moc) {
				st = mo["TotalPhysicalMemory"].ToString();
			}
			TotalPhysicalMemory = st;
			return st;
		}
		catch {
			return "unknow";
		}

	}


	/// <summary>
	/// 获取登录用户名
	/// </summary>
	public string GetUserName() {
		try {
			string st = "";
			ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
			ManagementObjectCollection moc = mc.GetInstances();
			foreach (ManagementObject mo in moc) {
				// If the UserName value is null, ToString throws and the catch returns "unknow".
				st = mo["UserName"].ToString();
			}
			LoginUserName = st;
			return st;
		}
		catch {
			return "unknow";
		}
	}


}
