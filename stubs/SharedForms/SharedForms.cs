// 代替部品: 製作者の共通サインインライブラリ (SharedForms / Unified) の簡易な代わり。
// サインインは作り直さない: ダイアログは、ここではサインインできないことと、渡された状態を示すだけ。
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 共通ライブラリの版
/// </summary>
public static class Unified
{
    public const string UPDATE_NETSTANDARD = "v1.0.0";
}

namespace SharedForms.Status
{
    /// <summary>
    /// Web サイトのアカウント状態
    /// </summary>
    public enum Website_Status
    {
        no_login,
    }
}

namespace SharedForms
{
    /// <summary>
    /// サインイン画面の代替
    /// </summary>
    public class Login_Form2 : Form
    {
        private readonly Label statusLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public Login_Form2()
        {
            Text = "サインイン";
            ClientSize = new Size(360, 140);
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(statusLabel);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public void SetAccountStatus(Status.Website_Status status)
        {
            statusLabel.Text = "この環境ではサインインできません。\r\n状態: " + status;
        }
    }
}
