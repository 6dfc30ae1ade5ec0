// Stand-in for Windows Management Instrumentation (the System.Management assembly), which Mono
// does not implement. ManagementObjectSearcher parses "SELECT <* or names> FROM <class>" and
// answers from the stand-in PC's description: one plain file per WMI class, <class>.txt, in the
// folder named by TELNOVIK_WMI (default: the "wmi" folder beside this assembly). Objects are
// separated by blank lines; each line is "Name=Value" (a string) or "Name:uint32=Value" /
// "Name:uint64=Value" (a number, boxed as WMI boxes it). Only the members TelnoVik calls.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        /// <summary>Nothing to release here: the answers are read whole from their file.</summary>
        public void Dispose()
        {
        }

        public ManagementObjectCollection Get()
        {
            Match match = Regex.Match(query, @"^\s*select\s+(.+?)\s+from\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                throw new ManagementException("Invalid query");
            }
            string[] names = match.Groups[1].Value.Trim() == "*" ? null : match.Groups[1].Value.Split(',').Select(n => n.Trim()).ToArray();
            string folder = Environment.GetEnvironmentVariable("TELNOVIK_WMI");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Path.GetDirectoryName(typeof(ManagementObjectSearcher).Assembly.Location), "wmi");
            }
            string file = Directory.GetFiles(folder, "*.txt").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), match.Groups[2].Value, StringComparison.OrdinalIgnoreCase));
            if (file == null)
            {
                throw new ManagementException("Invalid class");
            }
            List<ManagementBaseObject> objects = new List<ManagementBaseObject>();
            PropertyDataCollection properties = null;
            foreach (string line in File.ReadAllLines(file).Concat(new[] { "" }))
            {
                if (line.Trim().Length == 0)
                {
                    if (properties != null)
                    {
                        objects.Add(new ManagementObject(properties));
                    }
                    properties = null;
                    continue;
                }
                int equals = line.IndexOf('=');
                string name = line.Substring(0, equals);
                object value = line.Substring(equals + 1);
                if (name.EndsWith(":uint32", StringComparison.OrdinalIgnoreCase))
                {
                    value = uint.Parse((string)value);
                }
                else if (name.EndsWith(":uint64", StringComparison.OrdinalIgnoreCase))
                {
                    value = ulong.Parse((string)value);
                }
                name = name.Split(':')[0];
                if (names == null || names.Contains(name, StringComparer.OrdinalIgnoreCase))
                {
                    (properties = properties ?? new PropertyDataCollection()).Add(new PropertyData(name, value));
                }
            }
            return new ManagementObjectCollection(objects);
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementBaseObject> objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            this.objects = objects;
        }

        public void Dispose()
        {
        }

        public List<ManagementBaseObject>.Enumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ManagementBaseObject
    {
        internal ManagementBaseObject(PropertyDataCollection properties)
        {
            Properties = properties;
        }

        public PropertyDataCollection Properties { get; }

        /// <summary>WMI property names are case-insensitive; a missing one throws.</summary>
        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(PropertyDataCollection properties) : base(properties)
        {
        }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public object Value { get; }
    }

    public class PropertyDataCollection : IEnumerable
    {
        private readonly List<PropertyData> properties = new List<PropertyData>();

        internal void Add(PropertyData property)
        {
            properties.Add(property);
        }

        public PropertyData this[string propertyName]
        {
            get
            {
                PropertyData found = properties.FirstOrDefault(p => string.Equals(p.Name, propertyName, StringComparison.OrdinalIgnoreCase));
                if (found == null)
                {
                    throw new ManagementException("Not found");
                }
                return found;
            }
        }

        public List<PropertyData>.Enumerator GetEnumerator()
        {
            return properties.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}

namespace System.Management.Instrumentation
{
    // The project imports this namespace but uses none of its types.
    internal static class InstrumentationNamespace { }
}
