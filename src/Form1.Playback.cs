/*
 * Drives playback from the main form. Folder or playlist names are listed in a parent list and the
 * selected entry's tracks in a child list. PlayMusic starts a track, logs it and applies start,
 * end and length settings taken from the file. MusicStop, the fade and chase buttons and the
 * refresh timer end playback, and VolumeZeroCompleteAction decides what happens once a fade
 * reaches zero. Many form-level flags (IsCalledFadeStop, IsAnyStop, IsFadeStop, IsChaser,
 * IsChaserAfter, IsVolumeKeepAfter, IsPlaySE) are shared across these methods, and PlayMusic
 * resets them for every new track.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenvaRel
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class Form1 : Form
    {

        /// <summary>
        ///  フォーム終了時のイベント：終了前の処理
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The UDP server is stopped only when its checkbox is on, so the checkbox state is
            // taken to mean the server is running.
            if (UdpServer_check.Checked)
            {
                udpServer.Stop();
            }

            if (_hotkeyManager != null)
            {
                // Each HotkeyId enum value is unregistered by its integer value before the manager
                // is disposed.
                foreach (HotkeyId h in Enum.GetValues(typeof(HotkeyId)))
                {
                    _hotkeyManager.Unregister((int)h);
                }
                _hotkeyManager.Dispose();
            }


            //再生を中止
            if (player != null)
            {
                //停止時ログの追加
                if (IsPlaying && player.controls.currentItem != null)
                {
                    // An entry that is still playing is closed at the current position. The else
                    // branch below closes an entry that has no end time at the full duration, as
                    // if it had played to the end.
                    log.Stop(player.controls.currentPosition.ToString(), player.controls.currentItem.duration.ToString());
                }
                //終了時刻が記録されていない再生記録があれば、終了時刻を補う
                else if (log.IsNoEndTime() && player.controls.currentItem != null)
                {
                    log.Stop(player.controls.currentItem.duration.ToString(), player.controls.currentItem.duration.ToString());
                }
                // The player is closed and the log written only after the Stop entries above, so
                // the written file includes them.
                player.close();

                LogFileWrite();
            }

            // Settings are saved even when the player was never created.
            WriteIniFile(); //設定を保存

            // Old log entries are deleted only after LogFileWrite has run in the player branch
            // above.
            if (deletePastLog.Checked)//昨日までの流した音楽記録を削除
            {
                log.DeletePastLog();
            }
        }

        /// <summary>
        /// リサイズ終了時のイベント
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            //大きさが前回実行時と異なれば描画を更新
            if (Size != LastFormSize)
            {
                // The size is stored before rendering, so a later ResizeEnd with an unchanged size
                // skips the redraw. The waveform is rendered on a thread-pool task using the URL
                // current at that moment.
                LastFormSize = Size;

                //プログレスバーの波形描画を更新
                Task.Run(() => { RenderingProgressBox(player.URL); });
            }
        }

     

        //止める (フェードしない) ボタン
        private void StopBtn_Click(object sender, EventArgs e)
        {
            // The work lives in the parameterless overload so that code other than this button
            // handler can call it.
            StopBtn_Click();
        }

        /// <summary>
        /// 止める(フェードしない)ボタン
        /// </summary>
        private void StopBtn_Click()
        {
            playBtn.Focus();
            //ソースが存在する 再生中 or 次曲再生待機状態
            if (!IsPlaying && !ProgressBarDelayPlay.TimerEnabled)
            {
                // There is nothing to stop when nothing is playing and no next-track countdown is
                // running.
                return;
            }

            //ユーザーが手動で止めたとき
            DoNextMusicSelect = false;
            // IsAnyStop set to true makes MusicStop(false) skip arming the next track and end with
            // SetNextPlayEnable(false), so a manual stop halts automatic playback.
            IsAnyStop = true;
            MusicStop(false);
        }

        /// <summary>
        /// 音楽フォルダの表示更新
        /// </summary>
        private void MusicDirReload_Click(object sender, EventArgs e)
        {
            LoadDir();
        }

        /// <summary>
        /// 音楽フォルダを走査して表示を更新
        /// </summary>
        private void LoadDir()
        {
            // Any exception while scanning, such as a missing base folder, asks the user for a new
            // folder and rescans by calling this method again.
            try
            {
                musicList_parent.Items.Clear();
                musicList_child.Items.Clear();
                // musicBaseDir.Text is also joined to entry names by plain string concatenation
                // elsewhere, so it is expected to end with a separator; SelectMusicDir appends
                // one.
                var dir = new DirectoryInfo(musicBaseDir.Text);

                // In files mode the parent list shows only subfolders. In contest mode neither
                // branch runs, and both lists stay cleared.
                if (musicLoadMode_files.Checked)
                {
                    var dirs = dir.GetDirectories();
                    // The logical string comparison sorts numbers by value, so "Disc2" comes
                    // before "Disc10".
                    Array.Sort(dirs, (x, y) => NaturalComparer.StrCmpLogicalW(x.Name, y.Name));
                    foreach (var d in dirs)
                    {
                        musicList_parent.Items.Add(d.Name);
                    }
                }
                else if (musicLoadMode_playList.Checked)
                {
                    var files = dir.GetFiles();
                    Array.Sort(files, (x, y) => NaturalComparer.StrCmpLogicalW(x.Name, y.Name));
                    foreach (var file in files)
                    {
                        //プレイリスト以外のファイル拡張子はスルー
                        var fileExt = file.Extension.ToLower();
                        // The extension is lowercased before the check, so ".M3U" is also
                        // accepted. Only these four playlist types are listed.
                        if (fileExt != ".m3u" && fileExt != ".m3u8" && fileExt != ".wpl" && fileExt != ".pls")
                        {
                            continue;
                        }

                        musicList_parent.Items.Add(file.Name);
                    }

                    //プレイリストがひとつもなかったとき、親リストをファイル参照に切り替えリロードする
                    if (musicList_parent.Items.Count == 0)
                    {
                        // This falls back to folder mode when the base folder holds no playlists.
                        // The files branch never recurses, so an empty folder in that mode just
                        // leaves the list empty.
                        musicLoadMode_files.Checked = true;
                        LoadDir();
                    }
                }
            }
            catch (Exception)
            {
                musicBaseDir.Text = SelectMusicDir("基本となる音楽フォルダが見つかりませんでした。\r\n使用する音楽フォルダを選択してください。");
                LoadDir();
            }
        }


        //リストが未選択のときは何もしない
        private void MusicList_parent_SelectedIndexChanged(object sender, EventArgs e)
        {
            //子リスト更新
            Load_MusicList_Child();

            // DoSelectTrack is set by Selection_AllNextStop only when it moved the parent
            // selection. The child reload above has to finish first; then the pending
            // DoSelectTrackIdx is applied here and the request is cleared.
            if (DoSelectTrack && musicList_child.Items.Count > 0)
            {
                musicList_child.SelectedIndex = DoSelectTrackIdx;

                DoSelectTrack = false;
            }

            if (DispSelectItemCenter_parent.Checked)
            { 
                // sender is this parent ListBox, which MusicList_AdjustTopIndex casts back.
                MusicList_AdjustTopIndex(sender);
            }


            playBtn.Focus();
        }

        /// <summary>
        /// 子リストを再読込して選択位置も変えない
        /// </summary>
        private void Reload_MusicList_Child()
        {
            // The index is restored, not the item, so the same position stays selected even if the
            // list's contents changed.
            var selectIdx = musicList_child.SelectedIndex;
            Load_MusicList_Child();
            musicList_child.SelectedIndex = selectIdx;

            playBtn.Focus();
        }

        /// <summary>
        /// 子のリストを更新
        /// </summary>
        private void Load_MusicList_Child()
        {
            //親が未選択なら何もしない
            if (musicList_parent.SelectedIndex < 0)
            {
                // Returning before Clear leaves the previous child items in place when no parent
                // is selected.
                return;
            }

            musicList_child.Items.Clear();
            if (musicLoadMode_files.Checked)
            {
                // The folder path is the base folder text plus the parent entry name, which relies
                // on the trailing separator that SelectMusicDir adds.
                playList.LoadDirectory(musicBaseDir.Text + musicList_parent.SelectedItem.ToString(), "");
            }
            else if (musicLoadMode_playList.Checked)
            {
                playList.LoadPlayListFile(musicBaseDir.Text + musicList_parent.SelectedItem.ToString());
            }

            // The argument tells GetMusicList whether the Title display mode is selected.
            foreach (var a in playList.GetMusicList(titleDisplayType.SelectedIndex == (int)TitleDisplayType.Title))
            {
                musicList_child.Items.Add(a);
            }
        }

        /// <summary>
        /// 子リストの曲がダブルクリックされた
        /// </summary>
        private void MusicList_child_DoubleClick(object sender, EventArgs e)
        {
            // PlayMusic is called without isRandom, so a double-clicked track plays as chosen even
            // in random modes.
            PlayMusic();
        }

        /// <summary>
        /// 子リストの曲の選択が変更になった
        /// </summary>
        private void MusicList_child_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DispSelectItemCenter_child.Checked)
            {
                // sender is the child ListBox, so the centring applies to this list.
                MusicList_AdjustTopIndex(sender);
            }

            //再生ボタンにフォーカスを当てる
            this.ActiveControl = playBtn;

        }

        /// <summary>
        /// 子リストでの選択表示位置を中央にする
        /// </summary>
        private void MusicList_AdjustTopIndex(object sender)
        {
            // Both list handlers pass their own ListBox as sender, so this cast holds for either
            // list.
            ListBox listBox = (ListBox)sender;
            int maxItemCount = GetListBoxVisibleMaxRows(listBox);

            // If every item fits on screen, no scrolling is needed and TopIndex is left alone.
            if (listBox.Items.Count < maxItemCount)
            {
                return;
            }

            if (listBox.SelectedIndex < 0)
            {
                return;
            }


            //リストの中央に表示する
            int half = maxItemCount / 2;
            // With 10 visible rows (half 5) and item 20 selected, the top becomes 16, placing the
            // selection on the fifth visible row. Selecting item 2 gives -2, which is raised to 0
            // below.
            var topSetPoint = listBox.SelectedIndex - half + 1;
            if (topSetPoint < 0)
            {
                topSetPoint = 0;
            }

            // This caps the top so the last page stays full. With 30 items, 10 rows and item 28
            // selected, 24 is lowered to 20, showing items 20 to 29.
            if (topSetPoint > listBox.Items.Count - maxItemCount)
            {
                topSetPoint = listBox.Items.Count - maxItemCount;
            }

            listBox.TopIndex = topSetPoint;
        }

        /// <summary>
        /// リストボックスで表示できる最大行数を取得
        /// </summary>
        public int GetListBoxVisibleMaxRows(ListBox listBox)
        {
            // ListBoxのクライアント領域の高さを取得
            int listBoxHeight = listBox.ClientRectangle.Height;
            // 項目の高さを取得
            int itemHeight = listBox.ItemHeight;
            // 表示できるアイテム数を計算
            int visibleItemCount = (listBoxHeight + itemHeight - 1) / itemHeight;

            // The count is the client height divided by the item height, rounded up so a partly
            // visible last row counts. A height of 100 and items of 15 give 114 / 15 = 7.
            return visibleItemCount;
        }



        /// <summary>
        /// すべての再生パターンの次曲を止める
        /// </summary>
        private void Selection_AllNextStop(PlayTypes playTypes)
        {
            // The flag is set before the early return below, so it is true even when no track gets
            // chosen.
            IsSelectedAllNextStop = true;
            // When form2 is null the condition is false and selection goes ahead. If it reports a
            // different heat, the method stops without changing any list.
            if (form2?.GetContestTimetableDiffHeat() ?? false)
            {
                return;
            }

            // 次曲演目決定
            if ((playTypes == PlayTypes.All || playTypes == PlayTypes.All_Album || playTypes == PlayTypes.All_NextStop_ToNext || playTypes == PlayTypes.All_NextStop_ToHead))
            {
                // This wraps against the track count recorded when playback started. With
                // PlayStartMaxTrack 5, NowTrack 4 gives 0 and NowTrack 2 gives 3. Modes other than
                // these and Single leave DoSelectTrackIdx unchanged.
                DoSelectTrackIdx = PlayStartMaxTrack - 1 < NowTrack + 1 ? 0 : NowTrack + 1;
            }
            else if (playTypes == PlayTypes.Single)
            {
                // Single mode selects the same track again.
                DoSelectTrackIdx = NowTrack;
            }

            //再生終了時の次曲待機オンで次演目を選択済みにする
            switch (playTypes)
            {
                case PlayTypes.Single:
                case PlayTypes.All_Album:
                case PlayTypes.All_NextStop_ToHead:
                    // DoSelectTrack is true only when the assignment below actually moves the
                    // parent selection. The child list is then reloaded by the parent's
                    // SelectedIndexChanged handler, which also applies DoSelectTrackIdx.
                    DoSelectTrack = musicList_parent.SelectedIndex == NowDisc ? false : true;
                    //強制的に親リストを次演目に
                    musicList_parent.SelectedIndex = NowDisc;
                    break;
                case PlayTypes.All:
                case PlayTypes.All_NextStop_ToNext:

                    //子リストの演目の次曲へ
                    if (PlayStartMaxTrack - 1 < NowTrack + 1)
                    {
                        // After the last parent entry, selection wraps to the first. With 3
                        // parents and NowDisc 2, parent 0 track 0 is chosen.
                        if (musicList_parent.Items.Count - 1 < NowDisc + 1)
                        {
                            DoSelectTrack = musicList_parent.SelectedIndex == 0 ? false : true;
                            musicList_parent.SelectedIndex = 0;
                        }
                        else
                        {
                            DoSelectTrack = musicList_parent.SelectedIndex == NowDisc + 1 ? false : true;
                            musicList_parent.SelectedIndex = NowDisc + 1;
                        }
                    }
                    else
                    {
                        DoSelectTrack = musicList_parent.SelectedIndex == NowDisc ? false : true;
                        //強制的に親リストを次演目に                    
                        musicList_parent.SelectedIndex = NowDisc;
                    }
                    break;
            }

            //強制的に子リストを次曲にする
            //親リストでのフォーカス変更を検知して子リスト更新完了後に選択済みに処理
            if (DoSelectTrack)
            {
                // When the parent selection moved, the child selection is left to the parent's
                // change handler, which runs after the child list reloads.
                return;
            }

            // None and random modes do not preselect a child track here. Random choice happens in
            // PlayMusic through GetNextRandomIdx.
            if (playTypes == PlayTypes.None || playTypes == PlayTypes.Random || playTypes == PlayTypes.Random_NextStop)
            {
                return;
            }
            if (musicList_child.Items.Count > 0)
            {
                // The parent did not change, so the current child list is the correct one and the
                // index is set directly.
                musicList_child.SelectedIndex = DoSelectTrackIdx;
            }
        }

        /// <summary>
        /// 音量変更時
        /// </summary>
        private void VolumeNow_ValueChanged(object sender, EventArgs e)
        {
            // The slider value is converted to an int and applied to the player straight away,
            // whether the change came from the user or from a fade.
            player.settings.volume = Convert.ToInt32(volumeNow.Value);

            //フェード中などでなければ使用音量として保存
            if (!volumeNow.TimerEnabled && !IsVolumeKeepAfter && !IsChaserAfter && !IsPlaySE)
            {
                // Only changes made outside a fade, chase, volume-keep stage or sound effect
                // become the reference DefaultVolume. The keep volume is then pushed to stay at
                // least 5 below the new level.
                SetTimerFadeOut(true);
                ResetUnderVolume();
            }

            this.ActiveControl = playBtn;
        }

        /// <summary>
        /// ミュート切り替え
        /// </summary>
        private void IsMute_CheckedChanged(object sender, EventArgs e)
        {
            // Mute is passed straight to the player, and the volume value is left as it is.
            player.settings.mute = isMute.Checked;
        }


        /// <summary>
        /// フェードアウト基準音量の更新
        /// </summary>
        private void SetTimerFadeOut(bool changeForce = false)
        {
            // A false argument leaves DefaultVolume unchanged, so PlayMusic's
            // SetTimerFadeOut(false) call does not alter the saved level.
            if (changeForce == true)
            {
                DefaultVolume = volumeNow.Value;
            }
        }


        /// <summary>
        /// フェードアウト開始
        /// </summary>
        private void StartFadeout()
        {
            // The fade duration in milliseconds is worked out for each case and then given to
            // volumeNow.Duration.
            decimal fadeoutTime; // mili second
            if (IsPlaySE)
            {
                //効果音のフェード
                fadeoutTime = enableSeFadeout.Checked ? seFadeout.Value * 1000M : fadeIn_millisecond.Value;
            }
            else if (IsVolumeKeepAfter)
            {
                //音量維持BGM終了時のフェードアウト (下げる幅がなければ設定の時間で)
                decimal fadeoutVolume = DefaultVolume - (isVolumeKeep.Checked && volumeKeep_BeforeFadeoutEnable.Checked ? volumeKeep.Value : 0);
                // The time per volume step is the configured fade time divided by the span from
                // DefaultVolume down to the keep level, rounded to a whole number and multiplied
                // by the current volume. With 3000 ms, default 80 and keep 20: 3000/60 = 50, and
                // at volume 20 that gives 1000 ms. A zero span uses the configured time instead,
                // which avoids dividing by zero.
                fadeoutTime = fadeoutVolume == 0 ? fadeOut_millisecond.Value : Convert.ToInt32(fadeOut_millisecond.Value / fadeoutVolume) * volumeNow.Value;
            }
            else
            {
                //通常時のフェードアウト (音量が 0 やキープ音量と同じなら設定の時間で)
                decimal fadeoutVolume = volumeNow.Value - (isVolumeKeep.Checked && volumeKeep_BeforeFadeoutEnable.Checked ? volumeKeep.Value : 0);
                // The same per-step rate is used here with the current volume as the top. With
                // 3000 ms, volume 60 and keep 20 active: 3000/40 = 75, and 75 × 60 gives 4500 ms,
                // so the fade passes the keep level after the configured time.
                fadeoutTime = fadeoutVolume == 0 ? fadeOut_millisecond.Value : Convert.ToInt64(fadeOut_millisecond.Value / fadeoutVolume) * volumeNow.Value;
            }
            // The duration is set before the fade timer is enabled, so the fade uses the new
            // value.
            volumeNow.Duration = fadeoutTime;
            volumeNow.TimerEnabled = true;
        }

        /// <summary>
        /// 音楽の途中で停止したとき
        /// </summary>
        private void MusicStop(bool isFadeOut)
        {
            //実際に流した記録を残す(すでにフェードアウト等開始でログ済みなら、やらない)
            if (!IsCalledFadeStop && player.controls.currentItem != null)
            {
                // The actual played position is logged once per track. IsCalledFadeStop stops a
                // second stop call, such as one from the tick timer, from adding another entry;
                // PlayMusic clears it for the next track.
                log.Stop(player.controls.currentPosition.ToString(), player.controls.currentItem.duration.ToString());
            }
            IsCalledFadeStop = true; //操作要因終了時の実行

            //フェードアウトで止める
            if (isFadeOut)
            {
                //既にフェードアウト中なら何もしない
                if (volumeNow.TimerEnabled)
                {
                    // The log flag above is already set, so a repeated fade request only has the
                    // logging side effect.
                    return;
                }

                //フェードアウトしたタイミングの会場音量を使用音量とみなす
                if (!isVolumeKeep.Checked && !IsChaserAfter && !IsPlaySE)
                {
                    // The venue volume at the moment of fading is taken as the user's level, which
                    // PlayMusic restores for the next track. Keep, chase and sound-effect volumes
                    // are not user levels and are skipped.
                    DefaultVolume = volumeNow.Value;
                }
                StartFadeout();
            }
            //フェードアウトしないで停止
            else
            {
                //フェードアウト中のタイマーがtrueのままならそのままだと本来の消音タイミングより早いので停止する
                volumeNow.TimerEnabled = false;
                // The refresh timer is stopped so its tick cannot call MusicStop again for this
                // track.
                timer_playerInfoRefresh.Enabled = false;

                autoChaser.Checked = false;
                // Chase auto-mode is turned off, then the player is stopped.
                player.controls.stop();

                //停止が入るとき = 次曲待機状態や再生終了時でないとき
                if (!IsAnyStop)
                {
                    //自動再生選曲モードなら次曲を再生待機状態にして、ログを更新
                    if (!ProgressBarDelayPlay.TimerEnabled && PlayType__isAutoMode())
                    {
                        // This path is reached when the tick timer stopped the track at its end
                        // time or length limit. In auto modes, unless a countdown is already
                        // running, the next track is armed with the normal interval and the log is
                        // written.
                        SetNextPlayEnable(true, nextMusicInterval);
                        log.FileWrite(false);
                    }
                    return; //手動停止の時は次曲は止まる
                }
            }

            // This is reached after a manual non-fade stop and after starting any fade. It turns
            // off the next-play countdown.
            SetNextPlayEnable(false);
        }

        /// <summary>
        /// 自動で次曲を再生する再生パターンか
        /// </summary>
        private bool PlayType__isAutoMode()
        {
            // The combo index is cast directly to PlayTypes, so the combo items must be in the
            // enum's order.
            PlayTypes playTypes = (PlayTypes)playType.SelectedIndex;
            if (playTypes == PlayTypes.None || playTypes == PlayTypes.All_NextStop_ToNext || playTypes == PlayTypes.All_NextStop_ToHead || playTypes == PlayTypes.Random_NextStop)
            {
                // These four modes stop after each track and never start the next one
                // automatically, matching the modes that PlayType_SelectedIndexChanged disables
                // the interval for.
                return false;
            }

            return true;
        }

        /// <summary>
        /// フェードアウト開始処理
        /// </summary>
        private void StopBtn_fade_Click(object sender, EventArgs e)
        {
            // The chase flag follows the auto-chase checkbox, so a fade button press with that box
            // checked behaves as a chase.
            IsChaser = autoChaser.Checked; //手動による自動チェース解除
            StopBtn_fade_Click(false);
        }
        /// <summary>
        /// フェードアウト開始処理
        /// </summary>
        private void StopBtn_fade_Click(bool doNextMusicSel)
        {
            playBtn.Focus();
            //音が再生中か確認
            if (!DoNextPlay)
            {
                // These checks are skipped when PlayMusic asked for a fade before the next track
                // (DoNextPlay). Otherwise there must be something playing and no fade already in
                // progress.
                if (!IsPlaying || IsFadeStop)
                {
                    return;
                }
            }

            DoNextMusicSelect = doNextMusicSel;

            //ユーザーが手動で止めたとき
            IsAnyStop = true;
            IsFadeStop = true;
            // IsFadeStop marks a user fade, which the second-stage branches in
            // VolumeZeroCompleteAction use to decide when to stop the player.
            MusicStop(true);
        }

        /// <summary>
        /// チェースボタンクリック
        /// </summary>
        private void ChaserBtn_Click(object sender, EventArgs e)
        {
            ChaserBtnClick();
        }

        /// <summary>
        /// チェースボタンクリック
        /// </summary>
        private void ChaserBtnClick()
        {
            // A chase is a fade stop with IsChaser set. When the volume reaches zero,
            // VolumeZeroCompleteAction starts the chase timer instead of stopping the player.
            IsChaser = true; //自動チェース
            StopBtn_fade_Click(false);
        }

        /// <summary>
        /// 音量ゼロ時の再生終了処理
        /// </summary>
        private void VolumeZeroCompleteAction()
        {
            //チェース再生が有効のときはチェース再生
            if (IsChaser)
            {
                //チェース時の一度目のフェードアウト終了時 & チェース準備時のキューオーバーの場合
                if (!timer_chaserStart.Enabled && !IsChaserAfter)
                {
                    //チェース再生開始準備
                    timer_chaserStart.Enabled = true;
                    // On the first zero of a chase the player is not stopped. The chase start
                    // timer takes over, and IsChaserAfter sends the next zero to the else-if
                    // branch below.
                    volumeNow.TimerEnabled = false; //おためし版で二重発火し想定以上のフェードアウトを発生された問題への対策
                    IsChaserAfter = true; //チェース再生準備・本番再生開始開始済み
                }
                //チェース時の二度目のフェードアウト終了時(上記ifを通らない)
                else if (DoNextPlay || IsFadeStop)
                {
                    // On the second zero, the player stops only if a next-play or user fade is
                    // pending. Otherwise this branch does nothing.
                    IsFadeStop = false;
                    volumeNow.TimerEnabled = false; //タイマー2でタイマーをオフにすると同時に呼び出されるので、Falseにする
                    timer_playerInfoRefresh.Enabled = false;
                    player.controls.stop();
                }
            }

            else if (IsPlaySE)
            {
                //効果音終了時
                IsFadeStop = false;
                // A sound effect just stops once its fade ends, with no track selection or log
                // handling.
                volumeNow.TimerEnabled = false;
                timer_playerInfoRefresh.Enabled = false;
                player.controls.stop();
            }

            //音量維持再生が有効、音量維持再生前のフェードアウト有効ならフェードアウト再生
            else if (isVolumeKeep.Checked && volumeKeep_BeforeFadeoutEnable.Checked)
            {
                //初回
                if (!timer_FadeoutAfterVolumeKeep.Enabled && !IsVolumeKeepAfter)
                {
                    // On the first zero with volume keep, the next track is selected now, but the
                    // player is not stopped. timer_FadeoutAfterVolumeKeep takes over, and
                    // IsVolumeKeepAfter sends the next zero to the second branch.
                    Selection_AllNextStop((PlayTypes)playType.SelectedIndex);
                    CallForm2_UpdateControlHeatListNext();

                    FilterLastPlayedMusic_Reset(); //音量を元に戻したので現在の再生曲を戻し再生対象からはずさない

                    timer_FadeoutAfterVolumeKeep.Enabled = true;
                    IsVolumeKeepAfter = true; //音量維持再生後のフェードアウト再生開始済み
                    volumeNow.TimerEnabled = false; //おためし版で二重発火し想定以上のフェードアウトを発生された問題への対策

                    //次曲の再生準備(ループオプション)
                    if (forceLoop_volumeKeep.Checked && PlayType__isAutoMode())
                    {
                        // Looping to the next track is armed only when that option is on and the
                        // mode auto-advances.
                        SetNextPlayEnable(true, nextMusicInterval);
                    }
                }
                //2度目
                else if (DoNextPlay || IsFadeStop)
                {
                    // On the second zero the volume-keep playback ends and the player stops.
                    IsFadeStop = false;
                    volumeNow.TimerEnabled = false; //タイマー2でタイマーをオフにすると同時に呼び出されるので、Falseにする
                    timer_playerInfoRefresh.Enabled = false;
                    player.controls.stop();
                }
            }
            else
            {
                // For a normal fade end, timers are cleared, the next track is selected and Form2
                // updated, and then the player is stopped.
                IsFadeStop = false;
                volumeNow.TimerEnabled = false; //タイマー2でタイマーをオフにすると同時に呼び出されるので、Falseにする
                timer_playerInfoRefresh.Enabled = false;

                if (!IsPlaySE)
                {
                    Selection_AllNextStop((PlayTypes)playType.SelectedIndex);
                    CallForm2_UpdateControlHeatListNext();

                    //現在の再生曲を戻し再生対象からはずす
                    FilterLastPlayedMusic_Reset();
                }

                //通常再生終了
                player.controls.stop();
            }
        }

        /// <summary>
        /// 音量維持再生のフェードインが完了したときに実行する処理
        /// </summary>
        private void VolumeTimerIfTaskAction()
        {
            volumeNow.Value = volumeKeep.Value; // フェードインで設定することも可能だが、下記に設定したほうがレスポンスが良い
            // This does the same selection and Form2 update as the first volume-keep stage, but is
            // reached when the fade-in to the keep level finishes rather than at zero.
            Selection_AllNextStop((PlayTypes)playType.SelectedIndex);
            CallForm2_UpdateControlHeatListNext();

            //現在の再生曲を戻し再生対象からはずさない
            FilterLastPlayedMusic_Reset();


            IsVolumeKeepAfter = true; //再生アクションを起こす前の終了処理
            //次曲の再生準備
            if (forceLoop_volumeKeep.Checked && PlayType__isAutoMode())
            {
                // IsVolumeKeepAfter is already set above, so the countdown is armed with that
                // stage marked as started.
                SetNextPlayEnable(true, nextMusicInterval);
            }
        }

        /// <summary>
        /// 再生量制限の終了 / メインのトラックバー / StartBtn_Click / PlayMusic
        /// </summary>
        private void Timer_playerInfoRefresh_Tick(object sender, EventArgs e)
        {
            if (IsPlaySE)
            {
                // Sound effects take the simpler tick, which has no end-time or length limits.
                Timer_playerInfoRefresh_Tick__SE();
                return;
            }

            Timer_playerInfoRefresh_Tick__Default();
        }
        private void Timer_playerInfoRefresh_Tick__SE()
        {
            //プログレスバー反映(現在の再生位置)
            playTime_now.Text = player.controls.currentPositionString;
            // The bar counts tenths of a second: 12.34 s becomes 12.3 and then 123. In the width
            // calculation Maximum / 10 is integer division, so a Maximum of 1805 gives 180, and at
            // 90 s the width is half of the full box.
            play_progressBar.Value = Convert.ToInt32(Math.Round(player.controls.currentPosition, 1, MidpointRounding.AwayFromZero) * 10);
            play_progressBox_Now.Width = Convert.ToInt32((player.controls.currentPosition / (play_progressBar.Maximum / 10)) * play_progressBox_All.Width);

            SetPlayStatus();
        }

        private void Timer_playerInfoRefresh_Tick__Default()
        {
            //プログレスバー＆[再生中は約＊秒での消音用]反映(現在の再生位置)
            playTime_now.Text = player.controls.currentPositionString;

            //バーの最大値はminus=0で表示
            double currentTime = player.controls.currentPosition - (StartTime > 0 ? StartTime : 0);

            // The length limit is in seconds and is compared with time counted from StartTime, not
            // from the start of the file.
            double playTimeFrom_playLength = Convert.ToDouble(playLength.Value);

            //終了時間後はplayer.controls.currentPositionを読まなくする
            bool isAutoStop_FileEndTime = IsAutoStop_FileEndTime();
            // The raw position is compared with EndTime, because EndTime comes from the file's own
            // timestamp rather than from an offset.
            bool isAfterEndtime = player.controls.currentPosition > EndTime;
            if (isAutoStop_FileEndTime)
            {
                // The end-time mode takes precedence over the length limit. Past EndTime it stops
                // without a fade once, and returns before the bar is updated.
                if (isAfterEndtime && !IsCalledFadeStop)
                {
                    MusicStop(false);
                    return;
                }
            }
            //残り演奏時間制限モードのとき
            else if (!playLength_all.Checked && !IsCalledFadeStop && currentTime > playTimeFrom_playLength)
            {
                // With StartTime 30 and a length of 60, this fires once the position passes 90 s.
                // MusicStop sets IsCalledFadeStop, so later ticks do not fire it again while the
                // bar keeps updating.
                playLengthProgressInfo.Zero();
                MusicStop(isFadeOut.Checked);
            }

            int play_progressBarValue = Convert.ToInt32(Math.Round(player.controls.currentPosition, 1, MidpointRounding.AwayFromZero) * 10);
            // The value is capped at Maximum, because the position can run slightly past the
            // duration the bar was sized for.
            play_progressBar.Value = play_progressBarValue > play_progressBar.Maximum ? play_progressBar.Maximum : play_progressBarValue;
            play_progressBox_Now.Width = Convert.ToInt32((player.controls.currentPosition / (play_progressBar.Maximum / 10)) * play_progressBox_All.Width);

            SetPlayStatus();

            //バーに現在の位置を反映
            if (!playLength_all.Checked && !isAutoStop_FileEndTime && currentTime > 0 && currentTime <= playTimeFrom_playLength)
            {
                // This shows the seconds elapsed since the start point. Here StartTime is rounded
                // to an int, unlike in currentTime above.
                playLengthProgressInfo.Value = Convert.ToDecimal(player.controls.currentPosition - (StartTime > 0 ? Convert.ToInt32(StartTime) : 0));
            }
        }

        private void SetPlayStatus()
        {
            // The arrow pattern cycles each whole second. 7.6 s rounds to 8, and 8 % 5 = 3 gives "
            // >".
            switch (Convert.ToInt32(Math.Round(player.controls.currentPosition, 0, MidpointRounding.AwayFromZero) % 5))
            {
                case 0:
                    playStatus.Text = ">>  ";
                    break;
                case 1:
                    playStatus.Text = " >> ";
                    break;
                case 2:
                    playStatus.Text = "  >>";
                    break;
                case 3:
                    playStatus.Text = "   >";
                    break;
                case 4:
                    playStatus.Text = ">   ";
                    break;
            }
        }

        /// <summary>
        /// 終了時間で自動で止まるようになるか
        /// </summary>
        /// <returns></returns>
        private bool IsAutoStop_FileEndTime()
        {
            // An EndTime of 0 means no end time was found, so the option alone does not enable
            // auto-stop.
            return EndTime > 0 && fileNameSettings_PositionEnd.Checked;
        }

        //音楽の取得
        private void PlayBtn_Click(object sender, EventArgs e)
        {
            // The play button passes isRandom, so random modes draw a fresh track instead of
            // replaying the selection.
            PlayMusic(true);
        }

        //次曲を待つ音楽再生ボタン
        private void DelayPlayBtn_Click(object sender, EventArgs e)
        {
            //親が未選択なら何もしない
            if (musicList_parent.SelectedIndex < 0)
            {
                return;
            }

            // Delayed play reuses the next-track countdown but with its own interval, and
            // PlayMusic runs when that countdown completes.
            SetNextPlayEnable(true, delayPlayInterval);
            playBtn.Focus();
        }

        /// <summary>
        /// 次の再生曲をランダムで決定
        /// </summary>
        private int GetNextRandomIdx(int loop = 0)
        {
            //選択曲数が生成インデックス範囲の値より大きければ生成インデックスの上限が子リストのインデックス上限
            int maxMusicsHitRange = Math.Min(Convert.ToInt32(exclusionCount.Value), musicList_child.Items.Count - 1);

            // The upper bound of Next is exclusive, so any child index can be drawn.
            var nextIdx = RandomWrapper.Value.Next(0, musicList_child.Items.Count);

            // The retry cap is at least 50 and otherwise ten times the exclusion count: 8 gives
            // 80. Recursion depth is limited by this cap.
            var maxLoop = Math.Max(50, Convert.ToInt32(exclusionCount.Value) * 10);
            if (loop >= maxLoop)
            {
                MessageBox.Show($"選曲リトライ回数が{maxLoop}回を超えました。\r\nこれ以上のリトライを諦めます。", "選曲リトライ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // When the cap is reached, the last draw is used even if it was played recently.
                return nextIdx;
            }

            // The range is capped at count − 1; exclusion 5 with 3 tracks gives 2. A recent hit
            // draws again through recursion.
            if (log.CheckLastPlayMusic(maxMusicsHitRange, playList.GetPlayListItem(nextIdx)))
            {
                return GetNextRandomIdx(loop + 1);
            }

            return nextIdx;
        }

        /// <summary>
        /// 再生フェードレス初期化 再生開始  演奏演目終了時  演奏演目終了時 の共通処理
        /// </summary>
        private void PlayMusic(bool isRandom = false)
        {
            //親が未選択なら何もしない
            if (musicList_parent.SelectedIndex < 0 || musicList_child.Items.Count == 0)
            {
                // Both a parent selection and at least one child track are required.
                return;
            }

            //フェード中や再生直後は受け付けない
            if (volumeNow.TimerEnabled || (IsPlaying && player.controls.currentPosition <= Convert.ToDouble(playBtnClickControl_playTime.Value)))
            {
                // Presses during a fade or within the first playBtnClickControl_playTime seconds
                // of playback are ignored, so a quick second press does not restart the track.
                return;
            }

            //音量維持再生にチェックが入って居る場合は、音量維持再生前のフェードアウトしてから再生開始
            if (volumeKeep_NextIntervalEnable.Checked && isVolumeKeep.Checked && IsPlaying)
            {
                // With volume keep and the next-interval option on, playing the next track fades
                // the current one out first. DoNextPlay lets StopBtn_fade_Click run, and true asks
                // for the next track to be selected.
                DoNextPlay = true;
                StopBtn_fade_Click(true);
                return;
            }

            //トライアル版のメッセージの出力
            if (IsTrialMode)
            {
                MessageBox.Show("おためし版です。\r\n演奏時間は40秒以内に制限されます。", "おためし版", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            volumeNow.TimerEnabled = false; //音量維持再生のフェードインを解除
            volumeNow.Value = DefaultVolume; //音量維持再生のフェードインから戻るときのための真値を保存

            SetNextPlayEnable(); //再生終了の処理の再開処理をオフにしておく

            // The old waveform images are cleared because the new one is drawn later by a
            // background task.
            play_progressBox_All.BackgroundImage = null;
            play_progressBox_Now.BackgroundImage = null;

            //選択リストを決める(次曲は次曲待機で選曲済みになってる想定)
            if (isRandom)
            {
                //ランダムで再生曲を決める
                if (playType.SelectedIndex == (int)PlayTypes.Random || playType.SelectedIndex == (int)PlayTypes.Random_NextStop)
                {
                    // Random choice happens only for callers that pass isRandom (the play button
                    // and the countdown) in the two random modes.
                    musicList_child.SelectedIndex = GetNextRandomIdx();
                }
            }

            //未選択なら頭から再生
            if (musicList_child.SelectedIndex < 0) //子リストが未選択
            {
                musicList_child.SelectedIndex = 0;
            }

            //再生中の曲があったときの終了処理
            var log_isOutput = !string.IsNullOrWhiteSpace(player.status) && IsPlaying;
            // The outgoing track's position and duration are captured before the URL changes,
            // because the background logging below runs after the new media is loaded. With no
            // current item the duration is null.
            var log_CurrentPosition = player.controls.currentPosition.ToString();
            var log_Duration = player.controls.currentItem?.duration.ToString();

            //再生対象の曲
            var file = playList.GetPlayListItem(musicList_child.SelectedIndex);

            //プログレスバーの模様を更新
            Task.Run(() => { RenderingProgressBox(file.FileUrl); });

            //最初にURLを入力してからcontrols.playで曲再生する
            player.URL = file.FileUrl;
            player.controls.play();
            // The URL is set before play, and looping is turned off so the track ends normally.
            player.settings.setMode("loop", false);

            //曲名表示
            {
                if (titleDisplayType.SelectedIndex == (int)TitleDisplayType.Default)
                {
                    // Default mode uses the media name the player reports for the new URL.
                    musicName.Text = player.currentMedia.name;
                }
                //ファイル名を表示するモードなら、ファイル名から曲名を正確に取得し表示する
                else if (titleDisplayType.SelectedIndex == (int)TitleDisplayType.FileName)
                {
                    musicName.Text = file.FileName;
                }
                //曲名表示モードなら、拡張設定の曲名を表示
                else if (titleDisplayType.SelectedIndex == (int)TitleDisplayType.Title)
                {
                    // Title mode falls back to the media name when the playlist's extra text is
                    // blank.
                    musicName.Text = string.IsNullOrWhiteSpace(file.ExSettings) ? player.currentMedia.name : file.ExSettings;
                }
            }

            //ファイル名称に基づくタイムスタンプとの関係設定
            CheckFileInfo_StartTime(file);

            //フラグ初期化
            IsCalledFadeStop = false; //操作要因終了時の実行
            IsPlaySE = false; //再生中の音が効果音
            IsAnyStop = false; //ユーザーが止める処理をしたフラグを折る
            IsFadeStop = false;
            IsChaser = false; //自動チェースのフラグを折る
            IsChaserAfter = false; //チェース再生終了後のフラグを折る
            IsVolumeKeepAfter = false; //音量維持再生後のフラグを折る
            IsSelectedAllNextStop = false; //選曲して居ない事を確認するフラグを倒しておく
            // This runs after the flags are cleared, so SetPlayLengthProgressStyle sees IsPlaySE
            // as false.
            autoChaser.Checked = false;
            SetPlayLengthProgressStyle();
            play_progressBar.Style = ProgressBarStyle.Continuous;//プログレスバー

            ////曲開始位置を適用
            if (StartTime > 0)
            {
                // StartTime comes from CheckFileInfo_StartTime above. Seeking happens only after
                // play() has loaded the new URL.
                player.controls.pause();
                player.controls.currentPosition = StartTime;
                player.controls.pause();
            }

            ////再生スピードを適用
            if (EnableSpeedControl.Checked)
            {
                player.controls.pause();
                // The speed control is a percentage, so 150 gives a rate of 1.5.
                player.settings.rate = Convert.ToDouble(speedControl.Value / 100);
                player.controls.pause();
            }


            //演奏中の再生時分秒などを常時表示する
            timer_playerInfoRefresh.Enabled = true;

            // Logging runs on a thread-pool task: the previous track is closed with the captured
            // values, any entry without an end time is filled in, then the new track is recorded.
            // Controls are touched only inside Invoke.
            Task.Run(() => {
                //実際演奏した記録を残す
                if (log_isOutput)
                {
                    // log_isOutput was true only if something was playing when PlayMusic began, so
                    // a first play writes no stop entry.
                    log.Stop(log_CurrentPosition, log_Duration);
                }

                //終了時刻が記録されていない再生記録があれば、終了時刻を補う
                if (log.IsNoEndTime())
                {
                    // The captured duration of the previous track is used for both position and
                    // duration here.
                    log.Stop(log_Duration, log_Duration);
                }

                log.Play(file.FileDirectory, file.FileName, StartTime.ToString(), file.PlaylistFilename);

                // Invoke runs the block on the UI thread, so reading list selections and writing
                // controls here is on the thread that owns them.
                this.Invoke(new MethodInvoker(delegate
                {
                    SetTimerFadeOut(false);


                    //次曲を演奏決定
                    NowDisc = musicList_parent.SelectedIndex;
                    // PlayStartMaxTrack stores the child count for this play.
                    // Selection_AllNextStop wraps against it even if the list changes later.
                    NowTrack = musicList_child.SelectedIndex;
                    PlayStartMaxTrack = musicList_child.Items.Count;

                    //ファイル名称に基づくタイムスタンプとの関係設定
                    CheckFileInfo_EndTime(file);
                    // End time and length are read after playback starts. Both can change the
                    // length-limit radio buttons and the bar's state.
                    CheckFileInfo_PlayLength(file);

                    if (DoFadeoutPlayAfter_VolumeKeepOff)
                    {
                        // This one-shot request turns volume keep off after it has been used for
                        // one play and clears itself.
                        isVolumeKeep.Checked = false;
                        DoFadeoutPlayAfter_VolumeKeepOff = false;
                    }
                }));
            });
        }

        private void CheckFileInfo_StartTime()
        {
            // Only the parent selection is checked before the current child item is looked up.
            if (musicList_parent.SelectedIndex < 0)
            {
                return;
            }

            CheckFileInfo_StartTime(playList.GetPlayListItem(musicList_child.SelectedIndex));
        }

        /// <summary>
        /// ファイル名と形式確認して開始時刻を自動設定する
        /// (音楽再生中とファイル名・プレイリストチェック外は切り替えても開始地点は変更しない)
        /// </summary>
        private void CheckFileInfo_StartTime(PlayLists.Music file)
        {
            string compe_playLists_path = string.Empty;
            bool isPlayListDir_ContestCompe = false;
            try
            {
                //プレイリストの保存方式
                compe_playLists_path = Get_Compe_PlayListPath(Get_Compe_PlayListRadio().Tag.ToString()).Text;
                // The contest playlist setting counts as folder-based only when the path exists
                // and is a directory. A missing path makes GetAttributes throw, and the catch
                // treats it as not a folder.
                isPlayListDir_ContestCompe = !string.IsNullOrWhiteSpace(compe_playLists_path) && File.GetAttributes(compe_playLists_path).HasFlag(FileAttributes.Directory);
            }
            catch
            {
                compe_playLists_path = string.Empty;
                isPlayListDir_ContestCompe = false;
            }

            //指定された演奏開始位置を設定する
            if (!IsPlaying && fileNameSettings_PositionStart.Checked)
            {
                // The start point changes only while nothing is playing. Files mode, or contest
                // mode with a folder, reads the start from the file name; playlist mode, or
                // contest mode with a playlist file, reads it from the extra setting.
                if (musicLoadMode_files.Checked
                    || (musicLoadMode_contest.Checked && isPlayListDir_ContestCompe)
                    )
                {
                    //ファイル参照モード
                    StartTime = file.GetStartTimeByFileName();
                }
                else if (musicLoadMode_playList.Checked
                    || (musicLoadMode_contest.Checked && !isPlayListDir_ContestCompe)
                    )
                {
                    //プレイリスト参照モード
                    StartTime = file.GetStartTimeByExSetting();
                }
            }
            else if (!IsPlaying && !fileNameSettings_PositionStart.Checked)
            {
                // Turning the option off resets the start to 0, but only when not playing. During
                // playback StartTime keeps its value.
                StartTime = 0;
            }

        }

        private void CheckFileInfo_EndTime()
        {
            if (musicList_parent.SelectedIndex < 0)
            {
                return;
            }

            CheckFileInfo_EndTime(playList.GetPlayListItem(musicList_child.SelectedIndex));
        }


        /// <summary>
        /// ファイル名と形式確認して終了時刻を自動設定する
        /// </summary>
        private void CheckFileInfo_EndTime(PlayLists.Music file)
        {
            double time = 0;
            //指定された演奏終了位置を設定する
            if (fileNameSettings_PositionEnd.Checked)
            {
                // Contest mode takes neither branch, so its end time stays 0.
                if (musicLoadMode_files.Checked)
                {
                    //ファイル参照モード
                    time = file.GetStopTimeByFileName();
                }
                else if (musicLoadMode_playList.Checked)
                {
                    //プレイリスト参照モード
                    time = file.GetStopTimeByExSetting();
                }
            }
            // EndTime is always overwritten, and 0 disables IsAutoStop_FileEndTime.
            EndTime = time;
        }


        private void CheckFileInfo_PlayLength()
        {
            if (musicList_parent.SelectedIndex < 0)
            {
                return;
            }

            CheckFileInfo_PlayLength(playList.GetPlayListItem(musicList_child.SelectedIndex));
        }

        /// <summary>
        /// ファイル名と形式確認して演奏時間を自動設定する
        /// </summary>
        private void CheckFileInfo_PlayLength(PlayLists.Music file)
        {
            // -1 means the file gave no length, 0 means play the whole track, and a positive value
            // is a fixed number of seconds.
            decimal usedSecond = -1;

            // Contest mode never takes a length from the file.
            if (fileNameSettings_PlayLength.Checked && !musicLoadMode_contest.Checked)
            {
                if (musicLoadMode_files.Checked)
                {
                    //ファイル参照モード
                    usedSecond = file.GetPlayLengthByFileName();
                }
                else if (musicLoadMode_playList.Checked)
                {
                    //プレイリスト参照モード
                    usedSecond = file.GetPlayLengthByExSetting();
                }
            }

            if (usedSecond > 0)
            {
                //指定があるので固定時間、こちらを上書きする
                playLength_custom.PerformClick();
                // PerformClick on the custom radio runs its handlers, which enable the length box
                // before the value is set. Negative results change nothing.
                playLength.Value = usedSecond;
            }
            else if (usedSecond == 0)
            {
                playLength_all.PerformClick();
            }
        }

        /// <summary>
        /// 再生パターン切り替え
        /// </summary>
        private void PlayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //再生モードによって次曲待機オプションの選択有効無効の状態を確定する
            PlayTypes playTypes = (PlayTypes)playType.SelectedIndex;
            // The interval is enabled exactly for the modes PlayType__isAutoMode treats as
            // auto-advancing.
            nextMusicInterval.Enabled = !(playTypes == PlayTypes.None ||
                                        playTypes == PlayTypes.All_NextStop_ToHead ||
                                        playTypes == PlayTypes.All_NextStop_ToNext ||
                                        playTypes == PlayTypes.Random_NextStop);
            // The exclusion count is used only by GetNextRandomIdx, so it is enabled only for
            // random modes.
            exclusionCount.Enabled = playTypes == PlayTypes.Random || playTypes == PlayTypes.Random_NextStop;

            Visible_Alert_PlayModeNoRandom();

            //再生ボタンにフォーカスを当てる
            playBtn.Focus();
        }

        /// <summary>
        /// 選曲終了後、次の曲の再生開始確認用
        /// </summary>
        private void ProgressBarDelayPlay_CountdownCompleted(object sender, EventArgs e)
        {
            // The countdown is turned off first, as PlayMusic does, so the play below runs with no
            // countdown active.
            SetNextPlayEnable();

            // If the log shows no earlier play, the current selection is played without random
            // choice.
            if (log.IsFirstPlay())
            {
                PlayMusic();
                return;
            }

            PlayTypes playTypes = (PlayTypes)playType.SelectedIndex;
            // The empty branch does nothing for stop-after-track modes while a countdown is still
            // running. Any other selected mode plays with isRandom.
            if (playType.SelectedIndex > 0 && (playTypes == PlayTypes.All_NextStop_ToHead || playTypes == PlayTypes.All_NextStop_ToNext || playTypes == PlayTypes.Random_NextStop) && ProgressBarDelayPlay.TimerEnabled) { }
            else if (playType.SelectedIndex >= 0)
            {
                PlayMusic(true);
            }
        }

        private void PlayLength_custom_CheckedChanged(object sender, EventArgs e)
        {
            // The length box can be edited only in custom mode.
            playLength.Enabled = playLength_custom.Checked;

            playBtn.Focus();
        }

        private void FadeOut_millisecond_ValueChanged(object sender, EventArgs e)
        {
            //フェードアウトを開始していたら変更不可
            if (volumeNow.TimerEnabled || volumeNow.Value == 0)
            {
                return;
            }

            SetTimerFadeOut(true);
            this.ActiveControl = playBtn;
        }

        //次曲再生の設定時間が変更になった
        private void NextMusicInterval_ValueChanged(object sender, EventArgs e)
        {
            this.ActiveControl = playBtn; //フォーカスを当てる他の部品にフォーカスを当てる
        }

        private void IsVolumeKeep_CheckedChanged(object sender, EventArgs e)
        {
            // The three keep options are editable only while volume keep is on.
            volumeKeep.Enabled = isVolumeKeep.Checked;
            volumeKeep_BeforeFadeoutEnable.Enabled = isVolumeKeep.Checked;
            volumeKeep_NextIntervalEnable.Enabled = isVolumeKeep.Checked;
            playBtn.Focus();
        }

        private void PlayLength_ValueChanged(object sender, EventArgs e)
        {
            // The length-limit bar's maximum follows the configured length, matching the elapsed
            // seconds written in the tick.
            playLengthProgressInfo.Maximum = playLength.Value;
            this.ActiveControl = playBtn; //フォーカスを当てる他の部品にフォーカスを当てる
        }

        private void PlayLength_all_CheckedChanged(object sender, EventArgs e)
        {
            SetPlayLengthProgressStyle();
            // Chase is available only in whole-track mode.
            chaserBtn.Enabled = playLength_all.Checked;
            playBtn.Focus();
        }

        private void SetPlayLengthProgressStyle()
        {
            //全曲モードへの変更でプログレスバーをデフォルトに戻す
            if (playLength_all.Checked || (!playLength_all.Checked && !IsPlaying) || IsAutoStop_FileEndTime() || IsPlaySE)
            {
                playLengthProgressInfo.Zero();
                return;
            }

            playLengthProgressInfo.Style = ProgressBarStyle.Continuous;
        }

        private void IsFade_CheckedChanged(object sender, EventArgs e)
        {
            // The fade time is editable only when the length limit ends with a fade.
            fadeOut_millisecond.Enabled = isFadeOut.Checked;
        }

        //音楽フォルダの変更
        private void MusicDirSelectBtn_Click(object sender, EventArgs e)
        {
            //音楽フォルダのみ選択

            string path = SelectMusicDir();
            // Cancel returns null, and the current folder is kept.
            if (string.IsNullOrWhiteSpace(path))
            {
                return;
            }

            musicBaseDir.Text = path;
            LoadDir();
        }

        /// <summary>
        /// 音楽フォルダを選択させる
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        private string SelectMusicDir(string description = "音楽フォルダを選択してください。")
        {
            using (var selectDir = new FolderBrowserDialog())
            {  
                selectDir.Description = description;
                // The dialog opens at the current base folder.
                selectDir.SelectedPath = musicBaseDir.Text;
                selectDir.ShowNewFolderButton = false; //フォルダの新規作成ボタンは無効

                //出力先の選択画面を開く
                if (selectDir.ShowDialog(this) == DialogResult.OK)
                {
                    // A trailing backslash is appended so that the string concatenations in
                    // Load_MusicList_Child form valid paths.
                    return selectDir.SelectedPath + "\\";
                }
                else
                {
                    return null; //キャンセルボタンが押された場合、処理は抜ける
                }
            }
        }

        /// <summary>
        /// 音量値を自動で合わせる
        /// </summary>
        private void VolumeKeep_ValueChanged(object sender, EventArgs e)
        {
            ResetUnderVolume();
            this.ActiveControl = playBtn;
        }

        private void ResetUnderVolume()
        {
            // The keep volume is held at least 5 below the current one. Current 30 with keep 28
            // moves keep to 25; current 3 gives -2, which is raised to the minimum.
            if (volumeNow.Value - 5 < volumeKeep.Value)
            {
                volumeKeep.Value = Math.Max(volumeKeep.Minimum, volumeNow.Value - 5);
            }
        }

        /// <summary>
        /// おためし版で使用できない機能の確認
        /// </summary>
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // The help form opens modally, centred on this form.
            new Form3
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
        }

        //フィルタの「」が変更したとき、現在選択してるファイルからフィルタを評価する
        private void FileNameSettings_PositionStart_CheckedChanged(object sender, EventArgs e)
        {
            // The start time is worked out again for the selected track, but
            // CheckFileInfo_StartTime leaves it unchanged during playback.
            CheckFileInfo_StartTime();
        }

        //フィルタの「」が変更したとき、現在選択してるファイルからフィルタを評価する
        private void FileNameSettings_PositionEnd_CheckedChanged(object sender, EventArgs e)
        {
            // After the end time is re-read, the bar style is refreshed, because end-time mode
            // zeroes the length bar.
            CheckFileInfo_EndTime();

            SetPlayLengthProgressStyle();

            playBtn.Focus();
        }
        //フィルタの「」が変更したとき、現在選択してるファイルからフィルタを評価する
        private void FileNameSettings_PlayLength_CheckedChanged(object sender, EventArgs e)
        {
            // Re-reading the length may switch between the custom and whole-track radios through
            // PerformClick.
            CheckFileInfo_PlayLength();

            SetPlayLengthProgressStyle();

            playBtn.Focus();
        }

        private void ExclusionCount_ValueChanged(object sender, EventArgs e)
        {
            this.ActiveControl = playBtn; //フォーカスを当てる他の部品にフォーカスを当てる
        }

        private void LogFileWriteBtn_Click(object sender, EventArgs e)
        {
            LogFileWrite();
        }

        private void LogFileWrite()
        {
            try
            {
                // FileWrite is called with the negation of DoExsitForce.
                log.FileWrite(!DoExsitForce);
            }
            //ファイルが開けなかったり、出力直前で他のプログラムで使われた
            catch (IOException)
            {
                DialogResult result = MessageBox.Show("再生記録をファイルに出力できませんでした。\r\n他のプログラムでファイルが開かれていないか確認してください。\r\nリトライしますか？",
                          "ログ出力", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                if (DialogResult.Yes == result)
                {
                    // Each Yes tries again through recursion, until the write succeeds or the user
                    // answers No.
                    LogFileWrite();
                }
            }
            //ファイルパスを間違えていたり権限がない
            catch (Exception x)
            {
                // Other errors only show the stack trace, and closing continues.
                MessageBox.Show(x.StackTrace);
            }

        }

        //出力形式をファイル設定へ変更
        private void MusicLoadMode_files_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when a radio is checked and when it is unchecked, so only
            // the newly checked mode reloads the folder.
            if (!musicLoadMode_files.Checked)
            {
                return;
            }

            LoadDir();
        }

        //出力形式をプレイリスト設定へ変更
        private void MusicLoadMode_playList_CheckedChanged(object sender, EventArgs e)
        {
            if (!musicLoadMode_playList.Checked)
            {
                return;
            }

            LoadDir();
        }


        private void MusicLoadMode_contest_CheckedChanged(object sender, EventArgs e)
        {
            // The warning label is shown whenever contest mode is off.
            Alert_NoContestMode.Visible = !musicLoadMode_contest.Checked;


            Visible_Alert_PlayModeNoRandom();

            if (!musicLoadMode_contest.Checked)
            {
                // When leaving contest mode, only the contest count is refreshed, because the
                // newly checked mode's own handler reloads the folder.
                SetContestListNum();
                return;
            }

            musicList_parent.Items.Clear();
            musicList_parent.Items.Add("contest");
            // The single "contest" entry is selected, so the parent's change handler runs, and the
            // disc and track positions restart at 0 before the contest tab is shown and loaded.
            musicList_parent.SelectedIndex = 0;
            NowTrack = 0;
            NowDisc = 0;
            tabControl1.SelectedTab = tabPage3;
            Compe_PlayList_Load();
        }
    }
}
