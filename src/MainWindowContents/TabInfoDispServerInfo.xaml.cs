/*
 * Code-behind for the tab listing InfoDispServerInformation items in the DataGrid
 * lvInfoDispServerInfo. Its header CheckBox handler clears selection on every realized row, then
 * puts back the checkbox state that the click produced.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;		// UserControl用
using System.Collections;

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// TabInfoDispServerInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class TabInfoDispServerInfo : UserControl
    {
        public TabInfoDispServerInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfoDispServerInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
            // チェックしたさせたヘッダを全てクリア
            CheckBox InfoDispServerInfoCkb = sender as CheckBox;
            // The value is captured before the loop, so the state the click set is what the
            // checkbox ends with. Deselecting rows in between cannot leave it changed.
            bool? f = InfoDispServerInfoCkb.IsChecked;
            foreach (InfoDispServerInformation infoDispServerInfo in lvInfoDispServerInfo.Items)
            {
                // The foreach cast requires every item to be an InfoDispServerInformation. Rows
                // without a generated container come back as null and are left alone.
                DataGridRow row = lvInfoDispServerInfo.ItemContainerGenerator.ContainerFromItem(infoDispServerInfo) as DataGridRow;
                if (row != null)
                {
                    row.IsSelected = false;
                }
            }
            InfoDispServerInfoCkb.IsChecked = f;
        }

        /// <summary>
        /// データグリッドの行のチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfoDispServerInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var row in lvInfoDispServerInfo.SelectedItems as IEnumerable)
            {
                var infoDispServerInfo = row as InfoDispServerInformation;
            }
        }
    }
}
