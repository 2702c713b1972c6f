/*
 * Edits a HoldInformation object through WPF data binding and tells the hosting code whether it
 * changed and whether its text input is valid. The caller must assign HoldInfo before
 * dispSubWindow runs, since dispSubWindow dereferences it. dispSubWindow binds the controls to
 * HoldInfo and keeps a clone as the comparison snapshot. IsUpdated then compares the live object
 * with that snapshot, and CheckTextValue validates the 24 park group text boxes.
 */
using System.Windows;

using SIPManager.EDIT;
using SIPManager.Util;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditHoldParkGrpInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditHoldParkGrpInformation : SubWindowBase
    {
        #region プロパティ定義
        /// <summary>保留端末グループ情報</summary>
        public SIPManager.EDIT.HoldInformation HoldInfo { get; set; }
        /// <summary>保留端末グループ情報_比較用</summary>
        public SIPManager.EDIT.HoldInformation HoldInfo_org { get; set; }
        #endregion

        #region メンバー
        #endregion

        //デフォルトコンストラクタ
        public EditHoldParkGrpInformation()
        {
            // InitializeComponent builds the controls declared in the XAML, including the
            // txt_park_grp boxes that CheckTextValue reads.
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
            this.DataContext = HoldInfo;

            // The clone is taken when the window is shown, so it records the values the window
            // opened with. HoldInfo_org is set only here, so IsUpdated relies on dispSubWindow
            // having run first.
            HoldInfo_org = HoldInfo.Clone() as HoldInformation;
        }

        /// <summary>
        /// 画面情報の更新有無チェック処理
        /// </summary>
        public override bool IsUpdated()
        {
            // 画面に入力した内容を取得する
            return HoldInfo.IsUpdateHoldGrp(HoldInfo_org);
        }
        #endregion

        #region 自サブ画面ロジック
        /// <summary>
        /// Passes txt_park_grp1 through txt_park_grp24 to InputValueUtil.CheckValue in list order.
        /// It stops at the first box that fails, so later boxes are not checked, and it returns
        /// true only when all 24 pass.
        /// </summary>
        public override bool CheckTextValue()
        {
            ExTextBox[] vals = {
                txt_park_grp1,
                txt_park_grp2,
                txt_park_grp3,
                txt_park_grp4,
                txt_park_grp5,
                txt_park_grp6,
                txt_park_grp7,
                txt_park_grp8,
                txt_park_grp9,
                txt_park_grp10,
                txt_park_grp11,
                txt_park_grp12,
                txt_park_grp13,
                txt_park_grp14,
                txt_park_grp15,
                txt_park_grp16,
                txt_park_grp17,
                txt_park_grp18,
                txt_park_grp19,
                txt_park_grp20,
                txt_park_grp21,
                txt_park_grp22,
                txt_park_grp23,
                txt_park_grp24,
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
