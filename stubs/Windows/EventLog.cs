// 代替部品: System.Diagnostics.Eventing.Reader (Windows のイベントログ)。Mono では型を読み込めない。
// EventLogKernel の問い合わせに、この機械の起動時刻 (/proc/stat の btime) を StartTime に持つ
// Kernel-General のイベント 12 をひとつ答える。Windows 以外でビルドするときだけ組み込む。
using System;
using System.IO;
using System.Linq;

namespace System.Diagnostics.Eventing.Reader
{
    public enum PathType
    {
        LogName = 1,
        FilePath = 2,
    }

    public class EventLogQuery
    {
        /// <summary>
        /// The path, type and query are ignored here; the real class selects events by them, while
        /// this reader answers any query with one boot event and then null.
        /// </summary>
        public EventLogQuery(string path, PathType pathType, string query) { }
    }

    public class EventRecord
    {
        private readonly DateTime startTime;
        internal EventRecord(DateTime startTime)
        {
            this.startTime = startTime;
            TimeCreated = startTime.ToLocalTime();
        }

        public DateTime? TimeCreated { get; }

        public string ToXml()
        {
            return "<Event xmlns='http://schemas.microsoft.com/win/2004/08/events/event'><System>"
                + "<Provider Name='Microsoft-Windows-Kernel-General'/><EventID>12</EventID>"
                + "<TimeCreated SystemTime='" + startTime.ToString("o") + "'/></System>"
                + "<EventData><Data Name='StartTime'>" + startTime.ToString("o") + "</Data></EventData></Event>";
        }
    }

    public class EventLogReader : IDisposable
    {
        private bool read;
        public EventLogReader(EventLogQuery eventQuery) { }

        public EventRecord ReadEvent()
        {
            if (read) return null;
            read = true;
            var btime = File.ReadAllLines("/proc/stat").First(x => x.StartsWith("btime ")).Substring(6);
            return new EventRecord(DateTimeOffset.FromUnixTimeSeconds(long.Parse(btime)).UtcDateTime);
        }

        public void Dispose() { }
    }
}
