/*
 * Checks that GetHDDSerialNo joins the entry names of the folder in DISK_BY_UUID, sorted
 * ordinally, with no separator between them.
 */
using System;
using System.IO;
using Xunit;

public class HardwareInfoTests
{
    [Fact]
    public void GetHDDSerialNo_joins_the_disks_serials_in_name_order()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "B2C3-0001"), "");
        // This file is written second but sorts first, so the expected string shows name order
        // rather than creation order.
        File.WriteAllText(Path.Combine(folder, "A1F0-77E2"), "");
        Environment.SetEnvironmentVariable("DISK_BY_UUID", folder);
        Assert.Equal("A1F0-77E2B2C3-0001", HardwareInfo.GetHDDSerialNo());
    }
}
