using System;
using System.Windows.Forms;
using ZenvaRel.CustomControls;

namespace ZenvaRel
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.WakeUpLabel = new System.Windows.Forms.Label();
            this.stopBtn = new System.Windows.Forms.Button();
            this.musicList_parent = new System.Windows.Forms.ListBox();
            this.musicDirReload = new System.Windows.Forms.Button();
            this.musicList_child = new System.Windows.Forms.ListBox();
            this.play_progressBar = new System.Windows.Forms.ProgressBar();
            this.isMute = new System.Windows.Forms.CheckBox();
            this.stopBtn_fade = new System.Windows.Forms.Button();
            this.timer_playerInfoRefresh = new System.Windows.Forms.Timer(this.components);
            this.playBtn = new System.Windows.Forms.Button();
            this.playStatus = new System.Windows.Forms.Label();
            this.musicName = new System.Windows.Forms.Label();
            this.playTime_now = new System.Windows.Forms.Label();
            this.playTime_total = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.repeatCount = new System.Windows.Forms.NumericUpDown();
            this.forceLoop_volumeKeep = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.exclusionCount = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nextMusicInterval = new System.Windows.Forms.NumericUpDown();
            this.playType = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.playLengthProgressInfo = new CustomControls.ProgressBarValue();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.playLengthBtn_105 = new System.Windows.Forms.Button();
            this.playLengthBtn_60 = new System.Windows.Forms.Button();
            this.playLengthBtn_100 = new System.Windows.Forms.Button();
            this.playLengthBtn_75 = new System.Windows.Forms.Button();
            this.playLengthBtn_95 = new System.Windows.Forms.Button();
            this.playLengthBtn_90 = new System.Windows.Forms.Button();
            this.isAdd_fadeInTime = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.playLength_custom = new System.Windows.Forms.RadioButton();
            this.playLength = new System.Windows.Forms.NumericUpDown();
            this.playLength_all = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.fadeIn_millisecond = new System.Windows.Forms.NumericUpDown();
            this.isFadeIn = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fadeOut_millisecond = new System.Windows.Forms.NumericUpDown();
            this.isFadeOut = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.musicDirSelectBtn = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.musicLoadMode_contest = new System.Windows.Forms.RadioButton();
            this.musicLoadMode_playList = new System.Windows.Forms.RadioButton();
            this.musicLoadMode_files = new System.Windows.Forms.RadioButton();
            this.musicBaseDir = new System.Windows.Forms.TextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.FilterLastPlayedMusic = new System.Windows.Forms.CheckBox();
            this.Alert_PlayModeNoRandom = new System.Windows.Forms.Label();
            this.Alert_NoContestMode = new System.Windows.Forms.Label();
            this.ContestListNum = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.ContestSelBtn_3 = new CustomControls.SplitDropDownButton();
            this.ContestSelBtn_2 = new CustomControls.SplitDropDownButton();
            this.ContestSelBtn_1 = new CustomControls.SplitDropDownButton();
            this.Compe_PlayListRdo_3 = new System.Windows.Forms.RadioButton();
            this.Compe_PlayListRdo_2 = new System.Windows.Forms.RadioButton();
            this.Compe_PlayListRdo_1 = new System.Windows.Forms.RadioButton();
            this.Compe_PlayList_1 = new System.Windows.Forms.TextBox();
            this.Compe_PlayList_2 = new System.Windows.Forms.TextBox();
            this.Compe_PlayList_3 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Compe_Radio_Type__J = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Type__Q = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Type__P = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Type__F = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Type__R = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Type__V = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Type__C = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Type__T = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Type__S = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Type__W = new System.Windows.Forms.RadioButton();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.Compe_Radio_Type__P3 = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Type__P2 = new System.Windows.Forms.RadioButton();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.Compe_Radio_Level__AD = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Level__ALL = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Level__Jr = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Level__Si = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Level__Se = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Level__CD = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Level__13 = new System.Windows.Forms.RadioButton();
            this.Compe_Radio_Level__AB = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label45 = new System.Windows.Forms.Label();
            this.seFadeout = new System.Windows.Forms.NumericUpDown();
            this.enableSeFadeout = new System.Windows.Forms.CheckBox();
            this.numBtnLoop_0 = new System.Windows.Forms.CheckBox();
            this.numBtnLoop_9 = new System.Windows.Forms.CheckBox();
            this.numBtnLoop_5 = new System.Windows.Forms.CheckBox();
            this.numBtnLoop_8 = new System.Windows.Forms.CheckBox();
            this.numBtnLoop_4 = new System.Windows.Forms.CheckBox();
            this.numBtnLoop_7 = new System.Windows.Forms.CheckBox();
            this.numBtnLoop_3 = new System.Windows.Forms.CheckBox();
            this.numBtnLoop_6 = new System.Windows.Forms.CheckBox();
            this.numBtnLoop_2 = new System.Windows.Forms.CheckBox();
            this.numBtnLoop_1 = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.numBtnVolume_9 = new System.Windows.Forms.NumericUpDown();
            this.numBtnVolume_4 = new System.Windows.Forms.NumericUpDown();
            this.numBtnVolume_0 = new System.Windows.Forms.NumericUpDown();
            this.numBtnVolume_7 = new System.Windows.Forms.NumericUpDown();
            this.numBtnVolume_5 = new System.Windows.Forms.NumericUpDown();
            this.numBtnVolume_8 = new System.Windows.Forms.NumericUpDown();
            this.numBtnVolume_2 = new System.Windows.Forms.NumericUpDown();
            this.numBtnVolume_6 = new System.Windows.Forms.NumericUpDown();
            this.numBtnVolume_3 = new System.Windows.Forms.NumericUpDown();
            this.numBtnVolume_1 = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numBtnSelect_9 = new System.Windows.Forms.Button();
            this.numBtnSelect_8 = new System.Windows.Forms.Button();
            this.numBtnSelect_7 = new System.Windows.Forms.Button();
            this.numBtnSelect_6 = new System.Windows.Forms.Button();
            this.numBtnSelect_5 = new System.Windows.Forms.Button();
            this.numBtnSelect_4 = new System.Windows.Forms.Button();
            this.numBtnSelect_3 = new System.Windows.Forms.Button();
            this.numBtnSelect_2 = new System.Windows.Forms.Button();
            this.numBtnSelect_1 = new System.Windows.Forms.Button();
            this.numBtnSelect_0 = new System.Windows.Forms.Button();
            this.numBtnPath_9 = new System.Windows.Forms.TextBox();
            this.numBtnPath_8 = new System.Windows.Forms.TextBox();
            this.numBtnPath_7 = new System.Windows.Forms.TextBox();
            this.numBtnPath_6 = new System.Windows.Forms.TextBox();
            this.numBtnPath_5 = new System.Windows.Forms.TextBox();
            this.numBtnPath_4 = new System.Windows.Forms.TextBox();
            this.numBtnPath_3 = new System.Windows.Forms.TextBox();
            this.numBtnPath_2 = new System.Windows.Forms.TextBox();
            this.numBtnPath_1 = new System.Windows.Forms.TextBox();
            this.numBtnPath_0 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.PSCMP_RelationDelayInterval_Recv = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.PSCMP_RelationDelayInterval_Send = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.DispSelectItemCenter_child = new System.Windows.Forms.CheckBox();
            this.DispSelectItemCenter_parent = new System.Windows.Forms.CheckBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.chaserVolume = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.chaserStart_FadeoutAfter = new System.Windows.Forms.NumericUpDown();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.playlistLoadType_m3u = new System.Windows.Forms.ComboBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.playlistEncoding_pls = new System.Windows.Forms.ComboBox();
            this.playlistEncoding_wpl = new System.Windows.Forms.ComboBox();
            this.playlistEncoding_m3u = new System.Windows.Forms.ComboBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.playerInfoRefreshInterval = new System.Windows.Forms.NumericUpDown();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.playLengthIncrement = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.volumeIncrement = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.playBtnClickControl_playTime = new System.Windows.Forms.NumericUpDown();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.volumeKeep_FadeoutAfter = new System.Windows.Forms.NumericUpDown();
            this.volumeKeep_NextInterval = new System.Windows.Forms.NumericUpDown();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.titleDisplayType = new System.Windows.Forms.ComboBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.settingFile_delete = new System.Windows.Forms.Button();
            this.settingFile_save = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.deletePastLog = new System.Windows.Forms.CheckBox();
            this.logDir_open = new System.Windows.Forms.Button();
            this.logFileWriteBtn = new System.Windows.Forms.Button();
            this.checkUpdate = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.UdpServer_key = new System.Windows.Forms.TextBox();
            this.UdpServerMsg__MusicChaser = new System.Windows.Forms.TextBox();
            this.UdpServerMsg__MusicStop = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.UdpServerMsg__MusicFadeout = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.UdpServerMsg__MusicPlay = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.UdpServerPort = new System.Windows.Forms.TextBox();
            this.UdpServer_check = new System.Windows.Forms.CheckBox();
            this.volumeKeep_BeforeFadeoutEnable = new System.Windows.Forms.CheckBox();
            this.volumeKeep_NextIntervalEnable = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.volumeNow = new ZenvaRel.CustomControls.NumericUpDownTimer();
            this.isVolumeKeep = new System.Windows.Forms.CheckBox();
            this.volumeKeep = new System.Windows.Forms.NumericUpDown();
            this.licenceInfo = new System.Windows.Forms.Label();
            this.helpBtn = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.fileNameSettings_PlayLength = new System.Windows.Forms.CheckBox();
            this.fileNameSettings_PositionEnd = new System.Windows.Forms.CheckBox();
            this.fileNameSettings_PositionStart = new System.Windows.Forms.CheckBox();
            this.timer_systemTime = new System.Windows.Forms.Timer(this.components);
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.systemTime = new System.Windows.Forms.Label();
            this.showChangeTempo = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.chaserStartBtn = new System.Windows.Forms.Button();
            this.chaserFadeoutBtn = new System.Windows.Forms.Button();
            this.autoChaser = new System.Windows.Forms.CheckBox();
            this.chaserBtn = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.EnableSpeedControl = new System.Windows.Forms.CheckBox();
            this.speedControl_x1 = new System.Windows.Forms.Button();
            this.speedControl = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.delayPlayBtn = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.ProgressBarDelayPlay = new ZenvaRel.CustomControls.ProgressBarValueTimer();
            this.label4 = new System.Windows.Forms.Label();
            this.delayPlayInterval = new System.Windows.Forms.NumericUpDown();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.numBtn_9 = new System.Windows.Forms.Button();
            this.numBtn_8 = new System.Windows.Forms.Button();
            this.numBtn_7 = new System.Windows.Forms.Button();
            this.numBtn_6 = new System.Windows.Forms.Button();
            this.numBtn_5 = new System.Windows.Forms.Button();
            this.numBtn_4 = new System.Windows.Forms.Button();
            this.numBtn_3 = new System.Windows.Forms.Button();
            this.numBtn_2 = new System.Windows.Forms.Button();
            this.numBtn_1 = new System.Windows.Forms.Button();
            this.numBtn_0 = new System.Windows.Forms.Button();
            this.timer_FadeoutAfterVolumeKeep = new System.Windows.Forms.Timer(this.components);
            this.timer_chaserStart = new System.Windows.Forms.Timer(this.components);
            this.delaySetDefaultVolume = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.play_progressBox_All = new System.Windows.Forms.PictureBox();
            this.play_progressBox_Now = new System.Windows.Forms.PictureBox();
            this.ExecPSCMP = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repeatCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exclusionCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextMusicInterval)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playLength)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fadeIn_millisecond)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fadeOut_millisecond)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seFadeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_1)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PSCMP_RelationDelayInterval_Recv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PSCMP_RelationDelayInterval_Send)).BeginInit();
            this.groupBox29.SuspendLayout();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chaserVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chaserStart_FadeoutAfter)).BeginInit();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playerInfoRefreshInterval)).BeginInit();
            this.groupBox23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playLengthIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeIncrement)).BeginInit();
            this.groupBox22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playBtnClickControl_playTime)).BeginInit();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.volumeKeep_FadeoutAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeKeep_NextInterval)).BeginInit();
            this.groupBox19.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.volumeKeep)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedControl)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delayPlayInterval)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.play_progressBox_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.play_progressBox_Now)).BeginInit();
            this.SuspendLayout();
            // 
            // WakeUpLabel
            // 
            this.WakeUpLabel.BackColor = System.Drawing.SystemColors.Window;
            this.WakeUpLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WakeUpLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WakeUpLabel.Location = new System.Drawing.Point(1050, 400);
            this.WakeUpLabel.Margin = new System.Windows.Forms.Padding(3);
            this.WakeUpLabel.Name = "WakeUpLabel";
            this.WakeUpLabel.Padding = new System.Windows.Forms.Padding(10, 15, 0, 0);
            this.WakeUpLabel.Size = new System.Drawing.Size(500, 150);
            this.WakeUpLabel.TabIndex = 0;
            this.WakeUpLabel.Text = "起動中...";
            this.WakeUpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stopBtn
            // 
            this.stopBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stopBtn.Font = new System.Drawing.Font("ＭＳ ゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.stopBtn.Location = new System.Drawing.Point(115, 426);
            this.stopBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.stopBtn.Size = new System.Drawing.Size(80, 68);
            this.stopBtn.TabIndex = 0;
            this.stopBtn.Text = "■";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.StopBtn_Click);
            // 
            // musicList_parent
            // 
            this.musicList_parent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.musicList_parent.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.musicList_parent.FormattingEnabled = true;
            this.musicList_parent.HorizontalScrollbar = true;
            this.musicList_parent.ItemHeight = 16;
            this.musicList_parent.Location = new System.Drawing.Point(0, 0);
            this.musicList_parent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.musicList_parent.Name = "musicList_parent";
            this.musicList_parent.Size = new System.Drawing.Size(196, 283);
            this.musicList_parent.TabIndex = 0;
            this.musicList_parent.SelectedIndexChanged += new System.EventHandler(this.MusicList_parent_SelectedIndexChanged);
            // 
            // musicDirReload
            // 
            this.musicDirReload.Location = new System.Drawing.Point(476, 17);
            this.musicDirReload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.musicDirReload.Name = "musicDirReload";
            this.musicDirReload.Size = new System.Drawing.Size(75, 31);
            this.musicDirReload.TabIndex = 0;
            this.musicDirReload.Text = "再読込";
            this.musicDirReload.UseVisualStyleBackColor = true;
            this.musicDirReload.Click += new System.EventHandler(this.MusicDirReload_Click);
            // 
            // musicList_child
            // 
            this.musicList_child.Dock = System.Windows.Forms.DockStyle.Fill;
            this.musicList_child.FormattingEnabled = true;
            this.musicList_child.HorizontalScrollbar = true;
            this.musicList_child.ItemHeight = 16;
            this.musicList_child.Location = new System.Drawing.Point(0, 0);
            this.musicList_child.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.musicList_child.Name = "musicList_child";
            this.musicList_child.Size = new System.Drawing.Size(357, 283);
            this.musicList_child.TabIndex = 0;
            this.musicList_child.SelectedIndexChanged += new System.EventHandler(this.MusicList_child_SelectedIndexChanged);
            this.musicList_child.DoubleClick += new System.EventHandler(this.MusicList_child_DoubleClick);
            // 
            // play_progressBar
            // 
            this.play_progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.play_progressBar.Location = new System.Drawing.Point(584, 508);
            this.play_progressBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.play_progressBar.Name = "play_progressBar";
            this.play_progressBar.Size = new System.Drawing.Size(475, 36);
            this.play_progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.play_progressBar.TabIndex = 0;
            this.play_progressBar.Click += new System.EventHandler(this.Play_progressBar_Click);
            // 
            // isMute
            // 
            this.isMute.AutoSize = true;
            this.isMute.Location = new System.Drawing.Point(118, 25);
            this.isMute.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.isMute.Name = "isMute";
            this.isMute.Size = new System.Drawing.Size(90, 20);
            this.isMute.TabIndex = 0;
            this.isMute.Text = "ミュート";
            this.isMute.UseVisualStyleBackColor = true;
            this.isMute.CheckedChanged += new System.EventHandler(this.IsMute_CheckedChanged);
            // 
            // stopBtn_fade
            // 
            this.stopBtn_fade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stopBtn_fade.Location = new System.Drawing.Point(18, 435);
            this.stopBtn_fade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stopBtn_fade.Name = "stopBtn_fade";
            this.stopBtn_fade.Size = new System.Drawing.Size(86, 51);
            this.stopBtn_fade.TabIndex = 0;
            this.stopBtn_fade.Text = "フェードアウト";
            this.stopBtn_fade.UseVisualStyleBackColor = true;
            this.stopBtn_fade.Click += new System.EventHandler(this.StopBtn_fade_Click);
            // 
            // timer_playerInfoRefresh
            // 
            this.timer_playerInfoRefresh.Interval = 25;
            this.timer_playerInfoRefresh.Tick += new System.EventHandler(this.Timer_playerInfoRefresh_Tick);
            // 
            // playBtn
            // 
            this.playBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.playBtn.Font = new System.Drawing.Font("ＭＳ ゴシック", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.playBtn.Location = new System.Drawing.Point(230, 426);
            this.playBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playBtn.Name = "playBtn";
            this.playBtn.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.playBtn.Size = new System.Drawing.Size(120, 70);
            this.playBtn.TabIndex = 0;
            this.playBtn.Text = "▶";
            this.playBtn.UseVisualStyleBackColor = true;
            this.playBtn.Click += new System.EventHandler(this.PlayBtn_Click);
            this.playBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlayBtn_KeyDown);
            this.playBtn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PlayBtn_PreviewKeyDown);
            // 
            // playStatus
            // 
            this.playStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.playStatus.Location = new System.Drawing.Point(585, 477);
            this.playStatus.Name = "playStatus";
            this.playStatus.Size = new System.Drawing.Size(47, 16);
            this.playStatus.TabIndex = 0;
            this.playStatus.Text = "*****";
            this.playStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // musicName
            // 
            this.musicName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.musicName.AutoSize = true;
            this.musicName.Location = new System.Drawing.Point(638, 477);
            this.musicName.Name = "musicName";
            this.musicName.Size = new System.Drawing.Size(87, 16);
            this.musicName.TabIndex = 0;
            this.musicName.Text = "**********";
            // 
            // playTime_now
            // 
            this.playTime_now.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.playTime_now.AutoSize = true;
            this.playTime_now.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.playTime_now.Location = new System.Drawing.Point(795, 557);
            this.playTime_now.Name = "playTime_now";
            this.playTime_now.Size = new System.Drawing.Size(52, 16);
            this.playTime_now.TabIndex = 0;
            this.playTime_now.Text = "**:**";

            // 
            // playTime_total
            // 
            this.playTime_total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.playTime_total.AutoSize = true;
            this.playTime_total.Location = new System.Drawing.Point(1014, 557);
            this.playTime_total.Name = "playTime_total";
            this.playTime_total.Size = new System.Drawing.Size(47, 16);
            this.playTime_total.TabIndex = 0;
            this.playTime_total.Text = "**:**";

            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.repeatCount);
            this.groupBox2.Controls.Add(this.forceLoop_volumeKeep);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.exclusionCount);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.nextMusicInterval);
            this.groupBox2.Controls.Add(this.playType);
            this.groupBox2.Location = new System.Drawing.Point(3, 152);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(234, 180);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ループ再生";
            // 
            // repeatCount
            // 
            this.repeatCount.Enabled = false;
            this.repeatCount.Location = new System.Drawing.Point(86, 117);
            this.repeatCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.repeatCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repeatCount.Name = "repeatCount";
            this.repeatCount.Size = new System.Drawing.Size(55, 23);
            this.repeatCount.TabIndex = 0;
            this.repeatCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.repeatCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // forceLoop_volumeKeep
            // 
            this.forceLoop_volumeKeep.AutoSize = true;
            this.forceLoop_volumeKeep.Location = new System.Drawing.Point(10, 146);
            this.forceLoop_volumeKeep.Name = "forceLoop_volumeKeep";
            this.forceLoop_volumeKeep.Size = new System.Drawing.Size(218, 20);
            this.forceLoop_volumeKeep.TabIndex = 0;
            this.forceLoop_volumeKeep.Text = "音量キープ中でも強制する";
            this.forceLoop_volumeKeep.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 58);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 16);
            this.label16.TabIndex = 0;
            this.label16.Text = "次曲まで";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(9, 119);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(71, 16);
            this.label33.TabIndex = 0;
            this.label33.Text = "繰返し数";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "除外曲数";
            // 
            // exclusionCount
            // 
            this.exclusionCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.exclusionCount.Location = new System.Drawing.Point(86, 87);
            this.exclusionCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exclusionCount.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.exclusionCount.Name = "exclusionCount";
            this.exclusionCount.Size = new System.Drawing.Size(55, 23);
            this.exclusionCount.TabIndex = 0;
            this.exclusionCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.exclusionCount.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.exclusionCount.ValueChanged += new System.EventHandler(this.ExclusionCount_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(147, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "秒";
            // 
            // nextMusicInterval
            // 
            this.nextMusicInterval.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nextMusicInterval.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nextMusicInterval.Location = new System.Drawing.Point(86, 56);
            this.nextMusicInterval.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nextMusicInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nextMusicInterval.Name = "nextMusicInterval";
            this.nextMusicInterval.Size = new System.Drawing.Size(55, 23);
            this.nextMusicInterval.TabIndex = 0;
            this.nextMusicInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nextMusicInterval.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nextMusicInterval.ValueChanged += new System.EventHandler(this.NextMusicInterval_ValueChanged);
            // 
            // playType
            // 
            this.playType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.playType.FormattingEnabled = true;
            this.playType.Items.AddRange(new object[] {
            "なし",
            "単曲",
            "全曲(アルバム)",
            "全曲(すべて)",
            "全曲(逐次停止)",
            "全曲(逐次停止)次",
            "ランダム",
            "ランダム(逐次停止)"});
            this.playType.Location = new System.Drawing.Point(10, 24);
            this.playType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playType.Name = "playType";
            this.playType.Size = new System.Drawing.Size(185, 24);
            this.playType.TabIndex = 0;
            this.playType.SelectedIndexChanged += new System.EventHandler(this.PlayType_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.playLengthProgressInfo);
            this.groupBox4.Controls.Add(this.groupBox13);
            this.groupBox4.Controls.Add(this.isAdd_fadeInTime);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.playLength_custom);
            this.groupBox4.Controls.Add(this.playLength);
            this.groupBox4.Controls.Add(this.playLength_all);
            this.groupBox4.Location = new System.Drawing.Point(243, 4);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(229, 215);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "演奏時間";
            // 
            // playLengthProgressInfo
            // 
            this.playLengthProgressInfo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.playLengthProgressInfo.Location = new System.Drawing.Point(7, 186);
            this.playLengthProgressInfo.Margin = new System.Windows.Forms.Padding(4);
            this.playLengthProgressInfo.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.playLengthProgressInfo.Name = "playLengthProgressInfo";
            this.playLengthProgressInfo.Size = new System.Drawing.Size(215, 18);
            this.playLengthProgressInfo.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.playLengthProgressInfo.TabIndex = 1;
            this.playLengthProgressInfo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.playLengthBtn_105);
            this.groupBox13.Controls.Add(this.playLengthBtn_60);
            this.groupBox13.Controls.Add(this.playLengthBtn_100);
            this.groupBox13.Controls.Add(this.playLengthBtn_75);
            this.groupBox13.Controls.Add(this.playLengthBtn_95);
            this.groupBox13.Controls.Add(this.playLengthBtn_90);
            this.groupBox13.Location = new System.Drawing.Point(22, 79);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(198, 100);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            // 
            // playLengthBtn_105
            // 
            this.playLengthBtn_105.Location = new System.Drawing.Point(106, 71);
            this.playLengthBtn_105.Name = "playLengthBtn_105";
            this.playLengthBtn_105.Size = new System.Drawing.Size(86, 23);
            this.playLengthBtn_105.TabIndex = 0;
            this.playLengthBtn_105.Tag = "105";
            this.playLengthBtn_105.Text = "決勝９人";
            this.playLengthBtn_105.UseVisualStyleBackColor = true;
            this.playLengthBtn_105.Click += new System.EventHandler(this.PlayLengthBtn_Click);
            // 
            // playLengthBtn_60
            // 
            this.playLengthBtn_60.Location = new System.Drawing.Point(6, 13);
            this.playLengthBtn_60.Name = "playLengthBtn_60";
            this.playLengthBtn_60.Size = new System.Drawing.Size(94, 23);
            this.playLengthBtn_60.TabIndex = 0;
            this.playLengthBtn_60.Tag = "60";
            this.playLengthBtn_60.Text = "1:00 (60)";
            this.playLengthBtn_60.UseVisualStyleBackColor = true;
            this.playLengthBtn_60.Click += new System.EventHandler(this.PlayLengthBtn_Click);
            // 
            // playLengthBtn_100
            // 
            this.playLengthBtn_100.Location = new System.Drawing.Point(106, 42);
            this.playLengthBtn_100.Name = "playLengthBtn_100";
            this.playLengthBtn_100.Size = new System.Drawing.Size(86, 23);
            this.playLengthBtn_100.TabIndex = 0;
            this.playLengthBtn_100.Tag = "100";
            this.playLengthBtn_100.Text = "決勝８人";
            this.playLengthBtn_100.UseVisualStyleBackColor = true;
            this.playLengthBtn_100.Click += new System.EventHandler(this.PlayLengthBtn_Click);
            // 
            // playLengthBtn_75
            // 
            this.playLengthBtn_75.Location = new System.Drawing.Point(6, 42);
            this.playLengthBtn_75.Name = "playLengthBtn_75";
            this.playLengthBtn_75.Size = new System.Drawing.Size(94, 23);
            this.playLengthBtn_75.TabIndex = 0;
            this.playLengthBtn_75.Tag = "75";
            this.playLengthBtn_75.Text = "1:15 (75)";
            this.playLengthBtn_75.UseVisualStyleBackColor = true;
            this.playLengthBtn_75.Click += new System.EventHandler(this.PlayLengthBtn_Click);
            // 
            // playLengthBtn_95
            // 
            this.playLengthBtn_95.Location = new System.Drawing.Point(106, 13);
            this.playLengthBtn_95.Name = "playLengthBtn_95";
            this.playLengthBtn_95.Size = new System.Drawing.Size(86, 23);
            this.playLengthBtn_95.TabIndex = 0;
            this.playLengthBtn_95.Tag = "95";
            this.playLengthBtn_95.Text = "決勝７人";
            this.playLengthBtn_95.UseVisualStyleBackColor = true;
            this.playLengthBtn_95.Click += new System.EventHandler(this.PlayLengthBtn_Click);
            // 
            // playLengthBtn_90
            // 
            this.playLengthBtn_90.Location = new System.Drawing.Point(6, 71);
            this.playLengthBtn_90.Name = "playLengthBtn_90";
            this.playLengthBtn_90.Size = new System.Drawing.Size(94, 23);
            this.playLengthBtn_90.TabIndex = 0;
            this.playLengthBtn_90.Tag = "90";
            this.playLengthBtn_90.Text = "1:30 (90)";
            this.playLengthBtn_90.UseVisualStyleBackColor = true;
            this.playLengthBtn_90.Click += new System.EventHandler(this.PlayLengthBtn_Click);
            // 
            // isAdd_fadeInTime
            // 
            this.isAdd_fadeInTime.AutoSize = true;
            this.isAdd_fadeInTime.Enabled = false;
            this.isAdd_fadeInTime.Location = new System.Drawing.Point(103, 23);
            this.isAdd_fadeInTime.Name = "isAdd_fadeInTime";
            this.isAdd_fadeInTime.Size = new System.Drawing.Size(130, 20);
            this.isAdd_fadeInTime.TabIndex = 0;
            this.isAdd_fadeInTime.Text = "ﾌｪｰﾄﾞｲﾝ分加算";
            this.isAdd_fadeInTime.UseVisualStyleBackColor = true;
            this.isAdd_fadeInTime.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(192, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(23, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "秒";
            // 
            // playLength_custom
            // 
            this.playLength_custom.AutoSize = true;
            this.playLength_custom.Checked = true;
            this.playLength_custom.Location = new System.Drawing.Point(11, 54);
            this.playLength_custom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playLength_custom.Name = "playLength_custom";
            this.playLength_custom.Size = new System.Drawing.Size(89, 20);
            this.playLength_custom.TabIndex = 0;
            this.playLength_custom.TabStop = true;
            this.playLength_custom.Text = "カスタム";
            this.playLength_custom.UseVisualStyleBackColor = true;
            this.playLength_custom.CheckedChanged += new System.EventHandler(this.PlayLength_custom_CheckedChanged);
            // 
            // playLength
            // 
            this.playLength.DecimalPlaces = 1;
            this.playLength.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.playLength.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.playLength.Location = new System.Drawing.Point(111, 54);
            this.playLength.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playLength.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.playLength.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.playLength.Name = "playLength";
            this.playLength.Size = new System.Drawing.Size(75, 23);
            this.playLength.TabIndex = 0;
            this.playLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.playLength.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.playLength.ValueChanged += new System.EventHandler(this.PlayLength_ValueChanged);
            // 
            // playLength_all
            // 
            this.playLength_all.AutoSize = true;
            this.playLength_all.Location = new System.Drawing.Point(11, 26);
            this.playLength_all.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.playLength_all.Name = "playLength_all";
            this.playLength_all.Size = new System.Drawing.Size(73, 20);
            this.playLength_all.TabIndex = 0;
            this.playLength_all.Text = "すべて";
            this.playLength_all.UseVisualStyleBackColor = true;
            this.playLength_all.CheckedChanged += new System.EventHandler(this.PlayLength_all_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox3);
            this.groupBox5.Controls.Add(this.groupBox1);
            this.groupBox5.Location = new System.Drawing.Point(478, 4);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Size = new System.Drawing.Size(234, 154);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "フェード";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.fadeIn_millisecond);
            this.groupBox3.Controls.Add(this.isFadeIn);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(10, 23);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(211, 55);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "イン";
            // 
            // fadeIn_millisecond
            // 
            this.fadeIn_millisecond.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.fadeIn_millisecond.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.fadeIn_millisecond.Location = new System.Drawing.Point(55, 22);
            this.fadeIn_millisecond.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fadeIn_millisecond.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.fadeIn_millisecond.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.fadeIn_millisecond.Name = "fadeIn_millisecond";
            this.fadeIn_millisecond.Size = new System.Drawing.Size(81, 23);
            this.fadeIn_millisecond.TabIndex = 0;
            this.fadeIn_millisecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fadeIn_millisecond.Value = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            // 
            // isFadeIn
            // 
            this.isFadeIn.AutoSize = true;
            this.isFadeIn.Location = new System.Drawing.Point(31, 27);
            this.isFadeIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.isFadeIn.Name = "isFadeIn";
            this.isFadeIn.Size = new System.Drawing.Size(15, 14);
            this.isFadeIn.TabIndex = 0;
            this.isFadeIn.UseVisualStyleBackColor = true;
            this.isFadeIn.CheckedChanged += new System.EventHandler(this.IsFade_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(142, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "ミリ秒";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fadeOut_millisecond);
            this.groupBox1.Controls.Add(this.isFadeOut);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(10, 86);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(211, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "アウト";
            // 
            // fadeOut_millisecond
            // 
            this.fadeOut_millisecond.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.fadeOut_millisecond.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.fadeOut_millisecond.Location = new System.Drawing.Point(55, 20);
            this.fadeOut_millisecond.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fadeOut_millisecond.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.fadeOut_millisecond.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.fadeOut_millisecond.Name = "fadeOut_millisecond";
            this.fadeOut_millisecond.Size = new System.Drawing.Size(81, 23);
            this.fadeOut_millisecond.TabIndex = 0;
            this.fadeOut_millisecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fadeOut_millisecond.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.fadeOut_millisecond.ValueChanged += new System.EventHandler(this.FadeOut_millisecond_ValueChanged);
            // 
            // isFadeOut
            // 
            this.isFadeOut.AutoSize = true;
            this.isFadeOut.Checked = true;
            this.isFadeOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isFadeOut.Location = new System.Drawing.Point(31, 24);
            this.isFadeOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.isFadeOut.Name = "isFadeOut";
            this.isFadeOut.Size = new System.Drawing.Size(15, 14);
            this.isFadeOut.TabIndex = 0;
            this.isFadeOut.UseVisualStyleBackColor = true;
            this.isFadeOut.CheckedChanged += new System.EventHandler(this.IsFade_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(142, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "ミリ秒";
            // 
            // musicDirSelectBtn
            // 
            this.musicDirSelectBtn.Location = new System.Drawing.Point(410, 17);
            this.musicDirSelectBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.musicDirSelectBtn.Name = "musicDirSelectBtn";
            this.musicDirSelectBtn.Size = new System.Drawing.Size(60, 31);
            this.musicDirSelectBtn.TabIndex = 0;
            this.musicDirSelectBtn.Text = "選択";
            this.musicDirSelectBtn.UseVisualStyleBackColor = true;
            this.musicDirSelectBtn.Click += new System.EventHandler(this.MusicDirSelectBtn_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(571, 409);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(563, 379);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "フォルダビュー";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox9);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(557, 371);
            this.splitContainer1.SplitterDistance = 84;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.musicLoadMode_contest);
            this.groupBox9.Controls.Add(this.musicLoadMode_playList);
            this.groupBox9.Controls.Add(this.musicLoadMode_files);
            this.groupBox9.Controls.Add(this.musicBaseDir);
            this.groupBox9.Controls.Add(this.musicDirSelectBtn);
            this.groupBox9.Controls.Add(this.musicDirReload);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(557, 84);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Tag = "";
            this.groupBox9.Text = "音楽ファイル読み込み";
            // 
            // musicLoadMode_contest
            // 
            this.musicLoadMode_contest.AutoSize = true;
            this.musicLoadMode_contest.Location = new System.Drawing.Point(238, 26);
            this.musicLoadMode_contest.Name = "musicLoadMode_contest";
            this.musicLoadMode_contest.Size = new System.Drawing.Size(73, 20);
            this.musicLoadMode_contest.TabIndex = 0;
            this.musicLoadMode_contest.Text = "競技会";
            this.musicLoadMode_contest.UseVisualStyleBackColor = true;
            this.musicLoadMode_contest.CheckedChanged += new System.EventHandler(this.MusicLoadMode_contest_CheckedChanged);
            // 
            // musicLoadMode_playList
            // 
            this.musicLoadMode_playList.AutoSize = true;
            this.musicLoadMode_playList.Checked = true;
            this.musicLoadMode_playList.Location = new System.Drawing.Point(111, 27);
            this.musicLoadMode_playList.Name = "musicLoadMode_playList";
            this.musicLoadMode_playList.Size = new System.Drawing.Size(121, 20);
            this.musicLoadMode_playList.TabIndex = 0;
            this.musicLoadMode_playList.TabStop = true;
            this.musicLoadMode_playList.Text = "プレイリスト";
            this.musicLoadMode_playList.UseVisualStyleBackColor = true;
            this.musicLoadMode_playList.CheckedChanged += new System.EventHandler(this.MusicLoadMode_playList_CheckedChanged);
            // 
            // musicLoadMode_files
            // 
            this.musicLoadMode_files.AutoSize = true;
            this.musicLoadMode_files.Location = new System.Drawing.Point(16, 27);
            this.musicLoadMode_files.Name = "musicLoadMode_files";
            this.musicLoadMode_files.Size = new System.Drawing.Size(89, 20);
            this.musicLoadMode_files.TabIndex = 0;
            this.musicLoadMode_files.Text = "ファイル";
            this.musicLoadMode_files.UseVisualStyleBackColor = true;
            this.musicLoadMode_files.CheckedChanged += new System.EventHandler(this.MusicLoadMode_files_CheckedChanged);
            // 
            // musicBaseDir
            // 
            this.musicBaseDir.Location = new System.Drawing.Point(6, 53);
            this.musicBaseDir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.musicBaseDir.Name = "musicBaseDir";
            this.musicBaseDir.ReadOnly = true;
            this.musicBaseDir.Size = new System.Drawing.Size(545, 23);
            this.musicBaseDir.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.musicList_parent);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.musicList_child);
            this.splitContainer2.Size = new System.Drawing.Size(557, 283);
            this.splitContainer2.SplitterDistance = 196;
            this.splitContainer2.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.FilterLastPlayedMusic);
            this.tabPage3.Controls.Add(this.Alert_PlayModeNoRandom);
            this.tabPage3.Controls.Add(this.Alert_NoContestMode);
            this.tabPage3.Controls.Add(this.ContestListNum);
            this.tabPage3.Controls.Add(this.groupBox20);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox17);
            this.tabPage3.Controls.Add(this.groupBox18);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Size = new System.Drawing.Size(563, 379);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "競技会ビュー";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // FilterLastPlayedMusic
            // 
            this.FilterLastPlayedMusic.AutoSize = true;
            this.FilterLastPlayedMusic.Location = new System.Drawing.Point(390, 336);
            this.FilterLastPlayedMusic.Name = "FilterLastPlayedMusic";
            this.FilterLastPlayedMusic.Size = new System.Drawing.Size(154, 20);
            this.FilterLastPlayedMusic.TabIndex = 2;
            this.FilterLastPlayedMusic.Text = "種目別最終再生曲";
            this.FilterLastPlayedMusic.UseVisualStyleBackColor = true;
            this.FilterLastPlayedMusic.CheckedChanged += new System.EventHandler(this.FilterLastPlayedMusic_CheckedChanged);
            // 
            // Alert_PlayModeNoRandom
            // 
            this.Alert_PlayModeNoRandom.AutoSize = true;
            this.Alert_PlayModeNoRandom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Alert_PlayModeNoRandom.ForeColor = System.Drawing.Color.Red;
            this.Alert_PlayModeNoRandom.Location = new System.Drawing.Point(28, 337);
            this.Alert_PlayModeNoRandom.Name = "Alert_PlayModeNoRandom";
            this.Alert_PlayModeNoRandom.Size = new System.Drawing.Size(228, 16);
            this.Alert_PlayModeNoRandom.TabIndex = 1;
            this.Alert_PlayModeNoRandom.Text = "ランダム再生ではありません";
            this.Alert_PlayModeNoRandom.Visible = false;
            // 
            // Alert_NoContestMode
            // 
            this.Alert_NoContestMode.AutoSize = true;
            this.Alert_NoContestMode.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Alert_NoContestMode.ForeColor = System.Drawing.Color.Red;
            this.Alert_NoContestMode.Location = new System.Drawing.Point(28, 337);
            this.Alert_NoContestMode.Name = "Alert_NoContestMode";
            this.Alert_NoContestMode.Size = new System.Drawing.Size(228, 16);
            this.Alert_NoContestMode.TabIndex = 0;
            this.Alert_NoContestMode.Text = "競技会モードではありません";
            // 
            // ContestListNum
            // 
            this.ContestListNum.AutoSize = true;
            this.ContestListNum.Location = new System.Drawing.Point(275, 337);
            this.ContestListNum.Name = "ContestListNum";
            this.ContestListNum.Size = new System.Drawing.Size(95, 16);
            this.ContestListNum.TabIndex = 0;
            this.ContestListNum.Text = "該当：***曲";
            this.ContestListNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.ContestSelBtn_3);
            this.groupBox20.Controls.Add(this.ContestSelBtn_2);
            this.groupBox20.Controls.Add(this.ContestSelBtn_1);
            this.groupBox20.Controls.Add(this.Compe_PlayListRdo_3);
            this.groupBox20.Controls.Add(this.Compe_PlayListRdo_2);
            this.groupBox20.Controls.Add(this.Compe_PlayListRdo_1);
            this.groupBox20.Controls.Add(this.Compe_PlayList_1);
            this.groupBox20.Controls.Add(this.Compe_PlayList_2);
            this.groupBox20.Controls.Add(this.Compe_PlayList_3);
            this.groupBox20.Location = new System.Drawing.Point(12, 14);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(539, 115);
            this.groupBox20.TabIndex = 0;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "フォルダ/プレイリスト選択";
            // 
            // ContestSelBtn_3
            // 
            this.ContestSelBtn_3.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ContestSelBtn_3.Location = new System.Drawing.Point(424, 78);
            this.ContestSelBtn_3.Margin = new System.Windows.Forms.Padding(4);
            this.ContestSelBtn_3.Name = "ContestSelBtn_3";
            this.ContestSelBtn_3.Size = new System.Drawing.Size(108, 26);
            this.ContestSelBtn_3.TabIndex = 3;
            this.ContestSelBtn_3.Tag = "3";
            // 
            // ContestSelBtn_2
            // 
            this.ContestSelBtn_2.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ContestSelBtn_2.Location = new System.Drawing.Point(424, 49);
            this.ContestSelBtn_2.Margin = new System.Windows.Forms.Padding(4);
            this.ContestSelBtn_2.Name = "ContestSelBtn_2";
            this.ContestSelBtn_2.Size = new System.Drawing.Size(108, 26);
            this.ContestSelBtn_2.TabIndex = 2;
            this.ContestSelBtn_2.Tag = "2";
            // 
            // ContestSelBtn_1
            // 
            this.ContestSelBtn_1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ContestSelBtn_1.Location = new System.Drawing.Point(424, 20);
            this.ContestSelBtn_1.Margin = new System.Windows.Forms.Padding(4);
            this.ContestSelBtn_1.Name = "ContestSelBtn_1";
            this.ContestSelBtn_1.Size = new System.Drawing.Size(108, 26);
            this.ContestSelBtn_1.TabIndex = 1;
            this.ContestSelBtn_1.Tag = "1";
            // 
            // Compe_PlayListRdo_3
            // 
            this.Compe_PlayListRdo_3.AutoSize = true;
            this.Compe_PlayListRdo_3.Location = new System.Drawing.Point(12, 81);
            this.Compe_PlayListRdo_3.Name = "Compe_PlayListRdo_3";
            this.Compe_PlayListRdo_3.Size = new System.Drawing.Size(41, 20);
            this.Compe_PlayListRdo_3.TabIndex = 0;
            this.Compe_PlayListRdo_3.Tag = "3";
            this.Compe_PlayListRdo_3.Text = "３";
            this.Compe_PlayListRdo_3.UseVisualStyleBackColor = true;
            this.Compe_PlayListRdo_3.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_PlayListRdo_2
            // 
            this.Compe_PlayListRdo_2.AutoSize = true;
            this.Compe_PlayListRdo_2.Location = new System.Drawing.Point(12, 52);
            this.Compe_PlayListRdo_2.Name = "Compe_PlayListRdo_2";
            this.Compe_PlayListRdo_2.Size = new System.Drawing.Size(41, 20);
            this.Compe_PlayListRdo_2.TabIndex = 0;
            this.Compe_PlayListRdo_2.Tag = "2";
            this.Compe_PlayListRdo_2.Text = "２";
            this.Compe_PlayListRdo_2.UseVisualStyleBackColor = true;
            this.Compe_PlayListRdo_2.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_PlayListRdo_1
            // 
            this.Compe_PlayListRdo_1.AutoSize = true;
            this.Compe_PlayListRdo_1.Checked = true;
            this.Compe_PlayListRdo_1.Location = new System.Drawing.Point(12, 23);
            this.Compe_PlayListRdo_1.Name = "Compe_PlayListRdo_1";
            this.Compe_PlayListRdo_1.Size = new System.Drawing.Size(41, 20);
            this.Compe_PlayListRdo_1.TabIndex = 0;
            this.Compe_PlayListRdo_1.TabStop = true;
            this.Compe_PlayListRdo_1.Tag = "1";
            this.Compe_PlayListRdo_1.Text = "１";
            this.Compe_PlayListRdo_1.UseVisualStyleBackColor = true;
            this.Compe_PlayListRdo_1.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_PlayList_1
            // 
            this.Compe_PlayList_1.Location = new System.Drawing.Point(59, 22);
            this.Compe_PlayList_1.Name = "Compe_PlayList_1";
            this.Compe_PlayList_1.ReadOnly = true;
            this.Compe_PlayList_1.Size = new System.Drawing.Size(358, 23);
            this.Compe_PlayList_1.TabIndex = 0;
            // 
            // Compe_PlayList_2
            // 
            this.Compe_PlayList_2.Location = new System.Drawing.Point(59, 51);
            this.Compe_PlayList_2.Name = "Compe_PlayList_2";
            this.Compe_PlayList_2.ReadOnly = true;
            this.Compe_PlayList_2.Size = new System.Drawing.Size(358, 23);
            this.Compe_PlayList_2.TabIndex = 0;
            // 
            // Compe_PlayList_3
            // 
            this.Compe_PlayList_3.Location = new System.Drawing.Point(59, 80);
            this.Compe_PlayList_3.Name = "Compe_PlayList_3";
            this.Compe_PlayList_3.ReadOnly = true;
            this.Compe_PlayList_3.Size = new System.Drawing.Size(358, 23);
            this.Compe_PlayList_3.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.Compe_Radio_Type__J);
            this.groupBox7.Controls.Add(this.Compe_Radio_Type__Q);
            this.groupBox7.Controls.Add(this.Compe_Radio_Type__P);
            this.groupBox7.Controls.Add(this.Compe_Radio_Type__F);
            this.groupBox7.Controls.Add(this.Compe_Radio_Type__R);
            this.groupBox7.Controls.Add(this.Compe_Radio_Type__V);
            this.groupBox7.Controls.Add(this.Compe_Radio_Type__C);
            this.groupBox7.Controls.Add(this.Compe_Radio_Type__T);
            this.groupBox7.Controls.Add(this.Compe_Radio_Type__S);
            this.groupBox7.Controls.Add(this.Compe_Radio_Type__W);
            this.groupBox7.Location = new System.Drawing.Point(12, 135);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(539, 90);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "種目";
            // 
            // Compe_Radio_Type__J
            // 
            this.Compe_Radio_Type__J.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Type__J.Location = new System.Drawing.Point(435, 55);
            this.Compe_Radio_Type__J.Name = "Compe_Radio_Type__J";
            this.Compe_Radio_Type__J.Size = new System.Drawing.Size(97, 26);
            this.Compe_Radio_Type__J.TabIndex = 0;
            this.Compe_Radio_Type__J.Tag = "J";
            this.Compe_Radio_Type__J.Text = "ジャイブ";
            this.Compe_Radio_Type__J.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Type__J.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__J.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Type__Q
            // 
            this.Compe_Radio_Type__Q.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Type__Q.Location = new System.Drawing.Point(435, 22);
            this.Compe_Radio_Type__Q.Name = "Compe_Radio_Type__Q";
            this.Compe_Radio_Type__Q.Size = new System.Drawing.Size(97, 26);
            this.Compe_Radio_Type__Q.TabIndex = 0;
            this.Compe_Radio_Type__Q.Tag = "Q";
            this.Compe_Radio_Type__Q.Text = "クイック";
            this.Compe_Radio_Type__Q.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Type__Q.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__Q.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Type__P
            // 
            this.Compe_Radio_Type__P.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Type__P.Location = new System.Drawing.Point(328, 55);
            this.Compe_Radio_Type__P.Name = "Compe_Radio_Type__P";
            this.Compe_Radio_Type__P.Size = new System.Drawing.Size(97, 26);
            this.Compe_Radio_Type__P.TabIndex = 0;
            this.Compe_Radio_Type__P.Tag = "P";
            this.Compe_Radio_Type__P.Text = "パソ";
            this.Compe_Radio_Type__P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Type__P.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__P.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Type__F
            // 
            this.Compe_Radio_Type__F.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Type__F.Location = new System.Drawing.Point(328, 22);
            this.Compe_Radio_Type__F.Name = "Compe_Radio_Type__F";
            this.Compe_Radio_Type__F.Size = new System.Drawing.Size(97, 26);
            this.Compe_Radio_Type__F.TabIndex = 0;
            this.Compe_Radio_Type__F.Tag = "F";
            this.Compe_Radio_Type__F.Text = "スロー";
            this.Compe_Radio_Type__F.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Type__F.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__F.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Type__R
            // 
            this.Compe_Radio_Type__R.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Type__R.Location = new System.Drawing.Point(221, 55);
            this.Compe_Radio_Type__R.Name = "Compe_Radio_Type__R";
            this.Compe_Radio_Type__R.Size = new System.Drawing.Size(97, 26);
            this.Compe_Radio_Type__R.TabIndex = 0;
            this.Compe_Radio_Type__R.Tag = "R";
            this.Compe_Radio_Type__R.Text = "ルンバ";
            this.Compe_Radio_Type__R.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Type__R.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__R.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Type__V
            // 
            this.Compe_Radio_Type__V.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Type__V.Location = new System.Drawing.Point(221, 22);
            this.Compe_Radio_Type__V.Name = "Compe_Radio_Type__V";
            this.Compe_Radio_Type__V.Size = new System.Drawing.Size(97, 26);
            this.Compe_Radio_Type__V.TabIndex = 0;
            this.Compe_Radio_Type__V.Tag = "V";
            this.Compe_Radio_Type__V.Text = "ヴィニーズ";
            this.Compe_Radio_Type__V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Type__V.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__V.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Type__C
            // 
            this.Compe_Radio_Type__C.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Type__C.Location = new System.Drawing.Point(114, 55);
            this.Compe_Radio_Type__C.Name = "Compe_Radio_Type__C";
            this.Compe_Radio_Type__C.Size = new System.Drawing.Size(97, 26);
            this.Compe_Radio_Type__C.TabIndex = 0;
            this.Compe_Radio_Type__C.Tag = "C";
            this.Compe_Radio_Type__C.Text = "チャチャ";
            this.Compe_Radio_Type__C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Type__C.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__C.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Type__T
            // 
            this.Compe_Radio_Type__T.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Type__T.Location = new System.Drawing.Point(114, 22);
            this.Compe_Radio_Type__T.Name = "Compe_Radio_Type__T";
            this.Compe_Radio_Type__T.Size = new System.Drawing.Size(97, 26);
            this.Compe_Radio_Type__T.TabIndex = 0;
            this.Compe_Radio_Type__T.Tag = "T";
            this.Compe_Radio_Type__T.Text = "タンゴ";
            this.Compe_Radio_Type__T.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Type__T.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__T.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Type__S
            // 
            this.Compe_Radio_Type__S.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Type__S.Checked = true;
            this.Compe_Radio_Type__S.Location = new System.Drawing.Point(7, 55);
            this.Compe_Radio_Type__S.Name = "Compe_Radio_Type__S";
            this.Compe_Radio_Type__S.Size = new System.Drawing.Size(97, 26);
            this.Compe_Radio_Type__S.TabIndex = 0;
            this.Compe_Radio_Type__S.TabStop = true;
            this.Compe_Radio_Type__S.Tag = "S";
            this.Compe_Radio_Type__S.Text = "サンバ";
            this.Compe_Radio_Type__S.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Type__S.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__S.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Type__W
            // 
            this.Compe_Radio_Type__W.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Type__W.Location = new System.Drawing.Point(7, 22);
            this.Compe_Radio_Type__W.Name = "Compe_Radio_Type__W";
            this.Compe_Radio_Type__W.Size = new System.Drawing.Size(97, 26);
            this.Compe_Radio_Type__W.TabIndex = 0;
            this.Compe_Radio_Type__W.Tag = "W";
            this.Compe_Radio_Type__W.Text = "ワルツ";
            this.Compe_Radio_Type__W.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Type__W.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__W.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.Compe_Radio_Type__P3);
            this.groupBox17.Controls.Add(this.Compe_Radio_Type__P2);
            this.groupBox17.Location = new System.Drawing.Point(376, 231);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(175, 90);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "パソ専用";
            // 
            // Compe_Radio_Type__P3
            // 
            this.Compe_Radio_Type__P3.AutoSize = true;
            this.Compe_Radio_Type__P3.Enabled = false;
            this.Compe_Radio_Type__P3.Location = new System.Drawing.Point(22, 54);
            this.Compe_Radio_Type__P3.Name = "Compe_Radio_Type__P3";
            this.Compe_Radio_Type__P3.Size = new System.Drawing.Size(137, 20);
            this.Compe_Radio_Type__P3.TabIndex = 0;
            this.Compe_Radio_Type__P3.Tag = "P3";
            this.Compe_Radio_Type__P3.Text = "第３ハイライト";
            this.Compe_Radio_Type__P3.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__P3.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Type__P2
            // 
            this.Compe_Radio_Type__P2.AutoSize = true;
            this.Compe_Radio_Type__P2.Checked = true;
            this.Compe_Radio_Type__P2.Enabled = false;
            this.Compe_Radio_Type__P2.Location = new System.Drawing.Point(22, 28);
            this.Compe_Radio_Type__P2.Name = "Compe_Radio_Type__P2";
            this.Compe_Radio_Type__P2.Size = new System.Drawing.Size(137, 20);
            this.Compe_Radio_Type__P2.TabIndex = 0;
            this.Compe_Radio_Type__P2.TabStop = true;
            this.Compe_Radio_Type__P2.Tag = "P2";
            this.Compe_Radio_Type__P2.Text = "第２ハイライト";
            this.Compe_Radio_Type__P2.UseVisualStyleBackColor = true;
            this.Compe_Radio_Type__P2.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.Compe_Radio_Level__AD);
            this.groupBox18.Controls.Add(this.Compe_Radio_Level__ALL);
            this.groupBox18.Controls.Add(this.Compe_Radio_Level__Jr);
            this.groupBox18.Controls.Add(this.Compe_Radio_Level__Si);
            this.groupBox18.Controls.Add(this.Compe_Radio_Level__Se);
            this.groupBox18.Controls.Add(this.Compe_Radio_Level__CD);
            this.groupBox18.Controls.Add(this.Compe_Radio_Level__13);
            this.groupBox18.Controls.Add(this.Compe_Radio_Level__AB);
            this.groupBox18.Location = new System.Drawing.Point(12, 231);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(358, 90);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "クラス";
            // 
            // Compe_Radio_Level__AD
            // 
            this.Compe_Radio_Level__AD.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Level__AD.Location = new System.Drawing.Point(185, 22);
            this.Compe_Radio_Level__AD.Name = "Compe_Radio_Level__AD";
            this.Compe_Radio_Level__AD.Size = new System.Drawing.Size(70, 26);
            this.Compe_Radio_Level__AD.TabIndex = 0;
            this.Compe_Radio_Level__AD.Tag = "A|B|C|D";
            this.Compe_Radio_Level__AD.Text = "A-D";
            this.Compe_Radio_Level__AD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Level__AD.UseVisualStyleBackColor = true;
            this.Compe_Radio_Level__AD.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Level__ALL
            // 
            this.Compe_Radio_Level__ALL.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Level__ALL.Checked = true;
            this.Compe_Radio_Level__ALL.Location = new System.Drawing.Point(266, 54);
            this.Compe_Radio_Level__ALL.Name = "Compe_Radio_Level__ALL";
            this.Compe_Radio_Level__ALL.Size = new System.Drawing.Size(70, 26);
            this.Compe_Radio_Level__ALL.TabIndex = 0;
            this.Compe_Radio_Level__ALL.TabStop = true;
            this.Compe_Radio_Level__ALL.Tag = "A|B|C|D|1|2|3|Se|Si|Jr";
            this.Compe_Radio_Level__ALL.Text = "ALL";
            this.Compe_Radio_Level__ALL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Level__ALL.UseVisualStyleBackColor = true;
            this.Compe_Radio_Level__ALL.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Level__Jr
            // 
            this.Compe_Radio_Level__Jr.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Level__Jr.Location = new System.Drawing.Point(185, 54);
            this.Compe_Radio_Level__Jr.Name = "Compe_Radio_Level__Jr";
            this.Compe_Radio_Level__Jr.Size = new System.Drawing.Size(70, 26);
            this.Compe_Radio_Level__Jr.TabIndex = 0;
            this.Compe_Radio_Level__Jr.Tag = "Jr";
            this.Compe_Radio_Level__Jr.Text = "ｼﾞｭﾆｱ";
            this.Compe_Radio_Level__Jr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Level__Jr.UseVisualStyleBackColor = true;
            this.Compe_Radio_Level__Jr.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Level__Si
            // 
            this.Compe_Radio_Level__Si.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Level__Si.Location = new System.Drawing.Point(102, 54);
            this.Compe_Radio_Level__Si.Name = "Compe_Radio_Level__Si";
            this.Compe_Radio_Level__Si.Size = new System.Drawing.Size(70, 26);
            this.Compe_Radio_Level__Si.TabIndex = 0;
            this.Compe_Radio_Level__Si.Tag = "Si";
            this.Compe_Radio_Level__Si.Text = "ｼﾆｱβ";
            this.Compe_Radio_Level__Si.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Level__Si.UseVisualStyleBackColor = true;
            this.Compe_Radio_Level__Si.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Level__Se
            // 
            this.Compe_Radio_Level__Se.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Level__Se.Location = new System.Drawing.Point(19, 54);
            this.Compe_Radio_Level__Se.Name = "Compe_Radio_Level__Se";
            this.Compe_Radio_Level__Se.Size = new System.Drawing.Size(70, 26);
            this.Compe_Radio_Level__Se.TabIndex = 0;
            this.Compe_Radio_Level__Se.Tag = "Se";
            this.Compe_Radio_Level__Se.Text = "ｼﾆｱα";
            this.Compe_Radio_Level__Se.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Level__Se.UseVisualStyleBackColor = true;
            this.Compe_Radio_Level__Se.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Level__CD
            // 
            this.Compe_Radio_Level__CD.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Level__CD.Location = new System.Drawing.Point(102, 22);
            this.Compe_Radio_Level__CD.Name = "Compe_Radio_Level__CD";
            this.Compe_Radio_Level__CD.Size = new System.Drawing.Size(70, 26);
            this.Compe_Radio_Level__CD.TabIndex = 0;
            this.Compe_Radio_Level__CD.Tag = "C|D";
            this.Compe_Radio_Level__CD.Text = "C-D";
            this.Compe_Radio_Level__CD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Level__CD.UseVisualStyleBackColor = true;
            this.Compe_Radio_Level__CD.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Level__13
            // 
            this.Compe_Radio_Level__13.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Level__13.Location = new System.Drawing.Point(266, 22);
            this.Compe_Radio_Level__13.Name = "Compe_Radio_Level__13";
            this.Compe_Radio_Level__13.Size = new System.Drawing.Size(70, 26);
            this.Compe_Radio_Level__13.TabIndex = 0;
            this.Compe_Radio_Level__13.Tag = "1|2|3";
            this.Compe_Radio_Level__13.Text = "1-3";
            this.Compe_Radio_Level__13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Level__13.UseVisualStyleBackColor = true;
            this.Compe_Radio_Level__13.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // Compe_Radio_Level__AB
            // 
            this.Compe_Radio_Level__AB.Appearance = System.Windows.Forms.Appearance.Button;
            this.Compe_Radio_Level__AB.Location = new System.Drawing.Point(19, 22);
            this.Compe_Radio_Level__AB.Name = "Compe_Radio_Level__AB";
            this.Compe_Radio_Level__AB.Size = new System.Drawing.Size(70, 26);
            this.Compe_Radio_Level__AB.TabIndex = 0;
            this.Compe_Radio_Level__AB.Tag = "A|B";
            this.Compe_Radio_Level__AB.Text = "A-B";
            this.Compe_Radio_Level__AB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Compe_Radio_Level__AB.UseVisualStyleBackColor = true;
            this.Compe_Radio_Level__AB.CheckedChanged += new System.EventHandler(this.Compe_Radio_CheckedChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label45);
            this.tabPage5.Controls.Add(this.seFadeout);
            this.tabPage5.Controls.Add(this.enableSeFadeout);
            this.tabPage5.Controls.Add(this.numBtnLoop_0);
            this.tabPage5.Controls.Add(this.numBtnLoop_9);
            this.tabPage5.Controls.Add(this.numBtnLoop_5);
            this.tabPage5.Controls.Add(this.numBtnLoop_8);
            this.tabPage5.Controls.Add(this.numBtnLoop_4);
            this.tabPage5.Controls.Add(this.numBtnLoop_7);
            this.tabPage5.Controls.Add(this.numBtnLoop_3);
            this.tabPage5.Controls.Add(this.numBtnLoop_6);
            this.tabPage5.Controls.Add(this.numBtnLoop_2);
            this.tabPage5.Controls.Add(this.numBtnLoop_1);
            this.tabPage5.Controls.Add(this.label44);
            this.tabPage5.Controls.Add(this.label43);
            this.tabPage5.Controls.Add(this.numBtnVolume_9);
            this.tabPage5.Controls.Add(this.numBtnVolume_4);
            this.tabPage5.Controls.Add(this.numBtnVolume_0);
            this.tabPage5.Controls.Add(this.numBtnVolume_7);
            this.tabPage5.Controls.Add(this.numBtnVolume_5);
            this.tabPage5.Controls.Add(this.numBtnVolume_8);
            this.tabPage5.Controls.Add(this.numBtnVolume_2);
            this.tabPage5.Controls.Add(this.numBtnVolume_6);
            this.tabPage5.Controls.Add(this.numBtnVolume_3);
            this.tabPage5.Controls.Add(this.numBtnVolume_1);
            this.tabPage5.Controls.Add(this.label42);
            this.tabPage5.Controls.Add(this.label1);
            this.tabPage5.Controls.Add(this.numBtnSelect_9);
            this.tabPage5.Controls.Add(this.numBtnSelect_8);
            this.tabPage5.Controls.Add(this.numBtnSelect_7);
            this.tabPage5.Controls.Add(this.numBtnSelect_6);
            this.tabPage5.Controls.Add(this.numBtnSelect_5);
            this.tabPage5.Controls.Add(this.numBtnSelect_4);
            this.tabPage5.Controls.Add(this.numBtnSelect_3);
            this.tabPage5.Controls.Add(this.numBtnSelect_2);
            this.tabPage5.Controls.Add(this.numBtnSelect_1);
            this.tabPage5.Controls.Add(this.numBtnSelect_0);
            this.tabPage5.Controls.Add(this.numBtnPath_9);
            this.tabPage5.Controls.Add(this.numBtnPath_8);
            this.tabPage5.Controls.Add(this.numBtnPath_7);
            this.tabPage5.Controls.Add(this.numBtnPath_6);
            this.tabPage5.Controls.Add(this.numBtnPath_5);
            this.tabPage5.Controls.Add(this.numBtnPath_4);
            this.tabPage5.Controls.Add(this.numBtnPath_3);
            this.tabPage5.Controls.Add(this.numBtnPath_2);
            this.tabPage5.Controls.Add(this.numBtnPath_1);
            this.tabPage5.Controls.Add(this.numBtnPath_0);
            this.tabPage5.Controls.Add(this.label23);
            this.tabPage5.Controls.Add(this.label22);
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Controls.Add(this.label13);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.label8);
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(563, 379);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "SoundEffect割当";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Click += new System.EventHandler(this.TabPage5_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(361, 343);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(23, 16);
            this.label45.TabIndex = 1;
            this.label45.Text = "秒";
            // 
            // seFadeout
            // 
            this.seFadeout.DecimalPlaces = 1;
            this.seFadeout.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seFadeout.Location = new System.Drawing.Point(295, 341);
            this.seFadeout.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seFadeout.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seFadeout.Name = "seFadeout";
            this.seFadeout.Size = new System.Drawing.Size(60, 23);
            this.seFadeout.TabIndex = 0;
            this.seFadeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.seFadeout.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            // 
            // enableSeFadeout
            // 
            this.enableSeFadeout.AutoSize = true;
            this.enableSeFadeout.Location = new System.Drawing.Point(47, 342);
            this.enableSeFadeout.Name = "enableSeFadeout";
            this.enableSeFadeout.Size = new System.Drawing.Size(242, 20);
            this.enableSeFadeout.TabIndex = 0;
            this.enableSeFadeout.Text = "SoundEffect用フェードアウト";
            this.enableSeFadeout.UseVisualStyleBackColor = true;
            // 
            // numBtnLoop_0
            // 
            this.numBtnLoop_0.AutoSize = true;
            this.numBtnLoop_0.Location = new System.Drawing.Point(532, 309);
            this.numBtnLoop_0.Name = "numBtnLoop_0";
            this.numBtnLoop_0.Size = new System.Drawing.Size(15, 14);
            this.numBtnLoop_0.TabIndex = 0;
            this.numBtnLoop_0.Tag = "0";
            this.numBtnLoop_0.UseVisualStyleBackColor = true;
            this.numBtnLoop_0.CheckedChanged += new System.EventHandler(this.NumBtnLoop_CheckedChanged);
            // 
            // numBtnLoop_9
            // 
            this.numBtnLoop_9.AutoSize = true;
            this.numBtnLoop_9.Location = new System.Drawing.Point(532, 280);
            this.numBtnLoop_9.Name = "numBtnLoop_9";
            this.numBtnLoop_9.Size = new System.Drawing.Size(15, 14);
            this.numBtnLoop_9.TabIndex = 0;
            this.numBtnLoop_9.Tag = "9";
            this.numBtnLoop_9.UseVisualStyleBackColor = true;
            this.numBtnLoop_9.CheckedChanged += new System.EventHandler(this.NumBtnLoop_CheckedChanged);
            // 
            // numBtnLoop_5
            // 
            this.numBtnLoop_5.AutoSize = true;
            this.numBtnLoop_5.Location = new System.Drawing.Point(532, 164);
            this.numBtnLoop_5.Name = "numBtnLoop_5";
            this.numBtnLoop_5.Size = new System.Drawing.Size(15, 14);
            this.numBtnLoop_5.TabIndex = 0;
            this.numBtnLoop_5.Tag = "5";
            this.numBtnLoop_5.UseVisualStyleBackColor = true;
            this.numBtnLoop_5.CheckedChanged += new System.EventHandler(this.NumBtnLoop_CheckedChanged);
            // 
            // numBtnLoop_8
            // 
            this.numBtnLoop_8.AutoSize = true;
            this.numBtnLoop_8.Location = new System.Drawing.Point(532, 251);
            this.numBtnLoop_8.Name = "numBtnLoop_8";
            this.numBtnLoop_8.Size = new System.Drawing.Size(15, 14);
            this.numBtnLoop_8.TabIndex = 0;
            this.numBtnLoop_8.Tag = "8";
            this.numBtnLoop_8.UseVisualStyleBackColor = true;
            this.numBtnLoop_8.CheckedChanged += new System.EventHandler(this.NumBtnLoop_CheckedChanged);
            // 
            // numBtnLoop_4
            // 
            this.numBtnLoop_4.AutoSize = true;
            this.numBtnLoop_4.Location = new System.Drawing.Point(532, 135);
            this.numBtnLoop_4.Name = "numBtnLoop_4";
            this.numBtnLoop_4.Size = new System.Drawing.Size(15, 14);
            this.numBtnLoop_4.TabIndex = 0;
            this.numBtnLoop_4.Tag = "4";
            this.numBtnLoop_4.UseVisualStyleBackColor = true;
            this.numBtnLoop_4.CheckedChanged += new System.EventHandler(this.NumBtnLoop_CheckedChanged);
            // 
            // numBtnLoop_7
            // 
            this.numBtnLoop_7.AutoSize = true;
            this.numBtnLoop_7.Location = new System.Drawing.Point(532, 222);
            this.numBtnLoop_7.Name = "numBtnLoop_7";
            this.numBtnLoop_7.Size = new System.Drawing.Size(15, 14);
            this.numBtnLoop_7.TabIndex = 0;
            this.numBtnLoop_7.Tag = "7";
            this.numBtnLoop_7.UseVisualStyleBackColor = true;
            this.numBtnLoop_7.CheckedChanged += new System.EventHandler(this.NumBtnLoop_CheckedChanged);
            // 
            // numBtnLoop_3
            // 
            this.numBtnLoop_3.AutoSize = true;
            this.numBtnLoop_3.Location = new System.Drawing.Point(532, 106);
            this.numBtnLoop_3.Name = "numBtnLoop_3";
            this.numBtnLoop_3.Size = new System.Drawing.Size(15, 14);
            this.numBtnLoop_3.TabIndex = 0;
            this.numBtnLoop_3.Tag = "3";
            this.numBtnLoop_3.UseVisualStyleBackColor = true;
            this.numBtnLoop_3.CheckedChanged += new System.EventHandler(this.NumBtnLoop_CheckedChanged);
            // 
            // numBtnLoop_6
            // 
            this.numBtnLoop_6.AutoSize = true;
            this.numBtnLoop_6.Location = new System.Drawing.Point(532, 193);
            this.numBtnLoop_6.Name = "numBtnLoop_6";
            this.numBtnLoop_6.Size = new System.Drawing.Size(15, 14);
            this.numBtnLoop_6.TabIndex = 0;
            this.numBtnLoop_6.Tag = "6";
            this.numBtnLoop_6.UseVisualStyleBackColor = true;
            this.numBtnLoop_6.CheckedChanged += new System.EventHandler(this.NumBtnLoop_CheckedChanged);
            // 
            // numBtnLoop_2
            // 
            this.numBtnLoop_2.AutoSize = true;
            this.numBtnLoop_2.Location = new System.Drawing.Point(532, 78);
            this.numBtnLoop_2.Name = "numBtnLoop_2";
            this.numBtnLoop_2.Size = new System.Drawing.Size(15, 14);
            this.numBtnLoop_2.TabIndex = 0;
            this.numBtnLoop_2.Tag = "2";
            this.numBtnLoop_2.UseVisualStyleBackColor = true;
            this.numBtnLoop_2.CheckedChanged += new System.EventHandler(this.NumBtnLoop_CheckedChanged);
            // 
            // numBtnLoop_1
            // 
            this.numBtnLoop_1.AutoSize = true;
            this.numBtnLoop_1.Location = new System.Drawing.Point(532, 48);
            this.numBtnLoop_1.Name = "numBtnLoop_1";
            this.numBtnLoop_1.Size = new System.Drawing.Size(15, 14);
            this.numBtnLoop_1.TabIndex = 0;
            this.numBtnLoop_1.Tag = "1";
            this.numBtnLoop_1.UseVisualStyleBackColor = true;
            this.numBtnLoop_1.CheckedChanged += new System.EventHandler(this.NumBtnLoop_CheckedChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(521, 18);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 16);
            this.label44.TabIndex = 0;
            this.label44.Text = "ﾙｰﾌﾟ";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(463, 18);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(55, 16);
            this.label43.TabIndex = 0;
            this.label43.Text = "ﾎﾞﾘｭｰﾑ";
            // 
            // numBtnVolume_9
            // 
            this.numBtnVolume_9.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBtnVolume_9.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numBtnVolume_9.Location = new System.Drawing.Point(463, 276);
            this.numBtnVolume_9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBtnVolume_9.Name = "numBtnVolume_9";
            this.numBtnVolume_9.Size = new System.Drawing.Size(55, 23);
            this.numBtnVolume_9.TabIndex = 0;
            this.numBtnVolume_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBtnVolume_9.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numBtnVolume_4
            // 
            this.numBtnVolume_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBtnVolume_4.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numBtnVolume_4.Location = new System.Drawing.Point(463, 131);
            this.numBtnVolume_4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBtnVolume_4.Name = "numBtnVolume_4";
            this.numBtnVolume_4.Size = new System.Drawing.Size(55, 23);
            this.numBtnVolume_4.TabIndex = 0;
            this.numBtnVolume_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBtnVolume_4.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numBtnVolume_0
            // 
            this.numBtnVolume_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBtnVolume_0.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numBtnVolume_0.Location = new System.Drawing.Point(463, 305);
            this.numBtnVolume_0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBtnVolume_0.Name = "numBtnVolume_0";
            this.numBtnVolume_0.Size = new System.Drawing.Size(55, 23);
            this.numBtnVolume_0.TabIndex = 0;
            this.numBtnVolume_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBtnVolume_0.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numBtnVolume_7
            // 
            this.numBtnVolume_7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBtnVolume_7.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numBtnVolume_7.Location = new System.Drawing.Point(463, 218);
            this.numBtnVolume_7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBtnVolume_7.Name = "numBtnVolume_7";
            this.numBtnVolume_7.Size = new System.Drawing.Size(55, 23);
            this.numBtnVolume_7.TabIndex = 0;
            this.numBtnVolume_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBtnVolume_7.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numBtnVolume_5
            // 
            this.numBtnVolume_5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBtnVolume_5.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numBtnVolume_5.Location = new System.Drawing.Point(463, 160);
            this.numBtnVolume_5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBtnVolume_5.Name = "numBtnVolume_5";
            this.numBtnVolume_5.Size = new System.Drawing.Size(55, 23);
            this.numBtnVolume_5.TabIndex = 0;
            this.numBtnVolume_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBtnVolume_5.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numBtnVolume_8
            // 
            this.numBtnVolume_8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBtnVolume_8.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numBtnVolume_8.Location = new System.Drawing.Point(463, 247);
            this.numBtnVolume_8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBtnVolume_8.Name = "numBtnVolume_8";
            this.numBtnVolume_8.Size = new System.Drawing.Size(55, 23);
            this.numBtnVolume_8.TabIndex = 0;
            this.numBtnVolume_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBtnVolume_8.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numBtnVolume_2
            // 
            this.numBtnVolume_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBtnVolume_2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numBtnVolume_2.Location = new System.Drawing.Point(463, 73);
            this.numBtnVolume_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBtnVolume_2.Name = "numBtnVolume_2";
            this.numBtnVolume_2.Size = new System.Drawing.Size(55, 23);
            this.numBtnVolume_2.TabIndex = 0;
            this.numBtnVolume_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBtnVolume_2.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numBtnVolume_6
            // 
            this.numBtnVolume_6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBtnVolume_6.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numBtnVolume_6.Location = new System.Drawing.Point(463, 189);
            this.numBtnVolume_6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBtnVolume_6.Name = "numBtnVolume_6";
            this.numBtnVolume_6.Size = new System.Drawing.Size(55, 23);
            this.numBtnVolume_6.TabIndex = 0;
            this.numBtnVolume_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBtnVolume_6.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numBtnVolume_3
            // 
            this.numBtnVolume_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBtnVolume_3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numBtnVolume_3.Location = new System.Drawing.Point(463, 102);
            this.numBtnVolume_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBtnVolume_3.Name = "numBtnVolume_3";
            this.numBtnVolume_3.Size = new System.Drawing.Size(55, 23);
            this.numBtnVolume_3.TabIndex = 0;
            this.numBtnVolume_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBtnVolume_3.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numBtnVolume_1
            // 
            this.numBtnVolume_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.numBtnVolume_1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numBtnVolume_1.Location = new System.Drawing.Point(463, 44);
            this.numBtnVolume_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numBtnVolume_1.Name = "numBtnVolume_1";
            this.numBtnVolume_1.Size = new System.Drawing.Size(55, 23);
            this.numBtnVolume_1.TabIndex = 0;
            this.numBtnVolume_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBtnVolume_1.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(66, 18);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(103, 16);
            this.label42.TabIndex = 0;
            this.label42.Text = "ファイルパス";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "キー";
            // 
            // numBtnSelect_9
            // 
            this.numBtnSelect_9.Location = new System.Drawing.Point(397, 273);
            this.numBtnSelect_9.Name = "numBtnSelect_9";
            this.numBtnSelect_9.Size = new System.Drawing.Size(52, 26);
            this.numBtnSelect_9.TabIndex = 0;
            this.numBtnSelect_9.Tag = "9";
            this.numBtnSelect_9.Text = "選択";
            this.numBtnSelect_9.UseVisualStyleBackColor = true;
            this.numBtnSelect_9.Click += new System.EventHandler(this.NumBtnSelect_Click);
            this.numBtnSelect_9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumBtnSelect_MouseDown);
            // 
            // numBtnSelect_8
            // 
            this.numBtnSelect_8.Location = new System.Drawing.Point(397, 244);
            this.numBtnSelect_8.Name = "numBtnSelect_8";
            this.numBtnSelect_8.Size = new System.Drawing.Size(52, 26);
            this.numBtnSelect_8.TabIndex = 0;
            this.numBtnSelect_8.Tag = "8";
            this.numBtnSelect_8.Text = "選択";
            this.numBtnSelect_8.UseVisualStyleBackColor = true;
            this.numBtnSelect_8.Click += new System.EventHandler(this.NumBtnSelect_Click);
            this.numBtnSelect_8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumBtnSelect_MouseDown);
            // 
            // numBtnSelect_7
            // 
            this.numBtnSelect_7.Location = new System.Drawing.Point(397, 215);
            this.numBtnSelect_7.Name = "numBtnSelect_7";
            this.numBtnSelect_7.Size = new System.Drawing.Size(52, 26);
            this.numBtnSelect_7.TabIndex = 0;
            this.numBtnSelect_7.Tag = "7";
            this.numBtnSelect_7.Text = "選択";
            this.numBtnSelect_7.UseVisualStyleBackColor = true;
            this.numBtnSelect_7.Click += new System.EventHandler(this.NumBtnSelect_Click);
            this.numBtnSelect_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumBtnSelect_MouseDown);
            // 
            // numBtnSelect_6
            // 
            this.numBtnSelect_6.Location = new System.Drawing.Point(397, 186);
            this.numBtnSelect_6.Name = "numBtnSelect_6";
            this.numBtnSelect_6.Size = new System.Drawing.Size(52, 26);
            this.numBtnSelect_6.TabIndex = 0;
            this.numBtnSelect_6.Tag = "6";
            this.numBtnSelect_6.Text = "選択";
            this.numBtnSelect_6.UseVisualStyleBackColor = true;
            this.numBtnSelect_6.Click += new System.EventHandler(this.NumBtnSelect_Click);
            this.numBtnSelect_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumBtnSelect_MouseDown);
            // 
            // numBtnSelect_5
            // 
            this.numBtnSelect_5.Location = new System.Drawing.Point(397, 157);
            this.numBtnSelect_5.Name = "numBtnSelect_5";
            this.numBtnSelect_5.Size = new System.Drawing.Size(52, 26);
            this.numBtnSelect_5.TabIndex = 0;
            this.numBtnSelect_5.Tag = "5";
            this.numBtnSelect_5.Text = "選択";
            this.numBtnSelect_5.UseVisualStyleBackColor = true;
            this.numBtnSelect_5.Click += new System.EventHandler(this.NumBtnSelect_Click);
            this.numBtnSelect_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumBtnSelect_MouseDown);
            // 
            // numBtnSelect_4
            // 
            this.numBtnSelect_4.Location = new System.Drawing.Point(397, 128);
            this.numBtnSelect_4.Name = "numBtnSelect_4";
            this.numBtnSelect_4.Size = new System.Drawing.Size(52, 26);
            this.numBtnSelect_4.TabIndex = 0;
            this.numBtnSelect_4.Tag = "4";
            this.numBtnSelect_4.Text = "選択";
            this.numBtnSelect_4.UseVisualStyleBackColor = true;
            this.numBtnSelect_4.Click += new System.EventHandler(this.NumBtnSelect_Click);
            this.numBtnSelect_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumBtnSelect_MouseDown);
            // 
            // numBtnSelect_3
            // 
            this.numBtnSelect_3.Location = new System.Drawing.Point(397, 99);
            this.numBtnSelect_3.Name = "numBtnSelect_3";
            this.numBtnSelect_3.Size = new System.Drawing.Size(52, 26);
            this.numBtnSelect_3.TabIndex = 0;
            this.numBtnSelect_3.Tag = "3";
            this.numBtnSelect_3.Text = "選択";
            this.numBtnSelect_3.UseVisualStyleBackColor = true;
            this.numBtnSelect_3.Click += new System.EventHandler(this.NumBtnSelect_Click);
            this.numBtnSelect_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumBtnSelect_MouseDown);
            // 
            // numBtnSelect_2
            // 
            this.numBtnSelect_2.Location = new System.Drawing.Point(397, 70);
            this.numBtnSelect_2.Name = "numBtnSelect_2";
            this.numBtnSelect_2.Size = new System.Drawing.Size(52, 26);
            this.numBtnSelect_2.TabIndex = 0;
            this.numBtnSelect_2.Tag = "2";
            this.numBtnSelect_2.Text = "選択";
            this.numBtnSelect_2.UseVisualStyleBackColor = true;
            this.numBtnSelect_2.Click += new System.EventHandler(this.NumBtnSelect_Click);
            this.numBtnSelect_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumBtnSelect_MouseDown);
            // 
            // numBtnSelect_1
            // 
            this.numBtnSelect_1.Location = new System.Drawing.Point(397, 41);
            this.numBtnSelect_1.Name = "numBtnSelect_1";
            this.numBtnSelect_1.Size = new System.Drawing.Size(52, 26);
            this.numBtnSelect_1.TabIndex = 0;
            this.numBtnSelect_1.TabStop = false;
            this.numBtnSelect_1.Tag = "1";
            this.numBtnSelect_1.Text = "選択";
            this.numBtnSelect_1.UseVisualStyleBackColor = true;
            this.numBtnSelect_1.Click += new System.EventHandler(this.NumBtnSelect_Click);
            this.numBtnSelect_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumBtnSelect_MouseDown);
            // 
            // numBtnSelect_0
            // 
            this.numBtnSelect_0.Location = new System.Drawing.Point(397, 302);
            this.numBtnSelect_0.Name = "numBtnSelect_0";
            this.numBtnSelect_0.Size = new System.Drawing.Size(52, 26);
            this.numBtnSelect_0.TabIndex = 0;
            this.numBtnSelect_0.Tag = "0";
            this.numBtnSelect_0.Text = "選択";
            this.numBtnSelect_0.UseVisualStyleBackColor = true;
            this.numBtnSelect_0.Click += new System.EventHandler(this.NumBtnSelect_Click);
            this.numBtnSelect_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumBtnSelect_MouseDown);
            // 
            // numBtnPath_9
            // 
            this.numBtnPath_9.Location = new System.Drawing.Point(47, 276);
            this.numBtnPath_9.Name = "numBtnPath_9";
            this.numBtnPath_9.ReadOnly = true;
            this.numBtnPath_9.Size = new System.Drawing.Size(344, 23);
            this.numBtnPath_9.TabIndex = 0;
            // 
            // numBtnPath_8
            // 
            this.numBtnPath_8.Location = new System.Drawing.Point(47, 247);
            this.numBtnPath_8.Name = "numBtnPath_8";
            this.numBtnPath_8.ReadOnly = true;
            this.numBtnPath_8.Size = new System.Drawing.Size(344, 23);
            this.numBtnPath_8.TabIndex = 0;
            // 
            // numBtnPath_7
            // 
            this.numBtnPath_7.Location = new System.Drawing.Point(47, 218);
            this.numBtnPath_7.Name = "numBtnPath_7";
            this.numBtnPath_7.ReadOnly = true;
            this.numBtnPath_7.Size = new System.Drawing.Size(344, 23);
            this.numBtnPath_7.TabIndex = 0;
            // 
            // numBtnPath_6
            // 
            this.numBtnPath_6.Location = new System.Drawing.Point(47, 189);
            this.numBtnPath_6.Name = "numBtnPath_6";
            this.numBtnPath_6.ReadOnly = true;
            this.numBtnPath_6.Size = new System.Drawing.Size(344, 23);
            this.numBtnPath_6.TabIndex = 0;
            // 
            // numBtnPath_5
            // 
            this.numBtnPath_5.Location = new System.Drawing.Point(47, 160);
            this.numBtnPath_5.Name = "numBtnPath_5";
            this.numBtnPath_5.ReadOnly = true;
            this.numBtnPath_5.Size = new System.Drawing.Size(344, 23);
            this.numBtnPath_5.TabIndex = 0;
            // 
            // numBtnPath_4
            // 
            this.numBtnPath_4.Location = new System.Drawing.Point(47, 131);
            this.numBtnPath_4.Name = "numBtnPath_4";
            this.numBtnPath_4.ReadOnly = true;
            this.numBtnPath_4.Size = new System.Drawing.Size(344, 23);
            this.numBtnPath_4.TabIndex = 0;
            // 
            // numBtnPath_3
            // 
            this.numBtnPath_3.Location = new System.Drawing.Point(47, 102);
            this.numBtnPath_3.Name = "numBtnPath_3";
            this.numBtnPath_3.ReadOnly = true;
            this.numBtnPath_3.Size = new System.Drawing.Size(344, 23);
            this.numBtnPath_3.TabIndex = 0;
            // 
            // numBtnPath_2
            // 
            this.numBtnPath_2.Location = new System.Drawing.Point(47, 73);
            this.numBtnPath_2.Name = "numBtnPath_2";
            this.numBtnPath_2.ReadOnly = true;
            this.numBtnPath_2.Size = new System.Drawing.Size(344, 23);
            this.numBtnPath_2.TabIndex = 0;
            // 
            // numBtnPath_1
            // 
            this.numBtnPath_1.Location = new System.Drawing.Point(47, 44);
            this.numBtnPath_1.Name = "numBtnPath_1";
            this.numBtnPath_1.ReadOnly = true;
            this.numBtnPath_1.Size = new System.Drawing.Size(344, 23);
            this.numBtnPath_1.TabIndex = 0;
            // 
            // numBtnPath_0
            // 
            this.numBtnPath_0.Location = new System.Drawing.Point(47, 305);
            this.numBtnPath_0.Name = "numBtnPath_0";
            this.numBtnPath_0.ReadOnly = true;
            this.numBtnPath_0.Size = new System.Drawing.Size(344, 23);
            this.numBtnPath_0.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(18, 279);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 16);
            this.label23.TabIndex = 0;
            this.label23.Text = "９";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(18, 250);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(23, 16);
            this.label22.TabIndex = 0;
            this.label22.Text = "８";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(18, 221);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(23, 16);
            this.label21.TabIndex = 0;
            this.label21.Text = "７";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 192);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "６";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 163);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(23, 16);
            this.label19.TabIndex = 0;
            this.label19.Text = "５";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 134);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "４";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 105);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "３";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "２";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "１";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 308);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "０";
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Controls.Add(this.groupBox30);
            this.tabPage4.Controls.Add(this.groupBox29);
            this.tabPage4.Controls.Add(this.groupBox27);
            this.tabPage4.Controls.Add(this.groupBox26);
            this.tabPage4.Controls.Add(this.groupBox25);
            this.tabPage4.Controls.Add(this.groupBox24);
            this.tabPage4.Controls.Add(this.groupBox23);
            this.tabPage4.Controls.Add(this.groupBox22);
            this.tabPage4.Controls.Add(this.groupBox21);
            this.tabPage4.Controls.Add(this.groupBox19);
            this.tabPage4.Controls.Add(this.groupBox15);
            this.tabPage4.Controls.Add(this.groupBox14);
            this.tabPage4.Controls.Add(this.checkUpdate);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(563, 379);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "設定";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label47);
            this.groupBox30.Controls.Add(this.PSCMP_RelationDelayInterval_Recv);
            this.groupBox30.Controls.Add(this.label32);
            this.groupBox30.Controls.Add(this.label46);
            this.groupBox30.Controls.Add(this.PSCMP_RelationDelayInterval_Send);
            this.groupBox30.Controls.Add(this.label31);
            this.groupBox30.Location = new System.Drawing.Point(212, 457);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(326, 55);
            this.groupBox30.TabIndex = 2;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "P&&SCMP連携時間調整";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(179, 26);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(39, 16);
            this.label47.TabIndex = 1;
            this.label47.Text = "受信";
            // 
            // PSCMP_RelationDelayInterval_Recv
            // 
            this.PSCMP_RelationDelayInterval_Recv.DecimalPlaces = 1;
            this.PSCMP_RelationDelayInterval_Recv.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.PSCMP_RelationDelayInterval_Recv.Location = new System.Drawing.Point(224, 24);
            this.PSCMP_RelationDelayInterval_Recv.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.PSCMP_RelationDelayInterval_Recv.Name = "PSCMP_RelationDelayInterval_Recv";
            this.PSCMP_RelationDelayInterval_Recv.Size = new System.Drawing.Size(55, 23);
            this.PSCMP_RelationDelayInterval_Recv.TabIndex = 0;
            this.PSCMP_RelationDelayInterval_Recv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PSCMP_RelationDelayInterval_Recv.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.PSCMP_RelationDelayInterval_Recv.ValueChanged += new System.EventHandler(this.PSCMP_RelationDelayInterval_Recv_ValueChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(18, 26);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(39, 16);
            this.label32.TabIndex = 1;
            this.label32.Text = "送信";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(285, 26);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(23, 16);
            this.label46.TabIndex = 0;
            this.label46.Text = "秒";
            // 
            // PSCMP_RelationDelayInterval_Send
            // 
            this.PSCMP_RelationDelayInterval_Send.DecimalPlaces = 1;
            this.PSCMP_RelationDelayInterval_Send.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.PSCMP_RelationDelayInterval_Send.Location = new System.Drawing.Point(63, 24);
            this.PSCMP_RelationDelayInterval_Send.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.PSCMP_RelationDelayInterval_Send.Name = "PSCMP_RelationDelayInterval_Send";
            this.PSCMP_RelationDelayInterval_Send.Size = new System.Drawing.Size(55, 23);
            this.PSCMP_RelationDelayInterval_Send.TabIndex = 0;
            this.PSCMP_RelationDelayInterval_Send.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PSCMP_RelationDelayInterval_Send.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(124, 26);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(23, 16);
            this.label31.TabIndex = 0;
            this.label31.Text = "秒";
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.DispSelectItemCenter_child);
            this.groupBox29.Controls.Add(this.DispSelectItemCenter_parent);
            this.groupBox29.Location = new System.Drawing.Point(8, 457);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(200, 55);
            this.groupBox29.TabIndex = 1;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "リスト選択の中央表示";
            // 
            // DispSelectItemCenter_child
            // 
            this.DispSelectItemCenter_child.AutoSize = true;
            this.DispSelectItemCenter_child.Location = new System.Drawing.Point(104, 25);
            this.DispSelectItemCenter_child.Name = "DispSelectItemCenter_child";
            this.DispSelectItemCenter_child.Size = new System.Drawing.Size(90, 20);
            this.DispSelectItemCenter_child.TabIndex = 1;
            this.DispSelectItemCenter_child.Text = "右リスト";
            this.DispSelectItemCenter_child.UseVisualStyleBackColor = true;
            this.DispSelectItemCenter_child.CheckedChanged += new System.EventHandler(this.DispSelectItemCenter_child_CheckedChanged);
            // 
            // DispSelectItemCenter_parent
            // 
            this.DispSelectItemCenter_parent.AutoSize = true;
            this.DispSelectItemCenter_parent.Location = new System.Drawing.Point(8, 25);
            this.DispSelectItemCenter_parent.Name = "DispSelectItemCenter_parent";
            this.DispSelectItemCenter_parent.Size = new System.Drawing.Size(90, 20);
            this.DispSelectItemCenter_parent.TabIndex = 0;
            this.DispSelectItemCenter_parent.Text = "左リスト";
            this.DispSelectItemCenter_parent.UseVisualStyleBackColor = true;
            this.DispSelectItemCenter_parent.CheckedChanged += new System.EventHandler(this.DispSelectItemCenter_parent_CheckedChanged);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label41);
            this.groupBox27.Controls.Add(this.label40);
            this.groupBox27.Controls.Add(this.chaserVolume);
            this.groupBox27.Controls.Add(this.label39);
            this.groupBox27.Controls.Add(this.chaserStart_FadeoutAfter);
            this.groupBox27.Location = new System.Drawing.Point(8, 295);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(530, 80);
            this.groupBox27.TabIndex = 0;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "チェイサー設定";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(9, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(335, 16);
            this.label41.TabIndex = 0;
            this.label41.Text = "ボリューム\'0\'にした後、チェイサー開始まで";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(9, 52);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(231, 16);
            this.label40.TabIndex = 0;
            this.label40.Text = "チェイサー開始時のボリューム";
            // 
            // chaserVolume
            // 
            this.chaserVolume.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.chaserVolume.Location = new System.Drawing.Point(360, 50);
            this.chaserVolume.Name = "chaserVolume";
            this.chaserVolume.Size = new System.Drawing.Size(55, 23);
            this.chaserVolume.TabIndex = 0;
            this.chaserVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chaserVolume.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(421, 23);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(23, 16);
            this.label39.TabIndex = 0;
            this.label39.Text = "秒";
            // 
            // chaserStart_FadeoutAfter
            // 
            this.chaserStart_FadeoutAfter.DecimalPlaces = 1;
            this.chaserStart_FadeoutAfter.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.chaserStart_FadeoutAfter.Location = new System.Drawing.Point(360, 21);
            this.chaserStart_FadeoutAfter.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.chaserStart_FadeoutAfter.Name = "chaserStart_FadeoutAfter";
            this.chaserStart_FadeoutAfter.Size = new System.Drawing.Size(55, 23);
            this.chaserStart_FadeoutAfter.TabIndex = 0;
            this.chaserStart_FadeoutAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chaserStart_FadeoutAfter.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.chaserStart_FadeoutAfter.ValueChanged += new System.EventHandler(this.ChaserStart_FadeoutAfter_ValueChanged);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.playlistLoadType_m3u);
            this.groupBox26.Location = new System.Drawing.Point(8, 381);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(185, 70);
            this.groupBox26.TabIndex = 0;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "*.m3u 読込方法";
            // 
            // playlistLoadType_m3u
            // 
            this.playlistLoadType_m3u.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.playlistLoadType_m3u.FormattingEnabled = true;
            this.playlistLoadType_m3u.Items.AddRange(new object[] {
            "オリジナル",
            "playlistsNET"});
            this.playlistLoadType_m3u.Location = new System.Drawing.Point(6, 30);
            this.playlistLoadType_m3u.Name = "playlistLoadType_m3u";
            this.playlistLoadType_m3u.Size = new System.Drawing.Size(170, 24);
            this.playlistLoadType_m3u.TabIndex = 0;
            this.playlistLoadType_m3u.SelectedIndexChanged += new System.EventHandler(this.PlaylistLoadType_m3u_SelectedIndexChanged);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label37);
            this.groupBox25.Controls.Add(this.label36);
            this.groupBox25.Controls.Add(this.label35);
            this.groupBox25.Controls.Add(this.playlistEncoding_pls);
            this.groupBox25.Controls.Add(this.playlistEncoding_wpl);
            this.groupBox25.Controls.Add(this.playlistEncoding_m3u);
            this.groupBox25.Location = new System.Drawing.Point(199, 381);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(339, 70);
            this.groupBox25.TabIndex = 0;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "プレイリスト文字コード";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(239, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(47, 16);
            this.label37.TabIndex = 0;
            this.label37.Text = "*.pls";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(129, 20);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(47, 16);
            this.label36.TabIndex = 0;
            this.label36.Text = "*.wpl";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(19, 20);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(47, 16);
            this.label35.TabIndex = 0;
            this.label35.Text = "*.m3u";
            // 
            // playlistEncoding_pls
            // 
            this.playlistEncoding_pls.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.playlistEncoding_pls.FormattingEnabled = true;
            this.playlistEncoding_pls.Items.AddRange(new object[] {
            "UTF-8",
            "SJIS"});
            this.playlistEncoding_pls.Location = new System.Drawing.Point(236, 39);
            this.playlistEncoding_pls.Name = "playlistEncoding_pls";
            this.playlistEncoding_pls.Size = new System.Drawing.Size(84, 24);
            this.playlistEncoding_pls.TabIndex = 0;
            this.playlistEncoding_pls.SelectedIndexChanged += new System.EventHandler(this.PlaylistEncoding_SelectedIndexChanged);
            // 
            // playlistEncoding_wpl
            // 
            this.playlistEncoding_wpl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.playlistEncoding_wpl.FormattingEnabled = true;
            this.playlistEncoding_wpl.Items.AddRange(new object[] {
            "UTF-8",
            "SJIS"});
            this.playlistEncoding_wpl.Location = new System.Drawing.Point(126, 39);
            this.playlistEncoding_wpl.Name = "playlistEncoding_wpl";
            this.playlistEncoding_wpl.Size = new System.Drawing.Size(84, 24);
            this.playlistEncoding_wpl.TabIndex = 0;
            this.playlistEncoding_wpl.SelectedIndexChanged += new System.EventHandler(this.PlaylistEncoding_SelectedIndexChanged);
            // 
            // playlistEncoding_m3u
            // 
            this.playlistEncoding_m3u.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.playlistEncoding_m3u.FormattingEnabled = true;
            this.playlistEncoding_m3u.Items.AddRange(new object[] {
            "UTF-8",
            "SJIS"});
            this.playlistEncoding_m3u.Location = new System.Drawing.Point(16, 39);
            this.playlistEncoding_m3u.Name = "playlistEncoding_m3u";
            this.playlistEncoding_m3u.Size = new System.Drawing.Size(84, 24);
            this.playlistEncoding_m3u.TabIndex = 0;
            this.playlistEncoding_m3u.SelectedIndexChanged += new System.EventHandler(this.PlaylistEncoding_SelectedIndexChanged);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label29);
            this.groupBox24.Controls.Add(this.playerInfoRefreshInterval);
            this.groupBox24.Location = new System.Drawing.Point(385, 78);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(153, 64);
            this.groupBox24.TabIndex = 0;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Info更新間隔";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(69, 31);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 16);
            this.label29.TabIndex = 0;
            this.label29.Text = "ms";
            // 
            // playerInfoRefreshInterval
            // 
            this.playerInfoRefreshInterval.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.playerInfoRefreshInterval.Location = new System.Drawing.Point(13, 29);
            this.playerInfoRefreshInterval.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.playerInfoRefreshInterval.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.playerInfoRefreshInterval.Name = "playerInfoRefreshInterval";
            this.playerInfoRefreshInterval.Size = new System.Drawing.Size(50, 23);
            this.playerInfoRefreshInterval.TabIndex = 0;
            this.playerInfoRefreshInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.playerInfoRefreshInterval.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.playerInfoRefreshInterval.ValueChanged += new System.EventHandler(this.PlayerInfoRefreshInterval_ValueChanged);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.playLengthIncrement);
            this.groupBox23.Controls.Add(this.label34);
            this.groupBox23.Controls.Add(this.volumeIncrement);
            this.groupBox23.Controls.Add(this.label30);
            this.groupBox23.Location = new System.Drawing.Point(199, 148);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(339, 55);
            this.groupBox23.TabIndex = 0;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "数値の増減";
            // 
            // playLengthIncrement
            // 
            this.playLengthIncrement.Location = new System.Drawing.Point(275, 22);
            this.playLengthIncrement.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.playLengthIncrement.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.playLengthIncrement.Name = "playLengthIncrement";
            this.playLengthIncrement.Size = new System.Drawing.Size(50, 23);
            this.playLengthIncrement.TabIndex = 0;
            this.playLengthIncrement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.playLengthIncrement.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.playLengthIncrement.ValueChanged += new System.EventHandler(this.PlayLengthIncrement_ValueChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(166, 24);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(103, 16);
            this.label34.TabIndex = 0;
            this.label34.Text = "再生する長さ";
            // 
            // volumeIncrement
            // 
            this.volumeIncrement.Location = new System.Drawing.Point(100, 22);
            this.volumeIncrement.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.volumeIncrement.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.volumeIncrement.Name = "volumeIncrement";
            this.volumeIncrement.Size = new System.Drawing.Size(50, 23);
            this.volumeIncrement.TabIndex = 0;
            this.volumeIncrement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.volumeIncrement.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.volumeIncrement.ValueChanged += new System.EventHandler(this.VolumeIncrement_ValueChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(7, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(87, 16);
            this.label30.TabIndex = 0;
            this.label30.Text = "ボリューム";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label28);
            this.groupBox22.Controls.Add(this.playBtnClickControl_playTime);
            this.groupBox22.Location = new System.Drawing.Point(199, 78);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(180, 64);
            this.groupBox22.TabIndex = 0;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "再生ボタン連打";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(81, 31);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(87, 16);
            this.label28.TabIndex = 0;
            this.label28.Text = "秒まで抑止";
            // 
            // playBtnClickControl_playTime
            // 
            this.playBtnClickControl_playTime.DecimalPlaces = 1;
            this.playBtnClickControl_playTime.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.playBtnClickControl_playTime.Location = new System.Drawing.Point(15, 29);
            this.playBtnClickControl_playTime.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.playBtnClickControl_playTime.Name = "playBtnClickControl_playTime";
            this.playBtnClickControl_playTime.Size = new System.Drawing.Size(60, 23);
            this.playBtnClickControl_playTime.TabIndex = 0;
            this.playBtnClickControl_playTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.playBtnClickControl_playTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label27);
            this.groupBox21.Controls.Add(this.label9);
            this.groupBox21.Controls.Add(this.label18);
            this.groupBox21.Controls.Add(this.label2);
            this.groupBox21.Controls.Add(this.volumeKeep_FadeoutAfter);
            this.groupBox21.Controls.Add(this.volumeKeep_NextInterval);
            this.groupBox21.Location = new System.Drawing.Point(8, 209);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(530, 80);
            this.groupBox21.TabIndex = 0;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "音量キープ時有効";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(303, 16);
            this.label27.TabIndex = 0;
            this.label27.Text = "ボリューム\'0\'にした後、音量キープまで";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(263, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "フェードアウト後、次の曲再生まで";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(379, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(23, 16);
            this.label18.TabIndex = 0;
            this.label18.Text = "秒";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(379, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "秒";
            // 
            // volumeKeep_FadeoutAfter
            // 
            this.volumeKeep_FadeoutAfter.DecimalPlaces = 1;
            this.volumeKeep_FadeoutAfter.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.volumeKeep_FadeoutAfter.Location = new System.Drawing.Point(318, 21);
            this.volumeKeep_FadeoutAfter.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.volumeKeep_FadeoutAfter.Name = "volumeKeep_FadeoutAfter";
            this.volumeKeep_FadeoutAfter.Size = new System.Drawing.Size(55, 23);
            this.volumeKeep_FadeoutAfter.TabIndex = 0;
            this.volumeKeep_FadeoutAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.volumeKeep_FadeoutAfter.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.volumeKeep_FadeoutAfter.ValueChanged += new System.EventHandler(this.VolumeKeep_FadeoutAfter_ValueChanged);
            // 
            // volumeKeep_NextInterval
            // 
            this.volumeKeep_NextInterval.DecimalPlaces = 1;
            this.volumeKeep_NextInterval.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.volumeKeep_NextInterval.Location = new System.Drawing.Point(318, 50);
            this.volumeKeep_NextInterval.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.volumeKeep_NextInterval.Name = "volumeKeep_NextInterval";
            this.volumeKeep_NextInterval.Size = new System.Drawing.Size(55, 23);
            this.volumeKeep_NextInterval.TabIndex = 0;
            this.volumeKeep_NextInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.volumeKeep_NextInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.titleDisplayType);
            this.groupBox19.Location = new System.Drawing.Point(8, 148);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(185, 55);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "プレイリスト表示";
            // 
            // titleDisplayType
            // 
            this.titleDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.titleDisplayType.FormattingEnabled = true;
            this.titleDisplayType.Items.AddRange(new object[] {
            "デフォルト",
            "ファイル名優先",
            "タイトル優先"});
            this.titleDisplayType.Location = new System.Drawing.Point(6, 22);
            this.titleDisplayType.Name = "titleDisplayType";
            this.titleDisplayType.Size = new System.Drawing.Size(170, 24);
            this.titleDisplayType.TabIndex = 0;
            this.titleDisplayType.SelectedIndexChanged += new System.EventHandler(this.TitleDisplayType_SelectedIndexChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.settingFile_delete);
            this.groupBox15.Controls.Add(this.settingFile_save);
            this.groupBox15.Location = new System.Drawing.Point(8, 78);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(185, 64);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "設定ファイル";
            // 
            // settingFile_delete
            // 
            this.settingFile_delete.Location = new System.Drawing.Point(96, 25);
            this.settingFile_delete.Name = "settingFile_delete";
            this.settingFile_delete.Size = new System.Drawing.Size(75, 28);
            this.settingFile_delete.TabIndex = 0;
            this.settingFile_delete.Text = "初期化";
            this.settingFile_delete.UseVisualStyleBackColor = true;
            this.settingFile_delete.Click += new System.EventHandler(this.SettingFile_delete_Click);
            // 
            // settingFile_save
            // 
            this.settingFile_save.Location = new System.Drawing.Point(15, 25);
            this.settingFile_save.Name = "settingFile_save";
            this.settingFile_save.Size = new System.Drawing.Size(75, 28);
            this.settingFile_save.TabIndex = 0;
            this.settingFile_save.Text = "保存";
            this.settingFile_save.UseVisualStyleBackColor = true;
            this.settingFile_save.Click += new System.EventHandler(this.SettingFile_save_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.deletePastLog);
            this.groupBox14.Controls.Add(this.logDir_open);
            this.groupBox14.Controls.Add(this.logFileWriteBtn);
            this.groupBox14.Location = new System.Drawing.Point(8, 10);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(530, 62);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "ログ";
            // 
            // deletePastLog
            // 
            this.deletePastLog.AutoSize = true;
            this.deletePastLog.Location = new System.Drawing.Point(224, 27);
            this.deletePastLog.Name = "deletePastLog";
            this.deletePastLog.Size = new System.Drawing.Size(186, 20);
            this.deletePastLog.TabIndex = 0;
            this.deletePastLog.Text = "過去のログを削除する";
            this.deletePastLog.UseVisualStyleBackColor = true;
            // 
            // logDir_open
            // 
            this.logDir_open.Location = new System.Drawing.Point(96, 22);
            this.logDir_open.Name = "logDir_open";
            this.logDir_open.Size = new System.Drawing.Size(75, 29);
            this.logDir_open.TabIndex = 0;
            this.logDir_open.Text = "開く";
            this.logDir_open.UseVisualStyleBackColor = true;
            this.logDir_open.Click += new System.EventHandler(this.LogDir_open_Click);
            // 
            // logFileWriteBtn
            // 
            this.logFileWriteBtn.Location = new System.Drawing.Point(15, 22);
            this.logFileWriteBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.logFileWriteBtn.Name = "logFileWriteBtn";
            this.logFileWriteBtn.Size = new System.Drawing.Size(75, 28);
            this.logFileWriteBtn.TabIndex = 0;
            this.logFileWriteBtn.Text = "出力";
            this.logFileWriteBtn.UseVisualStyleBackColor = true;
            this.logFileWriteBtn.Click += new System.EventHandler(this.LogFileWriteBtn_Click);
            // 
            // checkUpdate
            // 
            this.checkUpdate.Location = new System.Drawing.Point(360, 800);
            this.checkUpdate.Name = "checkUpdate";
            this.checkUpdate.Size = new System.Drawing.Size(173, 28);
            this.checkUpdate.TabIndex = 0;
            this.checkUpdate.Text = "アップデート確認";
            this.checkUpdate.UseVisualStyleBackColor = true;
            this.checkUpdate.Click += new System.EventHandler(this.CheckUpdate_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.UdpServer_key);
            this.tabPage7.Controls.Add(this.UdpServerMsg__MusicChaser);
            this.tabPage7.Controls.Add(this.UdpServerMsg__MusicStop);
            this.tabPage7.Controls.Add(this.label38);
            this.tabPage7.Controls.Add(this.label26);
            this.tabPage7.Controls.Add(this.UdpServerMsg__MusicFadeout);
            this.tabPage7.Controls.Add(this.label25);
            this.tabPage7.Controls.Add(this.UdpServerMsg__MusicPlay);
            this.tabPage7.Controls.Add(this.label24);
            this.tabPage7.Controls.Add(this.label11);
            this.tabPage7.Controls.Add(this.UdpServerPort);
            this.tabPage7.Controls.Add(this.UdpServer_check);
            this.tabPage7.Location = new System.Drawing.Point(4, 26);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(563, 379);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "UDPServer";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // UdpServer_key
            // 
            this.UdpServer_key.Location = new System.Drawing.Point(249, 45);
            this.UdpServer_key.Name = "UdpServer_key";
            this.UdpServer_key.Size = new System.Drawing.Size(218, 23);
            this.UdpServer_key.TabIndex = 0;
            // 
            // UdpServerMsg__MusicChaser
            // 
            this.UdpServerMsg__MusicChaser.Location = new System.Drawing.Point(249, 161);
            this.UdpServerMsg__MusicChaser.Name = "UdpServerMsg__MusicChaser";
            this.UdpServerMsg__MusicChaser.Size = new System.Drawing.Size(218, 23);
            this.UdpServerMsg__MusicChaser.TabIndex = 0;
            this.UdpServerMsg__MusicChaser.Text = "[DCSMPCM] Music Chaser.";
            // 
            // UdpServerMsg__MusicStop
            // 
            this.UdpServerMsg__MusicStop.Location = new System.Drawing.Point(249, 132);
            this.UdpServerMsg__MusicStop.Name = "UdpServerMsg__MusicStop";
            this.UdpServerMsg__MusicStop.Size = new System.Drawing.Size(218, 23);
            this.UdpServerMsg__MusicStop.TabIndex = 0;
            this.UdpServerMsg__MusicStop.Text = "[DCSMPCM] Music Stop.";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(41, 164);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(167, 16);
            this.label38.TabIndex = 0;
            this.label38.Text = "チェイサーメッセージ";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(41, 135);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(151, 16);
            this.label26.TabIndex = 0;
            this.label26.Text = "音楽停止メッセージ";
            // 
            // UdpServerMsg__MusicFadeout
            // 
            this.UdpServerMsg__MusicFadeout.Location = new System.Drawing.Point(249, 103);
            this.UdpServerMsg__MusicFadeout.Name = "UdpServerMsg__MusicFadeout";
            this.UdpServerMsg__MusicFadeout.Size = new System.Drawing.Size(218, 23);
            this.UdpServerMsg__MusicFadeout.TabIndex = 0;
            this.UdpServerMsg__MusicFadeout.Text = "[DCSMPCM] Music Fadeout.";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(41, 107);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(199, 16);
            this.label25.TabIndex = 0;
            this.label25.Text = "フェードアウトメッセージ";
            // 
            // UdpServerMsg__MusicPlay
            // 
            this.UdpServerMsg__MusicPlay.Location = new System.Drawing.Point(249, 74);
            this.UdpServerMsg__MusicPlay.Name = "UdpServerMsg__MusicPlay";
            this.UdpServerMsg__MusicPlay.Size = new System.Drawing.Size(218, 23);
            this.UdpServerMsg__MusicPlay.TabIndex = 0;
            this.UdpServerMsg__MusicPlay.Text = "[DCSMPCM] Music Play.";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(41, 77);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(151, 16);
            this.label24.TabIndex = 0;
            this.label24.Text = "音楽再生メッセージ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(41, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(143, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "UDPサーバ起動キー";
            // 
            // UdpServerPort
            // 
            this.UdpServerPort.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.UdpServerPort.Location = new System.Drawing.Point(150, 7);
            this.UdpServerPort.Name = "UdpServerPort";
            this.UdpServerPort.Size = new System.Drawing.Size(64, 23);
            this.UdpServerPort.TabIndex = 0;
            this.UdpServerPort.Text = "50000";
            // 
            // UdpServer_check
            // 
            this.UdpServer_check.AutoSize = true;
            this.UdpServer_check.Location = new System.Drawing.Point(15, 9);
            this.UdpServer_check.Name = "UdpServer_check";
            this.UdpServer_check.Size = new System.Drawing.Size(130, 20);
            this.UdpServer_check.TabIndex = 0;
            this.UdpServer_check.Text = "UDPサーバ起動";
            this.UdpServer_check.UseVisualStyleBackColor = true;
            this.UdpServer_check.CheckedChanged += new System.EventHandler(this.UdpServer_check_CheckedChanged);
            // 
            // volumeKeep_BeforeFadeoutEnable
            // 
            this.volumeKeep_BeforeFadeoutEnable.AutoSize = true;
            this.volumeKeep_BeforeFadeoutEnable.Enabled = false;
            this.volumeKeep_BeforeFadeoutEnable.Location = new System.Drawing.Point(25, 85);
            this.volumeKeep_BeforeFadeoutEnable.Name = "volumeKeep_BeforeFadeoutEnable";
            this.volumeKeep_BeforeFadeoutEnable.Size = new System.Drawing.Size(146, 20);
            this.volumeKeep_BeforeFadeoutEnable.TabIndex = 0;
            this.volumeKeep_BeforeFadeoutEnable.Text = "一度、\'0\'にする";
            this.volumeKeep_BeforeFadeoutEnable.UseVisualStyleBackColor = true;
            // 
            // volumeKeep_NextIntervalEnable
            // 
            this.volumeKeep_NextIntervalEnable.AutoSize = true;
            this.volumeKeep_NextIntervalEnable.Enabled = false;
            this.volumeKeep_NextIntervalEnable.Location = new System.Drawing.Point(25, 111);
            this.volumeKeep_NextIntervalEnable.Name = "volumeKeep_NextIntervalEnable";
            this.volumeKeep_NextIntervalEnable.Size = new System.Drawing.Size(202, 20);
            this.volumeKeep_NextIntervalEnable.TabIndex = 0;
            this.volumeKeep_NextIntervalEnable.Text = "次曲までフェードアウト";
            this.volumeKeep_NextIntervalEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.volumeNow);
            this.groupBox6.Controls.Add(this.volumeKeep_NextIntervalEnable);
            this.groupBox6.Controls.Add(this.volumeKeep_BeforeFadeoutEnable);
            this.groupBox6.Controls.Add(this.isVolumeKeep);
            this.groupBox6.Controls.Add(this.isMute);
            this.groupBox6.Controls.Add(this.volumeKeep);
            this.groupBox6.Location = new System.Drawing.Point(3, 4);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Size = new System.Drawing.Size(234, 140);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "ボリューム";
            // 
            // volumeNow
            // 
            this.volumeNow.CountdownCompleted = null;
            this.volumeNow.Duration = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.volumeNow.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.volumeNow.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.volumeNow.Location = new System.Drawing.Point(25, 24);
            this.volumeNow.Name = "volumeNow";
            this.volumeNow.Size = new System.Drawing.Size(55, 23);
            this.volumeNow.TabIndex = 1;
            this.volumeNow.TimerEnabled = false;
            this.volumeNow.TimerTickAction = null;
            this.volumeNow.TimerTickIf = null;
            this.volumeNow.TimerTickIfTaskAction = null;
            this.volumeNow.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.volumeNow.ValueChanged += new System.EventHandler(this.VolumeNow_ValueChanged);
            // 
            // isVolumeKeep
            // 
            this.isVolumeKeep.AutoSize = true;
            this.isVolumeKeep.Location = new System.Drawing.Point(11, 56);
            this.isVolumeKeep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.isVolumeKeep.Name = "isVolumeKeep";
            this.isVolumeKeep.Size = new System.Drawing.Size(106, 20);
            this.isVolumeKeep.TabIndex = 0;
            this.isVolumeKeep.Text = "音量キープ";
            this.isVolumeKeep.UseVisualStyleBackColor = true;
            this.isVolumeKeep.CheckedChanged += new System.EventHandler(this.IsVolumeKeep_CheckedChanged);
            // 
            // volumeKeep
            // 
            this.volumeKeep.Enabled = false;
            this.volumeKeep.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.volumeKeep.Location = new System.Drawing.Point(123, 55);
            this.volumeKeep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.volumeKeep.Name = "volumeKeep";
            this.volumeKeep.Size = new System.Drawing.Size(55, 23);
            this.volumeKeep.TabIndex = 0;
            this.volumeKeep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.volumeKeep.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.volumeKeep.ValueChanged += new System.EventHandler(this.VolumeKeep_ValueChanged);
            // 
            // licenceInfo
            // 
            this.licenceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.licenceInfo.AutoSize = true;
            this.licenceInfo.Location = new System.Drawing.Point(843, 15);
            this.licenceInfo.MaximumSize = new System.Drawing.Size(184, 16);
            this.licenceInfo.MinimumSize = new System.Drawing.Size(184, 16);
            this.licenceInfo.Name = "licenceInfo";
            this.licenceInfo.Size = new System.Drawing.Size(184, 16);
            this.licenceInfo.TabIndex = 0;
            this.licenceInfo.Tag = "Main";
            this.licenceInfo.Text = "ライセンス：****/**/**";
            this.licenceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // helpBtn
            // 
            this.helpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpBtn.Location = new System.Drawing.Point(1033, 8);
            this.helpBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.helpBtn.Name = "helpBtn";
            this.helpBtn.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.helpBtn.Size = new System.Drawing.Size(26, 28);
            this.helpBtn.TabIndex = 0;
            this.helpBtn.Text = "?";
            this.helpBtn.UseVisualStyleBackColor = true;
            this.helpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.fileNameSettings_PlayLength);
            this.groupBox8.Controls.Add(this.fileNameSettings_PositionEnd);
            this.groupBox8.Controls.Add(this.fileNameSettings_PositionStart);
            this.groupBox8.Location = new System.Drawing.Point(478, 166);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox8.Size = new System.Drawing.Size(234, 78);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "ファイル名設定";
            // 
            // fileNameSettings_PlayLength
            // 
            this.fileNameSettings_PlayLength.AutoSize = true;
            this.fileNameSettings_PlayLength.Checked = true;
            this.fileNameSettings_PlayLength.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fileNameSettings_PlayLength.Location = new System.Drawing.Point(18, 51);
            this.fileNameSettings_PlayLength.Name = "fileNameSettings_PlayLength";
            this.fileNameSettings_PlayLength.Size = new System.Drawing.Size(90, 20);
            this.fileNameSettings_PlayLength.TabIndex = 1;
            this.fileNameSettings_PlayLength.Text = "演奏時間";
            this.fileNameSettings_PlayLength.UseVisualStyleBackColor = true;
            this.fileNameSettings_PlayLength.CheckedChanged += new System.EventHandler(this.FileNameSettings_PlayLength_CheckedChanged);
            // 
            // fileNameSettings_PositionEnd
            // 
            this.fileNameSettings_PositionEnd.AutoSize = true;
            this.fileNameSettings_PositionEnd.Checked = true;
            this.fileNameSettings_PositionEnd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fileNameSettings_PositionEnd.Location = new System.Drawing.Point(113, 24);
            this.fileNameSettings_PositionEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fileNameSettings_PositionEnd.Name = "fileNameSettings_PositionEnd";
            this.fileNameSettings_PositionEnd.Size = new System.Drawing.Size(90, 20);
            this.fileNameSettings_PositionEnd.TabIndex = 0;
            this.fileNameSettings_PositionEnd.Text = "終了時間";
            this.fileNameSettings_PositionEnd.UseVisualStyleBackColor = true;
            this.fileNameSettings_PositionEnd.CheckedChanged += new System.EventHandler(this.FileNameSettings_PositionEnd_CheckedChanged);
            // 
            // fileNameSettings_PositionStart
            // 
            this.fileNameSettings_PositionStart.AutoSize = true;
            this.fileNameSettings_PositionStart.Checked = true;
            this.fileNameSettings_PositionStart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fileNameSettings_PositionStart.Location = new System.Drawing.Point(18, 24);
            this.fileNameSettings_PositionStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fileNameSettings_PositionStart.Name = "fileNameSettings_PositionStart";
            this.fileNameSettings_PositionStart.Size = new System.Drawing.Size(90, 20);
            this.fileNameSettings_PositionStart.TabIndex = 0;
            this.fileNameSettings_PositionStart.Text = "開始時間";
            this.fileNameSettings_PositionStart.UseVisualStyleBackColor = true;
            this.fileNameSettings_PositionStart.CheckedChanged += new System.EventHandler(this.FileNameSettings_PositionStart_CheckedChanged);
            // 
            // timer_systemTime
            // 
            this.timer_systemTime.Interval = 50;
            this.timer_systemTime.Tick += new System.EventHandler(this.Timer_systemTime_Tick);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.systemTime);
            this.groupBox10.Location = new System.Drawing.Point(584, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(234, 64);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "システム時刻";
            // 
            // systemTime
            // 
            this.systemTime.AutoSize = true;
            this.systemTime.Font = new System.Drawing.Font("ＭＳ ゴシック", 30F);
            this.systemTime.Location = new System.Drawing.Point(8, 19);
            this.systemTime.Name = "systemTime";
            this.systemTime.Size = new System.Drawing.Size(217, 40);
            this.systemTime.TabIndex = 0;
            this.systemTime.Text = "00:00:00.0";
            // 
            // showChangeTempo
            // 
            this.showChangeTempo.Location = new System.Drawing.Point(23, 55);
            this.showChangeTempo.Name = "showChangeTempo";
            this.showChangeTempo.Size = new System.Drawing.Size(122, 23);
            this.showChangeTempo.TabIndex = 0;
            this.showChangeTempo.Text = "テンポ変換";
            this.showChangeTempo.UseVisualStyleBackColor = true;
            this.showChangeTempo.Click += new System.EventHandler(this.ShowChangeTempo_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.groupBox6);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.groupBox4);
            this.flowLayoutPanel1.Controls.Add(this.groupBox28);
            this.flowLayoutPanel1.Controls.Add(this.groupBox5);
            this.flowLayoutPanel1.Controls.Add(this.groupBox8);
            this.flowLayoutPanel1.Controls.Add(this.groupBox11);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(581, 82);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(487, 384);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.chaserStartBtn);
            this.groupBox28.Controls.Add(this.chaserFadeoutBtn);
            this.groupBox28.Controls.Add(this.autoChaser);
            this.groupBox28.Controls.Add(this.chaserBtn);
            this.groupBox28.Location = new System.Drawing.Point(243, 226);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(229, 133);
            this.groupBox28.TabIndex = 0;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "チェイサー";
            // 
            // chaserStartBtn
            // 
            this.chaserStartBtn.Enabled = false;
            this.chaserStartBtn.Location = new System.Drawing.Point(114, 76);
            this.chaserStartBtn.Name = "chaserStartBtn";
            this.chaserStartBtn.Size = new System.Drawing.Size(86, 51);
            this.chaserStartBtn.TabIndex = 0;
            this.chaserStartBtn.Text = "開始";
            this.chaserStartBtn.UseVisualStyleBackColor = true;
            // 
            // chaserFadeoutBtn
            // 
            this.chaserFadeoutBtn.Enabled = false;
            this.chaserFadeoutBtn.Location = new System.Drawing.Point(22, 76);
            this.chaserFadeoutBtn.Name = "chaserFadeoutBtn";
            this.chaserFadeoutBtn.Size = new System.Drawing.Size(86, 51);
            this.chaserFadeoutBtn.TabIndex = 0;
            this.chaserFadeoutBtn.Text = "フェードアウト";
            this.chaserFadeoutBtn.UseVisualStyleBackColor = true;
            // 
            // autoChaser
            // 
            this.autoChaser.AutoSize = true;
            this.autoChaser.Enabled = false;
            this.autoChaser.Location = new System.Drawing.Point(12, 50);
            this.autoChaser.Name = "autoChaser";
            this.autoChaser.Size = new System.Drawing.Size(202, 20);
            this.autoChaser.TabIndex = 0;
            this.autoChaser.Text = "この曲終了後、自動開始";
            this.autoChaser.UseVisualStyleBackColor = true;
            // 
            // chaserBtn
            // 
            this.chaserBtn.Enabled = false;
            this.chaserBtn.Location = new System.Drawing.Point(22, 21);
            this.chaserBtn.Name = "chaserBtn";
            this.chaserBtn.Size = new System.Drawing.Size(178, 23);
            this.chaserBtn.TabIndex = 0;
            this.chaserBtn.Text = "自動チェイサー";
            this.chaserBtn.UseVisualStyleBackColor = true;
            this.chaserBtn.Click += new System.EventHandler(this.ChaserBtn_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.EnableSpeedControl);
            this.groupBox11.Controls.Add(this.speedControl_x1);
            this.groupBox11.Controls.Add(this.speedControl);
            this.groupBox11.Controls.Add(this.showChangeTempo);
            this.groupBox11.Controls.Add(this.label3);
            this.groupBox11.Location = new System.Drawing.Point(478, 251);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(229, 86);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "再生速度";
            // 
            // EnableSpeedControl
            // 
            this.EnableSpeedControl.AutoSize = true;
            this.EnableSpeedControl.Location = new System.Drawing.Point(8, 29);
            this.EnableSpeedControl.Name = "EnableSpeedControl";
            this.EnableSpeedControl.Size = new System.Drawing.Size(58, 20);
            this.EnableSpeedControl.TabIndex = 0;
            this.EnableSpeedControl.Text = "有効";
            this.EnableSpeedControl.UseVisualStyleBackColor = true;
            // 
            // speedControl_x1
            // 
            this.speedControl_x1.Location = new System.Drawing.Point(171, 57);
            this.speedControl_x1.Name = "speedControl_x1";
            this.speedControl_x1.Size = new System.Drawing.Size(52, 23);
            this.speedControl_x1.TabIndex = 0;
            this.speedControl_x1.Text = "100%";
            this.speedControl_x1.UseVisualStyleBackColor = true;
            this.speedControl_x1.Click += new System.EventHandler(this.SpeedControl_x1_Click);
            // 
            // speedControl
            // 
            this.speedControl.DecimalPlaces = 5;
            this.speedControl.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.speedControl.Location = new System.Drawing.Point(88, 28);
            this.speedControl.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.speedControl.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.speedControl.Name = "speedControl";
            this.speedControl.Size = new System.Drawing.Size(105, 23);
            this.speedControl.TabIndex = 0;
            this.speedControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.speedControl.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.speedControl.ValueChanged += new System.EventHandler(this.SpeedControl_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(199, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "％";
            // 
            // delayPlayBtn
            // 
            this.delayPlayBtn.Image = ((System.Drawing.Image)(resources.GetObject("delayPlayBtn.Image")));
            this.delayPlayBtn.Location = new System.Drawing.Point(6, 19);
            this.delayPlayBtn.Name = "delayPlayBtn";
            this.delayPlayBtn.Size = new System.Drawing.Size(60, 50);
            this.delayPlayBtn.TabIndex = 0;
            this.delayPlayBtn.UseVisualStyleBackColor = true;
            this.delayPlayBtn.Click += new System.EventHandler(this.DelayPlayBtn_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox12.Controls.Add(this.ProgressBarDelayPlay);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.delayPlayInterval);
            this.groupBox12.Controls.Add(this.delayPlayBtn);
            this.groupBox12.Location = new System.Drawing.Point(388, 421);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(180, 75);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "遅延再生";
            // 
            // ProgressBarDelayPlay
            // 
            this.ProgressBarDelayPlay.Duration = new decimal(new int[] {
            50,
            0,
            0,
            65536});
            this.ProgressBarDelayPlay.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ProgressBarDelayPlay.Location = new System.Drawing.Point(73, 49);
            this.ProgressBarDelayPlay.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBarDelayPlay.Name = "ProgressBarDelayPlay";
            this.ProgressBarDelayPlay.Size = new System.Drawing.Size(103, 18);
            this.ProgressBarDelayPlay.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ProgressBarDelayPlay.TabIndex = 2;
            this.ProgressBarDelayPlay.TimerEnabled = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(142, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "秒";
            // 
            // delayPlayInterval
            // 
            this.delayPlayInterval.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.delayPlayInterval.Location = new System.Drawing.Point(81, 22);
            this.delayPlayInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.delayPlayInterval.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.delayPlayInterval.Name = "delayPlayInterval";
            this.delayPlayInterval.Size = new System.Drawing.Size(55, 23);
            this.delayPlayInterval.TabIndex = 0;
            this.delayPlayInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.delayPlayInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // groupBox16
            // 
            this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox16.Controls.Add(this.numBtn_9);
            this.groupBox16.Controls.Add(this.numBtn_8);
            this.groupBox16.Controls.Add(this.numBtn_7);
            this.groupBox16.Controls.Add(this.numBtn_6);
            this.groupBox16.Controls.Add(this.numBtn_5);
            this.groupBox16.Controls.Add(this.numBtn_4);
            this.groupBox16.Controls.Add(this.numBtn_3);
            this.groupBox16.Controls.Add(this.numBtn_2);
            this.groupBox16.Controls.Add(this.numBtn_1);
            this.groupBox16.Controls.Add(this.numBtn_0);
            this.groupBox16.Location = new System.Drawing.Point(12, 495);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(556, 77);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "SoundEffect";
            // 
            // numBtn_9
            // 
            this.numBtn_9.Enabled = false;
            this.numBtn_9.Location = new System.Drawing.Point(446, 22);
            this.numBtn_9.Name = "numBtn_9";
            this.numBtn_9.Size = new System.Drawing.Size(49, 49);
            this.numBtn_9.TabIndex = 0;
            this.numBtn_9.Tag = "9";
            this.numBtn_9.Text = "９";
            this.numBtn_9.UseVisualStyleBackColor = true;
            this.numBtn_9.Click += new System.EventHandler(this.NumBtn_Click);
            // 
            // numBtn_8
            // 
            this.numBtn_8.Enabled = false;
            this.numBtn_8.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numBtn_8.Location = new System.Drawing.Point(391, 22);
            this.numBtn_8.Name = "numBtn_8";
            this.numBtn_8.Size = new System.Drawing.Size(49, 49);
            this.numBtn_8.TabIndex = 0;
            this.numBtn_8.Tag = "8";
            this.numBtn_8.Text = "８";
            this.numBtn_8.UseVisualStyleBackColor = true;
            this.numBtn_8.Click += new System.EventHandler(this.NumBtn_Click);
            // 
            // numBtn_7
            // 
            this.numBtn_7.Enabled = false;
            this.numBtn_7.Location = new System.Drawing.Point(336, 22);
            this.numBtn_7.Name = "numBtn_7";
            this.numBtn_7.Size = new System.Drawing.Size(49, 49);
            this.numBtn_7.TabIndex = 0;
            this.numBtn_7.Tag = "7";
            this.numBtn_7.Text = "７";
            this.numBtn_7.UseVisualStyleBackColor = true;
            this.numBtn_7.Click += new System.EventHandler(this.NumBtn_Click);
            // 
            // numBtn_6
            // 
            this.numBtn_6.Enabled = false;
            this.numBtn_6.Location = new System.Drawing.Point(281, 22);
            this.numBtn_6.Name = "numBtn_6";
            this.numBtn_6.Size = new System.Drawing.Size(49, 49);
            this.numBtn_6.TabIndex = 0;
            this.numBtn_6.Tag = "6";
            this.numBtn_6.Text = "６";
            this.numBtn_6.UseVisualStyleBackColor = true;
            this.numBtn_6.Click += new System.EventHandler(this.NumBtn_Click);
            // 
            // numBtn_5
            // 
            this.numBtn_5.Enabled = false;
            this.numBtn_5.Location = new System.Drawing.Point(226, 22);
            this.numBtn_5.Name = "numBtn_5";
            this.numBtn_5.Size = new System.Drawing.Size(49, 49);
            this.numBtn_5.TabIndex = 0;
            this.numBtn_5.Tag = "5";
            this.numBtn_5.Text = "５";
            this.numBtn_5.UseVisualStyleBackColor = true;
            this.numBtn_5.Click += new System.EventHandler(this.NumBtn_Click);
            // 
            // numBtn_4
            // 
            this.numBtn_4.Enabled = false;
            this.numBtn_4.Location = new System.Drawing.Point(171, 22);
            this.numBtn_4.Name = "numBtn_4";
            this.numBtn_4.Size = new System.Drawing.Size(49, 49);
            this.numBtn_4.TabIndex = 0;
            this.numBtn_4.Tag = "4";
            this.numBtn_4.Text = "４";
            this.numBtn_4.UseVisualStyleBackColor = true;
            this.numBtn_4.Click += new System.EventHandler(this.NumBtn_Click);
            // 
            // numBtn_3
            // 
            this.numBtn_3.Enabled = false;
            this.numBtn_3.Location = new System.Drawing.Point(116, 22);
            this.numBtn_3.Name = "numBtn_3";
            this.numBtn_3.Size = new System.Drawing.Size(49, 49);
            this.numBtn_3.TabIndex = 0;
            this.numBtn_3.Tag = "3";
            this.numBtn_3.Text = "３";
            this.numBtn_3.UseVisualStyleBackColor = true;
            this.numBtn_3.Click += new System.EventHandler(this.NumBtn_Click);
            // 
            // numBtn_2
            // 
            this.numBtn_2.Enabled = false;
            this.numBtn_2.Location = new System.Drawing.Point(61, 22);
            this.numBtn_2.Name = "numBtn_2";
            this.numBtn_2.Size = new System.Drawing.Size(49, 49);
            this.numBtn_2.TabIndex = 0;
            this.numBtn_2.Tag = "2";
            this.numBtn_2.Text = "２";
            this.numBtn_2.UseVisualStyleBackColor = true;
            this.numBtn_2.Click += new System.EventHandler(this.NumBtn_Click);
            // 
            // numBtn_1
            // 
            this.numBtn_1.Enabled = false;
            this.numBtn_1.Location = new System.Drawing.Point(6, 22);
            this.numBtn_1.Name = "numBtn_1";
            this.numBtn_1.Size = new System.Drawing.Size(49, 49);
            this.numBtn_1.TabIndex = 0;
            this.numBtn_1.Tag = "1";
            this.numBtn_1.Text = "１";
            this.numBtn_1.UseVisualStyleBackColor = true;
            this.numBtn_1.Click += new System.EventHandler(this.NumBtn_Click);
            // 
            // numBtn_0
            // 
            this.numBtn_0.Enabled = false;
            this.numBtn_0.Location = new System.Drawing.Point(501, 22);
            this.numBtn_0.Name = "numBtn_0";
            this.numBtn_0.Size = new System.Drawing.Size(49, 49);
            this.numBtn_0.TabIndex = 0;
            this.numBtn_0.Tag = "0";
            this.numBtn_0.Text = "０";
            this.numBtn_0.UseVisualStyleBackColor = true;
            this.numBtn_0.Click += new System.EventHandler(this.NumBtn_Click);
            // 
            // timer_FadeoutAfterVolumeKeep
            // 
            this.timer_FadeoutAfterVolumeKeep.Interval = 1500;
            this.timer_FadeoutAfterVolumeKeep.Tick += new System.EventHandler(this.Timer_FadeoutAfterVolumeKeep_Tick);
            // 
            // timer_chaserStart
            // 
            this.timer_chaserStart.Interval = 1500;
            this.timer_chaserStart.Tick += new System.EventHandler(this.Timer_chaserStart_Tick);
            // 
            // delaySetDefaultVolume
            // 
            this.delaySetDefaultVolume.Interval = 200;
            this.delaySetDefaultVolume.Tick += new System.EventHandler(this.DelaySetDefaultVolume_Tick);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 200;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // play_progressBox_All
            // 
            this.play_progressBox_All.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.play_progressBox_All.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.play_progressBox_All.Location = new System.Drawing.Point(584, 500);
            this.play_progressBox_All.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.play_progressBox_All.Name = "play_progressBox_All";
            this.play_progressBox_All.Size = new System.Drawing.Size(475, 53);
            this.play_progressBox_All.TabIndex = 0;
            this.play_progressBox_All.TabStop = false;
            this.play_progressBox_All.Visible = false;
            this.play_progressBox_All.Click += new System.EventHandler(this.Play_progressBox_All_Click);
            // 
            // play_progressBox_Now
            // 
            this.play_progressBox_Now.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.play_progressBox_Now.BackColor = System.Drawing.Color.Transparent;
            this.play_progressBox_Now.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.play_progressBox_Now.Location = new System.Drawing.Point(584, 500);
            this.play_progressBox_Now.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.play_progressBox_Now.Name = "play_progressBox_Now";
            this.play_progressBox_Now.Size = new System.Drawing.Size(475, 53);
            this.play_progressBox_Now.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.play_progressBox_Now.TabIndex = 0;
            this.play_progressBox_Now.TabStop = false;
            this.play_progressBox_Now.Visible = false;
            this.play_progressBox_Now.Click += new System.EventHandler(this.Play_progressBox_Now_Click);
            // 
            // ExecPSCMP
            // 
            this.ExecPSCMP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExecPSCMP.Location = new System.Drawing.Point(847, 46);
            this.ExecPSCMP.Name = "ExecPSCMP";
            this.ExecPSCMP.Size = new System.Drawing.Size(192, 26);
            this.ExecPSCMP.TabIndex = 2;
            this.ExecPSCMP.Text = "競技会システムとリンク";
            this.ExecPSCMP.UseVisualStyleBackColor = true;
            this.ExecPSCMP.Click += new System.EventHandler(this.ExecPSCMP_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 584);
            this.Controls.Add(this.play_progressBox_Now);
            this.Controls.Add(this.ExecPSCMP);
            this.Controls.Add(this.WakeUpLabel);
            this.Controls.Add(this.musicName);
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.helpBtn);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.licenceInfo);
            this.Controls.Add(this.playTime_total);
            this.Controls.Add(this.playTime_now);
            this.Controls.Add(this.playStatus);
            this.Controls.Add(this.playBtn);
            this.Controls.Add(this.stopBtn_fade);
            this.Controls.Add(this.stopBtn);
            this.Controls.Add(this.play_progressBox_All);
            this.Controls.Add(this.play_progressBar);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repeatCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exclusionCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextMusicInterval)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.playLength)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fadeIn_millisecond)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fadeOut_millisecond)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seFadeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtnVolume_1)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PSCMP_RelationDelayInterval_Recv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PSCMP_RelationDelayInterval_Send)).EndInit();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chaserVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chaserStart_FadeoutAfter)).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playerInfoRefreshInterval)).EndInit();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playLengthIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeIncrement)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playBtnClickControl_playTime)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.volumeKeep_FadeoutAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeKeep_NextInterval)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.volumeKeep)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedControl)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delayPlayInterval)).EndInit();
            this.groupBox16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.play_progressBox_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.play_progressBox_Now)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
