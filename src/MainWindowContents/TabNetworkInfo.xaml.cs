/*
 * Code-behind for the tab listing NetworkInformation items in the DataGrid lvNetworkInfo. Clicking
 * the header CheckBox deselects every realized row, while the checkbox keeps the checked state the
 * click set.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;		// UserControl用
using System.Collections;

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// TabNetworkInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class TabNetworkInfo : UserControl
    {
        public TabNetworkInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NetworkInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
            // チェックしたさせたヘッダを全てクリア
            CheckBox NetworkInfoCkb = sender as CheckBox;
            // The sender must be a CheckBox. Its state is saved here and written back at the end,
            // so clearing rows cannot leave it different from the click.
            bool? f = NetworkInfoCkb.IsChecked;
            foreach (NetworkInformation networkInfo in lvNetworkInfo.Items)
            {
                // Items without a generated row give a null container and are skipped. Every item
                // must be a NetworkInformation for the foreach cast to succeed.
                DataGridRow row = lvNetworkInfo.ItemContainerGenerator.ContainerFromItem(networkInfo) as DataGridRow;
                if (row != null)
                {
                    row.IsSelected = false;
                }
            }
            NetworkInfoCkb.IsChecked = f;
        }

        /// <summary>
        /// データグリッドの行のチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NetworkInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var row in lvNetworkInfo.SelectedItems as IEnumerable)
            {
                var networkInfo = row as NetworkInformation;
            }
        }
    }
}
