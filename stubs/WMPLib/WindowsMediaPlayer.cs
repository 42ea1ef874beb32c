// 代替部品: Windows Media Player (WMPLib, Windows の COM コンポーネント) の簡易な代わり。
// 音は出さない。UI スレッドの時計 (WinForms のタイマー) が経過時間 x rate で再生位置を進める。
// 曲の長さはファイルから読む (WAV は NAudio のリーダー)。ZenvaRel が呼ぶメンバーだけを持つ。
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using NAudio.Wave;

namespace WMPLib
{
    /// <summary>
    /// 再生状態 (WMP の値と同じ)
    /// </summary>
    public enum WMPPlayState
    {
        /// <summary>
        /// Windows Media Player's WMPPlayState also has other values, such as 0 for undefined and 8
        /// for media ended; this stub defines only these three.
        /// </summary>
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(int NewState);
    public delegate void _WMPOCXEvents_MediaChangeEventHandler(object Item);

    /// <summary>
    /// メディア情報
    /// </summary>
    public class IWMPMedia
    {
        internal IWMPMedia(string url)
        {
            name = Path.GetFileNameWithoutExtension(url);
            duration = ReadDuration(url);
        }

        public string name { get; }
        public double duration { get; }
        public string durationString { get { return WindowsMediaPlayer.ToTimeString(duration); } }

        /// <summary>
        /// ファイルから曲の長さ(秒)を読む。読めないときは 0
        /// </summary>
        private static double ReadDuration(string url)
        {
            try
            {
                // Only WAV files give a length here, and any other format or unreadable file gives
                // 0. Windows Media Player reads the duration of formats such as MP3. With a length
                // of 0, the next tick at once stops playback.
                using (var reader = new WaveFileReader(url)) { return reader.TotalTime.TotalSeconds; }
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// 再生操作
    /// </summary>
    public class IWMPControls
    {
        private readonly WindowsMediaPlayer player;
        internal IWMPControls(WindowsMediaPlayer player) { this.player = player; }

        public void play() { player.Play(); }
        public void stop() { player.Stop(); }
        public void pause() { player.Pause(); }
        public double currentPosition { get { return player.Position; } set { player.Position = value; } }
        public string currentPositionString { get { return WindowsMediaPlayer.ToTimeString(player.Position); } }
        public IWMPMedia currentItem { get { return player.currentMedia; } }
    }

    /// <summary>
    /// 再生設定
    /// </summary>
    public class IWMPSettings
    {
        internal bool loop;
        public int volume { get; set; } = 50;
        public bool mute { get; set; }
        private double rateValue = 1.0;
        internal Action RateChanging;
        /// <summary>
        /// 再生速度。変えたときはそこまでの位置を元の速度で確定してから
        /// </summary>
        public double rate { get { return rateValue; } set { RateChanging?.Invoke(); rateValue = value; } }
        public void setMode(string bstrMode, bool varfMode)
        {
            // Only the loop mode is kept here; other modes, such as shuffle, are ignored, unlike
            // Windows Media Player.
            if (bstrMode == "loop") loop = varfMode;
        }
    }

    /// <summary>
    /// Windows Media Player の代替
    /// </summary>
    public class WindowsMediaPlayer
    {
        private readonly System.Windows.Forms.Timer clock = new System.Windows.Forms.Timer { Interval = 20 };
        private readonly Stopwatch stopwatch = new Stopwatch();
        private double basePosition;
        private string url = string.Empty;

        public WindowsMediaPlayer()
        {
            controls = new IWMPControls(this);
            clock.Tick += (s, e) => Tick();
            settings.RateChanging = () => SetPosition(Position);
        }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        public event _WMPOCXEvents_MediaChangeEventHandler MediaChange;

        public IWMPControls controls { get; }
        public IWMPSettings settings { get; } = new IWMPSettings();
        public IWMPMedia currentMedia { get; private set; }
        private WMPPlayState playState;

        public string status
        {
            get
            {
                switch (playState)
                {
                    case WMPPlayState.wmppsPlaying: return "再生中";
                    case WMPPlayState.wmppsPaused: return "一時停止";
                    case WMPPlayState.wmppsStopped: return "停止";
                    default: return string.Empty;
                }
            }
        }

        /// <summary>
        /// 再生するファイル。再生中に変えると停止イベントなしで曲が切り替わる
        /// </summary>
        public string URL
        {
            get { return url; }
            // Setting URL here only loads the media and never starts playback. In Windows Media
            // Player, autoStart is true by default, so a new URL starts playing at once.
            set
            {
                url = value ?? string.Empty;
                SetPosition(0);
                if (string.IsNullOrEmpty(url))
                {
                    currentMedia = null;
                    return;
                }
                currentMedia = new IWMPMedia(url);
                MediaChange?.Invoke(currentMedia);
            }
        }

        public void close()
        {
            clock.Stop();
            stopwatch.Reset();
            basePosition = 0;
            url = string.Empty;
            currentMedia = null;
            playState = 0;
        }

        internal double Position
        {
            get { return basePosition + stopwatch.Elapsed.TotalSeconds * settings.rate; }
            set { SetPosition(value); }
        }

        internal void Play()
        {
            if (currentMedia == null || playState == WMPPlayState.wmppsPlaying) return;
            stopwatch.Start();
            clock.Start();
            SetState(WMPPlayState.wmppsPlaying);
        }

        /// <summary>
        /// 一時停止。一時停止中にもう一度呼ぶと再開する (開始位置を変えるときの pause/位置/pause に合わせる)
        /// </summary>
        internal void Pause()
        {
            if (playState == WMPPlayState.wmppsPlaying)
            {
                SetPosition(Position);
                stopwatch.Reset();
                clock.Stop();
                SetState(WMPPlayState.wmppsPaused);
            }
            else if (playState == WMPPlayState.wmppsPaused)
            {
                Play();
            }
        }

        internal void Stop()
        {
            if (playState != WMPPlayState.wmppsPlaying && playState != WMPPlayState.wmppsPaused) return;
            clock.Stop();
            SetPosition(0);
            stopwatch.Reset();
            SetState(WMPPlayState.wmppsStopped);
        }

        private void SetPosition(double position)
        {
            basePosition = Math.Max(0, position);
            if (stopwatch.IsRunning) stopwatch.Restart(); else stopwatch.Reset();
        }

        private void SetState(WMPPlayState state)
        {
            playState = state;
            //再生開始は COM と同じく呼び出し元の処理が終わってから届く (停止などはその場で届く)
            var context = SynchronizationContext.Current;
            if (state == WMPPlayState.wmppsPlaying && context != null)
            {
                context.Post(_ => { if (playState == state) PlayStateChange?.Invoke((int)state); }, null);
                return;
            }
            PlayStateChange?.Invoke((int)state);
        }

        /// <summary>
        /// 時計: 曲の終わりで Stopped、ループ指定なら頭から
        /// </summary>
        private void Tick()
        {
            if (playState != WMPPlayState.wmppsPlaying || currentMedia == null) return;
            if (Position < currentMedia.duration) return;

            if (settings.loop && currentMedia.duration > 0)
            {
                SetPosition(0);
                return;
            }
            clock.Stop();
            SetPosition(0);
            stopwatch.Reset();
            SetState(WMPPlayState.wmppsStopped);
        }

        internal static string ToTimeString(double seconds)
        {
            var t = TimeSpan.FromSeconds(Math.Max(0, seconds));
            return string.Format("{0:00}:{1:00}", (int)t.TotalMinutes, t.Seconds);
        }
    }
}
