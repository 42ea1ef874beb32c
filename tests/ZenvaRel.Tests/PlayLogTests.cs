/*
 * Checks the play log: playing three songs writes three rows with no row written twice, and old
 * log files are removed by the timestamp in their names. The first test plays a folder through
 * Form1, writes the log twice and reads the CSV rows for its own music folder. The second test
 * makes dated files in a new folder and calls DeletePastLog directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZenvaRel.Tests
{
    public class PlayLogTests
    {
        [Fact]
        public void ThreeTracks_ThreeRows_NoRowTwice_LastUnfinishedRowFilledAtClosing()
        {
            var music = App.NewDir("music");
            foreach (var name in new[] { "1 A", "2 B", "3 C" }) App.Wav(Path.Combine(music, "Waltz", name + ".wav"), 1);
            var form = App.Start("[Directory]\nmusic=" + music + "/\n[Load]\nmode=1\n");
            try
            {
                // No play type is set, so the default applies: each song end selects the next song
                // and stops, which lets the loop press play three times.
                UiThread.Run(() => Priv.Get<ListBox>(form, "musicList_parent").SelectedIndex = 0);
                for (int i = 0; i < 3; i++)
                {
                    // 全曲(逐次停止): 曲が終わると次の曲を選んで止まる
                    UiThread.Run(() => Priv.Call(form, "PlayBtn_Click", null, EventArgs.Empty));
                    UiThread.WaitUntil(() => Priv.Get<bool>(form, "IsPlaying"), 5000, "play " + i);
                    UiThread.WaitUntil(() => !Priv.Get<bool>(form, "IsPlaying"), 5000, "end " + i);
                }
                // Writing the log twice checks that the rows already written are not written
                // again.
                UiThread.Run(() => Priv.Call(form, "LogFileWriteBtn_Click", null, EventArgs.Empty)); // 出力
                UiThread.Run(() => Priv.Call(form, "LogFileWriteBtn_Click", null, EventArgs.Empty));
            }
            finally
            {
                App.Close(form);
            }

            // ログのファイル名は起動時刻(秒)なので、このテストの曲の行だけを読む
            var rows = Directory.GetFiles(App.LogDir, "*.csv").SelectMany(f => File.ReadAllLines(f, new UTF8Encoding(true))).Where(l => l.Contains(music)).Select(r => r.Split(',')).ToList();
            // Column 3 is the quoted file name; exactly one row per song shows that no row is
            // repeated.
            Assert.Equal(new[] { "\"1 A.wav\"", "\"2 B.wav\"", "\"3 C.wav\"" }, rows.Select(r => r[3]));
            // Every row needs end time "1", including the last song, whose end is filled in only
            // when the app closes.
            Assert.All(rows, r => Assert.Equal("\"1\"", r[5])); // 終了時刻 (最後の曲は閉じるときに補う)
        }

        [Fact]
        public void DeletePastLog_ByDateInFileName()
        {
            var dir = App.NewDir("logs");
            var log = new PlayLog { LogDir = dir + "/" };
            Directory.CreateDirectory(log.LogDir);
            // The cutoff lies between these two ages: a file 1 year, 6 months and 1 day old is
            // deleted, and one exactly 1 year old is kept.
            var old = DateTime.Now.AddYears(-1).AddMonths(-6).AddDays(-1).ToString("yyyyMMddHHmmss");
            var recent = DateTime.Now.AddYears(-1).ToString("yyyyMMddHHmmss");
            foreach (var name in new[] { "ZenvaRel_20230101000000.csv", "ZenvaRel_" + old + ".csv", "ZenvaRel_" + recent + ".csv" })
            {
                File.WriteAllText(Path.Combine(log.LogDir, name), "");
            }

            log.DeletePastLog();

            // Only the recent file remains; the file with the fixed timestamp in its name is also
            // deleted as too old.
            Assert.Equal(new[] { "ZenvaRel_" + recent + ".csv" }, Directory.GetFiles(log.LogDir).Select(Path.GetFileName).OrderBy(x => x, StringComparer.Ordinal));
        }
    }
}
