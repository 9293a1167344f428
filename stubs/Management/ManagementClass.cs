// Stand-in for System.Management (WMI). WMI does not exist under Mono on Linux, so this small replacement answers
// the one class the program asks for, Win32_Processor (Name, MaxClockSpeed), from /proc/cpuinfo and cpufreq.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace System.Management
{
    /// <summary>WMI クラス(Win32_Processor のみ)</summary>
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            if (!string.Equals(path, "Win32_Processor", StringComparison.OrdinalIgnoreCase))
            {
                // This stub throws NotSupportedException for any other class, whereas
                // System.Management queries WMI for the named class and reports an unknown one
                // with a ManagementException.
                throw new NotSupportedException("WMI class not available here: " + path);
            }
            return new ManagementObjectCollection(ReadProcessors());
        }

        /// <summary>/proc/cpuinfo の物理プロセッサ(physical id)ごとに1件</summary>
        private static List<ManagementObject> ReadProcessors()
        {
            var list = new List<ManagementObject>();
            var seen = new HashSet<string>();
            string name = null, hardware = null, mhz = null, physical = null;
            Action flush = () =>
            {
                if (name == null && mhz == null && physical == null) return;
                string key = physical ?? "0";
                if (seen.Add(key))
                {
                    var props = new Dictionary<string, object>();
                    props["Name"] = name ?? hardware ?? Environment.GetEnvironmentVariable("HOSTTYPE") ?? "Unknown";
                    props["MaxClockSpeed"] = MaxClockSpeed(mhz);
                    list.Add(new ManagementObject(props));
                }
                name = null; mhz = null; physical = null;
            };
            foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
            {
                int colon = line.IndexOf(':');
                if (line.Trim().Length == 0) { flush(); continue; }
                if (colon < 0) continue;
                string k = line.Substring(0, colon).Trim();
                string v = line.Substring(colon + 1).Trim();
                if (k == "model name" || k == "Processor" || k == "cpu model") name = v;
                else if (k == "Hardware") hardware = v;
                else if (k == "cpu MHz") mhz = v;
                else if (k == "physical id") physical = v;
            }
            flush();
            if (list.Count == 0 && hardware != null)
            {
                var props = new Dictionary<string, object>();
                props["Name"] = hardware;
                props["MaxClockSpeed"] = MaxClockSpeed(null);
                list.Add(new ManagementObject(props));
            }
            return list;
        }

        /// <summary>最大クロック(MHz): cpufreq の最大値、無ければ cpuinfo の現在値</summary>
        private static uint MaxClockSpeed(string cpuinfoMhz)
        {
            try
            {
                string f = "/sys/devices/system/cpu/cpu0/cpufreq/cpuinfo_max_freq";
                if (File.Exists(f))
                {
                    return (uint)(ulong.Parse(File.ReadAllText(f).Trim(), CultureInfo.InvariantCulture) / 1000);
                }
            }
            catch { }
            double d;
            if (cpuinfoMhz != null && double.TryParse(cpuinfoMhz, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                return (uint)Math.Round(d);
            }
            return 0;
        }
    }

    /// <summary>WMI インスタンスの集まり</summary>
    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>WMI インスタンス(プロパティ名で値を返す)</summary>
    public class ManagementObject
    {
        private readonly Dictionary<string, object> props;

        internal ManagementObject(Dictionary<string, object> props)
        {
            this.props = props;
        }

        public object this[string propertyName]
        {
            get
            {
                object v;
                if (!props.TryGetValue(propertyName, out v))
                {
                    // An unknown property name throws ArgumentException here, whereas
                    // System.Management's indexer throws a ManagementException.
                    throw new ArgumentException("Not found: " + propertyName);
                }
                return v;
            }
        }
    }
}
