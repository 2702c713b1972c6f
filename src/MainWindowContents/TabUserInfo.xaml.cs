/*
 * Handles copy, paste and select-all marks on TerminalInformation rows in the DataGrid
 * lvTerminalInfo. Clicks on the headers Ｃ, Ｐ and 選択 arrive through the Sorting event and are kept
 * from sorting. Ｐ and 選択 toggle state held in two fields across clicks. The per-row Copy and Paste
 * checkboxes keep copy_flag and paste_flag apart, so a row marked as a copy source is not left
 * marked for pasting.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;		// UserControl用

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// TabUserInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class TabUserInfo : UserControl
    {
        public TabUserInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both flags persist between header clicks and are toggled on each one. They are never
        /// read back from the rows.
        /// </summary>
        private bool _selectedFlag = false;
        private bool _pasteFlag = false;

        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            // With no grid or no rows, the method returns before any header check, so the event is
            // not handled here.
            if (lvTerminalInfo == null || lvTerminalInfo.Items.Count < 1)
            {
                return;
            }
            // ヘッダのボタンを押したときにソート（並び変え）を行わない。
            if (e.Column.Header.Equals("Ｃ") ||
                e.Column.Header.Equals("Ｐ") ||
                e.Column.Header.Equals("選択"))
            {
                // Setting Handled cancels the DataGrid's built-in sort for these headers. Ｃ gets
                // no further action.
                e.Handled = true;
            }
            string strHeader = e.Column.Header.ToString();
            if (strHeader.Equals("Ｐ"))
            {
                // ペーストモードの設定
                bool is_copy_setting = false;
                foreach (TerminalInformation terminfo in lvTerminalInfo.Items)
                {
                    if (terminfo.copy_flag)
                    {
                        is_copy_setting = true;
                    }
                }
                // If no row is a copy source, the paste toggle is refused with a warning and
                // _pasteFlag stays unchanged.
                if (is_copy_setting == false)
                {
                    MessageOutput.Error(MessageOutput.ERROR_SELECT_COPY_NOTHING, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.OK);
                    return;
                }

                // Example: rows A (copy source), B and C, with _pasteFlag false. One click sets
                // paste_flag true on B and C and false on A; the next click sets B and C back to
                // false.
                _pasteFlag = !_pasteFlag;
                foreach (TerminalInformation terminfo in lvTerminalInfo.Items)
                {
                    if (terminfo.copy_flag)
                    {
                        terminfo.paste_flag = false;
                        continue;
                    }
                    terminfo.paste_flag = _pasteFlag;
                }
            }
            else if (strHeader.Equals("選択"))
            {
                _selectedFlag = !_selectedFlag;
                // 一行も選択されてない時は、全て選択する
                bool noSelected = true;
                foreach (TerminalInformation terminfo in lvTerminalInfo.Items)
                {
                    if (terminfo.is_selected)
                    {
                        noSelected = false;
                    }
                }
                // Example: no row is selected and _selectedFlag is true. The toggle gives false,
                // then this forces true, so every row gets selected. On the next click the toggle
                // gives false.
                if (noSelected)
                {
                    _selectedFlag = true;
                }
                // Each row ends with is_selected equal to _selectedFlag.
                foreach (TerminalInformation terminfo in lvTerminalInfo.Items)
                {
                    // 選択を反転
                    terminfo.is_selected = false;

                    if (terminfo.is_selected)
                    {
                        terminfo.is_selected = false;
                        continue;
                    }
                    terminfo.is_selected = _selectedFlag;
                }
            }
        }

        private void TerminalInfo_Copy_Click(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            TerminalInformation terminfo = (TerminalInformation)cb.DataContext;
            // ペーストのリセット ここから
            foreach (TerminalInformation info in lvTerminalInfo.Items)
            {
                if (terminfo.mac_adr != info.mac_adr)
                {
                    info.copy_flag = false;
                    continue;
                }
                // Rows sharing the clicked row's mac_adr take the checkbox state, and all other
                // rows lose their copy mark. IsChecked.Value throws if the state is null.
                info.copy_flag = cb.IsChecked.Value;
                if (info.copy_flag)
                {
                    info.paste_flag = false;
                }
            }
            // ペーストのリセット ここまで
        }

        private void TerminalInfo_Paste_Click(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            TerminalInformation terminfo = (TerminalInformation)cb.DataContext;
            // A copy source cannot also be a paste target, so its paste mark is cleared at once.
            // The cast throws if DataContext is any other type.
            if (terminfo != null && terminfo.copy_flag)
            {
                terminfo.paste_flag = false;
            }
        }

        private void TerminalInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
