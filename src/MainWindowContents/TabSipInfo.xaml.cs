/*
 * Code-behind for the tab whose DataGrid lvSipInfo lists SipInformation items. Clicking the header
 * CheckBox clears the selection of realized rows while keeping the checkbox's own state.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;		// UserControl用
using System.Collections;

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// TabSipInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class TabSipInfo : UserControl
    {
        public TabSipInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SipInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
            // チェックしたさせたヘッダを全てクリア
            CheckBox SipInfoCkb = sender as CheckBox;
            // The checked state from the click is saved first and written back last. The header
            // checkbox keeps what the user set, whatever clearing the rows did.
            bool? f = SipInfoCkb.IsChecked;
            foreach (SipInformation sipInfo in lvSipInfo.Items)
            {
                // Rows without a generated container yield null and are left as they are. Every
                // item must be a SipInformation for the foreach cast.
                DataGridRow row = lvSipInfo.ItemContainerGenerator.ContainerFromItem(sipInfo) as DataGridRow;
                if (row != null)
                {
                    row.IsSelected = false;
                }
            }
            SipInfoCkb.IsChecked = f;
        }

        /// <summary>
        /// データグリッドの行のチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SipInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var row in lvSipInfo.SelectedItems as IEnumerable)
            {
                var sipInfo = row as SipInformation;
            }
        }
    }
}
