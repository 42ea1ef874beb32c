/*
 * Checks whether a newer release exists by fetching product data from a web API and comparing its
 * "version" field with the running assembly's version. CheckVersion calls GetProductInfo and
 * GetThisVersion. When the remote version is higher it offers a download in a dialog, and if the
 * user accepts it opens the download address. It returns "Application.Exit" after starting a
 * download and an empty string in every other case, including network and parse failures.
 */
using Newtonsoft.Json.Linq;

using System;
using System.Diagnostics;
using System.Net.Http;
using System.Reflection;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace ZenvaRel
{
    /// <summary>
    ///  最新バージョンのチェック
    /// </summary>
    internal class ChkVersion
    {
        /// <summary>
        ///  製品情報の取得
        /// </summary>
        /// <returns>JSON</returns>
        public async Task<JObject> GetProductInfo()
        {
            // This sets the protocol choice on ServicePointManager, which applies to the whole
            // process, not only to this client.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            using (HttpClient httpClient = new HttpClient())
            {
                // If the three-second limit passes, GetAsync throws, and CheckVersion's catch
                // turns that into an empty result.
                httpClient.Timeout = TimeSpan.FromSeconds(3);
                // The API address resource is a format string whose {0} slot gets the product ID
                // resource.
                HttpResponseMessage res = await httpClient.GetAsync(string.Format(Properties.Resources.API_VERSION, Properties.Resources.PRODUCT_ID));
                // A non-success status throws HttpRequestException here, so an error body is never
                // parsed as JSON.
                res.EnsureSuccessStatusCode();
                string json = await res.Content.ReadAsStringAsync();
                return JObject.Parse(json);
            }
        }

        /// <summary>
        /// 現在のバージョンを取得
        /// </summary>
        /// <returns>Version</returns>
        public Version GetThisVersion()
        {
            // The version comes from the metadata of the assembly that contains this class.
            return Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        ///  最新バージョンチェック
        /// </summary>
        /// <param name="isShowMessage"></param>
        /// <returns>[*]空文字:問題なし [*]テキスト文字:問題あり</returns>
        public async Task<string> CheckVersion(bool isShowMessage = true)
        {
            Version thisVer;

            try
            {
                // 最新バージョン情報取得
                JObject jsonObj = await GetProductInfo();
                // The Version string constructor throws when the field is missing or not dotted
                // numbers, and the catch below then treats this as a failed check.
                Version chkVer = new Version((string)jsonObj["version"]);
                thisVer = GetThisVersion();

                if (chkVer > thisVer)
                {
                    string message = "新しいバージョンが見つかりました。\r\n";
                    message += "ダウンロードしますか？\r\n\r\n";
                    message += string.Format("バージョン： {0}\r\n", jsonObj["version"]);
                    message += string.Format("公開日： {0}", jsonObj["date"]);

                    // ダウンロードしますか？
                    DialogResult result = MessageBox.Show(message, "バージョンチェック",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                    if (result == DialogResult.Yes)
                    {
                        // ファイルダウンロード
                        Process.Start(string.Format(Properties.Resources.FILE_ZIP, DateTime.Now.Ticks.ToString()));

                        // The caller must compare against this exact string to close the program;
                        // choosing No falls through to the empty return below.
                        return "Application.Exit";
                    }
                }
                else
                {
                    // With isShowMessage false, the "already current" and failure dialogs stay
                    // hidden, but the update offer still appears.
                    if (isShowMessage)
                    {
                        MessageBox.Show("最新バージョンを利用中です。", "バージョンチェック",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                return string.Empty;
            }
            catch (Exception)
            {
                // 通信エラー
                if (isShowMessage)
                {
                    MessageBox.Show("バージョンチェックに失敗しました。", "バージョンチェック",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // A failed check reports no problem, so the version check never stops the caller.
                return string.Empty;
            }


        }
    }
}
