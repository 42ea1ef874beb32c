/*
 * Builds an ordered list of Music entries from a playlist file (.m3u, .m3u8, .wpl, .pls) or from
 * the audio files in a folder, and answers lookups on it. Every loader adds to the shared playList
 * field and numbers each entry by its position, so ListIndex serves as play order. The four combo
 * boxes are read without null checks, so they must be assigned before loading. Their selected
 * indexes pick the parser and the text encoding. Relative entry paths are resolved against the
 * playlist's folder through shlwapi PathCombine. Each Music reads bracketed tags such as [s12.5]
 * from its file name or title to get start, stop, length and volume.
 */
using PlaylistsNET.Content;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Policy;
using NAudio.Wave;
using Microsoft.Win32;
using System.Reflection.Emit;

namespace ZenvaRel
{
    public class PlayLists
    {
        /// <summary>
        /// Each Music's ListIndex is its position here when it is added, and the Contest load
        /// renumbers entries after filtering.
        /// </summary>
        private List<Music> playList { get; set; } = new List<Music>();

        [DllImport("shlwapi.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr PathCombine(
         [Out] StringBuilder lpszDest, string lpszDir, string lpszFile);

        public ComboBox CmbPlaylistLoadType_m3u { get; set; }
        public ComboBox CmbPlaylistEncoding_m3u { get; set; }
        public ComboBox CmbPlaylistEncoding_wpl { get; set; }
        public ComboBox CmbPlaylistEncoding_pls { get; set; }

        /// <summary>
        /// Returns the field itself, so changes a caller makes alter this instance's list.
        /// </summary>
        public List<Music> GetPlayLists() { return playList; }

        public void LoadPlayListFile(string filePath)
        {
            // The list is emptied first, so an unsupported extension leaves it empty instead of
            // keeping the previous playlist.
            playList.Clear();
            string playlistFilename = Path.GetFileName(filePath);
            // Lower-casing makes the match case-insensitive, so ".M3U8" is handled like ".m3u8".
            var playlistExtension = Path.GetExtension(filePath).ToLower();
            switch (playlistExtension)
            {
                case ".m3u":
                case ".m3u8":
                    // Index 0 of the load-type box selects the line-by-line parser below; any
                    // other index selects the PlaylistsNET parser.
                    if (CmbPlaylistLoadType_m3u.SelectedIndex == 0)
                        LoadPlayListFile__m3u_Origin(filePath, playlistFilename);
                    else
                        LoadPlayListFile__m3u(filePath, playlistFilename);

                    break;

                case ".wpl":
                    LoadPlayListFile__wpl(filePath, playlistFilename);
                    break;

                case ".pls":
                    LoadPlayListFile__pls(filePath, playlistFilename);
                    break;

                default:
                    break;
            }
        }

        private Encoding GetPlaylistEncoding(ComboBox comboBox)
        {
            return GetPlaylistEncoding(comboBox.SelectedIndex);
        }
        private Encoding GetPlaylistEncoding(int comboIdx)
        {
            // Index 0 gives UTF-8 and index 1 gives Shift_JIS. Any other index gives null, which
            // is passed on to the readers unchanged.
            switch (comboIdx)
            {
                case 0: return new UTF8Encoding(true);

                case 1: return Encoding.GetEncoding("Shift_JIS");

                default: return null;
            }
        }
        private bool IsExtensionM3U8(string path)
        {
            return Path.GetExtension(path).ToLower() == ".m3u8";
        }
        private void LoadPlayListFile__m3u_Origin(string filePath, string playlistFilename)
        {
            // Capture 2 holds everything after the first comma, so "#EXTINF:215,Artist - Title"
            // becomes "Artist - Title". A line with no comma does not match and is kept whole.
            Regex regex = new Regex(@"^(.*?,)(.*)$");
            // The encoding follows the extension, not a combo box. For .m3u8, !IsExtensionM3U8
            // converts to 0, giving UTF-8; for .m3u it converts to 1, giving Shift_JIS.
            using (StreamReader reader = new StreamReader(filePath, GetPlaylistEncoding(Convert.ToInt32(!IsExtensionM3U8(filePath)))))
            {
                string path = null;
                string comment = string.Empty;
                // The most recent # line is held in comment and exSetting until the next path line
                // uses it.
                bool exSetting = false;
                while ((path = reader.ReadLine()) != null)
                {
                    // 前後の空白を削除する
                    path = path.Trim();

                    // 空行は読み飛ばす
                    if (string.IsNullOrWhiteSpace(path))
                        continue;

                    // 先頭が # だったら
                    if (path.StartsWith("#"))
                    {
                        // # に続いて EXTINF: だったら
                        if (path.StartsWith("#EXTINF:"))
                        {
                            comment = regex.Replace(path, "$2").TrimStart(' ');
                            exSetting = true;
                        }
                        else
                        {
                            // Any other # line, such as #EXTM3U, is kept as the pending comment as
                            // is. exSetting is false, so GetMusicList will not show that line as a
                            // title.
                            comment = path;
                            exSetting = false;
                        }
                        continue;
                    }

                    // 相対パスはプレイリストのディレクトリ基準で読み込み
                    if (!Path.IsPathRooted(path))
                        path = GetAbsolutePath(Path.GetDirectoryName(filePath), path);

                    // リストに追加する
                    playList.Add(new Music(playList.Count, path, playlistFilename, comment, exSetting));
                    // Cleared so that a # line applies only to the path that comes right after it.
                    comment = string.Empty;
                }
                reader.Close();
            }
        }
        private void LoadPlayListFile__m3u(string filePath, string playlistFilename)
        {
            // An .m3u8 file is always read as UTF-8. A plain .m3u file uses the encoding chosen in
            // CmbPlaylistEncoding_m3u.
            var encoding = IsExtensionM3U8(filePath) ? GetPlaylistEncoding(0) : GetPlaylistEncoding(CmbPlaylistEncoding_m3u);

            using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                var list = new PlaylistsNET.Content.M3uContent().GetFromStream(stream, encoding).PlaylistEntries;
                foreach (var row in list)
                {
                    string path = row.Path;

                    // 相対パスはプレイリストのディレクトリ基準で読み込み
                    if (!Path.IsPathRooted(path))
                        path = GetAbsolutePath(Path.GetDirectoryName(filePath), path);

                    // リストに追加する
                    playList.Add(new Music(playList.Count, path, playlistFilename, row.Title ?? string.Empty, !string.IsNullOrWhiteSpace(row.Title)));
                }
            }
        }
        private void LoadPlayListFile__wpl(string filePath, string playlistFilename)
        {
            using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // The encoding comes from CmbPlaylistEncoding_wpl. The track title is used as the
                // comment, in the same way as the m3u title.
                var list = new PlaylistsNET.Content.WplContent().GetFromStream(stream, GetPlaylistEncoding(CmbPlaylistEncoding_wpl)).PlaylistEntries;
                foreach (var row in list)
                {
                    string path = row.Path;

                    // 相対パスはプレイリストのディレクトリ基準で読み込み
                    if (!Path.IsPathRooted(path))
                        path = GetAbsolutePath(Path.GetDirectoryName(filePath), path);

                    // リストに追加する
                    playList.Add(new Music(playList.Count, path, playlistFilename, row.TrackTitle ?? string.Empty, !string.IsNullOrWhiteSpace(row.TrackTitle)));
                }
            }
        }
        private void LoadPlayListFile__pls(string filePath, string playlistFilename)
        {
            using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // The encoding comes from CmbPlaylistEncoding_pls, and entries are built the same
                // way as for the other formats.
                var list = new PlaylistsNET.Content.PlsContent().GetFromStream(stream, GetPlaylistEncoding(CmbPlaylistEncoding_pls)).PlaylistEntries;
                foreach (var row in list)
                {
                    string path = row.Path;

                    // 相対パスはプレイリストのディレクトリ基準で読み込み
                    if (!Path.IsPathRooted(path))
                        path = GetAbsolutePath(Path.GetDirectoryName(filePath), path);

                    // リストに追加する
                    playList.Add(new Music(playList.Count, path, playlistFilename, row.Title ?? string.Empty, !string.IsNullOrWhiteSpace(row.Title)));
                }
            }
        }

        public void LoadPlayListFile__Contest(string filePath, string filterType, string filterLevel)
        {
            // filterType and filterLevel are inserted into the pattern as regex text. With type
            // "A" and level "1", "song(!A$x1y#).mp3" matches: "(!A$" must appear, the level must
            // occur one or more times, and "#)" must follow.
            Regex regexFilter = new Regex(@"^(.*?)\(!" + filterType + @"\$(.*?)(" + filterLevel + @")+(.*?)#\).*$");
            playList.Clear();
            // A folder is scanned for audio files and filtered on each file name. A file is parsed
            // as m3u and filtered on each entry's comment text.
            if (File.GetAttributes(filePath).HasFlag(FileAttributes.Directory))
            {
                //ディレクトリ指定
                LoadDirectory(filePath, "[" + filterType + "]" + Path.GetDirectoryName(filePath));
                // The Select mutates each kept entry so indexes run from 0 again. For example,
                // kept entries with ListIndex 0, 3 and 4 become 0, 1 and 2.
                playList = playList.Where(x => regexFilter.IsMatch(x.FileName)).OrderBy(x => x.ListIndex).Select((x, i) => { x.ListIndex = i; return x; }).ToList();

            }
            else
            {
                // This parser appends without clearing and relies on the Clear above. The encoding
                // is chosen by the extension.
                LoadPlayListFile__m3u_Origin(filePath, "[" + filterType + "]" + Path.GetFileName(filePath));
                playList = playList.Where(x => regexFilter.IsMatch(x.ExSettings)).OrderBy(x => x.ListIndex).Select((x, i) => { x.ListIndex = i; return x; }).ToList();
            }
        }
        public void LoadDirectory(string directory, string playlistFilename = "")
        {
            // LoadDirectory clears the list itself, so it can be called directly or from the
            // Contest load.
            playList.Clear();
            var dirInfo = new DirectoryInfo(directory);
            // GetFiles reads only the folder's own files, not subfolders.
            FileInfo[] files = dirInfo.GetFiles();
            // Sorting by natural order puts "2.mp3" before "10.mp3", and that order becomes
            // ListIndex.
            Array.Sort(files, (x, y) => NaturalComparer.StrCmpLogicalW(x.Name, y.Name));
            foreach (var file in files)
            {
                if (!CheckExtension(file))
                    continue;

                // Folder entries have no comment, so any tags can only come from the file name.
                playList.Add(new Music(playList.Count, file.FullName, playlistFilename));
            }
        }
        public List<string> GetMusicList(bool isForceTitle_forFile)
        {
            // The title text replaces the file name only when the flag is on, the entry's title
            // flag is set, and the text is non-blank.
            return playList.OrderBy(x => x.ListIndex).Select(x => isForceTitle_forFile && x.EnabledExSetting && !string.IsNullOrWhiteSpace(x.ExSettings) ? x.ExSettings : x.FileName).ToList();
        }
        public Music GetPlayListItem(int index)
        {
            // Matches on ListIndex, not list position, and returns null when no entry has that
            // index.
            return playList.Find(x => x.ListIndex == index);
        }
        private bool CheckExtension(FileInfo file)
        {
            // Lower-casing makes the check case-insensitive. Only these nine extensions are
            // accepted.
            switch (Path.GetExtension(file.FullName).ToLower())
            {
                case ".wav":
                case ".wma":
                case ".m4a":
                case ".mp3":
                case ".mp4":
                case ".aac":
                case ".aif":
                case ".flac":
                case ".aiff":
                    return true;
                default:
                    return false;
            }
        }
        public static string GetAbsolutePath(string basePath, string relativePath)
        {
            // The output buffer is allocated with room for 2048 characters.
            StringBuilder absolutePath = new StringBuilder(2048);
            // PathCombine joins the two paths and resolves ".." segments, so "D:\lists" with
            // "..\a.mp3" gives "D:\a.mp3". It returns a null pointer when it fails.
            IntPtr result = PathCombine(absolutePath, basePath, relativePath);
            if (result == IntPtr.Zero)
            {
                throw new Exception("絶対パスの取得に失敗しました。");
            }
            else
            {
                return absolutePath.ToString();
            }
        }

        public class Music
        {
            public int ListIndex { get; set; }
            public string FileDirectory { get; set; }
            public string FileName { get; set; }
            public string ExSettings { get; set; }
            /// <summary>
            /// Rebuilds the full path from the two parts split in the constructor, always joining
            /// them with a backslash.
            /// </summary>
            public string FileUrl { get { return FileDirectory + "\\" + FileName; } }
            public string PlaylistFilename { get; set; }
            public bool EnabledExSetting { get; set; }
            /// <summary>
            /// Matches the first "[s" or "[S" tag holding 1 to 3 digits with an optional 1 to 3
            /// decimal places, such as "[s12.5]". Capture 2 is the number. The end-time pattern
            /// below uses "e" in the same way.
            /// </summary>
            private readonly Regex RegStartTime = new Regex(@"^(.*?\[[sS])([0-9]{1,3}(\.[0-9]{1,3})?)(\].*)$");
            private readonly Regex RegEndTime = new Regex(@"^(.*?\[[eE])([0-9]{1,3}(\.[0-9]{1,3})?)(\].*)$");
            /// <summary>
            /// The length tag allows only one decimal place, for example "[l90.5]".
            /// </summary>
            private readonly Regex RegPlayLength = new Regex(@"^(.*?\[[lL])([0-9]{1,3}(\.[0-9])?)(\].*)$");
            /// <summary>
            /// The volume tag accepts only 10 to 99 or 100. "[v5]" does not match, and "[v100]"
            /// matches after the two-digit branch fails.
            /// </summary>
            private readonly Regex RegStartVolume = new Regex(@"^(.*?\[[vV])([1-9][0-9]|100)(\].*)$");
            /// <summary>
            /// The path is split into folder and file name, and the comment is stored as ExSettings
            /// for the tag readers.
            /// </summary>
            public Music(int index, string filePath, string playlistFilename = "", string comment = "", bool enabledExSetting = false)
            {
                ListIndex = index;
                FileDirectory = Path.GetDirectoryName(filePath);
                FileName = Path.GetFileName(filePath);
                PlaylistFilename = playlistFilename;
                ExSettings = comment;
                EnabledExSetting = enabledExSetting;
            }
            public double GetStartTimeByFileName()
            {
                return GetStartTime(FileName);
            }
            public double GetStartTimeByExSetting()
            {
                return GetStartTime(ExSettings);
            }
            public double GetStopTimeByFileName()
            {
                return GetStopTime(FileName);
            }
            public double GetStopTimeByExSetting()
            {
                return GetStopTime(ExSettings);
            }

            public decimal GetPlayLengthByFileName()
            {
                return GetPlayLength(FileName);
            }
            public decimal GetPlayLengthByExSetting()
            {
                return GetPlayLength(ExSettings);
            }

            public double GetVolumeByFileName()
            {
                return GetVolume(FileName);
            }
            public double GetVolumeByExSetting()
            {
                return GetVolume(ExSettings);
            }
            private double GetStartTime(string str)
            {
                string st = RegStartTime.Replace(str, "$2");
                // Replace returns the input unchanged when the pattern does not match, so equal
                // strings mean there is no tag and the result is 0. "a[s12.5].mp3" becomes "12.5",
                // which gives 12.5.
                return str.CompareTo(st) == 0 ? 0 : Convert.ToDouble(st);
            }
            private double GetStopTime(string str)
            {
                string et = RegEndTime.Replace(str, "$2");
                return str.CompareTo(et) == 0 ? 0 : Convert.ToDouble(et);
            }
            private decimal GetPlayLength(string str)
            {
                string pl = RegPlayLength.Replace(str, "$2");
                // When there is no length tag, the result is -1 instead of 0, so a missing tag can
                // be told apart from a zero length.
                return str.CompareTo(pl) == 0 ? -1 : Convert.ToDecimal(pl);
            }
            private int GetVolume(string str)
            {
                string vol = RegStartVolume.Replace(str, "$2");
                // The int result is widened to double by the public volume getters. When there is
                // no tag, the result is 0.
                return str.CompareTo(vol) == 0 ? 0 : Convert.ToInt32(vol);
            }
        }
    }
}
