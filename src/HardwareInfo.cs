using System;
using System.Management;


public static class HardwareInfo
{
    /// <summary>
    /// Joins the volume serial of every logical disk with no separator; disks reporting none add
    /// nothing.
    /// </summary>
    public static string GetHDDSerialNo()
    {
        ManagementClass mangnmt = new ManagementClass("Win32_LogicalDisk");
        ManagementObjectCollection mcol = mangnmt.GetInstances();
        string result = "";
        foreach (ManagementObject strt in mcol)
        {
            result += Convert.ToString(strt["VolumeSerialNumber"]);
        }
        return result;
    }
    
}
