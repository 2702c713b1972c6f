/*
 * Code-behind for the maintenance tab, whose DataGrid lvMaintenanceInfo holds
 * MaintenanceInformation items. A header CheckBox click clears the selection of the generated rows
 * and keeps the checkbox's checked state as clicked.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;		// UserControl用
using System.Collections;

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// TabMaintenanceInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class TabMaintenanceInfo : UserControl
    {
        public TabMaintenanceInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaintenanceInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
            // チェックしたさせたヘッダを全てクリア
            CheckBox MaintenanceInfoCkb = sender as CheckBox;
            // The click's result is stored first and assigned again once the rows are cleared.
            // This keeps the header checkbox in the state the user chose.
            bool? f = MaintenanceInfoCkb.IsChecked;
            foreach (MaintenanceInformation maintenanceInfo in lvMaintenanceInfo.Items)
            {
                // ContainerFromItem yields null for items whose row is not generated, such as
                // off-screen rows under virtualization. Such items keep their selection here.
                DataGridRow row = lvMaintenanceInfo.ItemContainerGenerator.ContainerFromItem(maintenanceInfo) as DataGridRow;
                if (row != null)
                {
                    row.IsSelected = false;
                }
            }
            MaintenanceInfoCkb.IsChecked = f;
        }

        /// <summary>
        /// データグリッドの行のチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaintenanceInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var row in lvMaintenanceInfo.SelectedItems as IEnumerable)
            {
                var maintenanceInfo = row as MaintenanceInformation;
            }
        }
    }
}
