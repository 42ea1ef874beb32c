/*
 * Shows the trial-version notice, putting the homepage address from the resources into the link
 * text and opening that same address when the link is clicked.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace ZenvaRel
{
    /// <summary>
    /// おためし版で使用できない機能と利用料金の案内
    /// </summary>
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
            homePageLink.Text = Properties.Resources.HP_URL;
        }

        /// <summary>
        /// ホームページを開く
        /// </summary>
        private void HomePageLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Properties.Resources.HP_URL);
        }
    }
}
