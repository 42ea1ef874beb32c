/*
 * Tests the update-check button against a local version stub. The stub is restarted for each case
 * with a different version file, or left stopped. The check the app runs at startup is also
 * expected to find the newer version. The dialog answer is set to No so the download prompt is
 * declined. Afterwards the finally block restores the default answer and the normal stub.
 */
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenvaRel.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// 127.0.0.1:18080 の Web API 代替を止め、versionJson を答えるもの (null なら止めたまま) に替える
        /// </summary>
        private static Process RestartWebsite(string versionJson)
        {
            var field = typeof(App).GetField("website", BindingFlags.NonPublic | BindingFlags.Static);
            var running = (Process)field.GetValue(null);
            if (running != null && !running.HasExited) { running.Kill(); running.WaitForExit(); }
            // With null, the port is left unserved, so the version check fails.
            if (versionJson == null) return null;
            var file = Path.Combine(App.NewDir("version"), "version.json");
            File.WriteAllText(file, versionJson);
            var server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(App.RepoRoot, "stubs", "website", "server.py") + "\" 18080 --version-file \"" + file + "\"") { UseShellExecute = false });
            field.SetValue(null, server);
            // The test tries to connect up to 100 times at 100 ms intervals, about 10 s, so the
            // stub is listening before the app queries it.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", 18080)) break; } catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            return server;
        }

        [Fact]
        public void UpdateButton_AnswersNewer_Latest_Failed()
        {
            const string newer = "{\"version\": \"1.0.1.0\", \"date\": \"2030/01/01\"}";
            RestartWebsite(newer);
            UiThread.Answer = text => DialogResult.No;
            UiThread.Messages.Clear();
            var form = App.Start("[Directory]\nmusic=" + App.NewDir("music") + "/\n[Load]\nmode=1\n");
            try
            {
                // 起動時: ライセンス確認のあと、サインイン案内、そして黙ったアップデート確認 (新しければ尋ねる)
                Assert.Contains(UiThread.Messages, m => m.StartsWith("新しいバージョンが見つかりました。"));
                foreach (var (json, expected) in new[] {
                    (newer, "新しいバージョンが見つかりました。\r\nダウンロードしますか？\r\n\r\nバージョン： 1.0.1.0\r\n公開日： 2030/01/01"),
                    ("{\"version\": \"1.0.0.0\", \"date\": \"2026/12/01\"}", "最新バージョンを利用中です。"),
                    (null, "バージョンチェックに失敗しました。") })
                {
                    RestartWebsite(json);
                    UiThread.Messages.Clear();
                    UiThread.Run(() =>
                    {
                        Priv.Get<TabControl>(form, "tabControl1").SelectedTab = Priv.Get<TabPage>(form, "tabPage4");
                        Priv.Get<Button>(form, "checkUpdate").PerformClick();
                    });
                    // Messages was cleared before the click, so the first message recorded is the
                    // answer to this check.
                    UiThread.WaitUntil(() => UiThread.Messages.Count > 0, 10000, "answer");
                    Assert.Equal(expected, UiThread.Messages[0]);
                }
            }
            finally
            {
                // The default answer is restored first. Then the stub on 18080 is stopped and
                // App's usual one is started again, so later tests get a working server.
                UiThread.Answer = text => DialogResult.Yes;
                RestartWebsite(null);
                App.StartWebsite();
                App.Close(form);
            }
        }
    }
}
