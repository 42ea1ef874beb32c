/*
 * Tests volume keep, chaser, play speed and tempo conversion, and the rules that derive fade-out
 * length and keep volume. One long test plays three 14-second songs under a 10-second play length,
 * moves the player near the end, and waits on private flags and timers to follow each fade, pause
 * and next song. The theories build a bare Form1 on the UI thread and call a single private
 * method, so they need no running app or music.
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
    /// 音量・音量キープ・チェイサー・再生速度とテンポ変換
    /// </summary>
    public class VolumeTests
    {
        [Fact]
        public void VolumeKeepAndChaser_FadeWaitAndPlayOn_TempoSetsSpeed()
        {
            var music = App.NewDir("music");
            // Each song is 14 s long, longer than the 10 s play length, so the end of play comes
            // from the play-length setting and not from the file ending.
            for (int i = 1; i <= 3; i++) App.Wav(Path.Combine(music, "1 Waltz", $"0{i} W{i}.wav"), 14);
            // Volume 40 with keep 10, a 10 s custom play length, play type 3, a 2 s gap before the
            // next song, a 500 ms fade, keep fade-after and next interval of 0.5 s, and chaser
            // volume 25.
            var form = App.Start("[Directory]\nmusic=" + music + "/\n[Load]\nmode=1\n[Volume]\nvolume=40\nkeep=10\n[PlayLength]\nstyle=1\nlength=10\n"
                + "[Loop]\nplayType=3\nnextMusicInterval=2\n[PlayerControll]\nplayTime=0.5\n[Fade]\nFadeOut=500\n"
                + "[volumeKeep]\nenable=true\nfadeoutAfter=0.5\nenableNextInterval=true\nnextInterval=0.5\n[chaser]\nchaserStartFadeoutAfter=0.5\nchaserVolume=25\n");
            var player = Priv.Get<WindowsMediaPlayer>(form, "player");
            var volume = Priv.Get<NumericUpDownTimer>(form, "volumeNow");
            Func<bool> playing = () => Priv.Get<bool>(form, "IsPlaying");
            Func<bool> counting = () => Priv.Get<ProgressBarValueTimer>(form, "ProgressBarDelayPlay").TimerEnabled;
            Func<string> song = () => Path.GetFileName(player.URL.Replace('\\', '/'));
            // The helper checks that the volume control, the player's own volume, and the playing
            // state all agree. It must run on the UI thread.
            Action<decimal> heard = v => { Assert.Equal(v, volume.Value); Assert.Equal((int)v, player.settings.volume); Assert.True(playing()); };
            // 演奏時間 (10 秒) の終わり近くまで進める
            Action skip = () => UiThread.Run(() => player.controls.currentPosition = 9.7);
            try
            {
                UiThread.Run(() =>
                {
                    Priv.Get<ListBox>(form, "musicList_parent").SelectedIndex = 0;
                    Priv.Get<Button>(form, "playBtn").PerformClick();
                });
                UiThread.WaitUntil(playing, 3000, "play");
                UiThread.Run(() => heard(40));
                // 音量キープ: フェードはキープ音量で止まり、そのまま小さく流れ続ける (次曲は選ぶが待つ)
                skip();
                UiThread.WaitUntil(() => Priv.Get<bool>(form, "IsVolumeKeepAfter"), 5000, "keep");
                // 700 ms is longer than the 500 ms fade, so the volume has settled at the keep
                // level.
                Thread.Sleep(700);
                UiThread.Run(() =>
                {
                    heard(10);
                    Assert.False(counting());
                    // The next song is already selected at index 1, but the delay bar is not
                    // counting, so it waits.
                    Assert.Equal(1, Priv.Get<ListBox>(form, "musicList_child").SelectedIndex);
                    // 次曲までフェードアウト: ▶でフェードアウトし、設定秒数後に次曲を元の音量で
                    Priv.Get<Button>(form, "playBtn").PerformClick();
                });
                // Pressing play during keep fades out and then runs the delay before the next song
                // starts at 40.
                UiThread.WaitUntil(() => !playing() && counting(), 3000, "fade out, wait");
                UiThread.WaitUntil(() => playing() && song() == "02 W2.wav", 3000, "next song");
                UiThread.Run(() => heard(40));

                // 一度'0'にする + 音量キープ中でも強制する: 0 まで下げ、0.5 秒後にキープ音量、次曲まで (2 秒) 後に次曲
                UiThread.Run(() =>
                {
                    Priv.Get<CheckBox>(form, "volumeKeep_BeforeFadeoutEnable").Checked = true;
                    Priv.Get<CheckBox>(form, "forceLoop_volumeKeep").Checked = true;
                });
                skip();
                UiThread.WaitUntil(() => Priv.Get<bool>(form, "IsVolumeKeepAfter"), 5000, "zero");
                UiThread.Run(() => { heard(0); Assert.True(counting()); });
                // After the 0.5 s at zero, the volume rises back to the keep level of 10 while the
                // same song plays on.
                UiThread.WaitUntil(() => volume.Value > 0, 2000, "back to keep");
                UiThread.Run(() => { heard(10); Assert.Equal("02 W2.wav", song()); });
                // The 4 s timeout covers the 2 s gap to the next song.
                UiThread.WaitUntil(() => playing() && song() == "03 W3.wav", 4000, "next song");
                UiThread.Run(() => heard(40));

                // チェイサー (Shift+Space): 0 まで下げ、0.5 秒後にチェイサー音量で流れ続け、次のフェードアウトで終わる
                UiThread.Run(() =>
                {
                    // Keep is turned off so the chaser path runs alone.
                    Priv.Get<CheckBox>(form, "isVolumeKeep").Checked = false;
                    Priv.Call(form, "PlayBtn_KeyDown", Priv.Get<Button>(form, "playBtn"), new KeyEventArgs(Keys.Shift | Keys.Space));
                });
                UiThread.WaitUntil(() => Priv.Get<bool>(form, "IsChaserAfter"), 3000, "chaser fade");
                UiThread.Run(() => heard(0));
                UiThread.WaitUntil(() => volume.Value > 0, 2000, "chaser");
                UiThread.Run(() => { heard(25); Priv.Get<Button>(form, "stopBtn_fade").PerformClick(); });
                UiThread.WaitUntil(() => !playing(), 3000, "chaser end");
                // When the chaser ends, the volume goes back to the default of 40 and no next-song
                // delay runs.
                UiThread.WaitUntil(() => volume.Value == 40, 2000, "default volume");
                UiThread.Run(() => Assert.False(counting()));

                // チェイサーの待ち中に▶: 次曲は元の音量のまま (待ちの後もチェイサー音量にしない)
                UiThread.Run(() => Priv.Get<Button>(form, "playBtn").PerformClick());
                Thread.Sleep(600);
                UiThread.Run(() => Priv.Call(form, "ChaserBtnClick"));
                UiThread.WaitUntil(() => Priv.Get<bool>(form, "IsChaserAfter"), 3000, "chaser fade");
                // Play is pressed during the chaser wait. The assertion checks that the next song
                // is not lowered to the chaser volume.
                UiThread.Run(() => Priv.Get<Button>(form, "playBtn").PerformClick());
                Thread.Sleep(700);
                UiThread.Run(() => heard(40));

                // 再生速度: テンポ変換 30 -> 28 で 93.33333 %、100% で戻る
                UiThread.Run(() =>
                {
                    Priv.Get<CheckBox>(form, "EnableSpeedControl").Checked = true;
                    Priv.Get<Button>(form, "showChangeTempo").PerformClick();
                    var tempo = Application.OpenForms.OfType<Form4>().Single();
                    Priv.Get<NumericUpDown>(tempo, "originalTempo").Value = 30;
                    Priv.Get<NumericUpDown>(tempo, "targetTempo").Value = 28;
                    Priv.Get<Button>(tempo, "convertBtn").PerformClick();
                    // 28 / 30 × 100 = 93.333…, kept to 5 decimals as 93.33333. The player rate is
                    // the percentage divided by 100.
                    Assert.Equal(93.33333m, Priv.Get<NumericUpDown>(form, "speedControl").Value);
                    Assert.Equal(0.9333333, player.settings.rate, 7);
                    Priv.Get<Button>(form, "speedControl_x1").PerformClick();
                    Assert.Equal(1.0, player.settings.rate);
                });
            }
            finally
            {
                App.Close(form);
            }
        }

        /// <summary>
        /// フェードアウトの長さ (volumeNow.Duration): 通常 / 一度'0'にする / キープ後 / 効果音 / 下げる幅がない (音量 0、キープ後で元の音量 = キープ音量)
        /// </summary>
        [Theory]
        [InlineData(false, false, false, false, 60, 3000)]
        [InlineData(false, false, true, true, 60, 3600)]
        [InlineData(false, true, true, true, 10, 600)]
        [InlineData(false, true, true, false, 10, 500)]
        [InlineData(true, false, false, false, 40, 1500)]
        [InlineData(false, false, false, false, 0, 3000)]
        [InlineData(false, true, true, true, 10, 3000, 10)]
        public void StartFadeout_Duration(bool se, bool keepAfter, bool keep, bool keepBeforeFadeout, int volume, int expectedMs, int defaultVolume = 60)
        {
            var duration = UiThread.Run(() =>
            {
                // The form is never shown and is disposed by using, so each row starts from the
                // form's initial state.
                using (var form = new Form1())
                {
                    Priv.Get<NumericUpDown>(form, "fadeOut_millisecond").Value = 3000;
                    Priv.Get<CheckBox>(form, "enableSeFadeout").Checked = true;
                    Priv.Get<NumericUpDown>(form, "seFadeout").Value = 1.5m;
                    Priv.Get<NumericUpDown>(form, "volumeKeep").Value = 10;
                    Priv.Get<CheckBox>(form, "isVolumeKeep").Checked = keep;
                    Priv.Get<CheckBox>(form, "volumeKeep_BeforeFadeoutEnable").Checked = keepBeforeFadeout;
                    Priv.Set(form, "IsPlaySE", se);
                    Priv.Set(form, "IsVolumeKeepAfter", keepAfter);
                    Priv.Set(form, "DefaultVolume", (decimal)defaultVolume);
                    var volumeNow = Priv.Get<NumericUpDownTimer>(form, "volumeNow");
                    volumeNow.Value = volume;
                    Priv.Call(form, "StartFadeout");
                    // The fade timer started by StartFadeout is stopped before the form is
                    // disposed. Only the computed Duration is needed.
                    volumeNow.TimerEnabled = false;
                    return volumeNow.Duration;
                }
            });
            Assert.Equal(expectedMs, duration);
        }

        /// <summary>
        /// 音量を下げるとキープ音量は音量-5 まで下がる (0 より下にはしない)
        /// </summary>
        [Theory]
        [InlineData(60, 5)]
        [InlineData(8, 3)]
        [InlineData(3, 0)]
        public void VolumeDown_HoldsKeepUnderVolume(int volume, int expectedKeep)
        {
            var keep = UiThread.Run(() =>
            {
                using (var form = new Form1())
                {
                    Priv.Get<NumericUpDown>(form, "volumeKeep").Value = 5;
                    Priv.Get<NumericUpDown>(form, "volumeNow").Value = volume;
                    Priv.Call(form, "VolumeNow_ValueChanged", null, EventArgs.Empty);
                    return Priv.Get<NumericUpDown>(form, "volumeKeep").Value;
                }
            });
            Assert.Equal(expectedKeep, keep);
        }

        /// <summary>
        /// テンポ変換: 目標 / 曲 x 100 % (小数 5 桁)、再生速度の範囲 50-200 に収める
        /// </summary>
        [Theory]
        [InlineData(30, 90, 200)]
        [InlineData(100, 40, 50)]
        public void TempoConversion_SetsSpeed(int original, int target, double expected)
        {
            var speed = UiThread.Run(() =>
            {
                using (var form = new Form1())
                {
                    var speedControl = Priv.Get<NumericUpDown>(form, "speedControl");
                    // Form4 gets the speed control in its constructor, and the convert button
                    // writes the result into it.
                    var tempo = new Form4(speedControl);
                    Priv.Get<NumericUpDown>(tempo, "originalTempo").Value = original;
                    Priv.Get<NumericUpDown>(tempo, "targetTempo").Value = target;
                    Priv.Call(tempo, "ConvertBtn_Click", null, EventArgs.Empty);
                    return speedControl.Value;
                }
            });
            Assert.Equal((decimal)expected, speed);
        }
    }
}
