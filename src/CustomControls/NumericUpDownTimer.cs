/*
 * Counts a numeric box down toward its Minimum over Duration milliseconds, starting from the value
 * it held when the countdown began. A 10 ms WinForms timer and a stopwatch drive it. Setting
 * TimerEnabled true stores Value as startValue and restarts the stopwatch. Each tick sets Value to
 * the linear share of that start value still left, but only lowers it. It then runs
 * TimerTickAction, then tests TimerTickIf, which can stop the countdown after running its own
 * action. Otherwise, once Value is 0 or below, it stops and calls CountdownCompleted.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ZenvaRel.CustomControls
{
    /// <summary>
    /// 開始時の値から 0 まで指定時間で減らしていく数値ボックス (フェードする音量)
    /// </summary>
    public class NumericUpDownTimer : NumericUpDown
    {
        private readonly Timer timer = new Timer { Interval = 10 };
        private readonly Stopwatch stopwatch = new Stopwatch();
        private decimal startValue;

        public NumericUpDownTimer()
        {
            timer.Tick += Timer_Tick;
        }

        /// <summary>
        /// 開始時の値から 0 になるまでの時間(ミリ秒)
        /// </summary>
        public decimal Duration { get; set; }

        /// <summary>
        /// 値が 0 になったときの処理
        /// </summary>
        public Action CountdownCompleted { get; set; }

        /// <summary>
        /// 一段ごとの処理
        /// </summary>
        public Action TimerTickAction { get; set; }

        /// <summary>
        /// 一段ごとに確認する条件。true でカウントダウンを止めて TimerTickIfTaskAction を実行する
        /// </summary>
        public Func<bool> TimerTickIf { get; set; }

        /// <summary>
        /// TimerTickIf が true になったときの処理
        /// </summary>
        public Action TimerTickIfTaskAction { get; set; }

        /// <summary>
        /// カウントダウン中か (true でいまの値から数え始める)
        /// </summary>
        public bool TimerEnabled
        {
            get { return timer.Enabled; }
            set
            {
                // The start value is stored only when counting starts, so turning the timer off
                // leaves Value wherever the fade had brought it.
                if (value)
                {
                    startValue = Value;
                    stopwatch.Restart();
                }
                timer.Enabled = value;
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Remaining fraction of the time, e.g. Duration 2000 and 500 ms elapsed give 1 - 0.25
            // = 0.75; a Duration of 0 or less gives 0, so the first tick drops straight to the
            // floor.
            decimal rest = Duration <= 0 ? 0 : 1 - stopwatch.ElapsedMilliseconds / Duration;
            // With startValue 50 and rest 0.75 this is Ceiling(37.5) = 38; a negative rest is
            // clamped to 0, and Minimum keeps the result inside the control's range, since
            // NumericUpDown throws for a value below it.
            decimal next = Math.Max(Minimum, Math.Ceiling(startValue * Math.Max(0, rest)));
            // Value is only ever lowered here, so a value already below the computed one stays as
            // it is.
            if (next < Value)
            {
                Value = next;
            }

            TimerTickAction?.Invoke();

            if (TimerTickIf?.Invoke() ?? false)
            {
                TimerTickIfTaskAction?.Invoke(); //止める前に実行する (フェード中の値の変更は使用音量にしない)
                TimerEnabled = false;
                return;
            }

            if (Value <= 0)
            {
                // Turning off before the callback means a handler that sets TimerEnabled true
                // starts a fresh countdown from the current Value.
                TimerEnabled = false;
                CountdownCompleted?.Invoke();
            }
        }
    }
}
