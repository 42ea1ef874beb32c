using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ZenvaRel.Tests
{
    /// <summary>
    /// 本体をプログラムと同じ手順で起動する (Form1 を表示 → ライセンスチェック → 起動処理)
    /// </summary>
    public static class App
    {
        /// <summary>
        /// One server process is shared by all tests in the run and is started again only after it
        /// has exited.
        /// </summary>
        private static Process website;

        /// <summary>
        /// リポジトリの最上位
        /// </summary>
        public static string RepoRoot
        {
            get
            {
                // Climbs parent folders from the test assembly's folder until one holding a stubs
                // folder is found.
                var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(App).Assembly.Location));
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        public static string SettingPath { get { return Path.Combine(UiThread.DataHome, "ZenvaRel", "setting.ini"); } }

        public static string LogDir { get { return Path.Combine(UiThread.DataHome, "ZenvaRel", "log"); } }

        /// <summary>
        /// Web API の代替 (stubs/website) を 127.0.0.1:18080 で動かす
        /// </summary>
        public static void StartWebsite()
        {
            if (website != null && !website.HasExited) return;
            website = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(RepoRoot, "stubs", "website", "server.py") + "\" 18080") { UseShellExecute = false });
            // The server is killed when the test process exits, and an error such as the server
            // having already exited is ignored.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { website.Kill(); } catch (Exception) { } };
            var sw = Stopwatch.StartNew();
            // Tries to connect every 100 ms and returns as soon as a connection succeeds. After 10
            // seconds it returns without reporting anything.
            while (sw.ElapsedMilliseconds < 10000)
            {
                try { using (new TcpClient("127.0.0.1", 18080)) return; } catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
        }

        /// <summary>
        /// setting.ini を置いて (null なら消して) 起動し、起動処理が終わるまで待つ
        /// </summary>
        public static Form1 Start(string settingIni = null)
        {
            StartWebsite();
            Directory.CreateDirectory(Path.GetDirectoryName(SettingPath));
            // Passing null makes the app start with no settings file, and File.Delete does not
            // throw when the file is already missing.
            if (settingIni == null) File.Delete(SettingPath); else File.WriteAllText(SettingPath, settingIni);
            var form = UiThread.Run(() => { var f = new Form1(); f.Show(); return f; });
            // Also stops waiting if startup disposed the form. The wait is limited to 30000 ms.
            UiThread.WaitUntil(() => form.IsDisposed || !Priv.Get<Label>(form, "WakeUpLabel").Visible, 30000, "start");
            return form;
        }

        /// <summary>
        /// 閉じる (終了処理: ログと設定の保存)。本体はここで終わるが UI スレッドは続くので、閉じたフォームのタイマーも止める
        /// </summary>
        public static void Close(Form1 form)
        {
            UiThread.Run(() => { if (!form.IsDisposed) form.Close(); Priv.Get<System.ComponentModel.IContainer>(form, "components")?.Dispose(); });
        }

        /// <summary>
        /// テスト用の音楽フォルダ
        /// </summary>
        public static string NewDir(string name)
        {
            // A six-hex-digit GUID suffix, as in "music-3fa2c1", keeps folders from repeated runs
            // apart.
            var dir = Path.Combine(UiThread.DataHome, name + "-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// 無音の WAV (8kHz 16bit mono) を指定秒数で書く。loud が true なら前半を大きな音にする
        /// </summary>
        public static string Wav(string path, double seconds, bool loud = false)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            int rate = 8000;
            // For example, 2.5 seconds gives 20000 samples, which is 40000 data bytes.
            int samples = (int)(rate * seconds);
            using (var w = new BinaryWriter(File.Create(path)))
            {
                // The RIFF size is the 44-byte header minus 8, plus the data bytes, which is the
                // file length minus 8.
                w.Write("RIFF".ToCharArray()); w.Write(36 + samples * 2); w.Write("WAVE".ToCharArray());
                // The fmt chunk holds PCM format 1, one channel, 8000 Hz, 16000 bytes per second,
                // a 2-byte block and 16 bits.
                w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(rate); w.Write(rate * 2); w.Write((short)2); w.Write((short)16);
                w.Write("data".ToCharArray()); w.Write(samples * 2);
                for (int i = 0; i < samples; i++)
                {
                    // The loud half is a square wave of amplitude 30000 with 10 samples high and
                    // 10 low, which is 400 Hz at 8 kHz. All other samples are zero.
                    w.Write((short)(loud && i < samples / 2 ? (i % 20 < 10 ? 30000 : -30000) : 0));
                }
            }
            return path;
        }
    }
}
