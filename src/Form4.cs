/*
 * Converts tempos into a playback speed percentage and writes it into the NumericUpDown the caller
 * passed in, then closes the form.
 */
using System;
using System.Windows.Forms;

namespace ZenvaRel
{
    /// <summary>
    /// テンポ変換：曲のテンポと目標のテンポから再生速度(%)を決める
    /// </summary>
    public partial class Form4 : Form
    {
        /// <summary>
        /// 変換結果を設定する再生速度
        /// </summary>
        private NumericUpDown SpeedControl { get; }

        public Form4(NumericUpDown speedControl)
        {
            InitializeComponent();
            SpeedControl = speedControl;
        }

        /// <summary>
        /// 目標テンポ / 曲のテンポ x 100 % を再生速度に設定する (再生速度の範囲と桁数に合わせる)
        /// </summary>
        private void ConvertBtn_Click(object sender, EventArgs e)
        {
            // E.g. target 100 and original 150 give 66.666… %, which becomes 66.7 with one decimal
            // place, and a midpoint such as 80.05 with one place rounds up to 80.1.
            decimal speed = Math.Round(targetTempo.Value / originalTempo.Value * 100, SpeedControl.DecimalPlaces, MidpointRounding.AwayFromZero);
            // Clamped to the control's range because NumericUpDown throws for a value outside
            // Minimum..Maximum.
            SpeedControl.Value = Math.Max(SpeedControl.Minimum, Math.Min(SpeedControl.Maximum, speed));
            Close();
        }
    }
}
