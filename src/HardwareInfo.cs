/*
 * Joins the volume serial numbers of all WMI-reported logical disks into one string, with no
 * separator.
 */
using System;
using System.Management;


public static class HardwareInfo
{
    public static string GetHDDSerialNo()
    {
        ManagementClass management = new ManagementClass("Win32_LogicalDisk");
        ManagementObjectCollection disks = management.GetInstances();
        string result = "";
        foreach (ManagementObject disk in disks)
        {
            // A null serial becomes an empty string, so that disk adds nothing.
            result += Convert.ToString(disk["VolumeSerialNumber"]);
        }
        return result;
    }
    
}
