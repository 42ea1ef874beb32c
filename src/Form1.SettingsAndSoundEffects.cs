/*
 * Handles the form's settings and the quick sound-effect buttons. ReadIniFile copies stored values
 * into the form's controls, and WriteIniFile writes them back in the same sections and keys. The
 * DoSaveIni flag decides whether writing happens, so a reset file is not overwritten. Ten digit
 * buttons, 0 to 9, each belong to a group: a file path box, a volume box and a loop checkbox.
 * GetSeObject finds the group from the button's Tag. Key presses on the play button, mouse clicks
 * and file dialogs all end in SE_Play or SetNumBtnFilePath through that lookup. Contest helpers
 * report which of the radio buttons for program, level and playlist is checked.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using NAudio.Wave;
using NAudio.WaveFormRenderer;


namespace ZenvaRel {
    public partial class Form1: Form {
        /// <summary>
        /// コンテストモード かつ 「ランダム再生」以外 のとき「ランダムオプションが無効値[ランダム再生]で運用されています。再生モードがランダムではない場合、事故の元となります。」のメッセージを表示する
        /// </summary>
        private void Visible_Alert_PlayModeNoRandom() {
            // The warning shows only when both hold: contest loading is on, and the play type is
            // anything other than Random_NextStop. Call this again whenever either control
            // changes, or the warning will show a stale state.
            Alert_PlayModeNoRandom.Visible = musicLoadMode_contest.Checked && playType.SelectedIndex != (int)PlayTypes.Random_NextStop;
        }

        /// <summary>
        /// バージョン確認
        /// </summary>
        private async void CheckUpdate_Click(object sender, EventArgs e) {
            // The handler is async void, so an exception from CheckVersion is not returned to any
            // caller. The true argument is passed unchanged to ChkVersion.
            await new ChkVersion().CheckVersion(true);
        }


        /// <summary>
        /// システム時刻
        /// </summary>
        private void Timer_systemTime_Tick(object sender, EventArgs e) {
            // The format escapes the colons and the dot, so they print as written whatever the
            // culture. The result shows hours, minutes, seconds and one digit of tenths of a
            // second.
            systemTime.Text = DateTime.Now.ToString(@"HH\:mm\:ss\.f");
        }

        #region 再生速度
        /// <summary>
        /// 音楽再生系_[再生速度]ボタン
        /// </summary>
        private void ShowChangeTempo_Click(object sender, EventArgs e) {
            // The shared speedControl is handed to the new window, so changes made there go
            // through SpeedControl_ValueChanged like changes made here.
            new Form4(speedControl).Show();
        }

        /// <summary>
        /// 音楽再生系_[再生速度]ボタン初期化ボタン
        /// </summary>
        private void SpeedControl_x1_Click(object sender, EventArgs e) {
            // Setting 100 raises ValueChanged, which sets the player rate to 1.0. That happens
            // only while EnableSpeedControl is checked.
            speedControl.Value = 100;
        }

        /// <summary>
        /// 音楽再生系_再生速度
        /// </summary>
        private void SpeedControl_ValueChanged(object sender, EventArgs e) {
            // While speed control is disabled, new values stay in the control and do not reach the
            // player. The player keeps whatever rate it last had.
            if(!EnableSpeedControl.Checked) return;
            // The control holds a percentage. The decimal division turns it into the player's
            // rate, so 150 becomes 1.5 and 75 becomes 0.75.
            player.settings.rate = Convert.ToDouble(speedControl.Value / 100m);
        }
        #endregion 再生速度


        #region 遅延再生
        /// <summary>
        /// 遅延再生(ON/OFF/NUD)
        /// </summary>
        private void SetNextPlayEnable(bool enable = false, NumericUpDown timerUpDown = null) {
            // Duration is the box value times 1000, so 30 becomes 30000. A value of 0 becomes 50
            // instead of 0. With no timerUpDown, the duration is left unchanged and only the
            // enabled state is set.
            if(timerUpDown != null) ProgressBarDelayPlay.Duration = timerUpDown.Value == 0 ? 50 : timerUpDown.Value * 1000;
            ProgressBarDelayPlay.TimerEnabled = enable;
        }
        #endregion 遅延再生


        /// <summary>
        /// [再生]ボタンのキーダウンイベント。
        /// [↑][↓][SPACE][ESC][numBtn]キー
        /// </summary>
        private void PlayBtn_KeyDown(object sender, KeyEventArgs e) {
            // Return is ignored here, so pressing Enter does not trigger navigation or SE
            // handling.
            if(e.KeyCode == Keys.Return) return;
            // Space does something only together with Shift, which runs the chaser. A plain Space
            // returns without any action in this handler.
            if(e.KeyCode == Keys.Space) {
                if((e.Modifiers & Keys.Shift) == Keys.Shift) ChaserBtnClick();
                return;
            }
            // Shift+Escape stops with a fade through StopBtn_fade_Click(false). A plain Escape
            // stops at once through StopBtn_Click.
            if(e.KeyCode == Keys.Escape) {
                if((e.Modifiers & Keys.Shift) == Keys.Shift) {
                    StopBtn_fade_Click(false);
                    return;
                }
                StopBtn_Click();
                return;
            }
            // Every other key goes to both helpers in turn. Each helper ignores the keys it does
            // not handle, so arrow keys only navigate and digit keys only play an SE.
            PlayBtn_KeyDown__UpDn(e);
            PlayBtn_KeyDown__seBtn(e);
        }

        /// <summary>
        /// [再生]ボタンのキーダウン上下カーソルキー部分。
        /// [↑][↓]キー
        /// </summary>
        private void PlayBtn_KeyDown__UpDn(KeyEventArgs e) {
            // When the parent list is empty, this returns before the child list is checked. Arrow
            // navigation of the child list therefore also needs a non-empty parent list.
            if(musicList_parent.Items.Count == 0) return;

            // Shift+Up and Shift+Down move through the parent list and return. Shift with any
            // other key falls through to the child handling below, which reacts only to Up and
            // Down.
            if((e.Modifiers & Keys.Shift) == Keys.Shift) {
                if(e.KeyCode == Keys.Up) {
                    // Selection wraps around. With 5 items, Up from index 0 goes to 4. Up when
                    // nothing is selected (index -1) also goes to the last item.
                    if(musicList_parent.SelectedIndex <= 0) {
                        musicList_parent.SelectedIndex = musicList_parent.Items.Count - 1;
                    } else {
                        musicList_parent.SelectedIndex--;
                    }
                    return;
                } else if(e.KeyCode == Keys.Down) {
                    // With 5 items, Down from index 4 gives 5 >= 5, so it wraps to 0. From -1 it
                    // steps to 0.
                    if(musicList_parent.SelectedIndex + 1 >= musicList_parent.Items.Count) {
                        musicList_parent.SelectedIndex = 0;
                    } else {
                        musicList_parent.SelectedIndex++;
                    }
                    return;
                }
            }

            if(musicList_child.Items.Count == 0) return;

            if(e.KeyCode == Keys.Up) {
                // For the child list, Up from the first item, or with no selection, wraps to the
                // last item. The return skips the decrement, so the index is not lowered a second
                // time.
                if(musicList_child.SelectedIndex <= 0) {
                    musicList_child.SelectedIndex = musicList_child.Items.Count - 1;
                    return;
                }
                musicList_child.SelectedIndex--;
            }
            if(e.KeyCode == Keys.Down) {
                // Down past the last child item wraps to 0. The return keeps the increment below
                // from moving it to 1.
                if(musicList_child.SelectedIndex + 1 >= musicList_child.Items.Count) {
                    musicList_child.SelectedIndex = 0;
                    return;
                }
                musicList_child.SelectedIndex++;
            }
        }

        /// <summary>
        /// [再生]ボタンのキーダウンSEボタン部分。
        /// [0]～[9]キー
        /// </summary>
        private void PlayBtn_KeyDown__seBtn(KeyEventArgs e) {
            Button seBtn = null;
            // Digit-row keys and numpad keys map to the same button. Any other key returns at
            // once, so it never reaches the enabled check.
            switch(e.KeyCode) {
                case Keys.D0:
                case Keys.NumPad0:
                    seBtn = numBtn_0;
                    break;
                case Keys.D1:
                case Keys.NumPad1:
                    seBtn = numBtn_1;
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                    seBtn = numBtn_2;
                    break;
                case Keys.D3:
                case Keys.NumPad3:
                    seBtn = numBtn_3;
                    break;
                case Keys.D4:
                case Keys.NumPad4:
                    seBtn = numBtn_4;
                    break;
                case Keys.D5:
                case Keys.NumPad5:
                    seBtn = numBtn_5;
                    break;
                case Keys.D6:
                case Keys.NumPad6:
                    seBtn = numBtn_6;
                    break;
                case Keys.D7:
                case Keys.NumPad7:
                    seBtn = numBtn_7;
                    break;
                case Keys.D8:
                case Keys.NumPad8:
                    seBtn = numBtn_8;
                    break;
                case Keys.D9:
                case Keys.NumPad9:
                    seBtn = numBtn_9;
                    break;
                default: return;
            }

            // A button is disabled when it has no path or its file did not exist when the path was
            // set (see SetNumBtnFilePath). So the keyboard cannot play an SE that the mouse could
            // not play.
            if(seBtn == null || !seBtn.Enabled) return;
            // The button's Tag, "0" to "9", is passed on as the group key that GetSeObject
            // expects.
            NumBtn_Click__play(seBtn.Tag.ToString());
        }

        /// <summary>
        /// [再生]ボタン左(演奏長)のシングルクリックイベント。設定値へ変更＆focus
        /// </summary>
        private void PlayLengthBtn_Click(object sender, EventArgs e) {
            // The preset length is stored in the clicked button's Tag and converted to an int.
            // Focus then returns to the play button, so its keyboard shortcuts work again.
            playLength.Value = Convert.ToInt32(((Button)sender).Tag);
            playBtn.Focus();
        }

        /// <summary>
        /// 設定ファイル項目取得
        /// </summary>
        private void ReadIniFile() {
            // システム
            playerInfoRefreshInterval.Value = iniParser.Read("System", "refleshInterval", 25);
            // Each Read call passes a section, a key and a default. The type of the default
            // selects the overload, so the 1.5 and 0.2 defaults below are read as decimals.
            volumeIncrement.Value = iniParser.Read("System", "volumeIncrement", 5);
            playLengthIncrement.Value = iniParser.Read("System", "playLengthIncrement", 5);
            DoWaveRender = iniParser.Read("System", "WaveRender", false);
            DispSelectItemCenter_parent.Checked = iniParser.Read("System", "DispSelectItemCenter_parent", true);
            DispSelectItemCenter_child.Checked = iniParser.Read("System", "DispSelectItemCenter_child", true);
            // The encoding combo boxes are restored by index. The stored number must be a valid
            // index for the combo box's item list.
            playlistEncoding_m3u.SelectedIndex = iniParser.ReadInt("System", "playlistEncoding_m3u", 0);
            playlistEncoding_wpl.SelectedIndex = iniParser.ReadInt("System", "playlistEncoding_wpl", 0);
            playlistEncoding_pls.SelectedIndex = iniParser.ReadInt("System", "playlistEncoding_pls", 0);

            playlistLoadType_m3u.SelectedIndex = iniParser.ReadInt("System", "playlistLoadType_m3u", 1);

            // 音楽
            musicBaseDir.Text = iniParser.Read("Directory", "music", GetMusicPath());
            // Only a stored 1 selects file loading. Any other number, including the default 0,
            // selects playlist loading. This matches the 1/0 values WriteIniFile stores.
            int iniLoadMode = iniParser.ReadInt("Load", "mode", 0);
            if(iniLoadMode == 1) {
                musicLoadMode_files.Checked = true;
            } else {
                musicLoadMode_playList.Checked = true;
            }
            titleDisplayType.SelectedIndex = iniParser.ReadInt("Load", "titleDisplayType", (int)TitleDisplayType.Default);


            // 遅延再生
            delayPlayInterval.Value = iniParser.Read("DelayPlay", "interval", 30);


            // 音楽再生系_[再生][設定]
            volumeNow.Value = iniParser.Read("Volume", "volume", 60);
            volumeKeep.Value = iniParser.Read("Volume", "keep", 5);

            // Style 0 selects playing the whole track. Any other number selects a custom length.
            // Without a stored value the default is 1, so custom length is used.
            int iniPlayLength = iniParser.ReadInt("PlayLength", "style", 1);
            if(iniPlayLength == 0) {
                playLength_all.Checked = true;
            } else {
                playLength_custom.Checked = true;
            }
            playLength.Value = iniParser.Read("PlayLength", "length", 75);
            // The progress display's maximum follows the loaded play length, so its scale matches
            // the length restored here.
            playLengthProgressInfo.Maximum = playLength.Value;

            playType.SelectedIndex = iniParser.ReadInt("Loop", "playType", (int)PlayTypes.All_NextStop_ToHead);
            nextMusicInterval.Value = iniParser.Read("Loop", "nextMusicInterval", 20);
            exclusionCount.Value = iniParser.Read("Loop", "exclusion", 15);
            playBtnClickControl_playTime.Value = iniParser.Read("PlayerControll", "playTime", 10);



            // These volume-keep and chaser values are only restored into the controls here. How
            // they are used during playback is handled elsewhere in the form.
            isVolumeKeep.Checked = iniParser.Read("volumeKeep", "enable", false);
            volumeKeep_BeforeFadeoutEnable.Checked = iniParser.Read("volumeKeep", "enableBeforFadeout", false);
            volumeKeep_FadeoutAfter.Value = iniParser.Read("volumeKeep", "fadeoutAfter", 1.5);
            volumeKeep_NextIntervalEnable.Checked = iniParser.Read("volumeKeep", "enableNextInterval", false);
            volumeKeep_NextInterval.Value = iniParser.Read("volumeKeep", "nextInterval", 1);

            chaserStart_FadeoutAfter.Value = iniParser.Read("chaser", "chaserStartFadeoutAfter", 2);
            chaserVolume.Value = iniParser.Read("chaser", "chaserVolume", 50);




            fadeOut_millisecond.Value = iniParser.Read("Fade", "FadeOut", 3000);


            // NumBtn
            SetNumBtnFilePath("0", iniParser.Read("NumBtn", "num0", ""));
            SetNumBtnFilePath("1", iniParser.Read("NumBtn", "num1", ""));
            SetNumBtnFilePath("2", iniParser.Read("NumBtn", "num2", ""));
            SetNumBtnFilePath("3", iniParser.Read("NumBtn", "num3", ""));
            SetNumBtnFilePath("4", iniParser.Read("NumBtn", "num4", ""));
            SetNumBtnFilePath("5", iniParser.Read("NumBtn", "num5", ""));
            SetNumBtnFilePath("6", iniParser.Read("NumBtn", "num6", ""));
            SetNumBtnFilePath("7", iniParser.Read("NumBtn", "num7", ""));
            SetNumBtnFilePath("8", iniParser.Read("NumBtn", "num8", ""));
            SetNumBtnFilePath("9", iniParser.Read("NumBtn", "num9", ""));

            // When a button has no stored volume, it defaults to the main volume. So volumeNow
            // must be read above these lines, or the default would come from the control's
            // designer value.
            numBtnVolume_0.Value = iniParser.Read("NumBtnVolume", "num0", Convert.ToInt32(volumeNow.Value));
            numBtnVolume_1.Value = iniParser.Read("NumBtnVolume", "num1", Convert.ToInt32(volumeNow.Value));
            numBtnVolume_2.Value = iniParser.Read("NumBtnVolume", "num2", Convert.ToInt32(volumeNow.Value));
            numBtnVolume_3.Value = iniParser.Read("NumBtnVolume", "num3", Convert.ToInt32(volumeNow.Value));
            numBtnVolume_4.Value = iniParser.Read("NumBtnVolume", "num4", Convert.ToInt32(volumeNow.Value));
            numBtnVolume_5.Value = iniParser.Read("NumBtnVolume", "num5", Convert.ToInt32(volumeNow.Value));
            numBtnVolume_6.Value = iniParser.Read("NumBtnVolume", "num6", Convert.ToInt32(volumeNow.Value));
            numBtnVolume_7.Value = iniParser.Read("NumBtnVolume", "num7", Convert.ToInt32(volumeNow.Value));
            numBtnVolume_8.Value = iniParser.Read("NumBtnVolume", "num8", Convert.ToInt32(volumeNow.Value));
            numBtnVolume_9.Value = iniParser.Read("NumBtnVolume", "num9", Convert.ToInt32(volumeNow.Value));

            numBtnLoop_0.Checked = iniParser.Read("NumBtnLoop", "num0", false);
            numBtnLoop_1.Checked = iniParser.Read("NumBtnLoop", "num1", false);
            numBtnLoop_2.Checked = iniParser.Read("NumBtnLoop", "num2", false);
            numBtnLoop_3.Checked = iniParser.Read("NumBtnLoop", "num3", false);
            numBtnLoop_4.Checked = iniParser.Read("NumBtnLoop", "num4", false);
            numBtnLoop_5.Checked = iniParser.Read("NumBtnLoop", "num5", false);
            numBtnLoop_6.Checked = iniParser.Read("NumBtnLoop", "num6", false);
            numBtnLoop_7.Checked = iniParser.Read("NumBtnLoop", "num7", false);
            numBtnLoop_8.Checked = iniParser.Read("NumBtnLoop", "num8", false);
            numBtnLoop_9.Checked = iniParser.Read("NumBtnLoop", "num9", false);

            // The SE fadeout interval is read as a decimal; without a stored value it defaults to
            // 1.5.
            enableSeFadeout.Checked = iniParser.Read("seFadeout", "enable", false);
            seFadeout.Value = iniParser.Read("seFadeout", "interval", 1.5);

            // コンテスト
            Compe_PlayList_1.Text = iniParser.Read("Contest", "list1Path", "");
            Compe_PlayList_2.Text = iniParser.Read("Contest", "list2Path", "");
            Compe_PlayList_3.Text = iniParser.Read("Contest", "list3Path", "");

            // Both contest delay intervals default to 0.2 and are read as decimals, like the SE
            // fadeout interval.
            PSCMP_RelationDelayInterval_Send.Value = iniParser.Read("Contest", "PSCMP_RelationDelayInterval_Send", 0.2);
            PSCMP_RelationDelayInterval_Recv.Value = iniParser.Read("Contest", "PSCMP_RelationDelayInterval_Recv", 0.2);


            // UdpMsg
            UdpServerMsg__MusicPlay.Text = iniParser.Read("UdpMsg", "play", "[DCSMPCM] Music Play.");
            UdpServerMsg__MusicStop.Text = iniParser.Read("UdpMsg", "stop", "[DCSMPCM] Music Stop.");
            UdpServerMsg__MusicFadeout.Text = iniParser.Read("UdpMsg", "fade", "[DCSMPCM] Music Fadeout.");

        }

        /// <summary>
        /// 設定ファイル項目保存
        /// </summary>
        private void WriteIniFile() {
            // DoSaveIni is cleared by SettingFile_delete_Click and set again by
            // SettingFile_save_Click. While it is false, nothing is written, so a reset file stays
            // reset until the user saves again.
            if(!DoSaveIni) return;

            // システム
            iniParser.Write("System", "refleshInterval", playerInfoRefreshInterval.Value);
            iniParser.Write("System", "volumeIncrement", volumeIncrement.Value);
            iniParser.Write("System", "playLengthIncrement", playLengthIncrement.Value);
            iniParser.Write("System", "WaveRender", DoWaveRender);
            iniParser.Write("System", "DispSelectItemCenter_parent", DispSelectItemCenter_parent.Checked);
            iniParser.Write("System", "DispSelectItemCenter_child", DispSelectItemCenter_child.Checked);
            iniParser.Write("System", "playlistEncoding_m3u", playlistEncoding_m3u.SelectedIndex);
            iniParser.Write("System", "playlistEncoding_wpl", playlistEncoding_wpl.SelectedIndex);
            iniParser.Write("System", "playlistEncoding_pls", playlistEncoding_pls.SelectedIndex);
            iniParser.Write("System", "playlistLoadType_m3u", playlistLoadType_m3u.SelectedIndex);


            // 音楽		
            iniParser.Write("Directory", "music", musicBaseDir.Text);
            // The load mode starts at 0, and the playlist check comes last. If both radio buttons
            // were somehow checked, 0 (playlist) would be written.
            int iniLoadMode = 0;
            if(musicLoadMode_files.Checked) {
                iniLoadMode = 1;
            }
            if(musicLoadMode_playList.Checked) {
                iniLoadMode = 0;
            }
            iniParser.Write("Load", "mode", iniLoadMode);
            iniParser.Write("Load", "titleDisplayType", titleDisplayType.SelectedIndex);

            // 遅延再生
            iniParser.Write("DelayPlay", "interval", delayPlayInterval.Value);


            // 音楽再生系_[再生][設定]
            iniParser.Write("Volume", "volume", volumeNow.Value);
            iniParser.Write("Volume", "keep", volumeKeep.Value);

            // Writes 1 for custom and 0 otherwise, which is the mapping ReadIniFile reverses.
            int iniPlayLength = 0;
            if(playLength_custom.Checked) {
                iniPlayLength = 1;
            }
            iniParser.Write("PlayLength", "style", iniPlayLength);
            iniParser.Write("PlayLength", "length", playLength.Value);

            iniParser.Write("Loop", "playType", playType.SelectedIndex);
            iniParser.Write("Loop", "nextMusicInterval", nextMusicInterval.Value);
            iniParser.Write("Loop", "exclusion", exclusionCount.Value);

            iniParser.Write("PlayerControll", "playTime", playBtnClickControl_playTime.Value);

            iniParser.Write("volumeKeep", "enable", isVolumeKeep.Checked);
            iniParser.Write("volumeKeep", "enableBeforFadeout", volumeKeep_BeforeFadeoutEnable.Checked);
            iniParser.Write("volumeKeep", "fadeoutAfter", volumeKeep_FadeoutAfter.Value);
            iniParser.Write("volumeKeep", "enableNextInterval", volumeKeep_NextIntervalEnable.Checked);
            iniParser.Write("volumeKeep", "nextInterval", volumeKeep_NextInterval.Value);

            iniParser.Write("chaser", "chaserStartFadeoutAfter", chaserStart_FadeoutAfter.Value);
            iniParser.Write("chaser", "chaserVolume", chaserVolume.Value);



            iniParser.Write("Fade", "FadeOut", fadeOut_millisecond.Value);

            // NumBtn
            iniParser.Write("NumBtn", "num0", numBtnPath_0.Text);
            iniParser.Write("NumBtn", "num1", numBtnPath_1.Text);
            iniParser.Write("NumBtn", "num2", numBtnPath_2.Text);
            iniParser.Write("NumBtn", "num3", numBtnPath_3.Text);
            iniParser.Write("NumBtn", "num4", numBtnPath_4.Text);
            iniParser.Write("NumBtn", "num5", numBtnPath_5.Text);
            iniParser.Write("NumBtn", "num6", numBtnPath_6.Text);
            iniParser.Write("NumBtn", "num7", numBtnPath_7.Text);
            iniParser.Write("NumBtn", "num8", numBtnPath_8.Text);
            iniParser.Write("NumBtn", "num9", numBtnPath_9.Text);

            iniParser.Write("NumBtnVolume", "num0", numBtnVolume_0.Value);
            iniParser.Write("NumBtnVolume", "num1", numBtnVolume_1.Value);
            iniParser.Write("NumBtnVolume", "num2", numBtnVolume_2.Value);
            iniParser.Write("NumBtnVolume", "num3", numBtnVolume_3.Value);
            iniParser.Write("NumBtnVolume", "num4", numBtnVolume_4.Value);
            iniParser.Write("NumBtnVolume", "num5", numBtnVolume_5.Value);
            iniParser.Write("NumBtnVolume", "num6", numBtnVolume_6.Value);
            iniParser.Write("NumBtnVolume", "num7", numBtnVolume_7.Value);
            iniParser.Write("NumBtnVolume", "num8", numBtnVolume_8.Value);
            iniParser.Write("NumBtnVolume", "num9", numBtnVolume_9.Value);

            iniParser.Write("NumBtnLoop", "num0", numBtnLoop_0.Checked);
            iniParser.Write("NumBtnLoop", "num1", numBtnLoop_1.Checked);
            iniParser.Write("NumBtnLoop", "num2", numBtnLoop_2.Checked);
            iniParser.Write("NumBtnLoop", "num3", numBtnLoop_3.Checked);
            iniParser.Write("NumBtnLoop", "num4", numBtnLoop_4.Checked);
            iniParser.Write("NumBtnLoop", "num5", numBtnLoop_5.Checked);
            iniParser.Write("NumBtnLoop", "num6", numBtnLoop_6.Checked);
            iniParser.Write("NumBtnLoop", "num7", numBtnLoop_7.Checked);
            iniParser.Write("NumBtnLoop", "num8", numBtnLoop_8.Checked);
            iniParser.Write("NumBtnLoop", "num9", numBtnLoop_9.Checked);

            iniParser.Write("seFadeout", "enable", enableSeFadeout.Checked);
            iniParser.Write("seFadeout", "interval", seFadeout.Value);

            // コンテスト
            iniParser.Write("Contest", "list1Path", Compe_PlayList_1.Text);
            iniParser.Write("Contest", "list2Path", Compe_PlayList_2.Text);
            iniParser.Write("Contest", "list3Path", Compe_PlayList_3.Text);

            iniParser.Write("Contest", "PSCMP_RelationDelayInterval_Send", PSCMP_RelationDelayInterval_Send.Value);
            iniParser.Write("Contest", "PSCMP_RelationDelayInterval_Recv", PSCMP_RelationDelayInterval_Recv.Value);


            // UdpMsg
            iniParser.Write("UdpMsg", "play", UdpServerMsg__MusicPlay.Text);
            iniParser.Write("UdpMsg", "stop", UdpServerMsg__MusicStop.Text);
            iniParser.Write("UdpMsg", "fade", UdpServerMsg__MusicFadeout.Text);

            // Save is called once, after every Write, so the file is written in a single step
            // rather than once per key.
            iniParser.Save();
        }

        /// <summary>
        /// Musicのパスを取得する
        /// </summary>
        private string GetMusicPath() {
            // The directory of the running executable, with any trailing backslash trimmed,
            // followed by \music\. The trim avoids a doubled separator, so the result always ends
            // in exactly one backslash.
            return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location).TrimEnd('\\') + @"\music\";
        }
        private void SettingFile_save_Click(object sender, EventArgs e) {
            // The flag is set before writing, so saving works even after an earlier reset had
            // turned saving off.
            DoSaveIni = true;
            WriteIniFile();
        }

        /// <summary>
        /// 再生ログ保存先フォルダを開く
        /// </summary>
        private void LogDir_open_Click(object sender, EventArgs e) {
            // A separator is added to the log directory, and Explorer is started with that path as
            // its argument.
            Process.Start("EXPLORER.EXE", log.LogDir + Path.DirectorySeparatorChar);
        }


        /// <summary>
        /// 設定を初期化する
        /// </summary>
        private void SettingFile_delete_Click(object sender, EventArgs e) {
            // Reset followed by Save writes the cleared settings at once. The form's controls keep
            // their current values until the next start.
            iniParser.Reset();
            iniParser.Save();
            DoSaveIni = false; //終了時に書き戻さない
        }

        /// <summary>
        /// 簡易再生系_左クリック
        /// </summary>
        private void NumBtn_Click(object sender, EventArgs e) {
            // The sender's Tag, "0" to "9", picks the SE group. Mouse clicks and digit keys share
            // the same playback path this way.
            NumBtn_Click__play(((Button)sender).Tag.ToString());
        }

        /// <summary>
        /// 簡易再生系_再生
        /// </summary>
        private void NumBtn_Click__play(string btnNo) {
            // Only the path, volume and loop values of the group are used. The button itself is
            // not checked here, because disabled buttons cannot be clicked, and
            // PlayBtn_KeyDown__seBtn checks Enabled first.
            var (target, seFilePathTextBox, volumeNumBox, loopCheckbox) = GetSeObject(btnNo);

            SE_Play(btnNo, seFilePathTextBox.Text, volumeNumBox.Value, loopCheckbox.Checked);
            playBtn.Focus();
        }

        private void SE_Play(string btnNo, string seFilePath, decimal volume, bool loop) {
            // Stops the current music first, with both flags set before MusicStop runs, so that
            // stop is treated as a plain stop. IsPlaySE then marks the SE as what is playing.
            DoNextMusicSelect = false;
            IsAnyStop = true;
            MusicStop(false);
            playBtn.Focus();

            IsPlaySE = true;

            // The waveform for the SE file is drawn on a background task, so playback starts
            // without waiting for the drawing to finish.
            Task.Run(() => RenderingProgressBox(seFilePath));
            player.URL = seFilePath;
            // The SE volume is written into the main volume control, so after an SE the main
            // volume shows that button's setting.
            volumeNow.Value = volume;
            player.controls.play();
            // Loop mode is set right after play starts, from the group's checkbox.
            player.settings.setMode("loop", loop);
            // The title shows the button number and the media name, for example "SE[3] >> "
            // followed by the name the player reports.
            musicName.Text = "SE[" + btnNo + "] >> " + player.currentMedia.name;
            timer_playerInfoRefresh.Enabled = true;
            play_progressBar.Style = ProgressBarStyle.Continuous;
        }

        /// <summary>
        /// 簡易再生系_[右クリック=ファイルパス消去]
        /// </summary>
        private void NumBtnSelect_MouseDown(object sender, MouseEventArgs e) {
            // Only a right click asks to remove the assignment. Left clicks go to the Click
            // handler, which opens the file dialog instead.
            if(e.Button != MouseButtons.Right) return;
            var btnNo = ((Button)sender).Tag.ToString();

            // The default button is No (Button2), so pressing Enter by accident keeps the
            // assignment.
            var result = MessageBox.Show(
               "ボタン[" + btnNo + "]の割当を解除しますか？",
               "SE解除確認",
               MessageBoxButtons.YesNo,
               MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button2
           );

            if(result == DialogResult.No) return;

            // An empty path clears the text box and disables the button through
            // SetNumBtnFilePath's empty-path branch.
            SetNumBtnFilePath(btnNo, String.Empty);
        }

        /// <summary>
        /// 簡易再生系_クリック
        /// </summary>
        private void NumBtnSelect_Click(object sender, EventArgs e) {
            // Only files that exist can be picked, and the filter limits the list to the audio
            // extensions shown.
            OpenFileDialog ofd = new OpenFileDialog {
                CheckFileExists = true,
                CheckPathExists = true,
                Filter = "ミュージックファイル(*.wav;*.wma;*.mp3;*.mp4;*.m4a;*.aac;*.flac;*.aif;*.aiff)|*.wav;*.wma;*.mp3;*.mp4;*.m4a;*.aac;*.flac;*.aif;*.aiff",
                Title = "に割り当てるミュージックファイルを選択してください。"
            };

            if(ofd.ShowDialog() == DialogResult.OK) {
                // The sender's Tag, a digit from "0" to "9", selects which group gets the chosen
                // path.
                SetNumBtnFilePath(((Button)sender).Tag.ToString(), ofd.FileName);
            }
        }

        /// <summary>
        /// ファイルパスをセットして担当ボタンの見た目を変更する
        /// </summary>
        /// <param name="numBtnTag">対象ボタンのTag</param>
        /// <param name="filePath">セットするファイルパス</param>
        private void SetNumBtnFilePath(string numBtnTag, string filePath) {
            var (btn, filePathTextBox, numBox, loopCheckbox) = GetSeObject(numBtnTag);

            // The text box always takes the given path, even if the file does not exist.
            // WriteIniFile saves that text, so the path is kept.
            filePathTextBox.Text = filePath;

            // Empty or whitespace-only paths disable the button. Otherwise the button is enabled
            // only if the file exists at this moment, and its tooltip shows the file name without
            // extension.
            if(string.IsNullOrEmpty(filePath) || String.IsNullOrWhiteSpace(filePath)) {
                btn.Enabled = false;
            } else {
                btn.Enabled = File.Exists(filePath);
                toolTip.SetToolTip(btn, Path.GetFileNameWithoutExtension(filePath));
            }
        }

        /// <summary>
        /// 簡易再生系_Group取得
        /// </summary>
        private (Button numBtn, TextBox filePathTextBox, NumericUpDown volumeNumBox, CheckBox loopCheckbox) GetSeObject(string num) {
            // Tags "0" to "9" return that button's group. Any other string returns four nulls, and
            // callers that deconstruct and use the result right away would then fail on a null.
            switch(num) {
                case "0":
                    return (numBtn_0, numBtnPath_0, numBtnVolume_0, numBtnLoop_0);
                case "1":
                    return (numBtn_1, numBtnPath_1, numBtnVolume_1, numBtnLoop_1);
                case "2":
                    return (numBtn_2, numBtnPath_2, numBtnVolume_2, numBtnLoop_2);
                case "3":
                    return (numBtn_3, numBtnPath_3, numBtnVolume_3, numBtnLoop_3);
                case "4":
                    return (numBtn_4, numBtnPath_4, numBtnVolume_4, numBtnLoop_4);
                case "5":
                    return (numBtn_5, numBtnPath_5, numBtnVolume_5, numBtnLoop_5);
                case "6":
                    return (numBtn_6, numBtnPath_6, numBtnVolume_6, numBtnLoop_6);
                case "7":
                    return (numBtn_7, numBtnPath_7, numBtnVolume_7, numBtnLoop_7);
                case "8":
                    return (numBtn_8, numBtnPath_8, numBtnVolume_8, numBtnLoop_8);
                case "9":
                    return (numBtn_9, numBtnPath_9, numBtnVolume_9, numBtnLoop_9);
                default:
                    return (null, null, null, null);
            }
        }

        /// <summary>
        /// コンテスト用のラジオボタン「プログラム」を取得する
        /// </summary>
        private RadioButton Get_Compe_Type() {
            // The radio buttons are checked in a fixed order and the first checked one is
            // returned. If none is checked, the result is null.
            if(Compe_Radio_Type__W.Checked) {
                return Compe_Radio_Type__W;
            }
            if(Compe_Radio_Type__T.Checked) {
                return Compe_Radio_Type__T;
            }
            if(Compe_Radio_Type__V.Checked) {
                return Compe_Radio_Type__V;
            }
            if(Compe_Radio_Type__F.Checked) {
                return Compe_Radio_Type__F;
            }
            if(Compe_Radio_Type__Q.Checked) {
                return Compe_Radio_Type__Q;
            }
            if(Compe_Radio_Type__S.Checked) {
                return Compe_Radio_Type__S;
            }
            if(Compe_Radio_Type__C.Checked) {
                return Compe_Radio_Type__C;
            }
            if(Compe_Radio_Type__R.Checked) {
                return Compe_Radio_Type__R;
            }
            // P has two sub-choices. P2 is returned when it is checked; otherwise P3 is returned,
            // even when P3 itself is not checked.
            if(Compe_Radio_Type__P.Checked) {
                if(Compe_Radio_Type__P2.Checked) {
                    return Compe_Radio_Type__P2;
                }
                return Compe_Radio_Type__P3;
            }
            if(Compe_Radio_Type__J.Checked) {
                return Compe_Radio_Type__J;
            }
            return null;
        }

        /// <summary>
        /// コンテスト用のラジオボタン「レベル」を取得する
        /// </summary>
        private RadioButton Get_Compe_Level() {
            // Unlike Get_Compe_Type, this never returns null. When none of the listed levels is
            // checked, ALL is returned without its own Checked being tested.
            if(Compe_Radio_Level__AB.Checked) {
                return Compe_Radio_Level__AB;
            }
            if(Compe_Radio_Level__CD.Checked) {
                return Compe_Radio_Level__CD;
            }
            if(Compe_Radio_Level__AD.Checked) {
                return Compe_Radio_Level__AD;
            }
            if(Compe_Radio_Level__13.Checked) {
                return Compe_Radio_Level__13;
            }
            if(Compe_Radio_Level__Se.Checked) {
                return Compe_Radio_Level__Se;
            }
            if(Compe_Radio_Level__Si.Checked) {
                return Compe_Radio_Level__Si;
            }
            if(Compe_Radio_Level__Jr.Checked) {
                return Compe_Radio_Level__Jr;
            }
            return Compe_Radio_Level__ALL;
        }

        /// <summary>
        /// コンテスト用のプレイリストパステキストボックスを渡す
        /// </summary>
        /// <param name="no">PlayListNo(1～3)</param>
        private TextBox Get_Compe_PlayListPath(String no) {
            // Accepts only "1", "2" or "3", the same numbers as the stored list1Path to list3Path
            // keys. Any other string returns null.
            switch(no) {
                case "1":
                    return Compe_PlayList_1;
                case "2":
                    return Compe_PlayList_2;
                case "3":
                    return Compe_PlayList_3;
                default:
                    return null;
            }
        }

        /// <summary>
        /// コンテスト用のプレイリストパスラジオボタンのチェックされているオブジェクトを引き渡す
        /// </summary>
        private RadioButton Get_Compe_PlayListRadio() {
            // When neither of the first two is checked, the third is returned, so the result is
            // never null.
            if(Compe_PlayListRdo_1.Checked) {
                return Compe_PlayListRdo_1;
            }
            if(Compe_PlayListRdo_2.Checked) {
                return Compe_PlayListRdo_2;
            }
            return Compe_PlayListRdo_3;
        }

        /// <summary>
        /// コンテスト：プログラム選択「P」用コントロールの「有効/無効」設定
        /// </summary>
        private void Set_Compe_ControlP() {
            // P2 and P3 can be chosen only while P is checked; unchecking P disables both but
            // leaves their checked state as it is.
            Compe_Radio_Type__P2.Enabled = Compe_Radio_Type__P.Checked;
            Compe_Radio_Type__P3.Enabled = Compe_Radio_Type__P.Checked;
        }

        /// <summary>コンテスト：プログラム選択ラジオボタン共通チェック変更処理</summary>
        private void Compe_Radio_CheckedChanged(object sender, EventArgs e) {
            // The handler is shared by the program radio buttons, and each sender's Tag is read,
            // so every button using this handler needs a Tag. P's sub-choices are updated whether
            // P is being checked or unchecked.
            if(((RadioButton)sender).Tag.ToString() == "P") {
                Set_Compe_ControlP();
            }
            // A switch between two radio buttons raises this event twice, once for the one being
            // unchecked and once for the one being checked. The early return makes the playlist
            // load only once, for the checked one.
            if(((RadioButton)sender).Checked == false) return;
            Compe_PlayList_Load();
        }
    }
}
