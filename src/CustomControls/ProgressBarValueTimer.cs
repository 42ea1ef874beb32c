/*
 * Shows a countdown as a bar that drains from full to empty over Duration milliseconds on a fixed
 * scale of 1000 steps. Setting TimerEnabled true fills the bar and restarts the stopwatch. A 20 ms
 * timer then sets the bar to the remaining share of the time. When no time is left, it turns
 * itself off, which empties the bar, and raises CountdownCompleted.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ZenvaRel.CustomControls
{
    /// <summary>
    /// 指定時間のカウントダウンを残り時間で表示するプログレスバー (次曲・遅延再生までの待ち)
    /// </summary>
    public class ProgressBarValueTimer : ProgressBar
    {
        private readonly Timer timer = new Timer { Interval = 20 };
        private readonly Stopwatch stopwatch = new Stopwatch();

        /// <summary>
        /// カウントダウンが終わったとき
        /// </summary>
        public event EventHandler CountdownCompleted;

        public ProgressBarValueTimer()
        {
            base.Maximum = 1000;
            timer.Tick += Timer_Tick;
        }

        /// <summary>
        /// カウントダウンの長さ(ミリ秒)
        /// </summary>
        public decimal Duration { get; set; } = 1000;

        /// <summary>
        /// カウントダウン中か (true で最初から数え始める)
        /// </summary>
        public bool TimerEnabled
        {
            get { return timer.Enabled; }
            set
            {
                timer.Enabled = value;
                stopwatch.Restart();
                // Turning on refills the bar and turning off empties it, so each start counts the
                // full Duration again.
                base.Value = value ? base.Maximum : 0;
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            decimal left = Duration - stopwatch.ElapsedMilliseconds;
            if (left > 0)
            {
                // E.g. Duration 5000 with 1250 ms elapsed leaves 3750, giving 1000 × 3750 / 5000 =
                // 750 steps; the divisor never goes below 1.
                base.Value = Convert.ToInt32(base.Maximum * left / Math.Max(1, Duration));
                return;
            }

            // Turned off before the event so the bar is empty and a handler may start a new
            // countdown.
            TimerEnabled = false;
            CountdownCompleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
