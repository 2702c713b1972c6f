/*
 * Code-behind for a tab whose DataGrid lvHoldInfo lists HoldInformation items. Clicking the header
 * CheckBox clears the row selection in that grid and leaves the checkbox in the state the click
 * gave it.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;		// UserControl用
using System.Collections;

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// TabHoldInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class TabHoldInfo : UserControl
    {
        public TabHoldInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HoldInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
            // チェックしたさせたヘッダを全てクリア
            CheckBox HoldInfoCkb = sender as CheckBox;
            // The state from the click is read here and written back after the loop. This way the
            // checkbox ends as the user set it, even if deselecting rows changed it.
            bool? f = HoldInfoCkb.IsChecked;
            foreach (HoldInformation holdInfo in lvHoldInfo.Items)
            {
                // ContainerFromItem returns null for items that have no generated row, such as
                // rows virtualized out of view, so those items are skipped. Every item must be a
                // HoldInformation, or the foreach cast throws.
                DataGridRow row = lvHoldInfo.ItemContainerGenerator.ContainerFromItem(holdInfo) as DataGridRow;
                if (row != null)
                {
                    row.IsSelected = false;
                }
            }
            HoldInfoCkb.IsChecked = f;
        }

        /// <summary>
        /// データグリッドの行のチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HoldInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var row in lvHoldInfo.SelectedItems as IEnumerable)
            {
                var holdInfo = row as HoldInformation;
            }
        }
    }
}
