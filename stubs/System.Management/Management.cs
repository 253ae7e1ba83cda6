// Stand-in for System.Management (WMI), whose queries throw NotImplementedException under Mono: the classes the program's hardware readers use.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace System.Management
{
    /// <summary>A WMI class, e.g. "Win32_Processor"; its instances describe this machine.</summary>
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        /// <summary>Reads the instances now; an unknown class name throws.</summary>
        public ManagementObjectCollection GetInstances() =>
            new ManagementObjectCollection(Win32Classes.Instances(className));
    }

    public class ManagementObjectCollection : IEnumerable<ManagementBaseObject>
    {
        private readonly List<ManagementBaseObject> objects = new List<ManagementBaseObject>();

        internal ManagementObjectCollection(IEnumerable<IDictionary<string, object>> instances)
        {
            foreach (IDictionary<string, object> properties in instances)
            {
                objects.Add(new ManagementBaseObject(properties));
            }
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator() => objects.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ManagementBaseObject : Component
    {
        internal ManagementBaseObject(IDictionary<string, object> properties)
        {
            Properties = new PropertyDataCollection(properties);
        }

        public PropertyDataCollection Properties { get; }
    }

    public class PropertyDataCollection
    {
        private readonly IDictionary<string, object> values;

        internal PropertyDataCollection(IDictionary<string, object> values)
        {
            this.values = values;
        }

        /// <summary>A property the class does not have throws.</summary>
        public PropertyData this[string propertyName] => new PropertyData(values[propertyName]);
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
