// 代替部品: PlaylistsNET (NuGet のプレイリスト読込ライブラリ、ここでは入手できない) の小さな実装。
// ZenvaRel が呼ぶ GetFromStream と PlaylistEntries (Path, Title / TrackTitle) だけを持つ。
// m3u/m3u8 (#EXTINF:長さ,タイトル の次の行がパス)、wpl (XML の <media src="...">)、pls (FileN=, TitleN=) を読む。
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace PlaylistsNET.Models
{
    public class M3uPlaylistEntry
    {
        public string Path { get; set; }
        public string Title { get; set; }
    }

    public class WplPlaylistEntry
    {
        public string Path { get; set; }
        public string TrackTitle { get; set; }
    }

    public class PlsPlaylistEntry
    {
        public string Path { get; set; }
        public string Title { get; set; }
    }

    public class M3uPlaylist
    {
        public List<M3uPlaylistEntry> PlaylistEntries { get; } = new List<M3uPlaylistEntry>();
    }

    public class WplPlaylist
    {
        public List<WplPlaylistEntry> PlaylistEntries { get; } = new List<WplPlaylistEntry>();
    }

    public class PlsPlaylist
    {
        public List<PlsPlaylistEntry> PlaylistEntries { get; } = new List<PlsPlaylistEntry>();
    }
}

namespace PlaylistsNET.Content
{
    using PlaylistsNET.Models;

    internal static class ContentReader
    {
        public static string[] ReadLines(Stream stream, Encoding encoding)
        {
            using (var reader = new StreamReader(stream, encoding ?? Encoding.UTF8))
            {
                return reader.ReadToEnd().Split(new[] { "\r\n", "\n", "\r" }, System.StringSplitOptions.None);
            }
        }
    }

    public class M3uContent
    {
        public M3uPlaylist GetFromStream(Stream stream, Encoding encoding)
        {
            var playlist = new M3uPlaylist();
            string title = null;
            foreach (var raw in ContentReader.ReadLines(stream, encoding))
            {
                var line = raw.Trim();
                if (line.Length == 0) continue;
                if (line.StartsWith("#"))
                {
                    if (line.StartsWith("#EXTINF:"))
                    {
                        int comma = line.IndexOf(',');
                        // Here the length before the comma is dropped. PlaylistsNET also keeps it
                        // as the entry's Duration.
                        title = comma < 0 ? null : line.Substring(comma + 1).Trim();
                    }
                    continue;
                }
                playlist.PlaylistEntries.Add(new M3uPlaylistEntry { Path = line, Title = title });
                title = null;
            }
            return playlist;
        }
    }

    public class WplContent
    {
        public WplPlaylist GetFromStream(Stream stream, Encoding encoding)
        {
            var playlist = new WplPlaylist();
            using (var reader = new StreamReader(stream, encoding ?? Encoding.UTF8))
            {
                foreach (var media in XDocument.Load(reader).Descendants().Where(x => x.Name.LocalName == "media"))
                {
                    playlist.PlaylistEntries.Add(new WplPlaylistEntry
                    {
                        Path = (string)media.Attribute("src"),
                        TrackTitle = (string)media.Attribute("trackTitle"),
                    });
                }
            }
            return playlist;
        }
    }

    public class PlsContent
    {
        public PlsPlaylist GetFromStream(Stream stream, Encoding encoding)
        {
            var entries = new SortedDictionary<int, PlsPlaylistEntry>();
            PlsPlaylistEntry Entry(int no)
            {
                if (!entries.TryGetValue(no, out var entry)) entries[no] = entry = new PlsPlaylistEntry();
                return entry;
            }
            foreach (var raw in ContentReader.ReadLines(stream, encoding))
            {
                var line = raw.Trim();
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                var key = line.Substring(0, eq).Trim();
                var value = line.Substring(eq + 1).Trim();
                if (key.StartsWith("File", System.StringComparison.OrdinalIgnoreCase) && int.TryParse(key.Substring(4), out int fileNo))
                    Entry(fileNo).Path = value;
                else if (key.StartsWith("Title", System.StringComparison.OrdinalIgnoreCase) && int.TryParse(key.Substring(5), out int titleNo))
                    Entry(titleNo).Title = value;
            }
            var playlist = new PlsPlaylist();
            playlist.PlaylistEntries.AddRange(entries.Values.Where(x => !string.IsNullOrEmpty(x.Path)));
            return playlist;
        }
    }
}
