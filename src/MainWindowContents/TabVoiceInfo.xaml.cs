/*
 * Code-behind for the voice information grid. When a row checkbox is clicked, it clears the
 * selection of every row that currently has a generated container, then puts the checkbox's state
 * back.
 */
using System.Windows;
using System.Windows.Controls;

namespace SIPManager.MainWindowContents
{
    /// <summary>
    /// [音声情報] ビュー・論理クラス
    /// 音声情報編集を行う。
    /// </summary>
    public partial class TabVoiceInfo : System.Windows.Controls.UserControl
    {
        public TabVoiceInfo()
        {
            this.InitializeComponent();
        }

        private void VoiceInfo_Selected_Click(object sender, RoutedEventArgs e)
        {
            var chebox = sender as CheckBox;
            // Saves the checkbox state before rows are deselected, so that deselecting cannot
            // change the state that is put back at the end.
            var select = chebox.IsChecked;

            foreach (EDIT.VoiceInformation value in lvVoiceInfo.Items)
            {
                //ビジュアルツリー上のDataGridRowオブジェクトを得る
                var lvItem = (lvVoiceInfo.ItemContainerGenerator.ContainerFromItem(value) as DataGridRow);
                // Items without a generated row container give null and are left as they are.
                if (lvItem != null)
                {
                    lvItem.IsSelected = false;
                }
            }
            chebox.IsChecked = select;
        }

        private void VoiceInfo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var value in lvVoiceInfo.SelectedItems)
            {
                var data = value as EDIT.VoiceInformation;
            }
        }
    }
}
