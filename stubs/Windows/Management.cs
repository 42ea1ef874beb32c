// 代替部品: System.Management (WMI)。Mono では NotImplementedException になる。
// Win32_OperatingSystem は Windows 11 の Version ("10.0.22631") を答え、ディスクの問い合わせは
// USB ドライブなし (ここにドングルはない) を答える。Windows 以外でビルドするときだけ組み込む。
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ConnectionOptions
    {
        public bool EnablePrivileges { get; set; }
    }

    public class ManagementScope
    {
        public ConnectionOptions Options { get; } = new ConnectionOptions();
    }

    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> properties;
        internal ManagementObject(Dictionary<string, object> properties) { this.properties = properties; }
        public object this[string propertyName] { get { return properties.TryGetValue(propertyName, out var value) ? value : null; } }
        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;
        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }
        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }
        public void Dispose() { }
    }

    public class ManagementClass : IDisposable
    {
        private readonly string path;
        public ManagementClass(string path) { this.path = path; }
        public ManagementScope Scope { get; } = new ManagementScope();
        public void Get() { }

        public ManagementObjectCollection GetInstances()
        {
            var objects = new List<ManagementObject>();
            // Only this class path yields an instance; any other path gives an empty collection
            // here, unlike WMI, which returns that class's instances.
            if (path == "Win32_OperatingSystem")
            {
                objects.Add(new ManagementObject(new Dictionary<string, object> { { "Version", "10.0.22631" } }));
            }
            return new ManagementObjectCollection(objects);
        }

        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        /// <summary>
        /// The query string is ignored here, so every search gives the same empty result.
        /// </summary>
        public ManagementObjectSearcher(string queryString) { }

        /// <summary>
        /// ディスクの問い合わせ: USB ドライブはない
        /// </summary>
        public ManagementObjectCollection Get() { return new ManagementObjectCollection(new List<ManagementObject>()); }

        public void Dispose() { }
    }
}
