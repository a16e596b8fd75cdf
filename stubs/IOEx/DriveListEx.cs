// Stand-in for the IOEx drive library, which reads hard-disk serial numbers from the device.
// It keeps only the members that DBMLIC.disk() calls and reads the serials that Linux shows
// under /sys/block/*/device/serial.
using System.Collections.Generic;
using System.IO;

namespace IOEx
{
    public class DriveListEx : List<DriveInfoEx>
    {
        public void Load()
        {
            if (!Directory.Exists("/sys/block")) return;
            foreach (var dir in Directory.GetDirectories("/sys/block"))
            {
                var file = Path.Combine(dir, "device/serial");
                if (File.Exists(file)) Add(new DriveInfoEx { SerialNumber = File.ReadAllText(file).Trim() });
            }
        }
    }

    public class DriveInfoEx
    {
        public string SerialNumber { get; set; }
    }
}
