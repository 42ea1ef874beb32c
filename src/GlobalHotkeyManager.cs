using System;

namespace ZenvaRel
{
    /// <summary>
    /// グローバルホットキーの識別子 (登録するホットキーはまだない)
    /// </summary>
    public enum HotkeyId
    {
    }

    /// <summary>
    /// グローバルホットキーの解除 (登録するホットキーはまだないので、解除するものもない)
    /// </summary>
    public class GlobalHotkeyManager : IDisposable
    {
        /// <summary>
        /// ホットキーの登録を解除する
        /// </summary>
        public void Unregister(int id)
        {
        }

        /// <summary>
        /// すべての登録を解除する
        /// </summary>
        public void Dispose()
        {
        }
    }
}
