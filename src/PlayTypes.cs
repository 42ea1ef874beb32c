namespace ZenvaRel
{
    /// <summary>
    /// 再生パターン (ループ再生の選択肢の並び順)
    /// </summary>
    public enum PlayTypes
    {
        /// <summary>なし</summary>
        None = 0,
        /// <summary>なし (ループしない)</summary>
        NoLoop = None,
        /// <summary>単曲</summary>
        Single = 1,
        /// <summary>全曲(アルバム)</summary>
        All_Album = 2,
        /// <summary>全曲(すべて)</summary>
        All = 3,
        /// <summary>全曲(逐次停止)</summary>
        All_NextStop_ToHead = 4,
        /// <summary>全曲(逐次停止)次</summary>
        All_NextStop_ToNext = 5,
        /// <summary>ランダム</summary>
        Random = 6,
        /// <summary>ランダム(逐次停止)</summary>
        Random_NextStop = 7,
    }
}
