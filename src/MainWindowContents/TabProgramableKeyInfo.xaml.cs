/*
 * Code-behind for the tab listing ProgramableKeyInformation items in the DataGrid
 * lvProgramableKeyInfo. Its header CheckBox handler clears selection on realized rows and then
 * puts back the checkbox state the click left.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;		// UserControl用
using System.Collections;

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// TabProgramableKeyInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class TabProgramableKeyInfo : UserControl
    {
        public TabProgramableKeyInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgramableKeyInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
            // チェックしたさせたヘッダを全てクリア
            CheckBox ProgramableKeyCkb = sender as CheckBox;
            // The state is captured before rows are touched and assigned again at the end. This
            // way the header checkbox ends as clicked.
            bool? f = ProgramableKeyCkb.IsChecked;
            foreach (ProgramableKeyInformation programableKeyInfo in lvProgramableKeyInfo.Items)
            {
                // Each item must be a ProgramableKeyInformation, or the cast in the foreach
                // throws. Items with no generated row produce a null container and are passed
                // over.
                DataGridRow row = lvProgramableKeyInfo.ItemContainerGenerator.ContainerFromItem(programableKeyInfo) as DataGridRow;
                if (row != null)
                {
                    row.IsSelected = false;
                }
            }
            ProgramableKeyCkb.IsChecked = f;
        }

        /// <summary>
        /// データグリッドの行のチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgramableKeInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var row in lvProgramableKeyInfo.SelectedItems as IEnumerable)
            {
                var programableKeyInfo = row as ProgramableKeyInformation;
            }
        }
    }
}
