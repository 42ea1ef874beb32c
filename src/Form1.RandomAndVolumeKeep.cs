/*
 * Provides the form with one Random instance per thread, each seeded from four cryptographic
 * random bytes, and decides whether the volume-keep action should apply right now.
 */
using ZenvaRel.CustomControls;
using ZenvaRel.Properties;
using IniParser;
using IniParser.Model;
using Newtonsoft.Json;
using NAudio.Wave.SampleProviders;
using System;
using System.Management;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.DirectoryServices.AccountManagement;

namespace ZenvaRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Random is not thread-safe, so each thread gets its own instance. The four bytes become a
        /// seed that may be negative, which Random accepts.
        /// </summary>
        static ThreadLocal<Random> RandomWrapper { get; } = new ThreadLocal<Random>(() => {
            using (RNGCryptoServiceProvider rngProvider = new RNGCryptoServiceProvider()) {
                byte[] randomBytes = new byte[4];
                rngProvider.GetBytes(randomBytes);
                return new Random(BitConverter.ToInt32(randomBytes, 0));
            }
        });

        /// <summary>
        /// True only when no fade-stop is running, volume keep is checked, the before-fadeout
        /// option is off, and the current volume is below the keep level.
        /// </summary>
        private bool isVolumeKeepAction() { return (!IsFadeStop && isVolumeKeep.Checked && !volumeKeep_BeforeFadeoutEnable.Checked && volumeNow.Value < volumeKeep.Value); }
    }
}
