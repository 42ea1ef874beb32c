/*
 * A button that, when clicked, opens a two-item menu just below itself. Either item opens a modal
 * dialog, one for a folder and one for an .m3u or .m3u8 playlist. The dialog title names the
 * button's Tag. Only an OK result raises PathSelected with the chosen folder path or file name; a
 * cancel raises nothing.
 */
using System;
using System.Windows.Forms;

namespace ZenvaRel.CustomControls
{
    /// <summary>
    /// 押すとメニューを開き、フォルダかプレイリストファイルを選ばせるボタン (Tag = コンテストリスト番号)
    /// </summary>
    public class SplitDropDownButton : Button
    {
        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        /// <summary>
        /// フォルダかプレイリストファイルが選ばれたとき (選ばれたパス)
        /// </summary>
        public event EventHandler<string> PathSelected;

        public SplitDropDownButton()
        {
            Text = "選択 ▼";
            menu.Items.Add("フォルダ...", null, (s, e) => SelectFolder());
            menu.Items.Add("プレイリスト...", null, (s, e) => SelectPlaylist());
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The offset (0, Height) puts the menu's top-left corner at the button's bottom-left
            // corner.
            menu.Show(this, 0, Height);
        }

        private void SelectFolder()
        {
            // Tag is joined into the text as is, and a null Tag adds nothing; the using block
            // disposes the dialog once a choice is made or cancelled.
            using (var dialog = new FolderBrowserDialog { Description = "コンテストリスト" + Tag + "の音楽フォルダを選択してください。", ShowNewFolderButton = false })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    PathSelected?.Invoke(this, dialog.SelectedPath);
                }
            }
        }

        private void SelectPlaylist()
        {
            using (var dialog = new OpenFileDialog { Filter = "プレイリスト(*.m3u;*.m3u8)|*.m3u;*.m3u8", Title = "コンテストリスト" + Tag + "のプレイリストを選択してください。" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The full path of the single file picked is passed on.
                    PathSelected?.Invoke(this, dialog.FileName);
                }
            }
        }
    }
}
