/*
 * Checks loop playback on one running Form1 that all tests in the class share through the Player
 * fixture. Player writes three folders of short WAVs and starts the app with a 1-second gap to the
 * next song and a 5-second delayed play. Select stops playback, sets the play type and the list
 * selections, and waits until nothing is playing or counting, so each test starts from the same
 * stopped state however the last test ended. The tests then check which song each play type
 * selects when a song ends, whether the next song starts on its own, how the countdown and stop
 * interact, and which songs the random pick skips.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WMPLib;
using Xunit;
using ZenvaRel.CustomControls;

namespace ZenvaRel.Tests
{
    /// <summary>
    /// ループ再生・次曲までのカウントダウン・遅延再生・除外曲数つきランダム
    /// </summary>
    public class LoopTests : IClassFixture<LoopTests.Player>
    {
        /// <summary>
        /// 1 Waltz (3 曲), 2 Tango (2 曲), 3 Random (5 曲) のフォルダで起動した本体 (テスト間で共有)
        /// </summary>
        public class Player : IDisposable
        {
            /// <summary>
            /// The one Form1 shared by every test in the class; it is closed once in Dispose.
            /// </summary>
            public Form1 Form { get; }

            public Player()
            {
                var music = App.NewDir("music");
                for (int i = 1; i <= 3; i++) App.Wav(Path.Combine(music, "1 Waltz", $"0{i} W{i}.wav"), 1.5);
                for (int i = 1; i <= 2; i++) App.Wav(Path.Combine(music, "2 Tango", $"0{i} T{i}.wav"), 1.5);
                for (int i = 1; i <= 5; i++) App.Wav(Path.Combine(music, "3 Random", $"0{i} R{i}.wav"), 1);
                // The three folders are listed in the order 1 Waltz, 2 Tango, 3 Random, which is
                // how the tests address them by index.
                Form = App.Start("[Directory]\nmusic=" + music + "/\n[Load]\nmode=1\n[Loop]\nplayType=3\nnextMusicInterval=1\nexclusion=0\n[PlayerControll]\nplayTime=1\n[DelayPlay]\ninterval=5\n");
            }

            public void Dispose() { App.Close(Form); }
        }

        private readonly Form1 form;

        public LoopTests(Player player) { form = player.Form; }

        private T Get<T>(string name) { return Priv.Get<T>(form, name); }

        /// <summary>
        /// The current song's file name: the last segment of the player URL after backslashes
        /// become slashes.
        /// </summary>
        private string Playing() { return Get<WindowsMediaPlayer>("player").URL.Replace('\\', '/').Split('/').Last(); }

        private bool IsPlaying() { return Get<bool>("IsPlaying"); }

        /// <summary>
        /// The delayed-play bar's timer is running both for the countdown to the next song and for
        /// the delay button.
        /// </summary>
        private bool Counting() { return Get<ProgressBarValueTimer>("ProgressBarDelayPlay").TimerEnabled; }

        /// <summary>
        /// フォルダ parent の track 曲目を選んで止まった状態から
        /// </summary>
        private void Select(int parent, int track, PlayTypes mode)
        {
            UiThread.Run(() =>
            {
                // Stop comes first so that the new list selection does not act on a song that is
                // still playing.
                Get<Button>("stopBtn").PerformClick();
                Get<ComboBox>("playType").SelectedIndex = (int)mode;
                Get<ListBox>("musicList_parent").SelectedIndex = parent;
                Get<ListBox>("musicList_child").SelectedIndex = track;
            });
            // Also waits for the countdown to end, since a stop could leave a pending next-song
            // timer from the previous test.
            UiThread.WaitUntil(() => !IsPlaying() && !Counting(), 5000, "stopped");
        }

        [Fact]
        public void AllMode_CountsDownToNextAcrossFolders_StopCancels_DelayPlayStarts()
        {
            // Track 2 is W3, the last song in 1 Waltz, so in All mode the next song comes from the
            // next folder.
            Select(0, 2, PlayTypes.All);
            UiThread.Run(() => Get<Button>("playBtn").PerformClick());
            UiThread.WaitUntil(() => IsPlaying(), 5000, "play W3");
            // 再生ボタン連打: 再生直後 (1 秒以内) の▶は受け付けない
            Thread.Sleep(300);
            // Within one second of starting, a play click is ignored even when another song is
            // selected, so W3 keeps playing.
            UiThread.Run(() =>
            {
                Get<ListBox>("musicList_child").SelectedIndex = 0;
                Get<Button>("playBtn").PerformClick();
                Assert.Equal("03 W3.wav", Playing());
            });
            // 曲が終わると次のフォルダの頭を選び、次曲までの 1 秒を遅延再生のバーで数えて再生する
            UiThread.WaitUntil(() => !IsPlaying() && Counting(), 5000, "countdown");
            UiThread.Run(() =>
            {
                // When W3 ends, the selection moves to the first song of 2 Tango and the bar
                // counts down the 1-second gap before it plays.
                Assert.Equal(1, Get<ListBox>("musicList_parent").SelectedIndex);
                Assert.Equal(0, Get<ListBox>("musicList_child").SelectedIndex);
            });
            UiThread.WaitUntil(() => IsPlaying() && Playing() == "01 T1.wav", 5000, "next song");
            // カウントダウン中の■で次曲は再生されない
            UiThread.WaitUntil(() => Counting(), 5000, "countdown after T1");
            // The stop comes during the countdown after T1, which would otherwise start T2.
            UiThread.Run(() => Get<Button>("stopBtn").PerformClick());
            // 1.5 s is longer than the 1 s gap, so a countdown that was not cancelled would have
            // started a song by now.
            Thread.Sleep(1500);
            UiThread.Run(() => Assert.False(IsPlaying() || Counting()));
            // 遅延再生ボタン: 選んだ曲を設定秒数 (5 秒) 後に再生する (ループ再生「なし」でも)
            UiThread.Run(() =>
            {
                // With play type None, the delay button still plays the selected song, here T2,
                // which the countdown selected.
                Get<ComboBox>("playType").SelectedIndex = (int)PlayTypes.None;
                Get<Button>("delayPlayBtn").PerformClick();
            });
            // After 4 of the 5 seconds the bar is still counting and nothing is playing.
            Thread.Sleep(4000);
            UiThread.Run(() => Assert.True(Counting() && !IsPlaying()));
            UiThread.WaitUntil(() => IsPlaying() && Playing() == "02 T2.wav", 3000, "delayed play");
        }

        /// <summary>
        /// 1 Waltz の最後の曲が終わったとき: どの曲が選ばれ、次曲が自動で再生されるか (待つか)
        /// </summary>
        [Theory]
        [InlineData(PlayTypes.None, 0, 2, false)]
        [InlineData(PlayTypes.Single, 0, 2, true)]
        [InlineData(PlayTypes.All_Album, 0, 0, true)]
        [InlineData(PlayTypes.All, 1, 0, true)]
        [InlineData(PlayTypes.All_NextStop_ToHead, 0, 0, false)]
        [InlineData(PlayTypes.All_NextStop_ToNext, 1, 0, false)]
        [InlineData(PlayTypes.Random, 0, -1, true)]
        [InlineData(PlayTypes.Random_NextStop, 0, -1, false)]
        public void LastTrackEnds_ModeSelectsNextAndWaitsOrPlays(PlayTypes mode, int parent, int track, bool playsOn)
        {
            // Starts from W3, the last song of 1 Waltz, in the given mode.
            Select(0, 2, mode);
            UiThread.Run(() => Priv.Call(form, "PlayBtn_Click", null, EventArgs.Empty));
            UiThread.WaitUntil(() => IsPlaying(), 5000, "play");
            var first = UiThread.Run(() => Playing());
            // Waits for the end of W3; for modes that stop, the next 1.5 s (longer than the 1 s
            // gap) shows that nothing starts.
            UiThread.WaitUntil(() => !IsPlaying(), 5000, "song end");
            if (playsOn)
            {
                UiThread.WaitUntil(() => IsPlaying(), 5000, "next song");
            }
            else
            {
                Thread.Sleep(1500);
            }
            UiThread.Run(() =>
            {
                Assert.Equal(playsOn, IsPlaying());
                Assert.Equal(parent, Get<ListBox>("musicList_parent").SelectedIndex);
                // A track of -1 means random, so the chosen index is not checked.
                if (track >= 0) Assert.Equal(track, Get<ListBox>("musicList_child").SelectedIndex);
                // Single plays the same song again.
                if (mode == PlayTypes.Single) Assert.Equal(first, Playing());
                if (playsOn) Assert.Equal(Get<ListBox>("musicList_child").SelectedItem, Playing());
                else if (track < 0) Assert.Equal(first, Get<ListBox>("musicList_child").SelectedItem); // ▶でランダムに選ぶまで待つ
            });
        }

        /// <summary>
        /// ランダム: このリストで最後に再生した N 曲 (N は曲数-1 まで) は選ばない。ほかのリストの再生は数えない
        /// </summary>
        [Theory]
        [InlineData(0, "0,1,2,3,4")]
        [InlineData(2, "0,1,2")]
        [InlineData(50, "0")]
        public void RandomNeverPicksOneOfLastNPlayedFromThisList(int exclusion, string allowed)
        {
            // Folder index 2 is 3 Random, with R1 to R5 at indexes 0 to 4.
            Select(2, 0, PlayTypes.Random);
            var picked = UiThread.Run(() =>
            {
                var log = Get<PlayLog>("log");
                var list = Get<PlayLists>("playList");
                // Play history for this list: 4, 0, 1, 2, 3, 4. The last two are 3 and 4, and the
                // last four distinct songs are 4, 3, 2, 1.
                foreach (int i in new[] { 4, 0, 1, 2, 3, 4 })
                {
                    var m = list.GetPlayListItem(i);
                    log.Play(m.FileDirectory, m.FileName, "0", m.PlaylistFilename);
                    log.Stop("1", "1");
                }
                // Same file name from another folder; it counts as a play of a different list, so
                // it must not change which songs are excluded.
                log.Play(list.GetPlayListItem(0).FileDirectory.Replace("3 Random", "2 Tango"), "01 R1.wav", "0", "");
                log.Stop("1", "1");
                // Exclusion 2 leaves 0, 1 and 2. 50 is capped at the song count minus one, which
                // is 4, and leaves only 0. With 0, all five are allowed.
                Get<NumericUpDown>("exclusionCount").Value = exclusion;
                // 300 random picks make it very likely that every allowed index shows up at least
                // once.
                return Enumerable.Range(0, 300).Select(_ => (int)Priv.Call(form, "GetNextRandomIdx", 0)).Distinct().OrderBy(x => x);
            });
            Assert.Equal(allowed, string.Join(",", picked));
        }
    }
}
