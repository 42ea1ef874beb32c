using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

namespace ZenvaRel.Tests
{
    public class WaveformTests
    {
        /// <summary>
        /// Shorthand for Priv.Get on the main form.
        /// </summary>
        private static T Get<T>(Form1 form, string name) { return Priv.Get<T>(form, name); }

        [Fact]
        public void WaveRender_WaveformWhilePlaying_RedrawnOnResize_PlainBarForUnreadable()
        {
            var music = App.NewDir("wave");
            App.Wav(Path.Combine(music, "d", "1 loud.wav"), 3, true);
            // 再生はできるが波形は描けないファイル (A-law の WAV)
            using (var writer = new WaveFileWriter(Path.Combine(music, "d", "2 other.wav"), WaveFormat.CreateALawFormat(8000, 1)))
            {
                // A-law is one byte per sample, so 16000 bytes at 8000 Hz mono is 2 s of audio.
                writer.Write(new byte[16000], 0, 16000);
            }
            var form = App.Start("[Directory]\nmusic=" + music + "/\n[Load]\nmode=1\n[System]\nWaveRender=True\n");
            try
            {
                UiThread.Run(() =>
                {
                    // 停止中に大きさを変えても、再生時の波形は表示の幅で描く
                    form.Width -= 120;
                    // ResizeEnd is raised only when a user finishes resizing, so setting Width
                    // needs the handler called by hand.
                    Priv.Call(form, "Form1_ResizeEnd", form, System.EventArgs.Empty);
                    Get<ListBox>(form, "musicList_parent").SelectedIndex = 0;
                    Get<ListBox>(form, "musicList_child").SelectedIndex = 0;
                    Get<Button>(form, "playBtn").PerformClick();
                });
                UiThread.WaitUntil(() => Get<PictureBox>(form, "play_progressBox_All").Visible && Get<PictureBox>(form, "play_progressBox_Now").BackgroundImage != null, 5000, "waveform");
                UiThread.Run(() =>
                {
                    var all = Get<PictureBox>(form, "play_progressBox_All");
                    var image = (Bitmap)all.BackgroundImage;
                    Assert.False(Get<ProgressBar>(form, "play_progressBar").Visible);
                    Assert.Equal(all.Width, image.Width);
                    // 前半は大きな音、後半は無音
                    Assert.NotEqual(0, image.GetPixel(image.Width / 4, image.Height / 4).A);
                    Assert.Equal(0, image.GetPixel(image.Width * 3 / 4, image.Height / 4).A);
                });

                // 再生済みの色は再生位置まで
                UiThread.WaitUntil(() => Get<PictureBox>(form, "play_progressBox_Now").Width < Get<PictureBox>(form, "play_progressBox_All").Width / 2, 3000, "played part from the start");
                UiThread.WaitUntil(() => Get<PictureBox>(form, "play_progressBox_Now").Width > Get<PictureBox>(form, "play_progressBox_All").Width / 2, 3000, "played part grows");

                // ウィンドウの大きさを変えると新しい幅で描き直す
                int before = UiThread.Run(() => Get<PictureBox>(form, "play_progressBox_All").Width);
                int width = UiThread.Run(() =>
                {
                    form.Width += 120;
                    Priv.Call(form, "Form1_ResizeEnd", form, System.EventArgs.Empty);
                    return Get<PictureBox>(form, "play_progressBox_All").Width;
                });
                // The box follows the form width exactly, so a 120 px wider form means a 120 px
                // wider box.
                Assert.Equal(before + 120, width);
                // Redrawing is not immediate and the image may be null meanwhile, hence the
                // null-conditional and the wait.
                UiThread.WaitUntil(() => Get<PictureBox>(form, "play_progressBox_All").BackgroundImage?.Width == width, 3000, "redrawn at new width");

                // 停止で通常のバーに戻る
                UiThread.Run(() =>
                {
                    Get<Button>(form, "stopBtn").PerformClick();
                    Assert.True(Get<ProgressBar>(form, "play_progressBar").Visible);
                    Assert.False(Get<PictureBox>(form, "play_progressBox_All").Visible);

                    Get<ListBox>(form, "musicList_child").SelectedIndex = 1;
                    Get<Button>(form, "playBtn").PerformClick();
                });
                UiThread.WaitUntil(() => Priv.Get<bool>(form, "IsPlaying"), 3000, "playing the A-law WAV");
                // The 500 ms gives the failed waveform read time to take effect before checking
                // that playback goes on with the plain bar.
                System.Threading.Thread.Sleep(500);
                UiThread.Run(() =>
                {
                    Assert.True(Priv.Get<bool>(form, "IsPlaying"));
                    Assert.True(Get<ProgressBar>(form, "play_progressBar").Visible);
                    Assert.False(Get<PictureBox>(form, "play_progressBox_All").Visible);
                });
            }
            finally
            {
                App.Close(form);
            }
        }
    }
}
