// Stand-in for WMI (System.Management), written from the callers (the machine-identity helper
// behind src/AuthHelper.cs) and WMI's documented classes; Mono's own System.Management throws
// NotImplementedException. Only `select * from Win32_<Class>` is answered, from the machine
// itself (/proc, /sys, /etc): no setting or environment variable changes the answers, and they
// are stable across runs. An unknown class gives an empty collection, an unknown property null.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        readonly string query;

        public ManagementObjectSearcher(string queryString) { query = queryString ?? ""; }

        public ManagementObjectCollection Get()
        {
            Match m = Regex.Match(query, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase);
            // Only the class name after "from" is read, so the select list and any where clause
            // are ignored and every answer for the class comes back; WMI would filter by them, and
            // would report an unknown class with a ManagementException rather than an empty
            // collection.
            return new ManagementObjectCollection(m.Success ? Machine.Query(m.Groups[1].Value) : new List<ManagementObject>());
        }

        /// <summary>
        /// Dispose does nothing here, whereas WMI's searcher releases the underlying COM objects.
        /// </summary>
        public void Dispose() { }
    }

    public class ManagementObjectCollection : ICollection, IDisposable
    {
        readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }

        public int Count => items.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => this;
        public void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public ManagementObjectEnumerator GetEnumerator() => new ManagementObjectEnumerator(items);
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() { }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            readonly List<ManagementObject> items;
            int index = -1;

            internal ManagementObjectEnumerator(List<ManagementObject> items) { this.items = items; }

            public ManagementBaseObject Current => items[index];
            object IEnumerator.Current => Current;
            public bool MoveNext() => ++index < items.Count;
            public void Reset() => index = -1;
            public void Dispose() { }
        }
    }

    public class ManagementBaseObject : IDisposable
    {
        readonly Dictionary<string, object> properties;

        /// <summary>
        /// Reading a property that the object does not hold gives null here, where WMI throws a
        /// ManagementException instead.
        /// </summary>
        internal ManagementBaseObject(Dictionary<string, object> properties) { this.properties = properties; }

        // WMI property names are case-insensitive.
        public object this[string propertyName] =>
            propertyName != null && properties.TryGetValue(propertyName, out object value) ? value : null;

        public void Dispose() { }
    }

    public class ManagementObject : ManagementBaseObject
    {
        /// <summary>
        /// Each object holds only the one property that Query names for its class, where a WMI
        /// object carries every property of its class.
        /// </summary>
        internal ManagementObject(string property, object value)
            : base(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { [property] = value }) { }
    }

    // Reads the answers off this machine.
    static class Machine
    {
        internal static List<ManagementObject> Query(string wmiClass)
        {
            IEnumerable<object> values;
            string property;
            switch (wmiClass.ToLowerInvariant())
            {
                case "win32_computersystem": property = "Name"; values = new[] { Environment.MachineName.Split('.')[0].ToUpperInvariant() }; break;
                case "win32_operatingsystem": property = "Caption"; values = new[] { OsName() }; break;
                case "win32_processor": property = "ProcessorId"; values = ProcessorIds(); break;
                // Without a board serial in sysfs, a 16-digit value derived from the machine id is
                // reported, where WMI gives the serial that the firmware tables hold.
                case "win32_baseboard": property = "SerialNumber"; values = new[] { Read("/sys/class/dmi/id/board_serial") ?? Derived("BaseBoard", 16) }; break;
                case "win32_diskdrive": property = "SerialNumber"; values = DiskSerials(); break;
                case "win32_computersystemproduct": property = "UUID"; values = new[] { ProductUuid() }; break;
                default: return new List<ManagementObject>();
            }
            return values.Select(v => new ManagementObject(property, v)).ToList();
        }

        // The file's text, trimmed; null where it is missing, unreadable or empty.
        static string Read(string path)
        {
            try
            {
                string text = File.ReadAllText(path).Trim().Trim('\0').Trim();
                return text.Length > 0 ? text : null;
            }
            catch (Exception) { return null; }
        }

        static string OsName()
        {
            string text = Read("/etc/os-release") ?? Read("/usr/lib/os-release") ?? "";
            Match m = Regex.Match(text, @"^PRETTY_NAME=(.*)$", RegexOptions.Multiline);
            return m.Success ? m.Groups[1].Value.Trim().Trim('"', '\'') : null;
        }

        static string MachineId() => Read("/etc/machine-id") ?? Read("/var/lib/dbus/machine-id");

        // The machine id itself is kept private (see machine-id(5)): an id for one purpose is
        // HMAC-SHA256(machine-id, purpose), upper-case hex.
        static string Derived(string purpose, int hexDigits)
        {
            string id = MachineId();
            if (id == null) return null;
            using (var hmac = new HMACSHA256(Encoding.ASCII.GetBytes(id)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(purpose));
                return string.Concat(hash.Select(b => b.ToString("X2"))).Substring(0, hexDigits);
            }
        }

        static string ProductUuid()
        {
            string uuid = Read("/sys/class/dmi/id/product_uuid");
            if (uuid != null) return uuid.ToUpperInvariant();
            string id = MachineId();
            if (id == null || !Regex.IsMatch(id, "^[0-9a-fA-F]{32}$")) return null;
            return Guid.ParseExact(id, "N").ToString("D").ToUpperInvariant();
        }

        // Like Windows' ProcessorId: CPUID leaf 1 EDX (feature flags) then EAX (signature), one per
        // physical processor. On other architectures: the "Serial" field, else the ARM MIDR fields.
        static readonly string[] Edx =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", null, "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", null, "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe",
        };

        static IEnumerable<object> ProcessorIds()
        {
            string text = Read("/proc/cpuinfo");
            if (text == null) return new object[0];
            List<Dictionary<string, string>> cpus = Regex.Split(text, @"\n\s*\n").Select(block =>
            {
                var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string line in block.Split('\n'))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0) fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                return fields;
            }).ToList();
            string Field(string name) => cpus.Select(c => c.TryGetValue(name, out string v) ? v : null).FirstOrDefault(v => !string.IsNullOrEmpty(v));
            int Number(Dictionary<string, string> c, string name) =>
                c.TryGetValue(name, out string v) && v.Length > 0 ? Convert.ToInt32(v, v.StartsWith("0x") ? 16 : 10) : 0;

            var x86 = cpus.Where(c => c.ContainsKey("cpu family")).GroupBy(c => c.TryGetValue("physical id", out string p) ? p : "").Select(g => g.First());
            if (x86.Any())
                return x86.Select(c =>
                {
                    var flags = new HashSet<string>((c.TryGetValue("flags", out string f) ? f : "").Split(' '));
                    uint edx = 0;
                    for (int bit = 0; bit < 32; bit++)
                        if (Edx[bit] != null && flags.Contains(Edx[bit])) edx |= 1u << bit;
                    int family = Number(c, "cpu family"), model = Number(c, "model"), stepping = Number(c, "stepping");
                    int baseFamily = Math.Min(family, 15), extFamily = family - baseFamily;
                    uint eax = (uint)((extFamily & 0xFF) << 20 | (model >> 4 & 0xF) << 16 | baseFamily << 8 | (model & 0xF) << 4 | (stepping & 0xF));
                    return (object)(edx.ToString("X8") + eax.ToString("X8"));
                }).ToList();

            string serial = Field("Serial");
            if (serial != null) return new object[] { serial.ToUpperInvariant() };
            Dictionary<string, string> arm = cpus.FirstOrDefault(c => c.ContainsKey("CPU implementer") && c.ContainsKey("CPU part"));
            if (arm == null) return new object[0];
            uint midr = (uint)(Number(arm, "CPU implementer") << 24 | Number(arm, "CPU variant") << 20 | 0xF << 16 | Number(arm, "CPU part") << 4 | Number(arm, "CPU revision"));
            return new object[] { midr.ToString("X8") };
        }

        // One per disk (a block device with a device behind it), by name: its serial from sysfs
        // (NVMe, virtio, SCSI/ATA page 0x80) or /dev/disk/by-id, else derived from the machine id.
        static IEnumerable<object> DiskSerials()
        {
            string[] disks;
            try { disks = Directory.GetDirectories("/sys/block").Where(d => Directory.Exists(d + "/device")).Select(Path.GetFileName).OrderBy(d => d, StringComparer.Ordinal).ToArray(); }
            catch (Exception) { disks = new string[0]; }
            // With no disk found under /sys/block, one derived serial is still returned, so the
            // collection is not empty even on a machine where WMI would list no drives.
            if (disks.Length == 0) return new object[] { Derived("DiskDrive", 20) };
            return disks.Select(d => (object)(Read($"/sys/block/{d}/device/serial") ?? Read($"/sys/block/{d}/serial") ?? VpdSerial(d) ?? ByIdSerial(d) ?? Derived("DiskDrive:" + d, 20))).ToList();
        }

        static string VpdSerial(string disk)
        {
            try
            {
                byte[] page = File.ReadAllBytes($"/sys/block/{disk}/device/vpd_pg80");
                if (page.Length < 4 || page[1] != 0x80) return null;
                string serial = Encoding.ASCII.GetString(page, 4, Math.Min(page[3], page.Length - 4)).Trim().Trim('\0').Trim();
                return serial.Length > 0 ? serial : null;
            }
            catch (Exception) { return null; }
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        static extern IntPtr readlink(string path, byte[] buffer, IntPtr size);

        static string ByIdSerial(string disk)
        {
            try
            {
                foreach (string link in Directory.GetFiles("/dev/disk/by-id").OrderBy(l => l, StringComparer.Ordinal))
                {
                    string name = Path.GetFileName(link);
                    if (!Regex.IsMatch(name, "^(ata|nvme|scsi|usb|virtio|mmc)-") || name.Contains("-part")) continue;
                    byte[] target = new byte[4096];
                    long length = (long)readlink(link, target, (IntPtr)target.Length);
                    if (length <= 0 || Path.GetFileName(Encoding.UTF8.GetString(target, 0, (int)length)) != disk) continue;
                    string serial = name.Substring(name.LastIndexOf('_') + 1);
                    return Regex.Replace(serial, @"-\d+:\d+$", "");
                }
            }
            catch (Exception) { }
            return null;
        }
    }
}
