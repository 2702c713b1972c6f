/*
 * Edits an OutgoingInformation object through data binding and opens four child dialogs for
 * further parts of it. dispSubWindow binds OutgoingInfo and stores a clone as the comparison
 * snapshot. Each button handler gives its modal dialog a separate clone. Only when that dialog
 * returns true are the results merged back into the bound object through
 * updateOutgoingInformation. IsUpdated compares the bound object with the snapshot, and
 * CheckTextValue validates the area code, gateway address and gateway port boxes.
 */
using System.Windows;

using SIPManager.EDIT;
using SIPManager.Util;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditOutgoingInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditOutgoingInformation : SubWindowBase
    {
        #region プロパティ定義
        /// <summary>発○番号情報</summary>
        public SIPManager.EDIT.OutgoingInformation OutgoingInfo { get; set; }
        /// <summary>発○番号情報_比較用</summary>
        public SIPManager.EDIT.OutgoingInformation OutgoingInfo_org { get; set; }
        #endregion

        #region メンバー
        #endregion

        //デフォルトコンストラクタ
        public EditOutgoingInformation()
        {
            InitializeComponent();
            initSubWindow();
        }

        #region サブ画面オーバーライド
        /// <summary>
        /// サブ画面を表示する
        /// </summary>
        public override void dispSubWindow()
        {
            // コントロールのバインド設定
            this.DataContext = OutgoingInfo;

            // OutgoingInfo_org is set only here. Merges made later by the button handlers do not
            // refresh it, so it keeps the values the window opened with.
            OutgoingInfo_org = OutgoingInfo.Clone() as OutgoingInformation;
        }

        /// <summary>
        /// 画面情報の更新有無チェック処理
        /// </summary>
        public override bool IsUpdated()
        {
            // 画面に入力した内容を取得する
            return OutgoingInfo.IsUpdate(OutgoingInfo_org);
        }
        #endregion

        #region 自サブ画面ロジック
        /// <summary>
        /// Each of the four handlers follows the same steps: create the dialog, attach it to this
        /// window's host, hand it a clone, show it modally, and merge only on a true result.
        /// </summary>
        private void Button_Click_line(object sender, RoutedEventArgs e)
        {
            EditOutgoingLineInformation dspWindow = new EditOutgoingLineInformation();
            // Window.GetWindow finds the window hosting this control, so the modal dialog is owned
            // by it.
            dspWindow.Owner = System.Windows.Window.GetWindow(this);
            // The dialog works on a clone, so edits made in a cancelled dialog never reach the
            // bound OutgoingInfo.
            dspWindow.OutgoingInfo = OutgoingInfo.Clone() as OutgoingInformation;
            bool? returnValue = dspWindow.ShowDialog();
            // ShowDialog returns bool?, and both false and null are treated as cancel, so nothing
            // is merged.
            if (returnValue == true)
            {
                updateOutgoingInformation(dspWindow.OutgoingInfo);
            }
        }

        private void Button_Click_ext_service(object sender, RoutedEventArgs e)
        {
            EditOutgoingServiceInformation dspWindow = new EditOutgoingServiceInformation();
            dspWindow.Owner = System.Windows.Window.GetWindow(this);
            dspWindow.OutgoingInfo = OutgoingInfo.Clone() as OutgoingInformation;
            bool? returnValue = dspWindow.ShowDialog();
            if (returnValue == true)
            {
                updateOutgoingInformation(dspWindow.OutgoingInfo);
            }
        }

        private void Button_Click_naisen_pt(object sender, RoutedEventArgs e)
        {
            EditOutgoingNaisenPtInformation dspWindow = new EditOutgoingNaisenPtInformation();
            dspWindow.Owner = System.Windows.Window.GetWindow(this);
            dspWindow.OutgoingInfo = OutgoingInfo.Clone() as OutgoingInformation;
            bool? returnValue = dspWindow.ShowDialog();
            if (returnValue == true)
            {
                updateOutgoingInformation(dspWindow.OutgoingInfo);
            }
        }
        private void Button_Click_blf_no(object sender, RoutedEventArgs e)
        {
            EditOutgoingBlfInformation dspWindow = new EditOutgoingBlfInformation();
            dspWindow.Owner = System.Windows.Window.GetWindow(this);
            dspWindow.OutgoingInfo = OutgoingInfo.Clone() as OutgoingInformation;
            bool? returnValue = dspWindow.ShowDialog();
            if (returnValue == true)
            {
                updateOutgoingInformation(dspWindow.OutgoingInfo);
            }
        }

        /// <summary>
        /// 画面の入力情報を受けた発○番号情報にセットする
        /// </summary>
        private void updateOutgoingInformation(OutgoingInformation info)
        {
            // Copies the dialog's values into the existing OutgoingInfo instance instead of
            // replacing it. The DataContext set in dispSubWindow therefore still points to the
            // object being edited.
            OutgoingInfo.Update(info, false);
        }

        /// <summary>
        /// Validates txt_area_code, txt_gwaddress and txt_gwport in order. It returns false at the
        /// first failure and true only when all three pass.
        /// </summary>
        public override bool CheckTextValue()
        {
            ExTextBox[] vals = {
                txt_area_code,
                txt_gwaddress,
                txt_gwport,
            };

            foreach (ExTextBox ctl in vals)
            {
                if (!InputValueUtil.CheckValue(ctl))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
