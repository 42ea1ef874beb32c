/*
 * Tests the numbered sound-effect buttons, the key handling of the play button, and the stop and
 * fade keys against one shared running form. The class fixture starts the app once with two music
 * folders of three 3-second songs each and two 1-second effects. The test-class constructor runs
 * before each test and puts that shared form back into a stopped state with both effects assigned.
 * Tests reach private members through Priv and run on UiThread, and they call the key handler
 * directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZenvaRel.Tests
{
    /// <summary>
    /// IClassFixture makes xUnit create one Fixture for all tests in this class and dispose it
    /// after the last one. State left by one test therefore carries into the next unless the
    /// constructor resets it.
    /// </summary>
    public class SoundEffectTests : IClassFixture<SoundEffectTests.Fixture>
    {
        /// <summary>
        /// 音楽フォルダ 2 つ (各 3 曲) と効果音 2 つで一度だけ起動する
        /// </summary>
        public class Fixture : IDisposable
        {
            public Form1 Form { get; }
            public string Se1 { get; }
            public string Se2 { get; }

            public Fixture()
            {
                var music = App.NewDir("music");
                foreach (var dir in new[] { "1 Waltz", "2 Tango" })
                {
                    // Each folder gets Song1 to Song3, each 3 seconds long, so the track list
                    // holds three items whichever folder is selected.
                    for (int i = 1; i <= 3; i++) App.Wav(Path.Combine(music, dir, "Song" + i + ".wav"), 3);
                }
                var se = App.NewDir("se");
                Se1 = App.Wav(Path.Combine(se, "se1.wav"), 1);
                Se2 = App.Wav(Path.Combine(se, "se2.wav"), 1);
                // The startup settings give volume 60 and a 500 ms fade-out. Later tests compare
                // volumes against 60.
                Form = App.Start("[Directory]\nmusic=" + music + "/\n[Load]\nmode=1\n[Volume]\nvolume=60\n[Fade]\nFadeOut=500\n");
            }

            public void Dispose()
            {
                App.Close(Form);
            }
        }

        private readonly Fixture fx;
        private Form1 form => fx.Form;

        public SoundEffectTests(Fixture fixture)
        {
            fx = fixture;
            // This reset runs before every test. It turns off the chaser start timer, stops
            // playback, sets volume back to 60, and clears the fade flag. It also assigns both
            // effects again, because the first test clears button 1.
            UiThread.Run(() =>
            {
                Priv.Get<System.Windows.Forms.Timer>(form, "timer_chaserStart").Enabled = false;
                Priv.Call(form, "StopBtn_Click");
                Priv.Get<NumericUpDown>(form, "volumeNow").Value = 60;
                Priv.Set(form, "IsFadeStop", false);
                Priv.Call(form, "SetNumBtnFilePath", "1", fx.Se1);
                Priv.Call(form, "SetNumBtnFilePath", "2", fx.Se2);
            });
            // The test waits for the stop outside Run so the UI thread stays free to process it.
            UiThread.WaitUntil(() => !Priv.Get<bool>(form, "IsPlaying"), 5000, "stop");
        }

        private void Key(Keys keyData)
        {
            // The key handler is called directly with playBtn as sender, the same as if the button
            // had focus when the key was pressed.
            Priv.Call(form, "PlayBtn_KeyDown", Priv.Get<Button>(form, "playBtn"), new KeyEventArgs(keyData));
        }

        private WMPLib.WindowsMediaPlayer Player => Priv.Get<WMPLib.WindowsMediaPlayer>(form, "player");

        private void PlayMusic()
        {
            UiThread.Run(() =>
            {
                Priv.Get<ListBox>(form, "musicList_parent").SelectedIndex = 0;
                Priv.Call(form, "PlayBtn_Click", null, EventArgs.Empty);
            });
            // Playing is confirmed before the test goes on, so each test that calls this starts
            // with music running.
            UiThread.WaitUntil(() => Priv.Get<bool>(form, "IsPlaying"), 5000, "play");
        }

        [Fact]
        public void Effect_ClickAndKey_PlayAtItsVolume_LoopWhenChecked_ClearDisables()
        {
            PlayMusic();
            UiThread.Run(() =>
            {
                Assert.True(Priv.Get<Button>(form, "numBtn_1").Enabled);
                // Only buttons 1 and 2 have effects, so button 3 stays disabled.
                Assert.False(Priv.Get<Button>(form, "numBtn_3").Enabled);
                // The tooltip shows the effect's file name without its extension.
                Assert.Equal("se1", Priv.Get<ToolTip>(form, "toolTip").GetToolTip(Priv.Get<Button>(form, "numBtn_1")));
                Priv.Get<NumericUpDown>(form, "numBtnVolume_1").Value = 40;
                Priv.Get<NumericUpDown>(form, "numBtnVolume_2").Value = 25;
                Priv.Get<CheckBox>(form, "numBtnLoop_2").Checked = true;

                // クリック: 曲を止めて効果音1を音量40で
                Priv.Get<Button>(form, "numBtn_1").PerformClick();
                Assert.Equal(fx.Se1, Player.URL);
                Assert.Equal(40, Player.settings.volume);
                Assert.Equal("SE[1] >> se1", Priv.Get<Label>(form, "musicName").Text);
            });
            // ループなし: 終わったら止まり、音量は曲の音量に戻る
            UiThread.WaitUntil(() => !Priv.Get<bool>(form, "IsPlaying"), 3000, "se1 end");
            // Once the effect ends, the volume control goes back from 40 to the music volume of
            // 60.
            UiThread.WaitUntil(() => Priv.Get<NumericUpDown>(form, "volumeNow").Value == 60, 2000, "volume back");

            // キー[2]: 効果音2を音量25でループ
            UiThread.Run(() => Key(Keys.D2));
            // 1600 ms is longer than the 1-second effect, so still playing se2 at this point shows
            // it is looping.
            Thread.Sleep(1600);
            UiThread.Run(() =>
            {
                Assert.True(Priv.Get<bool>(form, "IsPlaying"));
                Assert.Equal(fx.Se2, Player.URL);
                Assert.Equal(25, Player.settings.volume);

                // SoundEffect用フェードアウトの秒数でフェードする
                Priv.Get<CheckBox>(form, "enableSeFadeout").Checked = true;
                Priv.Get<NumericUpDown>(form, "seFadeout").Value = 0.5m;
                Key(Keys.Shift | Keys.Escape);
                // With the effect fade enabled, Shift+Escape fades over seFadeout seconds: 0.5 s
                // becomes a Duration of 500 ms, instead of the 500 ms general fade.
                Assert.Equal(500, Priv.Get<CustomControls.NumericUpDownTimer>(form, "volumeNow").Duration);
                // Turning the loop off lets the fading effect end, so the wait below can see
                // playback stop.
                Priv.Get<CheckBox>(form, "numBtnLoop_2").Checked = false;
            });
            UiThread.WaitUntil(() => !Priv.Get<bool>(form, "IsPlaying"), 3000, "se2 fade");

            // 右クリックで解除: 「いいえ」なら残り、「はい」なら使えなくなる
            var right = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
            // The finally block puts the dialog answer back to Yes, because UiThread.Answer is
            // static and later tests depend on the default.
            try
            {
                UiThread.Answer = text => DialogResult.No;
                UiThread.Run(() => Priv.Call(form, "NumBtnSelect_MouseDown", Priv.Get<Button>(form, "numBtnSelect_1"), right));
                // The confirmation text is taken from the last dialog that the UI thread's timer
                // answered.
                Assert.Contains("ボタン[1]の割当を解除しますか？", UiThread.Messages.Last());
                UiThread.Run(() => Assert.True(Priv.Get<Button>(form, "numBtn_1").Enabled));
                UiThread.Answer = text => DialogResult.Yes;
                UiThread.Run(() => Priv.Call(form, "NumBtnSelect_MouseDown", Priv.Get<Button>(form, "numBtnSelect_1"), right));
            }
            finally
            {
                UiThread.Answer = text => DialogResult.Yes;
            }
            UiThread.Run(() =>
            {
                Assert.False(Priv.Get<Button>(form, "numBtn_1").Enabled);
                Assert.Equal("", Priv.Get<TextBox>(form, "numBtnPath_1").Text);
            });
        }

        /// <summary>
        /// Rows are the key, the starting folder and track, and the expected folder and track. Down
        /// and Up wrap within the three tracks: from 2 Down gives 0, and from 0 Up gives 2. Shift
        /// moves between the two folders and also wraps. A track of -1 is never checked.
        /// </summary>
        [Theory]
        [InlineData(Keys.Down, 0, 0, 0, 1)]
        [InlineData(Keys.Down, 0, 2, 0, 0)]
        [InlineData(Keys.Up, 0, 1, 0, 0)]
        [InlineData(Keys.Up, 0, 0, 0, 2)]
        [InlineData(Keys.Shift | Keys.Down, 0, 1, 1, -1)]
        [InlineData(Keys.Shift | Keys.Down, 1, 1, 0, -1)]
        [InlineData(Keys.Shift | Keys.Up, 0, 1, 1, -1)]
        public void UpDown_MoveInTrackList_ShiftInLeftList_Wrapping(Keys keyData, int parent, int child, int parentAfter, int childAfter)
        {
            UiThread.Run(() =>
            {
                var parentList = Priv.Get<ListBox>(form, "musicList_parent");
                var childList = Priv.Get<ListBox>(form, "musicList_child");
                parentList.SelectedIndex = parent;
                childList.SelectedIndex = child;
                Key(keyData);
                Assert.Equal(parentAfter, parentList.SelectedIndex);
                // Changing folders reloads the track list, and each folder has three songs.
                Assert.Equal(3, childList.Items.Count);
                // The track index is only compared when the folder did not change, because a
                // folder change reloads the list.
                if (parent == parentAfter) Assert.Equal(childAfter, childList.SelectedIndex);
            });
        }

        /// <summary>
        /// Rows are the key, then whether music is still playing, whether the volume fade timer
        /// runs, and whether chaser mode is on after the key. Escape stops at once. Shift+Escape
        /// fades. Shift+Space fades into chaser. Space and Return leave the music playing.
        /// </summary>
        [Theory]
        [InlineData(Keys.Escape, false, false, false)]
        [InlineData(Keys.Shift | Keys.Escape, true, true, false)]
        [InlineData(Keys.Shift | Keys.Space, true, true, true)]
        [InlineData(Keys.Space, true, false, false)]
        [InlineData(Keys.Return, true, false, false)]
        public void StopKeys_StopFadeOrChaser(Keys keyData, bool playing, bool fading, bool chaser)
        {
            PlayMusic();
            UiThread.Run(() =>
            {
                Key(keyData);
                Assert.Equal(playing, Priv.Get<bool>(form, "IsPlaying"));
                Assert.Equal(fading, Priv.Get<CustomControls.NumericUpDownTimer>(form, "volumeNow").TimerEnabled);
                Assert.Equal(chaser, Priv.Get<bool>(form, "IsChaser"));
            });
        }

        [Theory]
        [InlineData(Keys.D1, "1")]
        [InlineData(Keys.D3, null)]
        [InlineData(Keys.A, null)]
        public void NumberKeys_PlayAssignedEffect(Keys keyData, string se)
        {
            UiThread.Run(() =>
            {
                Key(keyData);
                // Only D1 has an assigned effect. D3 has no effect and A is not a number key, so
                // in those rows the player must not report its playing status.
                Assert.Equal(se != null, Player.status == "再生中");
                if (se != null) Assert.Equal(fx.Se1, Player.URL);
            });
        }
    }
}
