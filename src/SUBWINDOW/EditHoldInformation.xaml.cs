/*
 * Edits a hold information object bound to the window. dispSubWindow binds the live object and
 * keeps a clone as a baseline, and IsUpdated compares the two. A button opens a child dialog on a
 * further clone, whose result is merged back only when that dialog returns true. CheckTextValue
 * validates the single pick-up text box. HoldInfo must be assigned before dispSubWindow is called.
 */
using System.Windows;
using System.Windows.Controls;

using SIPManager.Util;


namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditHoldInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditHoldInformation : SubWindowBase
    {
        /// <summary>
        /// ホールド情報
        /// </summary>
        public EDIT.HoldInformation HoldInfo
        {
            get;
            set;
        }
        /// <summary>
        /// ホールド情報(初期値)
        /// </summary>
        public EDIT.HoldInformation HoldInfo_org
        {
            get;
            set;
        }

        public EditHoldInformation()
        {
            // InitializeComponent runs first so the XAML controls, including txt_hold_pick_up,
            // exist before initSubWindow and any later validation.
            InitializeComponent();

            initSubWindow();
        }

        /// <summary>
        /// サブウィンドウを表示する
        /// </summary>
        public override void dispSubWindow()
        {
            // エレメント毎にデータを作成する場合は、データ定義は初期表示時からしておく（編集途中のデータを保持しておくため）
            this.DataContext = HoldInfo;
            // The baseline is cloned after binding, so edits made through the bound controls
            // change HoldInfo but not HoldInfo_org; if HoldInfo is null this line throws.
            HoldInfo_org = HoldInfo.Clone() as EDIT.HoldInformation;
        }

        /// <summary>
        /// サブウィンドウのパラメータ更新
        /// </summary>
        /// <returns></returns>
        public override bool IsUpdated()
        {
            return HoldInfo.IsUpdate(HoldInfo_org);
        }
        /// <summary>
        /// 保留・保留転送先追加ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>保留サブウィンドウを表示し、設定された値を本画面に反映する。キャンセルボタンが押下された場合は、反映しない。</remarks>
        private void Button_Click_park_grp(object sender, RoutedEventArgs e)
        {
            EditHoldParkGrpInformation editHoldParkGrpInfo = new EditHoldParkGrpInformation();
            editHoldParkGrpInfo.Owner = Window.GetWindow(this);

            // The child gets its own copy, so cancelling it leaves HoldInfo untouched.
            editHoldParkGrpInfo.HoldInfo = HoldInfo.Clone() as EDIT.HoldInformation;


            // ShowDialog returns a nullable bool; false and null are both treated as cancel, and
            // nothing is merged.
            if (editHoldParkGrpInfo.ShowDialog() == true)
            {
                // 設定可能な値が '○'(1)、'×'(0) であるパラメータを更新する。
                updateHoldInformation(editHoldParkGrpInfo.HoldInfo);
            }

        }

        /// <summary>
        /// 保留設定情報更新
        /// </summary>
        /// <param name="info"></param>
        /// <remarks>保留設定情報以下の設定可能な値が '○'(1)、'×'(0) であるパラメータを更新する。
        /// 　・保留サブウィンドウ <para />
        ///</remarks>
        private void updateHoldInformation(EDIT.HoldInformation info)
        {
            HoldInfo.Update(info, false);
        }


        /// <summary>
        /// 変更禁止設定チェック
        /// </summary>
        /// <returns></returns>
        public override bool CheckTextValue()
        {
            //チェック対象テキストボックス
            ExTextBox[] checkTextBoxs = { txt_hold_pick_up };

            for (int index = 0; index < checkTextBoxs.Length; index++)
            {
                // Stops at the first failing box and returns false; with only one box, its result
                // decides the whole check.
                if (InputValueUtil.CheckValue(checkTextBoxs[index]) == false)
                {
                    return false;
                }
            }

            return true;
        }

    }
}
