/*
 * A sub-window for data writing that has no input fields, so its validation always passes. In the
 * shown code its execute handler and its dispSubWindow return without doing anything, and its
 * close button just closes it.
 */
using System.Windows;
using System.Windows.Controls;

namespace SIPManager
{
    /// <summary>
    /// SubWinDataWrite.xaml の相互作用ロジック
    /// </summary>
    public partial class WindowDataWrite : SubWindowBase
    {
        public WindowDataWrite()
        {
            InitializeComponent();
            initSubWindow();
        }

        public override void dispSubWindow()
        {
            return;
        }

        private void button_DataWriteExecute_Click(object sender, RoutedEventArgs e)
        {
            return;
        }

        public override bool CheckTextValue()
        {
            // 入力項目が無いため、チェックは不要
            return true;
        }

        /// <summary>
        /// Closes the window directly, with nothing to save or validate first.
        /// </summary>
        private void button_DataWriteClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
