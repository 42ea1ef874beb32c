/*
 * Checks that settings saved from the settings tab come back after a restart, and that resetting
 * them gives the defaults even after the form closes. The test changes controls through Priv on
 * the UI thread and clicks the save button. It then starts a new form with the text of the written
 * settings file and reads the values back. Last, it clicks the delete button, closes the form, and
 * starts again to check the defaults. Each form is closed before the next App.Start, and the last
 * one is closed in finally so a failed assertion does not leave it open.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZenvaRel.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The save and delete buttons are on tabPage4, so that tab is selected first.
        /// Button.PerformClick raises Click only when the button can be selected, and a button on a
        /// hidden tab cannot be.
        /// </summary>
        private static void Click(Form1 form, string button)
        {
            UiThread.Run(() =>
            {
                Priv.Get<TabControl>(form, "tabControl1").SelectedTab = Priv.Get<TabPage>(form, "tabPage4");
                Priv.Get<Button>(form, button).PerformClick();
            });
        }

        [Fact]
        public void Save_ComesBackAtRestart_Reset_GivesDefaultsAfterClosing()
        {
            var music = App.NewDir("music");
            // The starting settings text points the music folder at a fresh directory, with a
            // trailing slash, and sets load mode 1.
            var form = App.Start("[Directory]\nmusic=" + music + "/\n[Load]\nmode=1\n");
            UiThread.Run(() =>
            {
                Priv.Get<NumericUpDown>(form, "volumeNow").Value = 45;
                Priv.Get<CheckBox>(form, "isVolumeKeep").Checked = true;
                Priv.Get<ComboBox>(form, "playType").SelectedIndex = 1;
                Priv.Get<ComboBox>(form, "titleDisplayType").SelectedIndex = 1;
                Priv.Get<NumericUpDown>(form, "volumeKeep_FadeoutAfter").Value = 2.5m;
                Priv.Get<TextBox>(form, "UdpServerMsg__MusicPlay").Text = "go";
            });
            Click(form, "settingFile_save");
            // The file is read before the form closes, so this proves the save button writes at
            // once and does not wait for the close-time write.
            Assert.Contains("go", File.ReadAllText(App.SettingPath)); // 保存はすぐに書く
            App.Close(form);

            // The second start uses the saved file's text as its startup settings, so each value
            // below must survive the round trip.
            form = App.Start(File.ReadAllText(App.SettingPath));
            UiThread.Run(() =>
            {
                Assert.Equal(45, Priv.Get<NumericUpDown>(form, "volumeNow").Value);
                Assert.True(Priv.Get<CheckBox>(form, "isVolumeKeep").Checked);
                Assert.Equal(1, Priv.Get<ComboBox>(form, "playType").SelectedIndex);
                Assert.Equal(1, Priv.Get<ComboBox>(form, "titleDisplayType").SelectedIndex);
                Assert.Equal(2.5m, Priv.Get<NumericUpDown>(form, "volumeKeep_FadeoutAfter").Value);
                Assert.Equal("go", Priv.Get<TextBox>(form, "UdpServerMsg__MusicPlay").Text);
                // The music folder path comes back with the trailing slash it was given.
                Assert.Equal(music + "/", Priv.Get<TextBox>(form, "musicBaseDir").Text);
                Directory.CreateDirectory((string)Priv.Call(form, "GetMusicPath")); // 既定の音楽フォルダ (なければフォルダ選択になる)
            });
            Click(form, "settingFile_delete");
            App.Close(form); // 終了時の書き込みで初期化が消えないこと
            // After the reset and the close, the file holds nothing but whitespace.
            Assert.Equal("", File.ReadAllText(App.SettingPath).Trim());

            form = App.Start(File.ReadAllText(App.SettingPath));
            try
            {
                UiThread.Run(() =>
                {
                    // The expected defaults are volume 60, keep off, and a fade-after of 1.5 s.
                    Assert.Equal(60, Priv.Get<NumericUpDown>(form, "volumeNow").Value);
                    Assert.False(Priv.Get<CheckBox>(form, "isVolumeKeep").Checked);
                    Assert.Equal((int)PlayTypes.All_NextStop_ToHead, Priv.Get<ComboBox>(form, "playType").SelectedIndex);
                    Assert.Equal((int)TitleDisplayType.Default, Priv.Get<ComboBox>(form, "titleDisplayType").SelectedIndex);
                    Assert.Equal(1.5m, Priv.Get<NumericUpDown>(form, "volumeKeep_FadeoutAfter").Value);
                    Assert.Equal("[DCSMPCM] Music Play.", Priv.Get<TextBox>(form, "UdpServerMsg__MusicPlay").Text);
                });
            }
            finally
            {
                App.Close(form);
            }
        }
    }
}
