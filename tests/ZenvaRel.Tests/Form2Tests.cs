/*
 * Drives the contest timetable window (Form2) from the main window and checks that picking a heat,
 * and stepping to the next one, sets the main window's contest choices. A contest folder is built
 * with ContestSettingTests.MakeContest: program 001 has two waltz and two tango heats where one of
 * each was planned, and program 002 has one samba and one paso heat. The test opens Form2 through
 * the main window's button, reads the folder, makes its choices and then selects heats or calls
 * CallForm2_UpdateControlHeatListNext. Each change reaches the main window asynchronously, so
 * every step waits for a checked control before asserting. Closing Form2 only hides it, so the
 * finally block disposes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenvaRel.Tests
{
    public class Form2Tests
    {
        [Fact]
        public void HeatChoiceAndNext_SetMainWindowContestChoice()
        {
            // 001 Ａ級 1次予選(予定1ヒート, 実際2ヒート: W T), 002 Ｂ級 決勝(S P)
            var dir = ContestSettingTests.MakeContest("001,1,1,1,8,0\r\n002,2,7,1,6,0\r\n",
                "H_01_1.Dat=   1   2   3   4|   5   6   7   8;H_02_7.Dat=   1   2   3   4   5   6");
            var form = App.Start("[Directory]\nmusic=" + App.NewDir("music") + "/\n[Load]\nmode=1\n");
            Form2 f2 = null;
            // Some controls named here are radio buttons and others are check boxes; the control
            // is looked up once as Control and read as either type.
            Func<string, bool> mainChecked = name => (Priv.Get<Control>(form, name) as RadioButton)?.Checked ?? Priv.Get<CheckBox>(form, name).Checked;
            try
            {
                UiThread.Run(() =>
                {
                    Priv.Get<RadioButton>(form, "musicLoadMode_contest").PerformClick();
                    // Form2 is created by this handler and kept in the main form's "form2" field,
                    // which is why it is read back from there.
                    Priv.Call(form, "ExecPSCMP_Click", null, EventArgs.Empty);
                    f2 = Priv.Get<Form2>(form, "form2");
                    Priv.Get<TextBox>(f2, "contestDir").Text = dir;
                    Priv.Call(f2, "ReadContest");
                    Assert.Equal(new[] { "001  Ａ級 １次予選", "002  Ｂ級 決勝" }, Priv.Get<ListBox>(f2, "timetableList").Items.Cast<string>());
                    Priv.Get<ListBox>(f2, "timetableList").SelectedIndex = 0;
                    // Index 1 in each combo becomes list 2, classes C/D and, for the paso heat,
                    // the P3 dance on the main window, as the later asserts check.
                    Priv.Get<ComboBox>(f2, "folderPlaylistIdx").SelectedIndex = 1;
                    Priv.Get<ComboBox>(f2, "clsIdx").SelectedIndex = 1;
                    Priv.Get<ComboBox>(f2, "pasoType").SelectedIndex = 1;
                    Priv.Get<CheckBox>(f2, "reflectPlayLength").Checked = true;
                    Priv.Get<NumericUpDown>(f2, "musicLength").Value = 30;
                    Priv.Get<CheckBox>(f2, "reflectVolumeKeep").Checked = true;
                    // Selecting a heat sends its dance and the options above to the main window.
                    Priv.Get<ListBox>(f2, "heatList").SelectedIndex = 0;
                });
                // W 1H: 次も同じプログラムの W なので音量維持
                UiThread.WaitUntil(() => mainChecked("Compe_Radio_Type__W"), 5000, "waltz");
                // The next heat after W 1H is W 2H in the same program, so the volume is kept; W
                // 1H was planned, so Diff is false.
                UiThread.Run(() =>
                {
                    Assert.True(mainChecked("Compe_PlayListRdo_2") && mainChecked("Compe_Radio_Level__CD") && mainChecked("isVolumeKeep") && mainChecked("playLength_custom"));
                    Assert.Equal(30, Priv.Get<NumericUpDown>(form, "playLength").Value);
                    Assert.False(f2.GetContestTimetableDiffHeat());
                    // Steps to W 2H. Its next heat is tango, so the volume-keep box is cleared,
                    // and this heat is beyond the plan, so Diff is true.
                    Priv.Call(form, "CallForm2_UpdateControlHeatListNext");
                });
                // W 2H: 予定を超えたヒート, 次は T なので音量維持を外す
                UiThread.WaitUntil(() => !mainChecked("isVolumeKeep"), 5000, "volume keep off");
                UiThread.Run(() =>
                {
                    Assert.True(f2.GetContestTimetableDiffHeat());
                    // Index 3 is T 2H, the last heat of program 001 (W 1H, W 2H, T 1H, T 2H).
                    Priv.Get<ListBox>(f2, "heatList").SelectedIndex = 3;
                });
                // From the last heat of a program, Next moves to the first heat of the next
                // program, so the timetable selection also moves to 002.
                UiThread.WaitUntil(() => mainChecked("Compe_Radio_Type__T"), 5000, "tango");
                // T 2H の次は 002 の S 1H, その次の P 1H は第３ハイライト
                UiThread.Run(() => Priv.Call(form, "CallForm2_UpdateControlHeatListNext"));
                UiThread.WaitUntil(() => mainChecked("Compe_Radio_Type__S"), 5000, "samba");
                UiThread.Run(() =>
                {
                    Assert.Equal(1, Priv.Get<ListBox>(f2, "timetableList").SelectedIndex);
                    Assert.False(f2.GetContestTimetableDiffHeat());
                    Priv.Call(form, "CallForm2_UpdateControlHeatListNext");
                });
                // Both the paso radio and its P3 variant must be checked, because of the pasoType
                // choice made above.
                UiThread.WaitUntil(() => mainChecked("Compe_Radio_Type__P") && mainChecked("Compe_Radio_Type__P3"), 5000, "paso");
                // 閉じると隠れる
                UiThread.Run(() =>
                {
                    // After Close the form is neither disposed nor visible, and LastVisible is
                    // false.
                    f2.Close();
                    Assert.False(f2.IsDisposed || f2.Visible || f2.LastVisible);
                });
            }
            finally
            {
                // Disposed here because Close left it alive.
                UiThread.Run(() => f2?.Dispose());
                App.Close(form);
            }
        }
    }
}
