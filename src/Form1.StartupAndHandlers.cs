using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NAudio.Wave;
using NAudio.WaveFormRenderer;

namespace ZenvaRel
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// おためし版の演奏時間の上限(秒)
        /// </summary>
        private const decimal TrialPlayLength = 40;

        /// <summary>
        /// ライセンスチェック後の起動処理
        /// </summary>
        private void WakeupControl(DongleInfo dongleInfo)
        {
            //再生記録の保存先
            MakeDir();
            log.LogDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Properties.Resources.LOCAL_APPLICATION_FOLDER;

            //チェック失敗、またはアップデートのダウンロードを選んだときは終了
            if (dongleInfo.IsApplicationExit || DoExsitForce)
            {
                DoExsitForce = true;
                Close();
                return;
            }

            //ライセンス
            IsTrialMode = !dongleInfo.IsLicense;
            licenceInfo.Text = dongleInfo.WakeUpLimit;
            if (dongleInfo.IsLicenseHighlight)
            {
                licenceInfo.ForeColor = Color.Red;
            }
            License_PSCMP = dongleInfo.WakeUpLimitPSCMP;
            ExecPSCMP.Enabled = dongleInfo.IsLicensePSCMP;

            Text = appName + new ChkVersion().GetThisVersion();

            //設定ファイル
            ReadIniFile();
            DoSaveIni = true;

            //おためし版は演奏時間をカスタム40秒以内に抑える
            if (IsTrialMode)
            {
                playLength.ValueChanged += HoldTrialPlayLength;
                playLength_all.CheckedChanged += HoldTrialPlayLength;
                HoldTrialPlayLength(this, EventArgs.Empty);
            }

            //プレイヤーと部品のイベント
            player.PlayStateChange += Wplayer_PlayStateChange;
            player.MediaChange += Wplayer_MediaChange;
            volumeNow.CountdownCompleted = VolumeZeroCompleteAction;
            volumeNow.TimerTickIf = isVolumeKeepAction;
            volumeNow.TimerTickIfTaskAction = VolumeTimerIfTaskAction;
            ProgressBarDelayPlay.CountdownCompleted += ProgressBarDelayPlay_CountdownCompleted;
            ContestSelBtn_1.PathSelected += ContestSelBtn_PathSelected;
            ContestSelBtn_2.PathSelected += ContestSelBtn_PathSelected;
            ContestSelBtn_3.PathSelected += ContestSelBtn_PathSelected;

            timer_systemTime.Enabled = true;
            DefaultVolume = volumeNow.Value;

            //音楽リスト
            if (musicLoadMode_contest.Checked)
            {
                Compe_PlayList_Load();
            }
            else
            {
                LoadDir();
            }

            WakeUpLabel.Visible = false;
        }

        /// <summary>
        /// おためし版：演奏時間をカスタム40秒以内に保つ
        /// </summary>
        private void HoldTrialPlayLength(object sender, EventArgs e)
        {
            if (playLength_all.Checked)
            {
                playLength_custom.Checked = true;
            }
            if (playLength.Value > TrialPlayLength)
            {
                playLength.Value = TrialPlayLength;
            }
        }

        /// <summary>
        /// プレイリストの読込方法と文字コードの選択をプレイリスト読込に渡す
        /// </summary>
        private void InitializePlaylistEncodingComboBoxes()
        {
            playList.CmbPlaylistLoadType_m3u = playlistLoadType_m3u;
            playList.CmbPlaylistEncoding_m3u = playlistEncoding_m3u;
            playList.CmbPlaylistEncoding_wpl = playlistEncoding_wpl;
            playList.CmbPlaylistEncoding_pls = playlistEncoding_pls;
        }

        /// <summary>
        /// サインインを案内するか (共通ライブラリがこのアプリより新しくなく、未サインイン)
        /// </summary>
        private Task<bool> CheckIfCompatibleVersion(Version version, SharedForms.Status.Website_Status status)
        {
            return Task.FromResult(version <= new ChkVersion().GetThisVersion() && status == SharedForms.Status.Website_Status.no_login);
        }

        /// <summary>
        /// 起動時のアップデート確認 (ダウンロードを選んだら終了する)
        /// </summary>
        private async Task CheckUpdate_Appcustom()
        {
            if (await new ChkVersion().CheckVersion(false) == "Application.Exit")
            {
                DoExsitForce = true;
            }
        }

        /// <summary>
        /// プログレスバーと波形表示の切り替え
        /// </summary>
        private void ShowProgressBar(bool show)
        {
            //波形が描けていないときは通常のプログレスバーのまま
            show = show || play_progressBox_All.BackgroundImage == null;
            play_progressBar.Visible = show;
            play_progressBox_All.Visible = !show;
            play_progressBox_Now.Visible = !show;
        }

        /// <summary>
        /// プログレスバーの波形を描く (未再生部分と再生済み部分の2色)
        /// </summary>
        private void RenderingProgressBox(string path)
        {
            if (!DoWaveRender || string.IsNullOrWhiteSpace(path))
            {
                return;
            }

            try
            {
                //隠れている波形表示は大きさが更新されないので、表示中のバーの幅で描く
                Size size = new Size(play_progressBar.Visible ? play_progressBar.Width : play_progressBox_All.Width, play_progressBox_All.Height);
                Image imageAll;
                Image imageNow;
                var renderer = new WaveFormRenderer();
                using (var reader = new WaveFileReader(path))
                {
                    imageAll = renderer.Render(reader, new WaveFormRendererSettings { Width = size.Width, Height = size.Height, PeakColor = Color.Silver });
                    reader.Position = 0;
                    imageNow = renderer.Render(reader, new WaveFormRendererSettings { Width = size.Width, Height = size.Height, PeakColor = Color.RoyalBlue });
                }

                Invoke((MethodInvoker)(() =>
                {
                    play_progressBox_All.BackgroundImage?.Dispose();
                    play_progressBox_Now.BackgroundImage?.Dispose();
                    play_progressBox_All.BackgroundImage = imageAll;
                    play_progressBox_Now.BackgroundImage = imageNow;
                    if (IsPlaying)
                    {
                        ShowProgressBar(false);
                    }
                }));
            }
            catch (Exception)
            {
                //読めないファイルは通常のプログレスバーのまま
            }
        }

        /// <summary>
        /// コンテストリストを種目・クラスで絞り込んで読み込む
        /// </summary>
        private void Compe_PlayList_Load()
        {
            if (!musicLoadMode_contest.Checked)
            {
                return;
            }

            musicList_child.Items.Clear();
            ExcludedIdx.Clear();

            string path = Get_Compe_PlayListPath(Get_Compe_PlayListRadio().Tag.ToString()).Text;
            RadioButton compe_type = Get_Compe_Type();
            if (!string.IsNullOrWhiteSpace(path) && compe_type != null)
            {
                playList.LoadPlayListFile__Contest(path, compe_type.Tag.ToString(), Get_Compe_Level().Tag.ToString());

                //種目別最終再生曲を除外
                if (FilterLastPlayedMusic.Checked)
                {
                    var musics = playList.GetPlayLists();
                    var lastPlayed = log.GetLastPlayedMusic(musics);
                    if (lastPlayed != null)
                    {
                        ExcludedIdx.Add(lastPlayed.ListIndex);
                        musics.Remove(lastPlayed);
                        musics.ForEach(x => { if (x.ListIndex > lastPlayed.ListIndex) x.ListIndex--; });
                    }
                }

                foreach (var a in playList.GetMusicList(titleDisplayType.SelectedIndex == (int)TitleDisplayType.Title))
                {
                    musicList_child.Items.Add(a);
                }
            }

            SetContestListNum();
        }

        /// <summary>
        /// コンテストリストの該当曲数を表示
        /// </summary>
        private void SetContestListNum()
        {
            ContestListNum.Text = musicLoadMode_contest.Checked ? $"該当：{musicList_child.Items.Count}曲" : "該当：***曲";
        }

        /// <summary>
        /// 種目別最終再生曲の除外をやり直す (曲の終了後)
        /// </summary>
        private void FilterLastPlayedMusic_Reset()
        {
            //コンテストモードでなければ Compe_PlayList_Load が何もしない
            if (FilterLastPlayedMusic.Checked)
            {
                Compe_PlayList_Load();
            }
        }

        /// <summary>
        /// コンテストリストのフォルダ/プレイリストが選ばれた
        /// </summary>
        private void ContestSelBtn_PathSelected(object sender, string path)
        {
            Get_Compe_PlayListPath(((Control)sender).Tag.ToString()).Text = path;
            Compe_PlayList_Load();
            playBtn.Focus();
        }

        /// <summary>
        /// 上下カーソルキーを[再生]ボタンのキーダウンで受け取る
        /// </summary>
        private void PlayBtn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.IsInputKey = true;
            }
        }

        private void VolumeIncrement_ValueChanged(object sender, EventArgs e)
        {
            volumeNow.Increment = volumeIncrement.Value;
        }

        private void PlayLengthIncrement_ValueChanged(object sender, EventArgs e)
        {
            playLength.Increment = playLengthIncrement.Value;
        }

        private void PlayerInfoRefreshInterval_ValueChanged(object sender, EventArgs e)
        {
            timer_playerInfoRefresh.Interval = Convert.ToInt32(playerInfoRefreshInterval.Value);
        }

        private void VolumeKeep_FadeoutAfter_ValueChanged(object sender, EventArgs e)
        {
            timer_FadeoutAfterVolumeKeep.Interval = Convert.ToInt32(volumeKeep_FadeoutAfter.Value * 1000);
        }

        private void ChaserStart_FadeoutAfter_ValueChanged(object sender, EventArgs e)
        {
            timer_chaserStart.Interval = Convert.ToInt32(chaserStart_FadeoutAfter.Value * 1000);
        }

        private void PSCMP_RelationDelayInterval_Recv_ValueChanged(object sender, EventArgs e)
        {
            if (form2 != null)
            {
                form2.PlayerControlInterval = PSCMP_RelationDelayInterval_Recv.Value;
            }
        }

        private void PlaylistEncoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            Reload_MusicList_Child();
        }

        private void PlaylistLoadType_m3u_SelectedIndexChanged(object sender, EventArgs e)
        {
            Reload_MusicList_Child();
        }

        private void TitleDisplayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Reload_MusicList_Child();
        }

        private void FilterLastPlayedMusic_CheckedChanged(object sender, EventArgs e)
        {
            Compe_PlayList_Load();
            playBtn.Focus();
        }

        /// <summary>
        /// 音量維持再生：一度'0'にしてから設定時間後に維持音量で再生を続ける
        /// </summary>
        private void Timer_FadeoutAfterVolumeKeep_Tick(object sender, EventArgs e)
        {
            timer_FadeoutAfterVolumeKeep.Enabled = false;
            if (IsPlaying && IsVolumeKeepAfter) //待つ間に次曲や停止になっていなければ
            {
                volumeNow.Value = volumeKeep.Value;
            }
        }

        /// <summary>
        /// チェイサー：フェードアウトから設定時間後にチェイサー音量で再生を続ける
        /// </summary>
        private void Timer_chaserStart_Tick(object sender, EventArgs e)
        {
            timer_chaserStart.Enabled = false;
            if (IsPlaying && IsChaserAfter) //待つ間に次曲や停止になっていなければ
            {
                volumeNow.Value = chaserVolume.Value;
                IsFadeStop = false; //次のフェードアウトでチェイサーを終える
            }
        }

        /// <summary>
        /// 停止後、次の再生がなければ音量を使用音量に戻す
        /// </summary>
        private void DelaySetDefaultVolume_Tick(object sender, EventArgs e)
        {
            delaySetDefaultVolume.Enabled = false;
            if (IsPlaying)
            {
                return;
            }
            volumeNow.Value = DefaultVolume;
        }

        /// <summary>
        /// UDPサーバの起動/停止
        /// </summary>
        private void UdpServer_check_CheckedChanged(object sender, EventArgs e)
        {
            if (!UdpServer_check.Checked)
            {
                udpServer?.Stop();
                udpServer = null;
                return;
            }

            try
            {
                udpServer = new UdpServer(Convert.ToInt32(UdpServerPort.Text));
                udpServer.MessageReceived += UdpServer_MessageReceived;
                udpServer.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("UDPサーバを起動できませんでした。\r\n" + ex.Message, "UDPサーバ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                UdpServer_check.Checked = false;
            }
            playBtn.Focus();
        }

        /// <summary>
        /// UDPサーバのメッセージ受信：起動キー + メッセージでボタンと同じ操作をする
        /// </summary>
        private void UdpServer_MessageReceived(string message)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                string key = UdpServer_key.Text;
                if (message == key + UdpServerMsg__MusicPlay.Text)
                {
                    PlayMusic(true);
                }
                else if (message == key + UdpServerMsg__MusicStop.Text)
                {
                    StopBtn_Click();
                }
                else if (message == key + UdpServerMsg__MusicFadeout.Text)
                {
                    StopBtn_fade_Click(this, EventArgs.Empty);
                }
                else if (message == key + UdpServerMsg__MusicChaser.Text)
                {
                    ChaserBtnClick();
                }
            }));
        }

        //操作後は[再生]ボタンにフォーカスを戻す
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            playBtn.Focus();
        }

        private void TabPage5_Click(object sender, EventArgs e)
        {
            playBtn.Focus();
        }

        private void Play_progressBar_Click(object sender, EventArgs e)
        {
            playBtn.Focus();
        }

        private void Play_progressBox_All_Click(object sender, EventArgs e)
        {
            playBtn.Focus();
        }

        private void Play_progressBox_Now_Click(object sender, EventArgs e)
        {
            playBtn.Focus();
        }

        private void NumBtnLoop_CheckedChanged(object sender, EventArgs e)
        {
            playBtn.Focus();
        }

        private void DispSelectItemCenter_parent_CheckedChanged(object sender, EventArgs e)
        {
            playBtn.Focus();
        }

        private void DispSelectItemCenter_child_CheckedChanged(object sender, EventArgs e)
        {
            playBtn.Focus();
        }
    }
}
