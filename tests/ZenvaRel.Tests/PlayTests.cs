/*
 * Drives Form1 to play from folders and playlists and checks the labels, the fade-out, the log
 * rows and the start/end/length tags. The folder test checks the list order, starting at an [s]
 * offset, fading out, stopping and the two log rows written. The playlist tests check reading
 * relative paths and titles from m3u, m3u8, wpl and pls in each encoding and load type, and that a
 * changed encoding rereads the list. The last theory checks that PlayLists.Music reads the same
 * tags from a file name and from a title.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZenvaRel.Tests
{
    public class PlayTests
    {
        private static T Get<T>(Form1 form, string name) { return Priv.Get<T>(form, name); }

        /// <summary>
        /// The Windows Media Player position in seconds, read from the form's private player.
        /// </summary>
        private static double Position(Form1 form) { return Priv.Get<WMPLib.WindowsMediaPlayer>(form, "player").controls.currentPosition; }

        private static bool Playing(Form1 form) { return Priv.Get<bool>(form, "IsPlaying"); }

        private static void Click(Form1 form, string button) { Get<Button>(form, button).PerformClick(); }

        [Fact]
        public void Folder_SelectPlay_FadeoutAndStop_WritesLogRows()
        {
            // Tracks are 1 to 3 seconds long so that playing, fading and stopping take little
            // time.
            var music = App.NewDir("play");
            App.Wav(Path.Combine(music, "10 Quick", "x.wav"), 1);
            App.Wav(Path.Combine(music, "2 Waltz", "10 b.wav"), 3);
            App.Wav(Path.Combine(music, "2 Waltz", "2 a [s1].wav"), 3);
            var form = App.Start("[Directory]\nmusic=" + music + "/\n[Load]\nmode=1\n[Fade]\nFadeOut=500\n");
            try
            {
                UiThread.Run(() =>
                {
                    var parent = Get<ListBox>(form, "musicList_parent");
                    // Folders are ordered by their leading number as a value, so "2 Waltz" comes
                    // before "10 Quick" even though "10" sorts first as text.
                    Assert.Equal(new[] { "2 Waltz", "10 Quick" }, parent.Items.Cast<string>());
                    parent.SelectedIndex = 0;
                    var child = Get<ListBox>(form, "musicList_child");
                    // Songs follow the same numeric order, and the list shows the full file name
                    // with its tag and extension.
                    Assert.Equal(new[] { "2 a [s1].wav", "10 b.wav" }, child.Items.Cast<string>());
                    child.SelectedIndex = 0;
                    Click(form, "playBtn");
                });

                // [s1]: 1 秒の位置から始まり、時間・合計・バー・状態が動く
                UiThread.WaitUntil(() => Playing(form), 5000, "playing");
                // The [s1] tag starts playback at 1 second; the upper bound allows for time
                // passing before the position is read.
                Assert.InRange(UiThread.Run(() => Position(form)), 1.0, 1.8);
                UiThread.WaitUntil(() => Get<ProgressBar>(form, "play_progressBar").Value >= 13, 3000, "progress");
                UiThread.Run(() =>
                {
                    Assert.Equal("2 a [s1]", Get<Label>(form, "musicName").Text);
                    // The total is the full 3-second file length, not the 2 seconds left after the
                    // start offset.
                    Assert.Equal("00:03", Get<Label>(form, "playTime_total").Text);
                    Assert.Matches("^00:0[12]$", Get<Label>(form, "playTime_now").Text);
                    Assert.Contains(">", Get<Label>(form, "playStatus").Text);
                    Click(form, "stopBtn_fade");
                });

                // フェードアウト: 再生したまま音量が下がり、0 で止まる
                UiThread.WaitUntil(() => Get<NumericUpDown>(form, "volumeNow").Value < 60 && Playing(form), 3000, "fading");
                // The 500 ms fade from the settings lowers the volume while the song is still
                // playing, and playback stops when the volume reaches 0.
                UiThread.WaitUntil(() => !Playing(form), 3000, "stopped after fade");

                // ■: その場で止まる
                UiThread.Run(() =>
                {
                    // The untagged "10 b.wav" starts at 0, and the test waits past 0.5 s so the
                    // stop has some time to log.
                    Get<ListBox>(form, "musicList_child").SelectedIndex = 1;
                    Click(form, "playBtn");
                });
                UiThread.WaitUntil(() => Playing(form) && Position(form) > 0.5, 5000, "second track");
                UiThread.Run(() =>
                {
                    Click(form, "stopBtn");
                    // The plain stop button acts at once, so the state can be checked on the same
                    // UI pass.
                    Assert.False(Playing(form));
                    Assert.Equal("STOP", Get<Label>(form, "playStatus").Text);
                    var write = Get<Button>(form, "logFileWriteBtn");
                    // The write button only works with its tab shown, so its grandparent tab page
                    // is selected first.
                    Get<TabControl>(form, "tabControl1").SelectedTab = (TabPage)write.Parent.Parent; // 設定タブの「出力」
                    write.PerformClick();
                });

                // The quotes are trimmed from each column, and only rows for this music folder are
                // kept.
                var rows = Directory.GetFiles(App.LogDir, "*.csv").SelectMany(File.ReadAllLines).Where(l => l.Contains(music)).Select(l => l.Split(',').Select(x => x.Trim('"')).ToArray()).ToList();
                Assert.Equal(2, rows.Count);
                // Columns 2 to 4 are folder, file and start position; the first song started at 1
                // second because of [s1].
                Assert.Equal(new[] { music + "/2 Waltz", "2 a [s1].wav", "1" }, rows[0].Skip(2).Take(3));
                // The fade ended the first song between 1.2 and 2.9 seconds into the file.
                Assert.InRange(double.Parse(rows[0][5]), 1.2, 2.9);
                // Column 6 is "3" for the 3-second file.
                Assert.Equal("3", rows[0][6]);
                // The second song has no start tag, so its start is "0".
                Assert.Equal(new[] { "10 b.wav", "0" }, rows[1].Skip(3).Take(2));
            }
            finally
            {
                App.Close(form);
            }
        }

        [Fact]
        public void Playlist_TitlesShown_EncodingChoiceRereads_TagsFromTitles()
        {
            var root = App.NewDir("plist");
            var music = Path.Combine(root, "m");
            App.Wav(Path.Combine(root, "x", "a.wav"), 4);
            App.Wav(Path.Combine(music, "sub", "b.wav"), 2);
            // The first entry is one folder above the playlist, written with backslashes, and the
            // second is in a subfolder, written with a slash; the file is saved in Shift_JIS.
            File.WriteAllText(Path.Combine(music, "list.m3u"), "#EXTM3U\r\n#EXTINF:4,ワルツ [e1]\r\n..\\x\\a.wav\r\n#EXTINF:4,タンゴ [l12]\r\nsub/b.wav\r\n", Encoding.GetEncoding("shift_jis"));
            // The settings load playlists from the music folder and show titles in place of file
            // names.
            var form = App.Start("[Directory]\nmusic=" + music + "/\n[Load]\nmode=0\ntitleDisplayType=2\n[System]\nplaylistEncoding_m3u=0\nplaylistLoadType_m3u=1\n");
            try
            {
                UiThread.Run(() =>
                {
                    Get<ListBox>(form, "musicList_parent").SelectedIndex = 0;
                    var child = Get<ListBox>(form, "musicList_child");
                    // The default encoding choice does not read Shift_JIS, so the title comes out
                    // wrong.
                    Assert.DoesNotContain("ワルツ [e1]", child.Items.Cast<string>()); // Shift_JIS を UTF-8 で読むと化ける
                    // Changing the encoding rereads the list, and the titles now match.
                    Get<ComboBox>(form, "playlistEncoding_m3u").SelectedIndex = 1;
                    Assert.Equal(new[] { "ワルツ [e1]", "タンゴ [l12]" }, child.Items.Cast<string>());
                    child.SelectedIndex = 0;
                    Click(form, "playBtn");
                    Assert.Equal("ワルツ [e1]", Get<Label>(form, "musicName").Text);
                });

                // [e1]: 1 秒で止まる (曲は 4 秒)
                var sw = Stopwatch.StartNew();
                // Waits to see the start first, so a song that stopped before it started cannot
                // pass as the [e1] stop.
                UiThread.WaitUntil(() => Playing(form), 3000, "playing");
                UiThread.WaitUntil(() => !Playing(form), 3000, "stopped at end tag");
                // A 4-second file that stops between 0.7 and 3 seconds shows that the [e1] end tag
                // from the title was used.
                Assert.InRange(sw.ElapsedMilliseconds, 700, 3000);

                // [l12]: 演奏時間 12 秒のカスタムになる
                UiThread.Run(() =>
                {
                    // The second title has [l12], so playing it sets the play length to 12 s and
                    // selects the custom length.
                    Get<ListBox>(form, "musicList_child").SelectedIndex = 1;
                    Click(form, "playBtn");
                });
                UiThread.WaitUntil(() => Get<NumericUpDown>(form, "playLength").Value == 12 && Get<RadioButton>(form, "playLength_custom").Checked, 3000, "play length from title");
            }
            finally
            {
                App.Close(form);
            }
        }

        [Theory]
        [InlineData("list.m3u", "shift_jis", 0, 0)]   // オリジナル: *.m3u は Shift_JIS (文字コードの選択によらない)
        [InlineData("list.m3u8", "utf-8", 0, 1)]      // オリジナル: *.m3u8 は UTF-8
        [InlineData("list.m3u", "utf-8", 1, 0)]       // playlistsNET: 選んだ文字コード
        [InlineData("list.m3u", "shift_jis", 1, 1)]
        [InlineData("list.m3u8", "utf-8", 1, 1)]      // playlistsNET: *.m3u8 は UTF-8
        [InlineData("list.wpl", "shift_jis", 1, 1)]
        [InlineData("list.pls", "shift_jis", 1, 1)]
        public void Playlist_ReadsRelativePathsAndTitles_PerKindAndEncoding(string name, string encoding, int loadType, int encodingIdx)
        {
            var root = App.NewDir("kind");
            var dir = Path.Combine(root, "m");
            Directory.CreateDirectory(dir);
            string text;
            // Each format holds the same two entries: a parent-relative path written with
            // backslashes and a subfolder path written with a slash, and a tagged title on the
            // first entry only.
            switch (Path.GetExtension(name))
            {
                case ".wpl":
                    text = "<?xml version=\"1.0\"?>\r\n<smil><body><seq><media src=\"..\\x\\a.wav\" trackTitle=\"ワルツ [s1.5]\"/><media src=\"sub/b.wav\" trackTitle=\"タンゴ\"/></seq></body></smil>";
                    break;
                case ".pls":
                    text = "[playlist]\r\nFile1=..\\x\\a.wav\r\nTitle1=ワルツ [s1.5]\r\nFile2=sub/b.wav\r\nTitle2=タンゴ\r\nNumberOfEntries=2\r\n";
                    break;
                default:
                    text = "#EXTM3U\r\n#EXTINF:3,ワルツ [s1.5]\r\n..\\x\\a.wav\r\n#EXTINF:3,タンゴ\r\nsub/b.wav\r\n";
                    break;
            }
            // Written in the encoding under test, so the load type and encoding index decide
            // whether the titles read back correctly.
            File.WriteAllText(Path.Combine(dir, name), text, Encoding.GetEncoding(encoding));

            var list = UiThread.Run(() =>
            {
                // Each combo has two items so that SelectedIndex 0 or 1 can be set; the same index
                // is used for the m3u, wpl and pls encoding.
                Func<int, ComboBox> combo = i => new ComboBox { Items = { "0", "1" }, SelectedIndex = i };
                var playList = new PlayLists
                {
                    CmbPlaylistLoadType_m3u = combo(loadType),
                    CmbPlaylistEncoding_m3u = combo(encodingIdx),
                    CmbPlaylistEncoding_wpl = combo(encodingIdx),
                    CmbPlaylistEncoding_pls = combo(encodingIdx),
                };
                // LoadPlayListFile is called on the UI thread because the PlayLists reads the
                // ComboBox controls.
                playList.LoadPlayListFile(Path.Combine(dir, name));
                return playList;
            });

            // GetMusicList(true) gives titles and GetMusicList(false) gives file names.
            Assert.Equal(new[] { "ワルツ [s1.5]", "タンゴ" }, list.GetMusicList(true));
            Assert.Equal(new[] { "a.wav", "b.wav" }, list.GetMusicList(false));
            // Both relative forms resolve against the playlist's own folder: "..\x" goes up to
            // root/x and "sub" goes down to m/sub.
            Assert.Equal(Path.Combine(root, "x"), list.GetPlayListItem(0).FileDirectory);
            Assert.Equal(Path.Combine(dir, "sub"), list.GetPlayListItem(1).FileDirectory);
            // The playlist name is kept as the bare file name, without its folder.
            Assert.Equal(name, list.GetPlayListItem(0).PlaylistFilename);
        }

        [Theory]
        [InlineData("01 Waltz [s12.5][e80][l75].wav", 12.5, 80, 75)]
        [InlineData("x [S1][E2.25][L3.5].wav", 1, 2.25, 3.5)]
        [InlineData("[l0] all.wav", 0, 0, 0)]
        [InlineData("plain.wav", 0, 0, -1)]
        [InlineData("x [s1234][e][l1.25].wav", 0, 0, -1)]
        public void Tags_SetStartEndAndLength_FromFileNameOrTitle(string tagged, double start, double end, double length)
        {
            // The tags are read from the file name.
            var byName = new PlayLists.Music(0, "/music/d/" + tagged);
            // Here the file name is plain and the same tags come from the title.
            var byTitle = new PlayLists.Music(0, "/music/d/a.wav", "list.m3u", tagged, true);
            // Tags are not case sensitive ([S1], [E2.25], [L3.5]). With no tag, start and end are
            // 0 and length is -1, and [l0] gives length 0. "[s1234]", an empty "[e]" and "[l1.25]"
            // are not taken, so that name reads like a plain one.
            Assert.Equal(new[] { start, end, length }, new[] { byName.GetStartTimeByFileName(), byName.GetStopTimeByFileName(), (double)byName.GetPlayLengthByFileName() });
            Assert.Equal(new[] { start, end, length }, new[] { byTitle.GetStartTimeByExSetting(), byTitle.GetStopTimeByExSetting(), (double)byTitle.GetPlayLengthByExSetting() });
        }
    }
}
