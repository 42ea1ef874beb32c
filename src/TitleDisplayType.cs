namespace ZenvaRel
{
    /// <summary>
    /// タイトル表示 (選択肢の並び順)
    /// </summary>
    public enum TitleDisplayType
    {
        /// <summary>デフォルト</summary>
        Default = 0,
        /// <summary>ファイル名優先</summary>
        FileName = 1,
        /// <summary>タイトル優先</summary>
        Title = 2,
    }
}
