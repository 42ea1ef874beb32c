/*
 * Carries the outcome of a license check to other code. The parameterless constructor marks a
 * failed check by setting IsApplicationExit. The full constructor clears that flag and copies the
 * display texts, the key identity and the three license flags. Every property keeps a public
 * setter, so other code can change values after construction.
 */
namespace ZenvaRel
{
    /// <summary>
    /// DCSドングルから情報取得及びチェックした内容を保持
    /// </summary>
    public class DongleInfo
    {
        public bool IsApplicationExit { get; set; }
        public string WakeUpLimit { get; set; }
        public string CryptoAesKey { get; set; }
        public bool IsLicense { get; set; }
        public bool IsLicenseHighlight { get; set; }
        public bool IsLicensePSCMP { get; set; }
        public string WakeUpLimitPSCMP { get; set; }
        /// <summary>
        /// チェック失敗時
        /// </summary>
        public DongleInfo()
        {
            // The other properties keep their defaults: null strings and false flags.
            IsApplicationExit = true;
        }
        /// <summary>
        /// チェック成功時
        /// </summary>
        /// <param name="wakeUpLimit"></param>
        /// <param name="isLicense"></param>
        public DongleInfo(string wakeUpLimit, string cryptoAesKey,
                             bool isLicense, bool isLicenseHighlight,
                             bool isLicensePSCMP, string wakeUpLimitPSCMP)
        {
            IsApplicationExit = false;
            this.WakeUpLimit = wakeUpLimit;
            this.CryptoAesKey = cryptoAesKey;
            this.IsLicense = isLicense;
            this.IsLicenseHighlight = isLicenseHighlight;

            this.IsLicensePSCMP = isLicensePSCMP;
            this.WakeUpLimitPSCMP = wakeUpLimitPSCMP;
        }
    }
}
