/*
 * Code-behind for the tab showing IncomingInformation items in the DataGrid lvIncomingInfo. A
 * click on the header CheckBox deselects the grid's rows and keeps the checkbox's own checked
 * state.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;		// UserControl用
using System.Collections;

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// TabIncomingInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class TabIncomingInfo : UserControl
    {
        public TabIncomingInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IncomingInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
            // チェックしたさせたヘッダを全てクリア
            CheckBox IncomingInfoCkb = sender as CheckBox;
            // The handler must be wired to a CheckBox, since the as-cast gives null otherwise. The
            // checked state is saved before the rows change and restored afterwards.
            bool? f = IncomingInfoCkb.IsChecked;
            foreach (IncomingInformation incomingInfo in lvIncomingInfo.Items)
            {
                // Only rows with a generated container are deselected. A null container, for
                // example from a virtualized row, is passed over.
                DataGridRow row = lvIncomingInfo.ItemContainerGenerator.ContainerFromItem(incomingInfo) as DataGridRow;
                if (row != null)
                {
                    row.IsSelected = false;
                }
            }
            IncomingInfoCkb.IsChecked = f;
        }

        /// <summary>
        /// データグリッドの行のチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IncomingInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var row in lvIncomingInfo.SelectedItems as IEnumerable)
            {
                var incomingInfo = row as IncomingInformation;
            }
        }
    }
}
