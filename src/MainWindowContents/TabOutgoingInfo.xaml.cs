/*
 * Code-behind for the tab holding OutgoingInformation items in the DataGrid lvOutgoingInfo. A
 * click on the header CheckBox removes row selection in the grid and restores the checkbox's
 * clicked state afterwards.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;		// UserControl用
using System.Collections;

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// TabOutgoingInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class TabOutgoingInfo : UserControl
    {
        public TabOutgoingInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutgoingInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
            // チェックしたさせたヘッダを全てクリア
            CheckBox OutgoinginfoCkb = sender as CheckBox;
            // The checked state from the click is kept and reassigned after the loop. The checkbox
            // therefore reflects the user's click once the rows are deselected.
            bool? f = OutgoinginfoCkb.IsChecked;
            foreach (OutgoingInformation outgoinginfo in lvOutgoingInfo.Items)
            {
                // Only rows with a generated container can be deselected this way. A null result,
                // for example for a virtualized row, is ignored.
                DataGridRow row = lvOutgoingInfo.ItemContainerGenerator.ContainerFromItem(outgoinginfo) as DataGridRow;
                if (row != null)
                {
                    row.IsSelected = false;
                }
            }
            OutgoinginfoCkb.IsChecked = f;
        }

        /// <summary>
        /// データグリッドの行のチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutgoingInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var row in lvOutgoingInfo.SelectedItems as IEnumerable)
            {
                var outgoingInfo = row as OutgoingInformation;
            }
        }
    }
}
