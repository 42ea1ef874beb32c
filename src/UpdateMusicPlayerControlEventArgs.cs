using System;
using System.Windows.Forms;

namespace ZenvaRel
{
    /// <summary>
    /// 音楽プレイヤー制御イベント引数
    /// </summary>
    public class UpdateMusicPlayerControlEventArgs : EventArgs
    {
        /// <summary>
        /// フォルダプレイリストと再生時間を反映させるか
        /// </summary>
        public bool ReflectPlayLength { get; set; }
        /// <summary>
        /// フォルダプレイリストのNO
        /// </summary>
        public int FolderPlaylistIdx { get; set; }
        /// <summary>
        /// 種別
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 種別のインデックス (上から0はじまり)
        /// </summary>
        public int ClsIdx { get; set; }
        /// <summary>
        /// 音楽の長さ(秒)
        /// </summary>
        public decimal MusicLength { get; set; }

        /// <summary>
        /// ラウンド変化時に音量をキープする機能を反映させるか
        /// </summary>
        public bool ReflectVolumeKeep { get; set; }

        /// <summary>
        /// 音量を前回再生時から引き上ければ音量を維持する機能を実行するか
        /// </summary>
        public bool DoVolumeKeep { get; set; }
    }
}
