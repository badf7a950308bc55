// Replaces System.Management's ManagementObjectSearcher/ManagementObject (the served package throws
// PlatformNotSupportedException off Windows). Only what Cloud.GetSerialNumber calls: the WMI query
// "Select * From Win32_BaseBoard" and the SerialNumber property, read from Linux's DMI data
// (/sys/class/dmi/id/board_serial). When it is unreadable the query finds no board, so the caller
// keeps its empty serial, as it does when WMI lists no board.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private const string DmiDirectory = "/sys/class/dmi/id";

        // WMI class -> (WMI property -> DMI file)
        private static readonly Dictionary<string, Dictionary<string, string>> Classes =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase)
            {
                { "Win32_BaseBoard", new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "SerialNumber", "board_serial" } } }
            };

        private readonly string _className;

        public ManagementObjectSearcher(string queryString)
        {
            Match m = Regex.Match(queryString ?? "", @"^\s*select\s+\*\s+from\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!m.Success || !Classes.ContainsKey(m.Groups[1].Value))
            {
                throw new NotSupportedException("WMI query not supported here: " + queryString);
            }
            _className = m.Groups[1].Value;
        }

        public IEnumerable<ManagementObject> Get()
        {
            var properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var property in Classes[_className])
            {
                try
                {
                    properties[property.Key] = File.ReadAllText(Path.Combine(DmiDirectory, property.Value)).Trim();
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    return new ManagementObject[0];
                }
            }
            return new[] { new ManagementObject(properties) };
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> _properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            _properties = properties;
        }

        public object this[string propertyName] => _properties[propertyName];
    }
}
