/*
 * Edits incoming-call settings bound to the window, keeping a clone taken at display time so
 * IsUpdated can compare current values against original ones. Two buttons open child dialogs, one
 * for the representative destination and one for the virtual monitor, each working on a separate
 * clone of IncomingInfo. A dialog's copy is merged back through updateIncomingInformation only
 * when that dialog returns true. CheckTextValue has no boxes to check here. IncomingInfo must be
 * set before dispSubWindow runs.
 */
using System.Windows.Controls;
using System.Windows;

using SIPManager.Util;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditIncomingInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditIncomingInformation : SubWindowBase
    {
        /// <summary>
        /// 着信設定情報
        /// </summary>
        public EDIT.IncomingInformation IncomingInfo
        {
            get;
            set;
        }
        /// <summary>
        /// 着信設定情報(初期値)
        /// </summary>
        public EDIT.IncomingInformation IncomingInfo_org
        {
            get;
            set;
        }


        public EditIncomingInformation()
        {
            InitializeComponent();

            initSubWindow();
        }

        /// <summary>
        /// サブウィンドウを表示する
        /// </summary>
        public override void dispSubWindow()
        {
            // エレメント毎にデータを作成する場合は、データ定義は初期表示時からしておく（編集途中のデータを保持しておくため）
            this.DataContext = IncomingInfo;
            // The clone is the baseline that IsUpdated compares against; until dispSubWindow has
            // run, IncomingInfo_org stays unset.
            IncomingInfo_org = IncomingInfo.Clone() as EDIT.IncomingInformation;

        }

        /// <summary>
        /// サブウィンドウのパラメータ更新
        /// </summary>
        /// <returns></returns>
        public override bool IsUpdated()
        {
            return IncomingInfo.IsUpdate(IncomingInfo_org);
        }

        /// <summary>
        /// 代表着信先設定ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_represent(object sender, RoutedEventArgs e)
        {
            EditIncomingRepresentInformation editIncomingInfo = new EditIncomingRepresentInformation();
            editIncomingInfo.Owner = Window.GetWindow(this);

            // A copy is handed over, so edits in the child dialog reach IncomingInfo only through
            // the merge below.
            editIncomingInfo.IncomingInfo = IncomingInfo.Clone() as EDIT.IncomingInformation;

            if (editIncomingInfo.ShowDialog() == true)
            {
                // 設定可能な値が '○'(1)、'×'(0) であるパラメータを更新する。
                updateIncomingInformation(editIncomingInfo.IncomingInfo);
            }
        }
        /// <summary>
        /// 仮想モニタボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_virtual(object sender, RoutedEventArgs e)
        {
            EditIncomingVirtualInformation editIncomingInfo = new EditIncomingVirtualInformation();
            editIncomingInfo.Owner = Window.GetWindow(this);

            // Same pattern as the representative button: the virtual monitor dialog edits a copy,
            // and any result other than true discards it.
            editIncomingInfo.IncomingInfo = IncomingInfo.Clone() as EDIT.IncomingInformation;


            if (editIncomingInfo.ShowDialog() == true)
            {
                // 設定可能な値が '○'(1)、'×'(0) であるパラメータを更新する。
                updateIncomingInformation(editIncomingInfo.IncomingInfo);
            }
        }

        /// <summary>
        /// 着信設定情報更新
        /// </summary>
        /// <param name="info"></param>
        /// <remarks>着信設定情報以下の設定可能な値が '○'(1)、'×'(0) であるパラメータを更新する。
        /// 　・代表着信先設定サブウィンドウ <para />
        /// 　・仮想モニタサブウィンドウ <para />
        ///</remarks>
        private void updateIncomingInformation(EDIT.IncomingInformation info)
        {
            // Both child dialogs funnel through this one merge call with the same false argument.
            IncomingInfo.Update(info, false);
        }


        /// <summary>
        /// 変更禁止設定チェック
        /// </summary>
        /// <returns></returns>
        public override bool CheckTextValue()
        {
            //チェック対象テキストボックス
            ExTextBox[] checkTextBoxs = {};

            // The array is empty, so the loop body never runs and the method always returns true.
            for (int index = 0; index < checkTextBoxs.Length; index++)
            {
                if (InputValueUtil.CheckValue(checkTextBoxs[index]) == false)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
