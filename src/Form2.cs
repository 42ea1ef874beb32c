/*
 * Form that shows a contest's timetables and heats read from a chosen folder and passes the chosen
 * heat to the music player through events. ReadContest loads the data and fills timetableList, and
 * TimetableList_SelectedIndexChanged refills heatList for the selected timetable. When a heat is
 * selected, ControlMusicPlayer waits PlayerControlInterval seconds and then raises
 * UpdateMusicPlayerControl and SetFocusPlayBtn. The ControlNo counter makes sure only the latest
 * selection reaches the player. Closing by the user hides the form instead of disposing it, so the
 * loaded data stays for the next time it is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenvaRel
{
    /// <summary>
    /// 競技会システム(P&amp;SCMP)とのリンク画面
    /// </summary>
    public partial class Form2 : Form
    {
        /// <summary>
        /// 音楽プレイヤーの制御
        /// </summary>
        public event EventHandler<UpdateMusicPlayerControlEventArgs> UpdateMusicPlayerControl;

        /// <summary>
        /// [再生]ボタンへのフォーカス
        /// </summary>
        public event EventHandler SetFocusPlayBtn;

        /// <summary>
        /// 最後に表示していたか
        /// </summary>
        public bool LastVisible { get; set; }

        /// <summary>
        /// ヒート選択から音楽プレイヤーへ反映するまでの時間(秒)
        /// </summary>
        public decimal PlayerControlInterval { get; set; }

        /// <summary>
        /// 競技会情報
        /// </summary>
        private ContestSetting contestSetting { get; } = new ContestSetting();

        /// <summary>
        /// 音楽プレイヤー制御の番号 (待っている間に次のヒートが選ばれたら前の制御はしない)
        /// </summary>
        private int ControlNo { get; set; }

        public Form2()
        {
            InitializeComponent();

            folderPlaylistIdx.SelectedIndex = 0;
            // The class list starts on its last item, while the other two combo boxes start on
            // their first.
            clsIdx.SelectedIndex = clsIdx.Items.Count - 1;
            pasoType.SelectedIndex = 0;
            contestSetting.SpecialTimetableEdit = SpecialTimetableEdit;
        }

        private void ContestDirSelBtn_Click(object sender, EventArgs e)
        {
            // The dialog opens at the folder already typed, and the data is reread only when the
            // user confirms with OK.
            folderBrowserDialog1.SelectedPath = contestDir.Text;
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                contestDir.Text = folderBrowserDialog1.SelectedPath;
                ReadContest();
            }
        }

        /// <summary>
        /// 競技会データを読み込み、一覧を作り直す
        /// </summary>
        private void ReadContest()
        {
            try
            {
                contestSetting.Read(contestDir.Text);

                var heatFiles = new HashSet<string>();
                // A HashSet collects the heat file names, so a file listed for several timetables
                // is read only once.
                contestSetting.ReadReservedHeat(heatFiles);
                foreach (var heatFile in heatFiles)
                {
                    contestSetting.ReadHeatData(heatFile);
                }
            }
            catch (Exception ex)
            {
                // The timetable list below is rebuilt even after a failure, from whatever
                // Timetables holds at that point.
                MessageBox.Show("競技会データを読み込めません。\r\n" + ex.Message, "競技会システムとリンク", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            timetableList.Items.Clear();
            // Line breaks in the number and name are flattened so each timetable fits on one list
            // row. Row i matches Timetables[i], which GetTimetable relies on.
            contestSetting.Timetables.ForEach(x => timetableList.Items.Add(x.ProcessNo.Replace("\r\n", "/") + "  " + x.ProcessName.Replace("\r\n", " / ")));
        }

        private void TimetableList_SelectedIndexChanged(object sender, EventArgs e)
        {
            heatList.Items.Clear();
            // With no timetable selected, SelectedIndex is -1, GetTimetable gives null and the
            // heat list stays empty.
            GetTimetable()?.ContestHeats.ForEach(x => heatList.Items.Add(x.DispHeatName));
        }

        private void HeatList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, and that must not send anything
            // to the player.
            if (heatList.SelectedIndex >= 0)
            {
                ControlMusicPlayer();
            }
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled. Application exit or shutdown still closes the
            // form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
                LastVisible = false;
            }
        }

        /// <summary>
        /// 選択中のプログラム
        /// </summary>
        private ContestSetting.ContestTimetable GetTimetable()
        {
            // ElementAtOrDefault gives null for -1 or any index past the end, so callers must
            // handle null.
            return contestSetting.Timetables.ElementAtOrDefault(timetableList.SelectedIndex);
        }

        /// <summary>
        /// 選択中のプログラムのヒート
        /// </summary>
        private ContestSetting.ContestHeatInfo GetHeat(int idx)
        {
            // An index one past the last heat gives null, which ControlMusicPlayer uses to detect
            // that there is no next heat.
            return GetTimetable()?.ContestHeats.ElementAtOrDefault(idx);
        }

        /// <summary>
        /// 選んだヒートを、待ち時間の後に音楽プレイヤーへ反映する
        /// </summary>
        private async void ControlMusicPlayer()
        {
            var heat = GetHeat(heatList.SelectedIndex);
            var nextHeat = GetHeat(heatList.SelectedIndex + 1);
            // The heats are captured and the request numbered before the wait, so a later
            // selection can be told apart from this one.
            int controlNo = ++ControlNo;

            // Seconds are turned into milliseconds. For example, 1.5 gives 1500.
            await Task.Delay(Convert.ToInt32(PlayerControlInterval * 1000));
            // Example: with a 1-second interval, heat A is chosen at 0 s (number 1) and heat B at
            // 0.5 s (number 2). A wakes at 1 s, sees 2 instead of 1 and returns, so only B is
            // applied.
            if (controlNo != ControlNo)
            {
                return;
            }

            // A "P" heat becomes "P2" or "P3" depending on the first or other pasoType choice. The
            // folder index is sent one-based. Volume keeping is asked for only when the next heat
            // in the same timetable has the same unmapped Type.
            UpdateMusicPlayerControl?.Invoke(this, new UpdateMusicPlayerControlEventArgs()
            {
                Type = (heat.Type == "P") ? ((pasoType.SelectedIndex == 0) ? "P2" : "P3") : heat.Type,
                FolderPlaylistIdx = folderPlaylistIdx.SelectedIndex + 1,
                ClsIdx = clsIdx.SelectedIndex,
                ReflectPlayLength = reflectPlayLength.Checked,
                MusicLength = musicLength.Value,
                ReflectVolumeKeep = reflectVolumeKeep.Checked,
                DoVolumeKeep = (nextHeat != null) && (nextHeat.Type == heat.Type),
            });
            // Focus moves to the Play button only after the player has been updated.
            SetFocusPlayBtn?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 次のヒートへ進める (プログラムの最後なら、ヒートのある次のプログラムの最初へ)
        /// </summary>
        public void UpdateControlHeatListNext()
        {
            if (heatList.SelectedIndex + 1 < heatList.Items.Count)
            {
                // Changing SelectedIndex raises the list's SelectedIndexChanged event, as a user
                // selection would.
                heatList.SelectedIndex++;
                return;
            }

            // Later timetables without heats are skipped. The timetable is selected before the
            // heat so that heatList holds the new heats when index 0 is set. After the last heat
            // of the last timetable, nothing changes.
            for (int i = timetableList.SelectedIndex + 1; i < contestSetting.Timetables.Count; i++)
            {
                if (contestSetting.Timetables[i].ContestHeats.Count > 0)
                {
                    timetableList.SelectedIndex = i;
                    heatList.SelectedIndex = 0;
                    return;
                }
            }
        }

        /// <summary>
        /// 選択中のヒートが予定ヒート数を超えているか
        /// </summary>
        public bool GetContestTimetableDiffHeat()
        {
            // With no heat selected, this gives false.
            return GetHeat(heatList.SelectedIndex)?.Diff ?? false;
        }
    }
}
