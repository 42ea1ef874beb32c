/*
 * Keeps a progress value and maximum as decimal seconds, while the underlying integer ProgressBar
 * holds both scaled by ten, so one bar step is 0.1 second.
 */
using System;
using System.Windows.Forms;

namespace ZenvaRel.CustomControls
{
    /// <summary>
    /// 値(秒)を小数で持つプログレスバー (演奏時間の進み具合)
    /// </summary>
    public class ProgressBarValue : ProgressBar
    {
        /// <summary>
        /// 内部の整数値との倍率
        /// </summary>
        private const int ValueScale = 10;

        private decimal maximum = 100;
        private decimal value;

        /// <summary>
        /// 最大値(秒)
        /// </summary>
        public new decimal Maximum
        {
            get { return maximum; }
            set
            {
                maximum = Math.Max(0, value);
                // Convert rounds to the nearest integer, e.g. 183.46 s becomes 1834.6 and then
                // 1835 steps.
                base.Maximum = Convert.ToInt32(maximum * ValueScale);
                // Re-clamps the current value so it never exceeds a maximum that has just been
                // lowered.
                Value = Math.Min(this.value, maximum);
            }
        }

        /// <summary>
        /// 現在値(秒)
        /// </summary>
        public new decimal Value
        {
            get { return value; }
            set
            {
                // Clamped to 0..maximum; e.g. -3 becomes 0 and 250 with a maximum of 200 becomes
                // 200.
                this.value = Math.Max(0, Math.Min(value, maximum));
                base.Value = Convert.ToInt32(this.value * ValueScale);
            }
        }

        /// <summary>
        /// 既定の状態(値 0)に戻す
        /// </summary>
        public void Zero()
        {
            Value = 0;
            // The marquee style stays set; later Value assignments do not change Style.
            Style = ProgressBarStyle.Marquee;
        }
    }
}
