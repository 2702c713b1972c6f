/*
 * Lets the user edit the virtual-ring settings of a UserModeInformation object. dispSubWindow
 * binds the window to UserModeInfo and keeps a clone in UserModeInfo_org. IsUpdated compares the
 * two with IsUpdateVirtualRing, so only the virtual-ring part is checked. dispSubWindow must run
 * first, because the clone is only made there.
 */
using System.Windows;

using SIPManager.EDIT;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditUserModeVirtualRingInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditUserModeVirtualRingInformation : SubWindowBase
    {
        //----------------------------------
        // プロパティ
        //----------------------------------
        public UserModeInformation UserModeInfo { get; set; }
        public UserModeInformation UserModeInfo_org { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EditUserModeVirtualRingInformation()
        {
            InitializeComponent();

            // サブウィンドウ初期化
            initSubWindow();
        }

        /// <summary>
        /// サブウィンドウデータ展開
        /// </summary>
        public override void dispSubWindow()
        {
            // DataContext指定
            DataContext = this.UserModeInfo;

            // 起動時の個別情報クローン作成
            this.UserModeInfo_org = this.UserModeInfo.Clone() as UserModeInformation;
        }
        public override bool IsUpdated()
        {
            // 画面入力データチェック
            return this.UserModeInfo.IsUpdateVirtualRing(this.UserModeInfo_org);
        }

        /// <summary>
        /// 値チェック
        /// </summary>
        public override bool CheckTextValue()
        {
            // No text boxes are validated in this window, so this check always passes.
            return true;
        }
    }
}
