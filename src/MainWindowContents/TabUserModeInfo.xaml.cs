/*
 * Code-behind for the tab whose DataGrid lvUserModeInfo lists UserModeInformation items. Clicking
 * the header CheckBox clears selection on every generated row and keeps the checkbox in the state
 * the click gave it.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;		// UserControl用

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// TabUserModeInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class TabUserModeInfo : UserControl
    {
        public TabUserModeInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserModeInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
            // チェックしたさせたヘッダを全てクリア
            CheckBox UserModeInfoCkb = sender as CheckBox;
            // The sender must be a CheckBox. Its state is saved here and reassigned after the
            // loop, so deselecting rows cannot change the click's outcome.
            bool? f = UserModeInfoCkb.IsChecked;
            foreach (UserModeInformation UserModeInfo in lvUserModeInfo.Items)
            {
                // Items without a generated row return a null container and are skipped. Every
                // item must be a UserModeInformation, or the foreach cast throws.
                DataGridRow row = lvUserModeInfo.ItemContainerGenerator.ContainerFromItem(UserModeInfo) as DataGridRow;
                if (row != null)
                {
                    row.IsSelected = false;
                }
            }
            UserModeInfoCkb.IsChecked = f;
        }
    }
}
