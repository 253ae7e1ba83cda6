// Stand-in for the WMI Win32_* classes (System.Management under Mono has none): reads this machine's real facts from Linux (DMI, /proc, /sys, os-release, machine-id).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace System.Management
{
    /// <summary>
    /// The instances of each class the program reads, with the properties it reads. A fact this
    /// machine does not show (e.g. no DMI in a container) is an empty text, or null for a number.
    /// </summary>
    internal static class Win32Classes
    {
        internal static IEnumerable<IDictionary<string, object>> Instances(string className)
        {
            switch (className)
            {
                case "Win32_ComputerSystemProduct":
                    return new[]
                    {
                        new Dictionary<string, object>
                        {
                            ["IdentifyingNumber"] = Text(Dmi("product_serial") ?? DeviceTree("serial-number")),
                            ["Vendor"] = Text(Dmi("sys_vendor")),
                            ["UUID"] = Text(Dmi("product_uuid")?.ToUpperInvariant()),
                            ["Name"] = Text(Dmi("product_name") ?? DeviceTree("model")),
                        },
                    };
                case "Win32_ComputerSystem":
                    return new[]
                    {
                        new Dictionary<string, object>
                        {
                            ["SystemFamily"] = Text(Dmi("product_family")),
                            ["SystemSKUNumber"] = Text(Dmi("product_sku")),
                            ["PrimaryOwnerName"] = Text(InstallUser()),
                            ["Manufacturer"] = Text(Dmi("sys_vendor")),
                            ["Name"] = Environment.MachineName,
                            ["Model"] = Text(Dmi("product_name") ?? DeviceTree("model")),
                        },
                    };
                case "Win32_OperatingSystem":
                    return new[]
                    {
                        new Dictionary<string, object>
                        {
                            ["Manufacturer"] = Text(OsRelease("VENDOR_NAME")),
                            ["Caption"] = Text(OsRelease("PRETTY_NAME") ?? OsRelease("NAME")),
                            ["SerialNumber"] = Text(ReadFact("/etc/machine-id")),
                            ["Version"] = Text(ReadFact("/proc/sys/kernel/osrelease")),
                            ["OSArchitecture"] = Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit",
                            ["RegisteredUser"] = Text(InstallUser()),
                        },
                    };
                case "Win32_Processor":
                    return Processors();
                case "Win32_NetworkAdapterConfiguration":
                    return NetworkAdapters();
                case "Win32_LogicalDisk":
                    // The root file system stands for the system drive.
                    return new[]
                    {
                        new Dictionary<string, object> { ["VolumeSerialNumber"] = Text(FileSystemId("/")) },
                    };
                case "Win32_BaseBoard":
                    return new[]
                    {
                        new Dictionary<string, object>
                        {
                            ["Manufacturer"] = Text(Dmi("board_vendor")),
                            ["Product"] = Text(Dmi("board_name")),
                            ["SerialNumber"] = Text(Dmi("board_serial")),
                            ["Version"] = Text(Dmi("board_version")),
                        },
                    };
                case "Win32_BIOS":
                    return new[]
                    {
                        new Dictionary<string, object>
                        {
                            ["Manufacturer"] = Text(Dmi("bios_vendor")),
                            ["Caption"] = Text(Dmi("bios_version")),
                            ["SerialNumber"] = Text(Dmi("product_serial")),
                            ["Version"] = Text(AcpiOemVersion()),
                            // SMBIOS type 13 (BIOS language), string at offset 15h: current language.
                            ["CurrentLanguage"] = Text(SmbiosString(13, 0x15)),
                        },
                    };
                default:
                    throw new ArgumentException("Invalid class: " + className);
            }
        }

        private static string Text(string fact) => fact ?? string.Empty;

        /// <summary>A file's text without its trailing line end; null when it is missing or unreadable.</summary>
        private static string ReadFact(string path)
        {
            try
            {
                string text = File.ReadAllText(path).Trim('\0', '\n', '\r', ' ');
                return text.Length == 0 ? null : text;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return null;
            }
        }

        private static string Dmi(string name) => ReadFact("/sys/class/dmi/id/" + name);

        /// <summary>Boards without DMI (device-tree machines) name their model and serial here.</summary>
        private static string DeviceTree(string name) => ReadFact("/proc/device-tree/" + name);

        private static string OsRelease(string key)
        {
            string text = ReadFact("/etc/os-release") ?? ReadFact("/usr/lib/os-release");
            if (text == null)
            {
                return null;
            }
            foreach (string line in text.Split('\n'))
            {
                if (line.StartsWith(key + "="))
                {
                    return line.Substring(key.Length + 1).Trim().Trim('"', '\'');
                }
            }
            return null;
        }

        /// <summary>
        /// The owner given when the system was installed: the first ordinary account (lowest user
        /// id from UID_MIN on), by its full name, else its login name.
        /// </summary>
        private static string InstallUser()
        {
            int uidMin = 1000;
            foreach (string line in (ReadFact("/etc/login.defs") ?? "").Split('\n'))
            {
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 2 && words[0] == "UID_MIN")
                {
                    int.TryParse(words[1], out uidMin);
                }
            }
            string owner = null;
            long ownerUid = long.MaxValue;
            foreach (string line in (ReadFact("/etc/passwd") ?? "").Split('\n'))
            {
                string[] fields = line.Split(':');
                // 65534 is the "nobody" account, no person's.
                if (fields.Length >= 5 && long.TryParse(fields[2], out long uid) && uid >= uidMin && uid != 65534 && uid < ownerUid)
                {
                    string fullName = fields[4].Split(',')[0];
                    owner = fullName.Length > 0 ? fullName : fields[0];
                    ownerUid = uid;
                }
            }
            return owner;
        }

        /// <summary>A string of an SMBIOS structure of this type (first of its kind), by the index byte at offset.</summary>
        private static string SmbiosString(int type, int offset)
        {
            byte[] raw;
            try
            {
                raw = File.ReadAllBytes("/sys/firmware/dmi/entries/" + type + "-0/raw");
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return null;
            }
            int length = raw.Length > 1 ? raw[1] : 0;
            if (offset >= length || raw[offset] == 0)
            {
                return null;
            }
            string[] strings = System.Text.Encoding.ASCII.GetString(raw, length, raw.Length - length).Split('\0');
            int index = raw[offset] - 1;
            return index < strings.Length && strings[index].Length > 0 ? strings[index].Trim() : null;
        }

        /// <summary>The firmware's ACPI OEM id and revision, as "OEMID - revision(hex)".</summary>
        private static string AcpiOemVersion()
        {
            foreach (string table in new[] { "XSDT", "RSDT" })
            {
                try
                {
                    byte[] header = new byte[36];
                    using (FileStream stream = File.OpenRead("/sys/firmware/acpi/tables/" + table))
                    {
                        if (stream.Read(header, 0, header.Length) < header.Length)
                        {
                            continue;
                        }
                    }
                    string oemId = System.Text.Encoding.ASCII.GetString(header, 10, 6);
                    uint revision = BitConverter.ToUInt32(header, 24);
                    return oemId + " - " + revision.ToString("X");
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                }
            }
            return null;
        }

        /// <summary>One instance per processor package (physical id) in /proc/cpuinfo.</summary>
        private static IEnumerable<IDictionary<string, object>> Processors()
        {
            var packages = new List<Dictionary<string, string>>();
            var seen = new HashSet<string>();
            foreach (string block in (ReadFact("/proc/cpuinfo") ?? "").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var fields = new Dictionary<string, string>();
                foreach (string line in block.Split('\n'))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                    {
                        fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }
                }
                if (!fields.ContainsKey("processor"))
                {
                    continue;
                }
                fields.TryGetValue("physical id", out string package);
                if (seen.Add(package ?? ""))
                {
                    packages.Add(fields);
                }
            }
            string socket = SmbiosString(4, 0x04);
            return packages.Select(fields => (IDictionary<string, object>)new Dictionary<string, object>
            {
                ["ProcessorId"] = Text(ProcessorId(fields)),
                ["Name"] = Text(Field(fields, "model name")),
                ["Manufacturer"] = Text(Field(fields, "vendor_id")),
                ["Caption"] = Text(ProcessorCaption(fields)),
                ["SocketDesignation"] = Text(socket),
                ["CurrentClockSpeed"] = ClockSpeed(fields),
            }).ToList();
        }

        private static string Field(Dictionary<string, string> fields, string name) =>
            fields.TryGetValue(name, out string value) && value.Length > 0 ? value : null;

        private static int? Number(Dictionary<string, string> fields, string name)
        {
            string value = Field(fields, name);
            bool read = value != null && value.StartsWith("0x")
                ? int.TryParse(value.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int number)
                : int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number);
            return read ? number : (int?)null;
        }

        /// <summary>Processor bits 0-31 of CPUID leaf 1 EDX, by the flag names /proc/cpuinfo gives them.</summary>
        private static readonly string[] EdxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", null, "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", null, "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe",
        };

        /// <summary>
        /// x86: CPUID leaf 1 EDX then EAX (the processor signature), in hex, rebuilt from the
        /// flags, family, model and stepping; ARM: the main ID register (MIDR_EL1).
        /// </summary>
        private static string ProcessorId(Dictionary<string, string> fields)
        {
            string flags = Field(fields, "flags");
            int? family = Number(fields, "cpu family"), model = Number(fields, "model"), stepping = Number(fields, "stepping");
            if (flags != null && family != null && model != null && stepping != null)
            {
                var names = new HashSet<string>(flags.Split(' '));
                uint edx = 0;
                for (int bit = 0; bit < 32; bit++)
                {
                    if (EdxFlags[bit] != null && names.Contains(EdxFlags[bit]))
                    {
                        edx |= 1u << bit;
                    }
                }
                int f = family.Value, m = model.Value;
                uint eax = (uint)(stepping.Value & 0xF | (m & 0xF) << 4 | Math.Min(f, 0xF) << 8 | (m >> 4 & 0xF) << 16 | (f >= 0xF ? f - 0xF : 0) << 20);
                return edx.ToString("X8") + eax.ToString("X8");
            }
            string midr = ReadFact("/sys/devices/system/cpu/cpu" + Field(fields, "processor") + "/regs/identification/midr_el1");
            if (midr != null && midr.StartsWith("0x"))
            {
                return ulong.Parse(midr.Substring(2), NumberStyles.HexNumber).ToString("X16");
            }
            return null;
        }

        /// <summary>As Windows words it: "Intel64 Family 6 Model 158 Stepping 10", "ARMv8 (64-bit) Family 8 Model D0C Revision 1".</summary>
        private static string ProcessorCaption(Dictionary<string, string> fields)
        {
            int? family = Number(fields, "cpu family"), model = Number(fields, "model"), stepping = Number(fields, "stepping");
            if (family != null && model != null && stepping != null)
            {
                string architecture = !Environment.Is64BitOperatingSystem ? "x86" : Field(fields, "vendor_id") == "GenuineIntel" ? "Intel64" : "AMD64";
                return architecture + " Family " + family + " Model " + model + " Stepping " + stepping;
            }
            int? armArchitecture = Number(fields, "CPU architecture"), part = Number(fields, "CPU part"), revision = Number(fields, "CPU revision");
            if (armArchitecture != null && part != null && revision != null)
            {
                string bits = Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit";
                return "ARMv" + armArchitecture + " (" + bits + ") Family " + armArchitecture + " Model " + part.Value.ToString("X") + " Revision " + revision;
            }
            return null;
        }

        /// <summary>In MHz: the kernel's current frequency of this processor, else cpuinfo's "cpu MHz".</summary>
        private static object ClockSpeed(Dictionary<string, string> fields)
        {
            string khz = ReadFact("/sys/devices/system/cpu/cpu" + Field(fields, "processor") + "/cpufreq/scaling_cur_freq");
            if (khz != null && uint.TryParse(khz, out uint kilohertz))
            {
                return kilohertz / 1000;
            }
            string mhz = Field(fields, "cpu MHz");
            if (mhz != null && double.TryParse(mhz, NumberStyles.Float, CultureInfo.InvariantCulture, out double megahertz))
            {
                return (uint)Math.Round(megahertz);
            }
            return null;
        }

        /// <summary>Every network interface but loopback, in interface index order.</summary>
        private static IEnumerable<IDictionary<string, object>> NetworkAdapters()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(adapter => adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .OrderBy(adapter => int.TryParse(ReadFact("/sys/class/net/" + adapter.Name + "/ifindex"), out int index) ? index : int.MaxValue)
                .Select(adapter =>
                {
                    byte[] address = adapter.GetPhysicalAddress().GetAddressBytes();
                    return (IDictionary<string, object>)new Dictionary<string, object>
                    {
                        ["IPEnabled"] = adapter.GetIPProperties().UnicastAddresses.Count > 0,
                        // WMI writes it "00:1A:2B:3C:4D:5E"; an adapter without one has none.
                        ["MacAddress"] = address.Length == 0 ? null : string.Join(":", address.Select(b => b.ToString("X2"))),
                    };
                })
                .ToList();
        }

        [DllImport("libc", EntryPoint = "statvfs")]
        private static extern int StatVfs(string path, IntPtr buffer);

        /// <summary>
        /// The file system's id (statvfs f_fsid, taken from the volume's UUID on ext4 and most
        /// others), in hex; null where the file system has none (0) or cannot be asked.
        /// </summary>
        private static string FileSystemId(string path)
        {
            // struct statvfs of 64-bit glibc: eight 8-byte counters, then f_fsid.
            if (IntPtr.Size != 8)
            {
                return null;
            }
            IntPtr buffer = Marshal.AllocHGlobal(256);
            try
            {
                if (StatVfs(path, buffer) != 0)
                {
                    return null;
                }
                ulong id = (ulong)Marshal.ReadInt64(buffer, 64);
                return id == 0 ? null : id.ToString("X8");
            }
            catch (DllNotFoundException)
            {
                return null;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
