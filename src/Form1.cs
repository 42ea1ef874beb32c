/*
 * Runs the main window of a music player built on a Windows Media Player COM instance, and reacts
 * to that player's play-state and media-change notifications to drive the display, the playback
 * log and the choice of the next track. The constructor creates the player and the settings
 * parser. The Shown handler then runs the licence check, fills the playlist encoding choices and
 * checks for updates. It always finishes by calling WakeupControl with the licence result. A
 * companion Form2 window sends remote control requests through events that select contest radio
 * buttons, set the play length and toggle volume keeping. Flags such as IsPlaying, IsAnyStop,
 * DoNextPlay and DoNextMusicSelect are shared between these handlers, and the stop handler reads
 * them to decide whether a stop moves the selection, schedules another track or simply ends
 * playback.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using WMPLib;

namespace ZenvaRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Designer container for components such as the timers and the tooltip.
        /// </summary>
        private IContainer components;
        private Button stopBtn;
        private ListBox musicList_parent;
        private Button musicDirReload;
        private ListBox musicList_child;
        private ProgressBar play_progressBar;
        private CheckBox isMute;
        private Button stopBtn_fade;
        private System.Windows.Forms.Timer timer_playerInfoRefresh;
        private Button playBtn;
        private Label playStatus;
        private Label musicName;
        private Label playTime_now;
        private Label playTime_total;
        private GroupBox groupBox2;
        private ComboBox playType;
        private GroupBox groupBox4;
        private RadioButton playLength_custom;
        private NumericUpDown playLength;
        private RadioButton playLength_all;
        private GroupBox groupBox5;
        private Label label5;
        private NumericUpDown fadeOut_millisecond;
        private Label label7;
        private NumericUpDown nextMusicInterval;
        private CheckBox isFadeOut;
        private Button musicDirSelectBtn;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox6;
        private TabPage tabPage3;
        private Label licenceInfo;
        private CheckBox isVolumeKeep;
        private NumericUpDown volumeKeep;
        private Button helpBtn;
        private GroupBox groupBox8;
        private CheckBox fileNameSettings_PositionEnd;
        private CheckBox fileNameSettings_PositionStart;
        private Label label12;
        private NumericUpDown exclusionCount;
        private TabPage tabPage4;
        private TextBox musicBaseDir;
        private Button logFileWriteBtn;
        private GroupBox groupBox3;
        private NumericUpDown fadeIn_millisecond;
        private CheckBox isFadeIn;
        private Label label17;
        private GroupBox groupBox1;
        private Label label15;
        private Label label16;
        private GroupBox groupBox9;
        private RadioButton musicLoadMode_playList;
        private RadioButton musicLoadMode_files;
        private Button checkUpdate;
        private System.Windows.Forms.Timer timer_systemTime;
        private GroupBox groupBox10;
        private Label systemTime;
        private CheckBox isAdd_fadeInTime;
        private Button showChangeTempo;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupBox11;
        private NumericUpDown speedControl;
        private Button speedControl_x1;
        private Label label3;
        private CheckBox EnableSpeedControl;
        private SplitContainer splitContainer1;
        private Label WakeUpLabel;
        private Button delayPlayBtn;
        private GroupBox groupBox12;
        private NumericUpDown delayPlayInterval;
        private Label label4;
        private SplitContainer splitContainer2;
        private CheckBox forceLoop_volumeKeep;
        private Button playLengthBtn_105;
        private Button playLengthBtn_100;
        private Button playLengthBtn_95;
        private Button playLengthBtn_90;
        private Button playLengthBtn_60;
        private Button playLengthBtn_75;
        private GroupBox groupBox13;
        private Button settingFile_save;
        private GroupBox groupBox14;
        private Button logDir_open;
        private CheckBox deletePastLog;
        private GroupBox groupBox15;
        private Button settingFile_delete;
        private GroupBox groupBox16;
        private Button numBtn_9;
        private Button numBtn_8;
        private Button numBtn_7;
        private Button numBtn_6;
        private Button numBtn_5;
        private Button numBtn_4;
        private Button numBtn_3;
        private Button numBtn_2;
        private Button numBtn_1;
        private Button numBtn_0;
        private TabPage tabPage5;
        private Button numBtnSelect_9;
        private Button numBtnSelect_8;
        private Button numBtnSelect_7;
        private Button numBtnSelect_6;
        private Button numBtnSelect_5;
        private Button numBtnSelect_4;
        private Button numBtnSelect_3;
        private Button numBtnSelect_2;
        private Button numBtnSelect_1;
        private Button numBtnSelect_0;
        private TextBox numBtnPath_9;
        private TextBox numBtnPath_8;
        private TextBox numBtnPath_7;
        private TextBox numBtnPath_6;
        private TextBox numBtnPath_5;
        private TextBox numBtnPath_4;
        private TextBox numBtnPath_3;
        private TextBox numBtnPath_2;
        private TextBox numBtnPath_1;
        private TextBox numBtnPath_0;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label14;
        private Label label13;
        private Label label10;
        private Label label8;
        private Label label6;
        private GroupBox groupBox18;
        private RadioButton Compe_Radio_Level__AD;
        private RadioButton Compe_Radio_Level__Se;
        private RadioButton Compe_Radio_Level__CD;
        private RadioButton Compe_Radio_Level__13;
        private RadioButton Compe_Radio_Level__AB;
        private GroupBox groupBox17;
        private RadioButton Compe_Radio_Type__P3;
        private RadioButton Compe_Radio_Type__P2;
        private TextBox Compe_PlayList_3;
        private TextBox Compe_PlayList_2;
        private TextBox Compe_PlayList_1;
        private RadioButton musicLoadMode_contest;
        private NumericUpDown repeatCount;
        private Label label33;
        private GroupBox groupBox19;
        private GroupBox groupBox7;
        private RadioButton Compe_Radio_Type__J;
        private RadioButton Compe_Radio_Type__Q;
        private RadioButton Compe_Radio_Type__P;
        private RadioButton Compe_Radio_Type__F;
        private RadioButton Compe_Radio_Type__R;
        private RadioButton Compe_Radio_Type__V;
        private RadioButton Compe_Radio_Type__C;
        private RadioButton Compe_Radio_Type__T;
        private RadioButton Compe_Radio_Type__S;
        private RadioButton Compe_Radio_Type__W;
        private GroupBox groupBox20;
        private RadioButton Compe_PlayListRdo_1;
        private RadioButton Compe_PlayListRdo_3;
        private RadioButton Compe_PlayListRdo_2;
        private GroupBox groupBox21;
        private CustomControls.ProgressBarValueTimer ProgressBarDelayPlay;
        private NumericUpDown volumeKeep_NextInterval;
        private Label label2;
        private CheckBox volumeKeep_NextIntervalEnable;
        private Label label9;
        private TabPage tabPage7;
        private Label label11;
        private TextBox UdpServerPort;
        private CheckBox UdpServer_check;
        private TextBox UdpServerMsg__MusicFadeout;
        private Label label25;
        private TextBox UdpServerMsg__MusicPlay;
        private Label label24;
        private TextBox UdpServerMsg__MusicStop;
        private Label label26;
        private TextBox UdpServer_key;
        private CheckBox volumeKeep_BeforeFadeoutEnable;
        private CheckBox fileNameSettings_PlayLength;
        private Label label27;
        private Label label18;
        private NumericUpDown volumeKeep_FadeoutAfter;
        private System.Windows.Forms.Timer timer_FadeoutAfterVolumeKeep;
        private GroupBox groupBox22;
        private Label label28;
        private NumericUpDown playBtnClickControl_playTime;
        private CustomControls.NumericUpDownTimer volumeNow;
        private ComboBox titleDisplayType;
        private GroupBox groupBox23;
        private NumericUpDown playerInfoRefreshInterval;
        private GroupBox groupBox24;
        private Label label29;
        private NumericUpDown playLengthIncrement;
        private Label label34;
        private NumericUpDown volumeIncrement;
        private Label label30;
        private CheckBox FilterLastPlayedMusic;
        private GroupBox groupBox25;
        private ComboBox playlistEncoding_m3u;
        private ComboBox playlistEncoding_wpl;
        private Label label37;
        private Label label36;
        private Label label35;
        private ComboBox playlistEncoding_pls;
        private GroupBox groupBox26;
        private ComboBox playlistLoadType_m3u;
        private Button chaserBtn;
        private GroupBox groupBox27;
        private Label label41;
        private Label label40;
        private NumericUpDown chaserVolume;
        private Label label39;
        private NumericUpDown chaserStart_FadeoutAfter;
        private System.Windows.Forms.Timer timer_chaserStart;
        private TextBox UdpServerMsg__MusicChaser;
        private Label label38;
        private System.Windows.Forms.Timer delaySetDefaultVolume;
        private GroupBox groupBox28;
        private CheckBox autoChaser;
        private Button chaserFadeoutBtn;
        private Button chaserStartBtn;
        private ToolTip toolTip;
        private PictureBox play_progressBox_All;
        private PictureBox play_progressBox_Now;
        private Label label1;
        private NumericUpDown numBtnVolume_4;
        private NumericUpDown numBtnVolume_5;
        private NumericUpDown numBtnVolume_2;
        private NumericUpDown numBtnVolume_3;
        private NumericUpDown numBtnVolume_1;
        private Label label42;
        private Label label43;
        private NumericUpDown numBtnVolume_9;
        private NumericUpDown numBtnVolume_0;
        private NumericUpDown numBtnVolume_7;
        private NumericUpDown numBtnVolume_8;
        private NumericUpDown numBtnVolume_6;
        private RadioButton Compe_Radio_Level__ALL;
        private CheckBox numBtnLoop_5;
        private CheckBox numBtnLoop_4;
        private CheckBox numBtnLoop_3;
        private CheckBox numBtnLoop_2;
        private CheckBox numBtnLoop_1;
        private Label label44;
        private CheckBox numBtnLoop_0;
        private CheckBox numBtnLoop_9;
        private CheckBox numBtnLoop_8;
        private CheckBox numBtnLoop_7;
        private CheckBox numBtnLoop_6;
        private RadioButton Compe_Radio_Level__Jr;
        private RadioButton Compe_Radio_Level__Si;
        private Label label45;
        private NumericUpDown seFadeout;
        private CheckBox enableSeFadeout;
        private Label Alert_NoContestMode;
        private Label ContestListNum;
        private Button ExecPSCMP;
        private CustomControls.SplitDropDownButton ContestSelBtn_1;
        private CustomControls.SplitDropDownButton ContestSelBtn_2;
        private CustomControls.SplitDropDownButton ContestSelBtn_3;
        private GroupBox groupBox29;
        private CheckBox DispSelectItemCenter_child;
        private CheckBox DispSelectItemCenter_parent;
        private GroupBox groupBox30;
        private Label label32;
        private NumericUpDown PSCMP_RelationDelayInterval_Send;
        private Label label31;
        private Label label47;
        private NumericUpDown PSCMP_RelationDelayInterval_Recv;
        private Label label46;
        private Label Alert_PlayModeNoRandom;
        private CustomControls.ProgressBarValue playLengthProgressInfo;

        /// <summary>
        /// Created only in the constructor. It is get-only, so it cannot be replaced once the form
        /// exists.
        /// </summary>
        private WMPLib.WindowsMediaPlayer player { get; }
        /// <summary>
        /// Not referenced by the methods here.
        /// </summary>
        private GlobalHotkeyManager _hotkeyManager { get; set; }
        private UdpServer udpServer { get; set; }
        /// <summary>
        /// Stays null until the PSCMP button is first clicked. After that the same instance is
        /// hidden and re-shown rather than recreated.
        /// </summary>
        private Form2 form2 { get; set; }
        private IniParser iniParser { get; }
        /// <summary>
        /// Previous window state, compared in OnResize so that the companion window reacts only to
        /// real minimize or restore transitions.
        /// </summary>
        private FormWindowState LastWindowState { get; set; }
        private Size LastFormSize { get; set; }
        private string CryptoKeyAes { get; set; }
        private string CryptoKeyIv { get; set; }
        private string License_PSCMP { get; set; }
        private bool IsTrialMode { get; set; }
        private bool DoSaveIni { get; set; }
        private bool DoExsitForce { get; set; }
        private bool IsPlaySE { get; set; }
        /// <summary>
        /// Playback flags read by the stop handler. IsAnyStop marks a stop that should not lead to
        /// any automatic follow-up.
        /// </summary>
        private bool IsCalledFadeStop { get; set; }
        private bool IsAnyStop { get; set; }
        private bool IsFadeStop { get; set; }
        private bool IsChaser { get; set; }
        private bool IsChaserAfter { get; set; }
        /// <summary>
        /// Set and cleared by the play-state handler on Playing, Paused and Stopped. Form2 requests
        /// read it to see whether a track is sounding.
        /// </summary>
        private bool IsPlaying { get; set; }
        private bool IsVolumeKeepAfter { get; set; }
        /// <summary>
        /// When true at a Stopped event, the handler clears it, starts the delay progress bar and
        /// returns before any other next-track logic runs.
        /// </summary>
        private bool DoNextPlay { get; set; }
        private bool DoNextPlay_SE { get; set; }
        private int NowDisc { get; set; }
        private int NowTrack { get; set; }
        private bool DoSelectTrack { get; set; }
        private int DoSelectTrackIdx { get; set; }
        private int PlayStartMaxTrack { get; set; }
        private double StartTime { get; set; }
        private double EndTime { get; set; }
        private decimal StartVolume { get; set; }
        private decimal DefaultVolume { get; set; }
        private bool DoWaveRender { get; set; }
        /// <summary>
        /// Set when Form2 asks to turn volume keeping off while a kept-volume track is still
        /// playing, so the change is deferred instead of unchecking the box immediately.
        /// </summary>
        private bool DoFadeoutPlayAfter_VolumeKeepOff { get; set; }
        private PlayLists playList { get; } = new PlayLists();
        private PlayLog log { get; } = new PlayLog();
        private readonly string appName = "ZenvaRel [IxtaLin]  v";
        /// <summary>
        /// Starts true and is set back to true after every Stopped event, so clearing it suppresses
        /// the selection advance for one stop only.
        /// </summary>
        private bool DoNextMusicSelect { get; set; } = true;
        /// <summary>
        /// Tested in the stop handler for custom-length All and NextStop modes, where selection is
        /// advanced only while this is false.
        /// </summary>
        private bool IsSelectedAllNextStop { get; set; } = true;
        private List<int> ExcludedIdx { get; } = new List<int>();

        /// <summary>
        /// Builds the controls, creates the media player and prepares the settings file parser.
        /// Construction fails if the player cannot be created.
        /// </summary>
        public Form1()
        {
            // Must run first, because the lines below read the window state and size and move a
            // designer-created label.
            InitializeComponent();
            try
            {
                // Windows Media Player
                player = new WMPLib.WindowsMediaPlayer();
            }
            catch (Exception ex)
            {
                // Shows an error box saying the legacy Windows Media Player app is required, then
                // rethrows so the form is never shown without a player.
                MessageBox.Show(
                    "\"Windows Media Player 従来版 (アプリ)\"が必要ですがインストールされていません。",
                    "ZenvaRel - Windowsコンポーネント不足",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1
                );
                throw ex;
            }

            // Records the starting state and size so the first OnResize has a baseline to compare
            // against.
            LastWindowState = this.WindowState;
            LastFormSize = this.Size;

            WakeUpLabel.Location = new Point(300, 200);

            // The path is built by plain concatenation of the local application data folder, the
            // resource folder string and the file name, with no separator added here.
            iniParser = new IniParser(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Properties.Resources.LOCAL_APPLICATION_FOLDER + "setting.ini");
        }

        /// <summary>
        /// Opens the companion Form2 window, or re-shows it if it already exists, and then returns
        /// keyboard focus to the play button.
        /// </summary>
        private void ExecPSCMP_Click(object sender, EventArgs e)
        {
            if (form2 == null)
            {
                // The receive delay interval is copied only at creation, so later changes to that
                // numeric box are not passed on by this method.
                form2 = new Form2()
                {
                    TopMost = true,
                    LastVisible = true,
                    PlayerControlInterval = PSCMP_RelationDelayInterval_Recv.Value
                };
                form2.licenceInfo.Text = License_PSCMP;
                // Form2 drives this form through these two events. Subscribing only once, on
                // creation, avoids duplicate handlers when the window is re-shown.
                form2.UpdateMusicPlayerControl += Form2_UpdateMusicPlayerControl;
                form2.SetFocusPlayBtn += Form2_SetFocusPlayBtn;
                form2.Show();
            }
            else
            {
                // LastVisible is set again so that a later minimize and restore of this form
                // brings the companion window back.
                form2.Visible = true;
                form2.LastVisible = true;
            }

            playBtn.Focus();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Only reacts to state changes, so a plain resize that keeps the same state does
            // nothing here.
            if (WindowState != LastWindowState)
            {
                // On restore from minimized, the companion window is shown again only if it was
                // visible before the minimize.
                if (LastWindowState == FormWindowState.Minimized && WindowState != FormWindowState.Minimized)
                {
                    if (form2 != null && form2.LastVisible)
                    {
                        form2.Visible = true;
                    }
                }
                else if (LastWindowState != FormWindowState.Minimized && WindowState == FormWindowState.Minimized)
                {
                    // On minimize, the companion window is hidden but LastVisible stays true,
                    // which lets the restore branch above show it again.
                    if (form2 != null && form2.LastVisible)
                    {
                        form2.Visible = false;
                    }
                }
                LastWindowState = WindowState;
                // Redraws the progress box images for the current media URL on a worker thread
                // after the state change.
                _ = Task.Run(() => { RenderingProgressBox(player.URL); });
            }
        }

        /// <summary>
        /// Applies a request from Form2. In contest mode it maps the playlist index, type code and
        /// class index to radio buttons and clicks them. It then optionally sets the play length
        /// and the volume-keep state.
        /// </summary>
        private void Form2_UpdateMusicPlayerControl(object sender, UpdateMusicPlayerControlEventArgs e)
        {
            if (musicLoadMode_contest.Checked)
            {
                // コンテスト設定
                // 順番(大会No.) 
                RadioButton compe_radio_list = null;
                // Only indexes 1 to 3 pick a playlist button. Any other value leaves it null, so
                // no playlist click happens.
                switch (e.FolderPlaylistIdx)
                {
                    case 1:
                        compe_radio_list = Compe_PlayListRdo_1;
                        break;
                    case 2:
                        compe_radio_list = Compe_PlayListRdo_2;
                        break;
                    case 3:
                        compe_radio_list = Compe_PlayListRdo_3;
                        break;
                }
                // 種別
                RadioButton compe_radio_type = null;
                RadioButton compe_radio_type_p = null;
                switch (e.Type)
                {
                    case "W":
                        compe_radio_type = Compe_Radio_Type__W;
                        break;
                    case "T":
                        compe_radio_type = Compe_Radio_Type__T;
                        break;
                    case "V":
                        compe_radio_type = Compe_Radio_Type__V;
                        break;
                    case "F":
                        compe_radio_type = Compe_Radio_Type__F;
                        break;
                    case "Q":
                        compe_radio_type = Compe_Radio_Type__Q;
                        break;
                    case "S":
                        compe_radio_type = Compe_Radio_Type__S;
                        break;
                    case "C":
                        compe_radio_type = Compe_Radio_Type__C;
                        break;
                    case "R":
                        compe_radio_type = Compe_Radio_Type__R;
                        break;
                    // P2 and P3 click two buttons: the general P type and then its sub-type. For
                    // example, "P2" selects Type__P and then Type__P2.
                    case "P2":
                    case "P3":
                        compe_radio_type = Compe_Radio_Type__P;
                        compe_radio_type_p = e.Type == "P2" ? Compe_Radio_Type__P2 : Compe_Radio_Type__P3;
                        break;
                    case "J":
                        compe_radio_type = Compe_Radio_Type__J;
                        break;
                    // An unknown type code leaves both type variables null, so no type button is
                    // clicked.
                    default:
                        break;
                }
                // クラス
                RadioButton compe_radio_class = null;
                switch (e.ClsIdx)
                {
                    case 0:
                        compe_radio_class = Compe_Radio_Level__AB;
                        break;
                    case 1:
                        compe_radio_class = Compe_Radio_Level__CD;
                        break;
                    case 2:
                        compe_radio_class = Compe_Radio_Level__AD;
                        break;
                    case 3:
                        compe_radio_class = Compe_Radio_Level__13;
                        break;
                    case 4:
                        compe_radio_class = Compe_Radio_Level__Se;
                        break;
                    case 5:
                        compe_radio_class = Compe_Radio_Level__Si;
                        break;
                    case 6:
                        compe_radio_class = Compe_Radio_Level__Jr;
                        break;
                    // A class index outside 0 to 6, for example -1, falls back to the ALL class
                    // button instead of leaving the class unchanged.
                    default:
                        compe_radio_class = Compe_Radio_Level__ALL;
                        break;
                }
                // The clicks run on the UI thread in the order playlist, type, sub-type, class.
                // The null-conditional calls skip any choice that was not mapped.
                Invoke((MethodInvoker)(() =>
                {
                    compe_radio_list?.PerformClick();
                    compe_radio_type?.PerformClick();
                    compe_radio_type_p?.PerformClick();
                    compe_radio_class?.PerformClick();
                }));
            }
            // 再生時間
            if (e.ReflectPlayLength)
            {
                // A positive length switches to custom length and copies the value. Zero or less
                // switches to whole-song playback.
                if (e.MusicLength > 0)
                {
                    Invoke((MethodInvoker)(() => { playLength_custom.PerformClick(); }));
                    playLength.Value = e.MusicLength;
                }
                else
                {
                    Invoke((MethodInvoker)(() => { playLength_all.PerformClick(); }));
                }
            }
            // ボリューム固定
            if (e.ReflectVolumeKeep)
            {
                if (e.DoVolumeKeep)
                {
                    isVolumeKeep.Checked = true;
                }
                else
                {
                    // While a kept-volume track is playing, turning the keep off is only recorded
                    // in the deferred flag, so the box stays checked until that flag is acted on.
                    if (IsPlaying && IsVolumeKeepAfter)
                    {
                        DoFadeoutPlayAfter_VolumeKeepOff = true;
                    }
                    else
                    {
                        isVolumeKeep.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Lets Form2 hand keyboard focus back to the play button.
        /// </summary>
        private void Form2_SetFocusPlayBtn(object sender, EventArgs e)
        {
            playBtn.Focus();
        }

        /// <summary>
        /// Tells a visible Form2 to move its heat list to the next entry after the configured send
        /// delay. It does nothing when Form2 is absent or hidden.
        /// </summary>
        private void CallForm2_UpdateControlHeatListNext()
        {
            if (!(form2?.Visible ?? false))
            {
                return;
            }
            Task.Run(() =>
            {
                // The delay is in seconds and is converted to milliseconds. For example, 1.5
                // becomes a 1500 ms sleep on a worker thread, which keeps the UI responsive.
                System.Threading.Thread.Sleep(Convert.ToInt32(PSCMP_RelationDelayInterval_Send.Value * 1000));
                // The update is marshalled back to the UI thread. Form2 is tested again with ?.
                // because it is read only when the delay ends.
                Invoke((MethodInvoker)(() =>
                {
                    form2?.UpdateControlHeatListNext();
                }));
            });
        }

        /// <summary>
        /// Ensures the log folder exists under the local application data folder. Here a backslash
        /// is inserted before "log".
        /// </summary>
        private void MakeDir()
        {
            string logDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Properties.Resources.LOCAL_APPLICATION_FOLDER + @"\" + "log";
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
        }

        /// <summary>
        /// Startup sequence run once the window is shown. It awaits the licence check, prepares the
        /// playlist encoding boxes, then runs the version check and update check.
        /// </summary>
        private async void Form1_Shown(object sender, EventArgs e)
        {
            // Awaited before anything else, so its result is available for WakeupControl in the
            // finally block.
            DongleInfo dongleInfo = await DongleTask();
            // プレイリストの使用状況セットアップ
            InitializePlaylistEncodingComboBoxes();
            // ドングルチェック
            try
            {
                seFadeout.Value = 5;
                // The version string has its "v" removed before parsing. For example, "v1.2.3"
                // becomes "1.2.3". A true result opens the login dialog modally and disposes it
                // after it closes.
                if (await CheckIfCompatibleVersion(new Version(Unified.UPDATE_NETSTANDARD.Replace("v", "")), SharedForms.Status.Website_Status.no_login))
                {
                    SharedForms.Login_Form2 loginForm = new SharedForms.Login_Form2();
                    loginForm.SetAccountStatus(SharedForms.Status.Website_Status.no_login);
                    loginForm.ShowDialog(this);
                    loginForm.Dispose();
                }
                await CheckUpdate_Appcustom();
            }
            catch (Exception) { }
            finally
            {
                // Runs whether or not the version check, login or update check threw, so the
                // controls are always woken with the licence result.
                WakeupControl(dongleInfo);
            }
        }

        /// <summary>
        /// Runs the licence check and packs its results into a DongleInfo. A failed check warns the
        /// user that the app will run in trial mode but still returns the gathered values.
        /// </summary>
        private async Task<DongleInfo> DongleTask()
        {
            Dongle dongle = new Dongle();
            // When the OS check fails, a default DongleInfo is returned at once and no check or
            // message happens.
            if (!dongle.CheckOs())
            {
                return new DongleInfo();
            }
            // チェック
            bool isChecked = await dongle.DoCheck();
            // On failure, the message lists the reasons for trial mode and appends the error
            // details returned by the check object.
            if (!isChecked)
            {
                MessageBox.Show(
                    "以下のいずれかの理由により、おためし版で起動します。 \r\n" +
                    "　・ライセンス日を過ぎている\r\n" +
                    "　・専用ＵＳＢが接続されていない\r\n" +
                    "　・45日以上オンラインチェックされていない\r\n\r\n" +
                    "ライセンスの購入および更新は自己申告です。\r\n" +
                    "詳しくは、画面右上の「？」ボタンの「利用料金」をご覧ください。\r\n\r\n"
                    + dongle.GetWakeupErrorInfo(),
                    "アプリケーション起動制限",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1
                );
            }
            // isChecked is returned as-is, so callers can tell a passed check from a failed one
            // that still produced limit and key values.
            return new DongleInfo(
                dongle.GetWakeUpLimit(),
                dongle.CryptAesKey,
                isChecked,
                dongle.GetHighlight(),
                dongle.GetLicense_PSCMP(),
                dongle.GetWakeUpLimitPSCMP()
            );
        }

        /// <summary>
        /// Reacts to player state changes. Playing and Paused only update flags and controls.
        /// Stopped resets the display and then decides between a delayed next play, a selection
        /// advance, scheduling the next track or ending playback.
        /// </summary>
        private void Wplayer_PlayStateChange(int NewState)
        {
            switch ((WMPPlayState)NewState)
            {
                case WMPPlayState.wmppsPlaying:
                    IsPlaying = true;
                    fileNameSettings_PositionStart.Enabled = true;
                    fileNameSettings_PositionEnd.Enabled = true;
                    SetPlayLengthProgressStyle();
                    // After rendering a waveform, the plain progress bar is hidden, presumably so
                    // the drawn progress images show instead.
                    if (DoWaveRender)
                    {
                        ShowProgressBar(false);
                    }
                    break;

                case WMPPlayState.wmppsPaused:
                    playStatus.Text = "Pause";
                    IsPlaying = false;
                    break;

                case WMPPlayState.wmppsStopped:
                    playStatus.Text = "STOP";
                    IsPlaying = false;
                    IsPlaySE = false;
                    play_progressBar.Style = ProgressBarStyle.Marquee;
                    play_progressBox_All.BackgroundImage = null;
                    play_progressBox_Now.BackgroundImage = null;
                    SetPlayLengthProgressStyle();
                    ShowProgressBar(true);
                    fileNameSettings_PositionStart.Enabled = true;
                    fileNameSettings_PositionEnd.Enabled = true;
                    musicName.Text = "**********";
                    playTime_now.Text = "**:**";
                    playTime_total.Text = "**:**";
                    // Re-enables the default-volume timer and stops the info refresh timer,
                    // because no track is playing after a stop.
                    delaySetDefaultVolume.Enabled = true;
                    timer_playerInfoRefresh.Enabled = false;

                    // The combo box index is cast straight to PlayTypes, so the item order in the
                    // combo box must match the enum order.
                    PlayTypes _playType = (PlayTypes)playType.SelectedIndex;

                    // With whole-song length, every stop advances the selection unless
                    // DoNextMusicSelect was cleared for this stop.
                    if (playLength_all.Checked && DoNextMusicSelect)
                    {
                        Selection_AllNextStop(_playType);
                        CallForm2_UpdateControlHeatListNext();
                        FilterLastPlayedMusic_Reset();
                    }

                    DoNextMusicSelect = true;

                    if (DoNextPlay)
                    {
                        DoNextPlay = false;
                        if (volumeKeep_NextInterval != null)
                        {
                            // Duration is in milliseconds. A setting of 0 becomes 50 ms and 3
                            // becomes 3000 ms. Returning here skips all of the auto-next logic
                            // below.
                            ProgressBarDelayPlay.Duration = volumeKeep_NextInterval.Value == 0 ? 50 : volumeKeep_NextInterval.Value * 1000;
                        }
                        ProgressBarDelayPlay.TimerEnabled = true;
                        return;
                    }
                    else
                    {
                        // For looping play types (not NoLoop, Random or Random_NextStop), when the
                        // end time from the file name caused the stop, the selection is advanced.
                        if (!IsAnyStop && _playType != PlayTypes.NoLoop && _playType != PlayTypes.Random && _playType != PlayTypes.Random_NextStop)
                        {
                            if (IsAutoStop_FileEndTime())
                            {
                                Selection_AllNextStop(_playType);
                                CallForm2_UpdateControlHeatListNext();
                                FilterLastPlayedMusic_Reset();
                            }
                        }

                        if (!IsAnyStop)
                        {
                            // NextStop modes stop after one track. They return without scheduling
                            // the next play, advancing selection only for a custom length that has
                            // not yet been advanced.
                            if (_playType == PlayTypes.All_NextStop_ToHead || _playType == PlayTypes.All_NextStop_ToNext)
                            {
                                if (playLength_custom.Checked && !IsSelectedAllNextStop)
                                {
                                    Selection_AllNextStop(_playType);
                                }
                                return;
                            }
                        }

                        // Any remaining mode except NoLoop and Random_NextStop schedules the next
                        // track after nextMusicInterval and writes the log. Because of this
                        // condition, the first argument to SetNextPlayEnable is always true here.
                        if (!IsAnyStop && _playType != PlayTypes.NoLoop && _playType != PlayTypes.Random_NextStop)
                        {
                            if (playLength_all.Checked)
                            {
                                // With whole-song length, the log's stop entry receives the full
                                // item duration for both values.
                                log.Stop(player.controls.currentItem.duration.ToString(), player.controls.currentItem.duration.ToString());
                            }
                            SetNextPlayEnable(_playType != PlayTypes.Random_NextStop, nextMusicInterval);
                            log.FileWrite(false);
                        }
                        if (!IsAnyStop)
                        {
                            // All and All_Album advance the selection after a custom-length stop
                            // unless that has already been done.
                            if (_playType == PlayTypes.All || _playType == PlayTypes.All_Album)
                            {
                                if (playLength_custom.Checked && !IsSelectedAllNextStop)
                                {
                                    Selection_AllNextStop(_playType);
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Shows the new media's duration and sizes the progress bar in tenths of a second. For
        /// example, 183.46 s rounds to 183.5, giving a maximum of 1835.
        /// </summary>
        private void Wplayer_MediaChange(object item)
        {
            WMPLib.IWMPMedia mediaInfo = (WMPLib.IWMPMedia)item;
            playTime_total.Text = mediaInfo.durationString;
            play_progressBar.Maximum = Convert.ToInt32(Math.Round(mediaInfo.duration, 1, MidpointRounding.AwayFromZero) * 10);
        }
    }
}
