/*
 * Code-behind for the server tab, whose DataGrid lvServerInfo shows ServerInformation items. A
 * header CheckBox click deselects the grid's realized rows and keeps the checkbox in its clicked
 * state.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;		// UserControl用
using System.Collections;

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// TabServerInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class TabServerInfo : UserControl
    {
        public TabServerInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServerInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
            // チェックしたさせたヘッダを全てクリア
            CheckBox ServerInfoCkb = sender as CheckBox;
            // The sender must be a CheckBox. Its checked value is read here and restored after the
            // loop, so deselection cannot alter the outcome of the click.
            bool? f = ServerInfoCkb.IsChecked;
            foreach (ServerInformation serverInfo in lvServerInfo.Items)
            {
                // ContainerFromItem returns null when an item has no generated row, such as one
                // scrolled out of view under virtualization. Those items are skipped.
                DataGridRow row = lvServerInfo.ItemContainerGenerator.ContainerFromItem(serverInfo) as DataGridRow;
                if (row != null)
                {
                    row.IsSelected = false;
                }
            }
            ServerInfoCkb.IsChecked = f;
        }

        /// <summary>
        /// データグリッドの行のチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServerInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var row in lvServerInfo.SelectedItems as IEnumerable)
            {
                var serverInfo = row as ServerInformation;
            }
        }
    }
}
