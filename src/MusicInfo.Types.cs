using System.Collections.Generic;

namespace ZenvaRel
{
    /// <summary>
    /// 曲の種別 (種目)
    /// </summary>
    enum TrackType
    {
        W, T, V, F, Q, S, C, R, P, J
    }

    /// <summary>
    /// 曲
    /// </summary>
    class Track
    {
        public string Id { get; set; }
        public TrackType Type { get; set; }
    }

    /// <summary>
    /// プレイリスト
    /// </summary>
    class PlayList
    {
        public string Id { get; set; }
        public List<string> TrackIds { get; set; } = new List<string>();
    }
}
