// Stand-in for WMI, a Windows service: each entry of /dev/disk/by-uuid (or of the folder in DISK_BY_UUID) is one logical disk, its name the VolumeSerialNumber.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        public ManagementClass(string path) { }

        public ManagementObjectCollection GetInstances()
        {
            string folder = Environment.GetEnvironmentVariable("DISK_BY_UUID") ?? "/dev/disk/by-uuid";
            var disks = new ManagementObjectCollection();
            if (Directory.Exists(folder))
            {
                string[] entries = Directory.GetFileSystemEntries(folder);
                Array.Sort(entries, StringComparer.Ordinal);
                foreach (string entry in entries)
                    disks.Add(new ManagementObject { { "VolumeSerialNumber", Path.GetFileName(entry) } });
            }
            return disks;
        }
    }

    public class ManagementObjectCollection : List<ManagementObject> { }

    public class ManagementObject : Dictionary<string, object>
    {
        public new object this[string name]
        {
            get { object value; TryGetValue(name, out value); return value; }
        }
    }
}
