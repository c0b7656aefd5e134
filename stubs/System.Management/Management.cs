// Stand-in for System.Management (WMI), which Mono does not implement: only the members PrivaLio
// calls, answering "SELECT ... FROM Win32_Process" from the processes really running on this
// machine (/proc/<pid>/exe gives each one's ExecutablePath). Built as an unsigned assembly of the
// same name, so Mono loads it from beside PrivaLio.exe instead of its own.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace System.Management
{
    public class SelectQuery
    {
        public SelectQuery(string queryOrClassName)
        {
            QueryString = queryOrClassName;
        }

        public string QueryString { get; private set; }
    }

    public class ManagementScope
    {
        public ManagementScope(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
            internal set { properties[propertyName] = value; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public int Count { get { return objects.Count; } }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly SelectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, SelectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            var processes = new List<ManagementObject>();
            if (query.QueryString.IndexOf("Win32_Process", StringComparison.OrdinalIgnoreCase) < 0)
                return new ManagementObjectCollection(processes);
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(System.IO.Path.GetFileName(dir), out pid))
                    continue;
                string name;
                try { name = File.ReadAllText(dir + "/comm").Trim(); }
                catch (IOException) { continue; }
                var process = new ManagementObject();
                process["ProcessId"] = (uint)pid;
                process["Name"] = name;
                process["Caption"] = name;
                // Like WMI, a process whose image can't be read (another user's, a kernel thread) has none.
                process["ExecutablePath"] = ReadLink(dir + "/exe");
                processes.Add(process);
            }
            return new ManagementObjectCollection(processes);
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buffer, int size);

        private static string ReadLink(string path)
        {
            var buffer = new byte[4096];
            int length = readlink(path, buffer, buffer.Length);
            if (length <= 0)
                return null;
            string target = Encoding.UTF8.GetString(buffer, 0, length);
            return target.EndsWith(" (deleted)") ? null : target;
        }
    }
}
