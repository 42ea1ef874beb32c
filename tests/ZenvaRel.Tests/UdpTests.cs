/*
 * Tests the UDP remote control. A real datagram to the listening port starts playback, and
 * unchecking the server frees the port. A message that lacks the configured key is ignored. Each
 * test starts its own form with one short song and its folder selected, and closes the form in
 * finally.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZenvaRel.Tests
{
    public class UdpTests
    {
        private static Form1 StartWithMusic()
        {
            var music = App.NewDir("music");
            App.Wav(Path.Combine(music, "Waltz", "1 A.wav"), 3);
            var form = App.Start("[Directory]\nmusic=" + music + "/\n[Load]\nmode=1\n");
            UiThread.Run(() => Priv.Get<ListBox>(form, "musicList_parent").SelectedIndex = 0);
            return form;
        }

        /// <summary>
        /// Binding to port 0 on loopback lets the OS choose a free port. The socket is closed when
        /// the using block ends, so the form can bind that port.
        /// </summary>
        private static int FreePort()
        {
            using (var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) return ((IPEndPoint)u.Client.LocalEndPoint).Port;
        }

        [Fact]
        public void Datagram_StartsPlay_UncheckFreesPort()
        {
            var form = StartWithMusic();
            int port = FreePort();
            try
            {
                UiThread.Run(() =>
                {
                    Priv.Get<TextBox>(form, "UdpServerPort").Text = port.ToString();
                    Priv.Get<CheckBox>(form, "UdpServer_check").Checked = true;
                });
                using (var client = new UdpClient())
                {
                    // This text matches the default play message shown in the settings defaults,
                    // so it should trigger playback without any settings change.
                    var data = Encoding.UTF8.GetBytes("[DCSMPCM] Music Play.");
                    client.Send(data, data.Length, "127.0.0.1", port);
                }
                UiThread.WaitUntil(() => Priv.Get<bool>(form, "IsPlaying"), 5000, "play by datagram");

                UiThread.Run(() => Priv.Get<CheckBox>(form, "UdpServer_check").Checked = false);
                // Binding a new UdpClient to the same port throws if the form still holds it, so
                // getting past this line proves the port was released.
                using (new UdpClient(port)) { } // 解放されていれば使える
            }
            finally
            {
                App.Close(form);
            }
        }

        [Fact]
        public void Message_WithoutKey_DoesNothing()
        {
            var form = StartWithMusic();
            try
            {
                // A key is set, so the message below lacks it and must be ignored.
                UiThread.Run(() => Priv.Get<TextBox>(form, "UdpServer_key").Text = "K1");
                Priv.Call(form, "UdpServer_MessageReceived", "[DCSMPCM] Music Play."); // 受信スレッドから呼ばれるのと同じ
                // The handler is called off the UI thread, so the test sleeps briefly to give any
                // playback it might start time to begin before checking.
                System.Threading.Thread.Sleep(500);
                Assert.False(UiThread.Run(() => Priv.Get<bool>(form, "IsPlaying")));
            }
            finally
            {
                App.Close(form);
            }
        }
    }
}
