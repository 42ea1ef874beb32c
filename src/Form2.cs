using System;
using System.Windows.Forms;

namespace ZenvaRel
{
    /// <summary>
    /// 競技会システム(P&amp;SCMP)とのリンク画面
    /// </summary>
    public partial class Form2 : Form
    {
        /// <summary>
        /// 音楽プレイヤーの制御
        /// </summary>
        public event EventHandler<UpdateMusicPlayerControlEventArgs> UpdateMusicPlayerControl;

        /// <summary>
        /// [再生]ボタンへのフォーカス
        /// </summary>
        public event EventHandler SetFocusPlayBtn;

        /// <summary>
        /// 最後に表示していたか
        /// </summary>
        public bool LastVisible { get; set; }

        /// <summary>
        /// ヒート選択から音楽プレイヤーへ反映するまでの時間(秒)
        /// </summary>
        public decimal PlayerControlInterval { get; set; }

        public Form2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 次のヒートへ進める
        /// </summary>
        public void UpdateControlHeatListNext()
        {
        }

        /// <summary>
        /// 選択中のヒートが予定ヒート数を超えているか
        /// </summary>
        public bool GetContestTimetableDiffHeat()
        {
            return false;
        }
    }
}
