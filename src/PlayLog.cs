/*
 * Keeps an in-memory record of played tracks and appends finished ones to a CSV file named for
 * this run. Play opens an entry with no end time and Stop closes the newest open one, so the two
 * calls are expected to alternate. FileWrite can be called repeatedly: it counts the rows already
 * in the file that match an entry's date and time, and appends only the completed entries after
 * that count. The history also answers whether a track was among the last few played from a folder
 * or playlist, and which track was played last. DeletePastLog removes log files older than
 * eighteen months.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace ZenvaRel
{
    public class PlayLog
    {
        private List<LogInfo> logList { get; } = new List<LogInfo>();

        private string logFilePath { get; set; }

        /// <summary>
        /// Combines the entry assembly's name with a 14-digit timestamp taken once, when the
        /// instance is created. DeletePastLog later reads that timestamp back from the file name.
        /// </summary>
        private readonly string LogFileName = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";

        /// <summary>
        /// The value is expected to end with a separator: setting "D:\app\" stores
        /// "D:\app\log\&lt;LogFileName&gt;", and reading it back gives "D:\app\log".
        /// </summary>
        public string LogDir { get { return Path.GetDirectoryName(logFilePath); } set { logFilePath = value + @"log\" + LogFileName; } }

        public bool IsFirstPlay() { return logList.Count <= 0; }

        public void Play(string filePath, string fileName, string startTime, string playlistFilename)
        {
            logList.Add(new LogInfo(filePath, fileName, startTime, playlistFilename));
        }

        public void Stop(string endTime, string totalTime)
        {
            // Only the newest entry without an end time is closed. Stop does nothing when there is
            // none.
            LogInfo log = logList.FindLast(x => string.IsNullOrEmpty(x.EndTime));
            if (log != null)
            {
                log.EndTime = endTime;
                log.TotalTime = totalTime;
            }
        }

        public bool IsNoEndTime()
        {
            if (logList.Count == 0) return false;
            // True if any entry is still open, for example after Play without a matching Stop.
            return logList.Find(x => string.IsNullOrEmpty(x.EndTime)) != null;
        }

        public bool CheckLastPlayMusic(int cnt, PlayLists.Music nextMusic)
        {
            Predicate<LogInfo> searchFunc;

            // Tracks loaded without a playlist name are matched by folder, comparing the log's
            // FilePath with the track's directory. All other tracks are matched by playlist name.
            if (string.IsNullOrEmpty(nextMusic.PlaylistFilename))
                searchFunc = (x) => x.FilePath == nextMusic.FileDirectory;
            else
                searchFunc = (x) => x.PlaylistFilename == nextMusic.PlaylistFilename;

            var lastPlayMusics = logList.FindAll(searchFunc);
            // Walks back over the newest cnt matches. With 5 matches and cnt 2, it checks indexes
            // 4 and 3. With cnt 0 the loop does not run, and a cnt larger than the count checks
            // every match.
            for (int i = lastPlayMusics.Count; i >= Math.Max(lastPlayMusics.Count - cnt + 1, 1); i--)
            {
                if (lastPlayMusics[i - 1].FileName == nextMusic.FileName) return true;
            }
            return false;
        }

        public PlayLists.Music GetLastPlayedMusic(List<PlayLists.Music> playLists)
        {
            // The first item decides whether to search by folder or by playlist name. An empty
            // list returns null.
            var searchObj = playLists.FirstOrDefault();
            if (searchObj == null) return null;

            Predicate<LogInfo> searchFunc;
            if (string.IsNullOrEmpty(searchObj.PlaylistFilename))
                searchFunc = (x) => x.FilePath == searchObj.FileDirectory;
            else
                searchFunc = (x) => x.PlaylistFilename == searchObj.PlaylistFilename;

            var lastMusic = logList.FindLast(searchFunc);
            if (lastMusic == null) return null;

            // Returns null when the last logged file is no longer in the given list.
            return playLists.FirstOrDefault(x => x.FileName == lastMusic.FileName);
        }

        public void FileWrite(bool rethrow = false)
        {
            try
            {
                var utf8WithBom = new UTF8Encoding(true);
                // Stays true when the file is missing or has no lines, so the header is written
                // only then.
                bool isNewFile = true;
                int listCnt = 0;
                if (File.Exists(logFilePath))
                {
                    using (var sr = new StreamReader(logFilePath, utf8WithBom))
                    {
                        string line = null;
                        string[] columns = null;
                        while ((line = sr.ReadLine()) != null)
                        {
                            isNewFile = false;
                            columns = line.Split(',');
                            // A row counts as already written when its unquoted date and time
                            // equal those of any in-memory entry.
                            if (logList.Exists(x => x.LogDate == columns[0].Trim(' ', '"') && x.LogTime == columns[1].Trim(' ', '"')))
                            {
                                listCnt++;
                            }
                        }
                        sr.Close();
                    }
                }
                using (var sw = new StreamWriter(logFilePath, true, utf8WithBom))
                {
                    string formatStr = "\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\",\"{5}\",\"{6}\"";
                    int nextListCnt = 0;

                    if (isNewFile)
                        sw.WriteLine(string.Format(formatStr, "日付", "時刻", "パス", "ファイル名", "開始", "終了", "長さ"));

                    // Only completed entries are written. For example, with 3 completed entries
                    // and 2 matching rows, the first two are skipped and the third is appended.
                    foreach (LogInfo logInfo in logList.FindAll(x => !string.IsNullOrWhiteSpace(x.EndTime)))
                    {
                        nextListCnt++;
                        if (listCnt < nextListCnt)
                            sw.WriteLine(string.Format(formatStr, logInfo.LogDate, logInfo.LogTime, logInfo.FilePath, logInfo.FileName, logInfo.StartTime, logInfo.EndTime, logInfo.TotalTime));
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including an unreadable file, is ignored unless the caller asks for
                // it to be rethrown.
                if (rethrow)
                    throw e;
            }
        }

        public void DeletePastLog()
        {
            var month18Ago = DateTime.Now;
            month18Ago = month18Ago.AddYears(-1);
            month18Ago = month18Ago.AddMonths(-6);
            // The cutoff has the same 14-digit yyyyMMddHHmmss shape as the file timestamps, with
            // the time set to midnight, so the two compare as numbers.
            decimal delDate = Convert.ToDecimal(month18Ago.ToString("yyyyMMdd") + "000000");
            // Capture 1 is the 14 digits right before ".csv". "{8}?" is a lazy form of exactly
            // eight digits.
            Regex regex = new Regex(@"^.*?([0-9]{6}[0-9]{8}?)\.csv$");

            DirectoryInfo di = new DirectoryInfo(this.LogDir);
            foreach (FileInfo file in di.GetFiles().Where(x => regex.IsMatch(x.Name)))
            {
                // Files whose timestamp is earlier than the cutoff are deleted; files from the
                // cutoff day onward are kept.
                decimal FileDate = Convert.ToDecimal(regex.Replace(file.Name, "$1"));
                if (FileDate < delDate)
                {
                    file.Delete();
                }
            }
        }

        private class LogInfo
        {
            public string FilePath { get; set; }
            public string FileName { get; set; }
            public string LogDate { get; set; }
            public string LogTime { get; set; }
            public string StartTime { get; set; }
            public string EndTime { get; set; }
            public string TotalTime { get; set; }
            public string PlaylistFilename { get; set; }

            public LogInfo(string filePath, string fileName, string startTime, string playlistFilename)
            {
                this.FilePath = filePath;
                this.FileName = fileName;
                // LogDate and LogTime are captured when the entry is created. FileWrite uses them
                // as the key to recognise rows already written.
                this.LogDate = DateTime.Now.ToString("yyyy/MM/dd");
                this.LogTime = DateTime.Now.ToString("HH:mm:ss");
                this.StartTime = startTime;
                this.PlaylistFilename = playlistFilename;
            }
        }
    }
}
