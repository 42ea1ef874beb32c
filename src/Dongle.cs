/*
 * Decides whether paid features are unlocked. It looks for a license tied to this machine, user
 * and SID, or to an attached USB drive's serial. Each lookup asks an online API first and falls
 * back to an encrypted copy cached in a local file. The constructor sets the file paths, reads the
 * machine identity and loads the cached license file. DoCheck must run next, because it fills the
 * decrypted expiry fields and the flags that GetWakeUpLimit, GetHighlight and GetLicense_PSCMP
 * report. A successful online lookup writes today's date to a check file, and paid use stops 45
 * days after that date. CheckOs is a separate gate that rejects a clock set before the last boot
 * and OS versions outside major version 10.
 */
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.DirectoryServices.AccountManagement;
using System.Dynamic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

using static System.Collections.Specialized.BitVector32;

namespace ZenvaRel
{
    /// <summary>
    ///  DCSドングル
    /// </summary>
    internal class Dongle
    {
        /// <summary>
        /// This is set only when an API lookup succeeded in this run, and it makes DoCheck record
        /// today's date in the check file.
        /// </summary>
        private bool IsOnlineChecked { get; set; }
        private string Path_License { get; set; }
        /// <summary>
        /// ライセンス情報（暗号化前）
        /// </summary>
        private string LicenceDate_Main { get; set; } = string.Empty;
        /// <summary>
        /// ライセンス情報（暗号化前）
        /// </summary>
        private string LicenceDate_PSCMP { get; set; } = string.Empty;
        /// <summary>
        /// ライセンス情報（暗号化済み）
        /// </summary>
        private string CryptoLicenseDate_Main { get; set; }
        /// <summary>
        /// ライセンス情報（暗号化済み）
        /// </summary>
        private string CryptoLicenseDate_PSCMP { get; set; }
        /// <summary>
        /// DoCheck sets this: it is true while the current time is on or before the main expiry
        /// instant.
        /// </summary>
        private bool IsLicence { get; set; }
        /// <summary>
        /// This is true from three months before the day after the main expiry onward, including
        /// after expiry.
        /// </summary>
        private bool IsHighlight { get; set; }
        private string Path_Check { get; set; } = string.Empty;
        private System.DateTime LastBootUpTime { get; set; }
        private string EnvMaschineName { get; set; }
        private string EnvUserName { get; set; }
        private string EnvSid { get; set; }
        private string UsbSerial { get; set; } = string.Empty;
        /// <summary>
        /// Holds the identity string that decrypted the license, either the user SID or a USB
        /// serial, for use by other code.
        /// </summary>
        public string CryptAesKey { get; private set; }
        /// <summary>
        /// appName is the key string for the check file and the IV string for identity values sent
        /// to the API.
        /// </summary>
        private readonly string appName = "ZenvaRel";
        /// <summary>
        /// Backed by the file at Path_Check. The getter decrypts the file's first line and the
        /// setter encrypts the value and overwrites the file. EnvSid is the IV string, so a file
        /// copied from another account fails to decrypt.
        /// </summary>
        private string OnlineCheckDate
        {
            get
            {
                //　[書式　検証結果文字（暗号化）]
                try
                {
                    using (FileStream fileStream = new FileStream(Path_Check, FileMode.Open, FileAccess.Read))
                    {
                        byte[] buffer = new byte[fileStream.Length];
                        fileStream.Read(buffer, 0, buffer.Length);
                        string[] textLines = Encoding.UTF8.GetString(buffer).Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
                        var cryptStr = textLines.ElementAtOrDefault(0) ?? string.Empty;
                        // An empty first line or a read failure gives "", which
                        // GetLicenseCheckDate turns into yesterday, meaning the 45-day window has
                        // already expired.
                        if (string.IsNullOrWhiteSpace(cryptStr))
                        {
                            return "";
                        }
                        return CryptoAes.Decrypt(cryptStr, EnvSid, appName);
                    }
                }
                catch
                {
                    //制限を解除しない。インストール翌日から有効になる
                    return "";
                }
            }
            set
            {
                // DoCheck passes the date as "yyyy/MM/dd" text, which the getter later parses back
                // with TryParse.
                string cryptStr = CryptoAes.Encrypt(value, EnvSid, appName);
                byte[] contents = Encoding.UTF8.GetBytes(cryptStr ?? "");

                using (FileStream fileStream = new FileStream(Path_Check, FileMode.Create, FileAccess.Write))
                {
                    fileStream.Write(contents, 0, contents.Length);
                }
            }
        }

        /// <summary>
        /// セットアップ
        /// </summary>
        public Dongle()
        {
            // The paths are plain concatenation, so the folder resource must start and end with a
            // separator for "chk" and "license" to land inside that folder.
            Path_Check = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Properties.Resources.LOCAL_APPLICATION_FOLDER + @"chk";
            Path_License = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Properties.Resources.LOCAL_APPLICATION_FOLDER + @"license";

            // The identity must be read before the license file is used, because every later
            // decryption of cached data depends on EnvSid or a serial.
            GetMaschineInfo();
            ReadCryptoLicenseDate();
        }

        /// <summary>
        /// 実行環境を取得
        /// </summary>
        private void GetMaschineInfo()
        {
            EnvMaschineName = System.Environment.MachineName;
            EnvUserName = System.Environment.UserName;
            // The SID comes from UserPrincipal.Current, which queries the account store, and the
            // constructor does not catch a failure there.
            EnvSid = System.DirectoryServices.AccountManagement.UserPrincipal.Current.Sid.ToString();
        }

        /// <summary>
        /// ライセンス情報を読み込む
        /// </summary>
        private void ReadCryptoLicenseDate()
        {
            // With no file, both cached ciphers are empty, and decrypting empty text yields no
            // date, so the cached fallback in the lookups never succeeds.
            if (!File.Exists(Path_License))
            {
                CryptoLicenseDate_Main = string.Empty;
                CryptoLicenseDate_PSCMP = string.Empty;
                return;
            }

            using (FileStream fileStream = new FileStream(Path_License, FileMode.Open, FileAccess.Read))
            {
                byte[] buffer = new byte[fileStream.Length];
                fileStream.Read(buffer, 0, buffer.Length);
                // Splitting on all three line-ending styles reads files with any newline form, and
                // a missing second line leaves the PSCMP cipher empty.
                string[] textLines = Encoding.UTF8.GetString(buffer).Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
                CryptoLicenseDate_Main = textLines.ElementAtOrDefault(0) ?? string.Empty;
                CryptoLicenseDate_PSCMP = textLines.ElementAtOrDefault(1) ?? string.Empty;
            }
        }
        private void WriteCryptoLicenseDate()
        {
            //　[書式　ライセンス情報（暗号化）]
            //　[書式　自機ℙＣＭＰライセンス情報（暗号化）]
            var contents = Encoding.UTF8.GetBytes(CryptoLicenseDate_Main + "\r\n" + CryptoLicenseDate_PSCMP);
            using (FileStream fileStream = new FileStream(Path_License, FileMode.Create, FileAccess.Write))
            {
                fileStream.Write(contents, 0, contents.Length);
            }
        }

        /// <summary>
        /// ライセンス情報を取得する
        /// </summary>
        /// <returns></returns>
        public string GetWakeUpLimit()
        {
            // IsLicence stays false until DoCheck sets it, so calling this earlier always returns
            // the trial text.
            if (!IsLicence)
            {
                return @"起動制限：おためし版";
            }

            return "有効期限：" + LicenceDate_Main;
        }
        public string GetWakeUpLimitPSCMP()
        {
            return "有効期限：" + LicenceDate_PSCMP;
        }
        /// <summary>
        /// Parses the PSCMP date with the same rules as the main date and replaces the stored text
        /// with the normalized yyyy/MM/dd form. DoCheck must run first so the field is filled.
        /// </summary>
        public bool GetLicense_PSCMP()
        {
            if (string.IsNullOrWhiteSpace(LicenceDate_PSCMP))
            {
                return false;
            }
            var (exp, expStr, exp2) = GetLicenseDate(LicenceDate_PSCMP);
            LicenceDate_PSCMP = expStr;
            // Compare <= 0 keeps the expiry instant itself valid; for example, a date that expires
            // at 23:59:59 still passes at that second.
            return System.DateTime.Compare(System.DateTime.Now, exp) <= 0;
        }
        public bool GetHighlight()
        {
            return IsHighlight;
        }
        public string GetWakeupErrorInfo()
        {
            // Joins the raw main date text and UsbSerial into one string for an error display.
            return LicenceDate_Main + " >> " +  UsbSerial;
        }

        /// <summary>
        ///  ドングル情報チェック
        /// </summary>
        /// <returns></returns>
        public async Task<bool> DoCheck()
        {
            // PCライセンスモード
            bool checkLicencePC = await CheckLicenceMachine();
            // The dongle lookup runs only when both the machine lookup and its cached fallback
            // fail. Its result is used through the fields it sets, not through the return value.
            if (!checkLicencePC)
            {
                //ドングルライセンスモード
                bool isLicence = await CheckLicenceDongle();
            }

            //　オンラインチェックが行われた場合は、45日猶予内であることを自動的に確認する
            if (IsOnlineChecked)
            {
                // Recording today starts a new 45-day window, and it must happen before
                // GetLicenseCheckDate reads the file back just below.
                this.OnlineCheckDate = System.DateTime.Now.ToString("yyyy/MM/dd");
            }

            //　オンラインチェックによる有効期限を取得
            var (onlineExp, onlineExpStr, _) = GetLicenseCheckDate(this.OnlineCheckDate);
            // For example, a check date of 01/10 gives a limit of 02/24 at 00:00; after that
            // instant this branch blocks use and returns false before IsLicence is computed or the
            // license file is written.
            if (System.DateTime.Compare(System.DateTime.Now, onlineExp) > 0)
            {
                //　最後にオンラインチェックしてから45日経過してたら使用できない
                MessageBox.Show("申し訳ございません。オンライン認証のステータスを確認できませんでした。" + "\r\n" +
                                "そのため、有償機能が無効になっています。" + "\r\n" +
                                "インターネットに接続されていることを確認してください。",
                                "オンライン認証",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                // Returning here leaves IsLicence and IsHighlight at their previous values, which
                // are false on a new object.
                return false;
            }

            //　有効期限を取得
            var (exp, expStr, exp2) = GetLicenseDate(this.LicenceDate_Main);
            // Replaces raw text such as month-only "yyyy/MM" with the normalized full expiry date
            // that GetWakeUpLimit displays.
            LicenceDate_Main = expStr;

            //　有効期限後のメッセージをせめて１か月表示させたい
            this.IsLicence = System.DateTime.Compare(System.DateTime.Now, exp) <= 0;
            // This turns on at exp2, three months before the day after expiry, and stays on after
            // expiry so the expiry notice keeps showing.
            this.IsHighlight = System.DateTime.Compare(System.DateTime.Now, exp2) >= 0;

            // The license file is rewritten each time this point is reached. It gets fresh API
            // ciphers after an online match, otherwise the cached ones read at construction.
            WriteCryptoLicenseDate();

            //ドングル判定
            return IsLicence;
        }

        /// <summary>
        ///  OSバージョンチェック
        /// </summary>
        /// <returns></returns>
        public bool CheckOs()
        {
            var winVer = string.Empty;
            string[] verSplit = default;

            // 文字列の整形
            using (ManagementClass retrieveMgmt = new ManagementClass("Win32_OperatingSystem"))
            {
                // Loads the WMI class definition before GetInstances enumerates the operating
                // system objects.
                retrieveMgmt.Get();
                retrieveMgmt.Scope.Options.EnablePrivileges = true;

                using (ManagementObjectCollection collection = retrieveMgmt.GetInstances())
                {
                    foreach (ManagementObject instance in collection.Cast<ManagementObject>())
                    {
                        // The version of the last returned instance is kept; a value such as
                        // "10.0.22631" splits into major, minor and build parts.
                        winVer = instance["Version"].ToString();
                        verSplit = winVer.Split('.');
                        instance.Dispose();
                    }
                }
            }

            // 起動時刻チェック
            var eventObj = new EventLogKernel();
            // GetLastBootTime returns DateTime.MaxValue when no boot event falls within the last
            // seven days.
            LastBootUpTime = eventObj.GetLastBootTime();

            //　パソコンを直近で起動しているのは事実か
            if (DateTime.Compare(System.DateTime.Now, LastBootUpTime) <= 0)
            {
                // Reached when the current time is on or before the recorded boot time. This
                // happens when the clock is behind the boot record or when no boot event was
                // found, since MaxValue is then returned.
                MessageBox.Show(
                            "Windowsの時刻を操作したか、過去１週間Windowsが起動状態です。" + "\r\n" +
                            "現在時刻を確認の上、Windowsを再起動してください。" + "\r\n" + "\r\n" +
                            "再起動してもこのメッセージが表示される場合は、" + "\r\n" +
                            "高速スタートアップを無効にしてから再起動を試してください。",
                            "Windows 起動時刻チェック",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }

            //　ＯＳバージョン判定
            if (Convert.ToInt32(verSplit[0]) != 10)
            {
                // Windows 10 and 11 both report major version 10, so this check rejects only other
                // major versions.
                MessageBox.Show(
                        "ご使用のWindowsOSは、[ Windows11 ]ではありません。" + "\r\n" +
                        "最新の Windows11 が搭載されているPCでご利用ください。",
                        "Windows レガシーシステム",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }

            //　ＯＳバージョン判定
            if (Convert.ToInt32(verSplit[2]) < 22000)
            {
                // A build number below 22000 only triggers a warning: 19045 warns and still
                // returns true, while 22631 passes silently.
                MessageBox.Show(
                        "ご使用のWindowsOSは、[ Windows10 ]です。" + "\r\n" +
                        "最新の Windows11 が搭載されているPCではありません。" + "\r\n" +
                        "当ソフトウェアが将来アップデートした際に、動作しなくなる場合があります。",
                        "Windows レガシーシステム",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            return true;
        }

        /// <summary>
        /// パソコンライセンスのチェック
        /// </summary>
        /// <returns></returns>
        private async Task<bool> CheckLicenceMachine()
        {
            // Each identity value is encrypted with appName as the IV string and the product ID as
            // the key, then URL-escaped so Base64 characters survive in the query.
            var _EnvMaschineName = Uri.EscapeDataString(CryptoAes.Encrypt(EnvMaschineName, appName, Properties.Resources.PRODUCT_ID));
            var _EnvUserName = Uri.EscapeDataString(CryptoAes.Encrypt(EnvUserName, appName, Properties.Resources.PRODUCT_ID));
            var _EnvSid = Uri.EscapeDataString(CryptoAes.Encrypt(EnvSid, appName, Properties.Resources.PRODUCT_ID));
            // The license resource is a format string with three slots, filled with the machine
            // name, user name and SID.
            var (rst1, rst2) = await AccessApi(string.Format(Properties.Resources.API_LICENSE_MASCHINE, _EnvMaschineName, _EnvUserName, _EnvSid));

            // A non-empty rst1 means the server found a license. An API failure returns empty
            // strings and falls through to the cached copy below.
            if (!string.IsNullOrEmpty(rst1))
            {
                // ライセンスが検索できた場合、制限解除
                //  オンラインライセンスは更新
                LicenceDate_Main = CryptoAes.Decrypt(rst1, Properties.Resources.PRODUCT_ID, EnvSid);
                // The main cipher uses the product ID as the IV string and the SID as the key,
                // while PSCMP swaps the roles and uses its own product ID as the key, so each
                // decrypts only with this pairing.
                LicenceDate_PSCMP = CryptoAes.Decrypt(rst2, EnvSid, Properties.Resources.PRODUCT_ID_PSCMP);
                CryptAesKey = EnvSid;
                // The ciphertext is stored, not the plain date, so DoCheck can persist it and a
                // later offline run can decrypt it with the same SID.
                CryptoLicenseDate_Main = rst1;
                CryptoLicenseDate_PSCMP = rst2;
                IsOnlineChecked = true; //　オンラインライセンスだった
                return true;
            }

            // 昔に暗号化されたライセンスが保存されていたら、制限解除
            //  オンラインライセンスチェックが45日以内か見る
            var decLicense_Main = CryptoAes.Decrypt(CryptoLicenseDate_Main, Properties.Resources.PRODUCT_ID, EnvSid);
            // This is the offline fallback, which decrypts only if the cache was written under the
            // same SID. IsOnlineChecked stays false here, so the 45-day window is not renewed.
            var decLicense_PSCMP = CryptoAes.Decrypt(CryptoLicenseDate_PSCMP, EnvSid, Properties.Resources.PRODUCT_ID_PSCMP);
            if (!string.IsNullOrEmpty(decLicense_Main))
            {
                LicenceDate_Main = decLicense_Main;
                LicenceDate_PSCMP = decLicense_PSCMP;
                CryptAesKey = EnvSid;
                return true;
            }

            return false;
        }

        /// <summary>
        /// USBドングルのチェック
        /// </summary>
        private async Task<bool> CheckLicenceDongle()
        {
            //　複数のトランセンドのDCSドングルに対応するために
            List<string> usbSerials = ListupUsbSerial();
            // Each serial is tried in order, and the first one that the API or the cache accepts
            // wins; an empty list returns false.
            foreach (var usbSerial in usbSerials)
            {
                // Uses the same encryption and escaping as the machine lookup, with the serial as
                // the only query value.
                var _usbSerial = Uri.EscapeDataString(CryptoAes.Encrypt(usbSerial, appName, Properties.Resources.PRODUCT_ID));
                var (rst1, rst2) = await AccessApi(string.Format(Properties.Resources.API_LICENSE_USB, _usbSerial));
                if (!string.IsNullOrEmpty(rst1))
                {
                    // ライセンスが検索できた場合、制限解除
                    //  オンラインライセンスは更新
                    LicenceDate_Main = CryptoAes.Decrypt(rst1, Properties.Resources.PRODUCT_ID, usbSerial);
                    LicenceDate_PSCMP = CryptoAes.Decrypt(rst2, usbSerial, Properties.Resources.PRODUCT_ID_PSCMP);
                    // The serial takes the SID's place as the key string, so a cache written under
                    // a dongle decrypts only while that dongle is attached.
                    CryptAesKey = usbSerial;
                    CryptoLicenseDate_Main = rst1;
                    CryptoLicenseDate_PSCMP = rst2;
                    IsOnlineChecked = true; //　オンラインライセンスだった
                    return true;
                }

                // 昔に暗号化されたライセンスが保存されていたら、制限解除
                //  オンラインライセンスチェックが45日以内か見る
                var decLicense_Main = CryptoAes.Decrypt(CryptoLicenseDate_Main, Properties.Resources.PRODUCT_ID, usbSerial);
                // The cache is tried once per serial, so with several drives attached the first
                // serial that decrypts it is accepted.
                var decLicense_PSCMP = CryptoAes.Decrypt(CryptoLicenseDate_PSCMP, usbSerial, Properties.Resources.PRODUCT_ID_PSCMP);
                if (!string.IsNullOrEmpty(decLicense_Main))
                {
                    LicenceDate_Main = decLicense_Main;
                    LicenceDate_PSCMP = decLicense_PSCMP;
                    CryptAesKey = usbSerial;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// プロダクトに写真が貼られている日付を有効期限とする
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        private (DateTime, string, DateTime) GetLicenseDate(string dateStr)
        {
            //　日付を取得
            DateTime exp;
            DateTime exp2;
            // A 10-character full date ends at 23:59:59 that day. For example, "…/07/01" expires
            // at 07/01 23:59:59 and highlighting starts at 04/02 00:00.
            if (dateStr.Length == 10 && System.DateTime.TryParse(dateStr, out exp))
            {
                exp = exp.AddDays(1);
                //　2025/07/01 は 2025/07/01 23:59:59 で有効期限切れとするため
                exp = exp.AddSeconds(-1);
                exp2 = exp.Date;
                exp2 = exp2.AddDays(1);
                //　最低ライン　有効期限３か月前
                exp2 = exp2.AddMonths(-3);
                return (exp, exp.ToString("yyyy/MM/dd"), exp2);
            }

            //　有効期限月の初日を取得。取得月の有効期限月の最終日とする
            var dateStr2 = dateStr + "/01";
            // Month-only text gets "/01" appended and expires at the end of that month. For
            // example, July expires at 07/31 23:59:59 and highlighting starts at 05/01.
            if (System.DateTime.TryParse(dateStr2, out exp))
            {
                exp = exp.AddMonths(1);
                exp = exp.AddSeconds(-1); //　翌月１日の 0時00分に満了することとする
                exp2 = exp.Date;
                exp2 = exp2.AddDays(1);
                //　最低ライン　有効期限３ヶ月前
                exp2 = exp2.AddMonths(-3);
            }
            else
            {
                // Unparsable text becomes yesterday, so the license counts as expired and
                // highlighting is already on.
                exp = System.DateTime.Now.AddDays(-1);
                exp2 = exp.Date;
            }
            return (exp, exp.ToString("yyyy/MM/dd"), exp2);
        }
        private (DateTime, string, DateTime) GetLicenseCheckDate(string dateStr)
        {
            //　日付を取得
            DateTime exp;
            // The parsed date has a midnight time, so a date of 01/10 plus 45 days gives 02/24
            // 00:00.
            if (System.DateTime.TryParse(dateStr, out exp))
            {
                exp = exp.AddDays(45.0);
                DateTime exp2 = exp.Date;
                return (exp, exp.ToString("yyyy/MM/dd"), exp2);
            }
            else
            {
                // An empty or unreadable check date gives yesterday, so DoCheck blocks unless an
                // online lookup succeeded during this run.
                exp = System.DateTime.Now.AddDays(-1);
                DateTime exp2 = exp.Date;
                return (exp, exp.ToString("yyyy/MM/dd"), exp2);
            }
        }

        /// <summary>
        /// API情報の取得
        /// </summary>
        /// <param name="requestStr"></param>
        /// <returns></returns>
        public async Task<(string rst1, string rst2)> AccessApi(string requestStr)
        {
            try
            {
                // As in the version check, this sets the protocol choice for the whole process
                // before connecting.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                using (HttpClient httpClient = new HttpClient())
                {
                    httpClient.Timeout = TimeSpan.FromSeconds(3);
                    // requestStr arrives fully formatted from the caller, and the three-second
                    // timeout also applies here.
                    HttpResponseMessage res = await httpClient.GetAsync(string.Format(requestStr));
                    res.EnsureSuccessStatusCode();
                    string json = await res.Content.ReadAsStringAsync();

                    // A missing key gives null. Any exception, including a timeout or non-success
                    // status, returns two empty strings, which callers read as not found.
                    return ((string)JObject.Parse(json)["rst1"], (string)JObject.Parse(json)["rst2"]);
                }
            }
            catch (Exception ex)
            {
                return (string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// ドングルからシリアルナンバーを取得
        /// </summary>
        /// <returns></returns>
        public List<string> ListupUsbSerial()
        {
            List<string> usbSerials = new List<string>();
            try 
            { 
                //　ドライブ情報から PhysicalDriveXXXX に繋がるインデックス番号を取得
                //　PhysicalDriveXXXX に繋がるインデックス番号は、PCとドングルを挿し直しても変化しない
                using (ManagementObjectSearcher searchDisk_Partition = new ManagementObjectSearcher
                 ("SELECT * FROM Win32_LogicalDiskToPartition"))

                {
                    // For each logical-disk-to-partition link, the disk number is extracted, then
                    // every USB disk drive is queried and matched against it by physical drive
                    // name.
                    foreach (var mo_sp in searchDisk_Partition.Get())
                    {
                        ManagementObject objDisk_Partition = (ManagementObject)mo_sp;
                        string diskNumber = GetDiskNumberFromPartition(objDisk_Partition);
                        if (!string.IsNullOrWhiteSpace(diskNumber))
                        {
                            // PhysicalDriveXXXXに繋がるインデックスが取れる

                            //　WMIを使って　デバイスID　を取得(コード削減のためUSBだけ取得)
                            using (ManagementObjectSearcher disk_Search = new ManagementObjectSearcher
                                ("SELECT * FROM Win32_DiskDrive WHERE InterfaceType='USB'"))
                            {
                                foreach (var mo_disk in disk_Search.Get())
                                {
                                    ManagementObject objDisk = (ManagementObject)mo_disk;
                                    // A match means the partition lies on this USB disk; for
                                    // example, disk number "1" matches \\.\PHYSICALDRIVE1.
                                    if (objDisk != null && objDisk["Name"] != null
                                        && string.Equals(objDisk["Name"].ToString(), @"\\.\PHYSICALDRIVE" + diskNumber))
                                    {
                                        // ハードウェアとシリアルがともに取れた
                                        var deviceID = objDisk["PNPDeviceID"]?.ToString();
                                        if (!string.IsNullOrEmpty(deviceID))
                                        {
                                            // ドングル製造メーカーの判定
                                            string serialNumber = ParseSerialFromDeviceID(deviceID);
                                            string makerName = GetMakerName(deviceID);
                                            // Only drives whose device ID names the one accepted
                                            // maker are kept. A disk with several volumes appears
                                            // once per volume, so its serial can be added more
                                            // than once.
                                            if (string.Equals(makerName, "TRANSCEND", StringComparison.OrdinalIgnoreCase))
                                            {
                                                usbSerials.Add(serialNumber);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            } 
            catch (Exception ex) 
            {
            }


            // Any WMI error ends the scan, and the serials gathered so far are returned.
            return usbSerials;
        }
        private string GetDiskNumberFromPartition(ManagementObject partition)
        {
            try
            {
                // Antecedent is the partition's WMI object path, whose quoted DeviceID has the
                // form "Disk #N, Partition #M".
                var phDrive = partition["Antecedent"]?.ToString();
                if (string.IsNullOrEmpty(phDrive)) return null;

                var stra = GetValueInQuotes(phDrive);
                var strb = stra.Split(',');
                var drv = strb[0];
                // Removing the first six characters drops "Disk #", leaving the number; for
                // example, "Disk #1" gives "1".
                var num = drv.Remove(0, 6).Trim();

                return num;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error extracting disk number: " + ex.Message);
            }
            // Returning null makes the caller skip this partition.
            return null;
        }

        /// <summary>
        /// Formats the exception's type, message and stack trace as text, plus the same for one
        /// level of inner exception.
        /// </summary>
        private static string GetExceptionDetails(Exception ex)
        {
            var sw = new StringWriter();
            sw.WriteLine("例外の種類: " + ex.GetType().FullName);
            sw.WriteLine("メッセージ: " + ex.Message);
            sw.WriteLine("スタックトレース: " + ex.StackTrace);

            if (ex.InnerException != null)
            {
                sw.WriteLine("内部例外の種類: " + ex.InnerException.GetType().FullName);
                sw.WriteLine("内部例外メッセージ: " + ex.InnerException.Message);
                sw.WriteLine("内部例外スタックトレース: " + ex.InnerException.StackTrace);
            }

            return sw.ToString();
        }

        private string GetValueInQuotes(string inValue)
        {
            // Returns the text between the first two double quotes; if the text has fewer than
            // two, Substring throws and the caller's catch handles it.
            int startPos = inValue.IndexOf("\"");
            int endPos = inValue.IndexOf("\"", startPos + 1);

            return inValue.Substring(startPos + 1, endPos - startPos - 1);
        }

        private string ParseSerialFromDeviceID(string deviceId)
        {
            // For example, a last segment of "ABC123&0" gives "ABC123"; only the final
            // backslash-separated part is examined.
            var deviceSplit = deviceId.Split('\\');
            int index = deviceSplit.Length - 1;
            var serialSplit = deviceSplit[index].Split('&');

            return serialSplit[0];
        }
        /// <summary>
        /// Checks are case-insensitive substring tests in a fixed order. The first match wins, and
        /// "" is returned if none match.
        /// </summary>
        private string GetMakerName(string deviceId)
        {
            if (deviceId.ToUpper().Contains("TRANSCEND"))
            {
                return "TRANSCEND";
            }

            if (deviceId.ToUpper().Contains("BUFFALO"))
            {
                return "BUFFALO";
            }

            if (deviceId.ToUpper().Contains("ELECOM"))
            {
                return "ELECOM";
            }

            return "";
        }

    }
}
