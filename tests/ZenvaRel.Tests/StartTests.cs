/*
 * Starts the app in trial mode and checks that the given settings are applied, with trial limits
 * taking over where they clash. A music folder with three empty subfolders checks the sort order
 * of the folder list. The dialog messages that UiThread answers during startup are checked for the
 * trial notice.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenvaRel.Tests
{
    public class StartTests
    {
        [Fact]
        public void LicenceRefused_StartsInTrialMode_WithGivenSettings()
        {
            var music = App.NewDir("music");
            Directory.CreateDirectory(Path.Combine(music, "02 Tango"));
            Directory.CreateDirectory(Path.Combine(music, "10 Quick"));
            Directory.CreateDirectory(Path.Combine(music, "1 Waltz"));
            // Messages is shared by all tests, so it is cleared here. The Contains check at the
            // end then only sees dialogs from this start.
            UiThread.Messages.Clear();
            // The settings ask for volume 42, play-length style 0, and a length of 90 s. The style
            // and length are the values the trial limits are expected to override.
            var form = App.Start("[Directory]\nmusic=" + music + "/\n[Load]\nmode=1\n[Volume]\nvolume=42\n[PlayLength]\nstyle=0\nlength=90\n");
            try
            {
                UiThread.Run(() =>
                {
                    Assert.True(Priv.Get<bool>(form, "IsTrialMode"));
                    Assert.Equal("起動制限：おためし版", Priv.Get<Label>(form, "licenceInfo").Text);
                    // In trial mode the ExecPSCMP button is disabled.
                    Assert.False(Priv.Get<Button>(form, "ExecPSCMP").Enabled);
                    Assert.StartsWith("ZenvaRel [IxtaLin]  v", form.Text);
                    Assert.Equal(42, Priv.Get<NumericUpDown>(form, "volumeNow").Value);
                    Assert.True(Priv.Get<RadioButton>(form, "musicLoadMode_files").Checked);
                    // おためし版: 「すべて」(style=0) と 90 秒はカスタム 40 秒に抑えられる
                    Assert.True(Priv.Get<RadioButton>(form, "playLength_custom").Checked);
                    Assert.Equal(40, Priv.Get<NumericUpDown>(form, "playLength").Value);
                    // The folders sort by their leading number, giving 1, 02, 10. Ordinal string
                    // order would give "02 Tango", "1 Waltz", "10 Quick", because a space sorts
                    // before "0".
                    Assert.Equal(new[] { "1 Waltz", "02 Tango", "10 Quick" }, Priv.Get<ListBox>(form, "musicList_parent").Items.Cast<string>());
                });
                Assert.Contains(UiThread.Messages, m => m.Contains("おためし版で起動します"));
            }
            finally
            {
                App.Close(form);
            }
        }
    }
}
