/*
 * Checks the contest mode, which narrows a song folder or a playlist to one dance and set of
 * classes using tags in the file name or the playlist title. MakeContestLists writes the same
 * tagged songs twice: once as WAV files named by tag, and once as plain tN.wav files with the tags
 * only in an m3u's #EXTINF titles. One test drives Form1's contest tab through mode switches,
 * list, dance and class choices, then plays and fades a song and checks that it drops out of the
 * list. The other tests call PlayLists and PlayLog directly to check the tag filter and how the
 * last played song is chosen.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenvaRel.Tests
{
    public class ContestTests
    {
        /// <summary>
        /// Every class value in one level string, used as the "all classes" filter.
        /// </summary>
        private const string All = "A|B|C|D|1|2|3|Se|Si|Jr";

        /// <summary>
        /// A tag is "(!" then the dance, then "$" with classes separated by "|", then "#". "Plain"
        /// has no tag and is never selected; Song6 and Song7 use the P2 and P3 dance codes.
        /// </summary>
        private static readonly string[] Tagged =
        {
            "Song1 (!W$A|B#)", "Song2 (!T$C|D#)", "Song3 (!W$C#)", "Song4 (!T$A#)",
            "Song5 (!W$A|C#)", "Song6 (!P2$A|B#)", "Song7 (!P3$C|D#)", "Song8 (!W$Se|Jr#)", "Plain",
        };

        /// <summary>
        /// タグ付きの WAV のフォルダ、同じ曲を #EXTINF の曲名にタグを付けた m3u (ファイル名は tN.wav)
        /// </summary>
        private static (string folder, string playlist) MakeContestLists(double seconds)
        {
            // The tags sit in the file names in this folder.
            var folder = App.NewDir("contest");
            // The playlist folder holds the same audio under plain names, so only the #EXTINF
            // titles carry the tags.
            var plDir = App.NewDir("contest-pl");
            var m3u = "#EXTM3U\r\n";
            for (int i = 0; i < Tagged.Length; i++)
            {
                App.Wav(Path.Combine(folder, Tagged[i] + ".wav"), seconds);
                App.Wav(Path.Combine(plDir, "t" + (i + 1) + ".wav"), seconds);
                // The EXTINF length is the whole seconds of the WAV length, truncated by the cast.
                m3u += "#EXTINF:" + (int)seconds + "," + Tagged[i] + "\r\nt" + (i + 1) + ".wav\r\n";
            }
            File.WriteAllText(Path.Combine(plDir, "contest.m3u"), m3u);
            return (folder, Path.Combine(plDir, "contest.m3u"));
        }

        [Fact]
        public void ContestMode_ListsDanceAndClass_PlaysAndDropsLastPlayed()
        {
            var (folder, playlist) = MakeContestLists(2);
            var music = App.NewDir("music");
            Directory.CreateDirectory(Path.Combine(music, "dir"));
            // The settings start Form1 in folder mode with list 1 set to the tagged folder, a 500
            // ms fade-out and a play type, so the test has to switch to contest mode itself.
            var form = App.Start("[Directory]\nmusic=" + music + "/\n[Load]\nmode=1\n[Loop]\nplayType=6\n[Fade]\nFadeOut=500\n[Contest]\nlist1Path=" + folder + "\n");
            try
            {
                UiThread.Run(() =>
                {
                    // Before contest mode is on, the tab shows the warning and the count label
                    // shows asterisks in place of a number.
                    Priv.Get<TabControl>(form, "tabControl1").SelectedTab = Priv.Get<TabPage>(form, "tabPage3");
                    Assert.True(Priv.Get<Label>(form, "Alert_NoContestMode").Visible);
                    Assert.Equal("該当：***曲", Priv.Get<Label>(form, "ContestListNum").Text);

                    Priv.Get<RadioButton>(form, "musicLoadMode_contest").Checked = true;
                    Assert.False(Priv.Get<Label>(form, "Alert_NoContestMode").Visible);
                    // The play-type warning stays visible until the play type is Random_NextStop;
                    // the next two lines set it and check the warning is gone.
                    Assert.True(Priv.Get<Label>(form, "Alert_PlayModeNoRandom").Visible); // ランダム (逐次停止ではない)
                    Priv.Get<ComboBox>(form, "playType").SelectedIndex = (int)PlayTypes.Random_NextStop;
                    Assert.False(Priv.Get<Label>(form, "Alert_PlayModeNoRandom").Visible);

                    // 既定はサンバ・ALL: 該当なし
                    Assert.Equal("該当：0曲", Priv.Get<Label>(form, "ContestListNum").Text);

                    // リスト2にプレイリストを選ぶ (選択ボタンのメニューから)
                    Priv.Call(form, "ContestSelBtn_PathSelected", Priv.Get<Button>(form, "ContestSelBtn_2"), playlist);
                    // With list 2 (the playlist), waltz and classes A/B, only t1 and t5 match:
                    // Song1 is A|B, Song5 is A|C, and Song3 and Song8 share no class with A/B.
                    Priv.Get<RadioButton>(form, "Compe_PlayListRdo_2").Checked = true;
                    Priv.Get<RadioButton>(form, "Compe_Radio_Type__W").Checked = true;
                    Priv.Get<RadioButton>(form, "Compe_Radio_Level__AB").Checked = true;
                    Assert.Equal(new[] { "t1.wav", "t5.wav" }, Priv.Get<ListBox>(form, "musicList_child").Items.Cast<string>());
                    Assert.Equal("該当：2曲", Priv.Get<Label>(form, "ContestListNum").Text);

                    // Back on list 1 with tango and classes C/D, only Song2 matches; Song4 is also
                    // tango but is class A only.
                    Priv.Get<RadioButton>(form, "Compe_PlayListRdo_1").Checked = true;
                    Priv.Get<RadioButton>(form, "Compe_Radio_Type__T").Checked = true;
                    Priv.Get<RadioButton>(form, "Compe_Radio_Level__CD").Checked = true;
                    Assert.Equal(new[] { "Song2 (!T$C|D#).wav" }, Priv.Get<ListBox>(form, "musicList_child").Items.Cast<string>());
                    Assert.Equal("該当：1曲", Priv.Get<Label>(form, "ContestListNum").Text);

                    // Waltz with all classes matches Songs 1, 3, 5 and 8, and turning on the
                    // last-played filter keeps all four because no waltz has been played yet.
                    Priv.Get<RadioButton>(form, "Compe_Radio_Type__W").Checked = true;
                    Priv.Get<RadioButton>(form, "Compe_Radio_Level__ALL").Checked = true;
                    Priv.Get<CheckBox>(form, "FilterLastPlayedMusic").Checked = true;
                    Assert.Equal("該当：4曲", Priv.Get<Label>(form, "ContestListNum").Text);
                    Priv.Call(form, "PlayBtn_Click", null, System.EventArgs.Empty);
                });
                // Playback starts on a timer after the click, so the test waits for IsPlaying
                // rather than checking it straight away.
                UiThread.WaitUntil(() => Priv.Get<bool>(form, "IsPlaying"), 5000, "play");
                var played = UiThread.Run(() => (string)Priv.Get<ListBox>(form, "musicList_child").SelectedItem);
                Assert.StartsWith("Song", played);

                // フェードアウトで曲を終える: 種目別最終再生曲が一覧から外れる
                UiThread.Run(() => Priv.Get<Button>(form, "stopBtn_fade").PerformClick());
                // After the fade ends the song counts as played; the list then drops it and the
                // count goes from 4 to 3.
                UiThread.WaitUntil(() => !Priv.Get<bool>(form, "IsPlaying"), 5000, "fade out");
                UiThread.Run(() =>
                {
                    var items = Priv.Get<ListBox>(form, "musicList_child").Items.Cast<string>().ToList();
                    Assert.Equal(3, items.Count);
                    Assert.DoesNotContain(played, items);
                    Assert.Equal("該当：3曲", Priv.Get<Label>(form, "ContestListNum").Text);
                    // 別の種目では外れない
                    Priv.Get<RadioButton>(form, "Compe_Radio_Type__T").Checked = true;
                    // Switching to tango and back to waltz rebuilds the list, and the played waltz
                    // is still left out.
                    Priv.Get<RadioButton>(form, "Compe_Radio_Type__W").Checked = true;
                    Assert.Equal(3, Priv.Get<ListBox>(form, "musicList_child").Items.Count);
                });
            }
            finally
            {
                App.Close(form);
            }
            // The list paths are saved on close in "key = value" form, so the file is read only
            // after App.Close.
            var ini = File.ReadAllText(App.SettingPath);
            Assert.Contains("list1Path = " + folder, ini);
            Assert.Contains("list2Path = " + playlist, ini);
        }

        [Theory]
        [InlineData("W", All, "1,3,5,8")]
        [InlineData("W", "A|B", "1,5")]
        public void TagFilter_FolderByFileName_PlaylistByTitle(string type, string level, string expected)
        {
            var (folder, playlist) = MakeContestLists(1);
            // Each expected entry is "Song" plus the number and a space, so "1" becomes "Song1 ",
            // and a 6-character prefix cannot mix up Song1 with a longer number.
            var want = expected.Split(',').Where(x => x != "").Select(x => "Song" + x + " ").ToArray();
            var playLists = new PlayLists();

            // From a folder the tag is read from the file name; ListIndex must run 0, 1, 2, ...
            // over the filtered list.
            playLists.LoadPlayListFile__Contest(folder, type, level);
            var found = playLists.GetPlayLists();
            Assert.Equal(want, found.Select(x => x.FileName.Substring(0, 6)));
            Assert.All(found, x => Assert.Equal(found.IndexOf(x), x.ListIndex));
            // The playlist name of each entry starts with the dance in brackets, for example
            // "[W]".
            Assert.All(found, x => Assert.Equal("[" + type + "]", x.PlaylistFilename.Substring(0, type.Length + 2)));

            // The same object is reloaded from the m3u; the tags now come from the titles
            // (ExSettings) and the plain tN.wav names carry none.
            playLists.LoadPlayListFile__Contest(playlist, type, level);
            found = playLists.GetPlayLists();
            Assert.Equal(want, found.Select(x => x.ExSettings.Substring(0, 6)));
            Assert.All(found, x => Assert.True(File.Exists(x.FileUrl)));
            Assert.All(found, x => Assert.Equal(found.IndexOf(x), x.ListIndex));
            // For a playlist the name is the bracketed dance followed by the m3u file name.
            Assert.All(found, x => Assert.Equal("[" + type + "]contest.m3u", x.PlaylistFilename));
        }

        [Fact]
        public void LastPlayed_IsTheNewestOfTheSameDance_OnlyWhenInTheList()
        {
            // One folder is filtered twice, once for waltz and once for tango, so the two lists
            // share files but not dances.
            var (folder, _) = MakeContestLists(1);
            var waltz = new PlayLists();
            waltz.LoadPlayListFile__Contest(folder, "W", All);
            var tango = new PlayLists();
            tango.LoadPlayListFile__Contest(folder, "T", All);
            var log = new PlayLog();
            LogPlay(log, tango, 0);

            // A tango play never counts as the last waltz, and an empty list gives null.
            Assert.Null(log.GetLastPlayedMusic(waltz.GetPlayLists()));
            Assert.Null(log.GetLastPlayedMusic(new PlayLists().GetPlayLists()));

            LogPlay(log, waltz, 1);
            LogPlay(log, waltz, 0);
            LogPlay(log, tango, 1);
            // Plays go waltz 1, waltz 0, tango 1, so the newest waltz is item 0 and the newest
            // tango is item 1.
            Assert.Equal(waltz.GetPlayListItem(0).FileName, log.GetLastPlayedMusic(waltz.GetPlayLists()).FileName);
            Assert.Equal(tango.GetPlayListItem(1).FileName, log.GetLastPlayedMusic(tango.GetPlayLists()).FileName);

            // クラスで絞った一覧にない曲が最後なら外さない
            var waltzCD = new PlayLists();
            // The C|D waltz list holds only Song3 (waltz item 1). The newest waltz is Song1, which
            // is not in it, so the result is null even though Song3 was played earlier: only the
            // newest play of the dance is considered.
            waltzCD.LoadPlayListFile__Contest(folder, "W", "C|D");
            Assert.Null(log.GetLastPlayedMusic(waltzCD.GetPlayLists()));
        }

        /// <summary>
        /// Logs a start of the song at idx in the list, using its folder, file name and playlist
        /// name, the same fields that GetLastPlayedMusic later compares.
        /// </summary>
        private static void LogPlay(PlayLog log, PlayLists list, int idx)
        {
            var m = list.GetPlayListItem(idx);
            log.Play(m.FileDirectory, m.FileName, "0", m.PlaylistFilename);
        }
    }
}
