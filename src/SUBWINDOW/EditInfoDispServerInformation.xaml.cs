/*
 * Edits an InfoDispServerInformation object through data binding. The caller must assign
 * InfoDispServerInfo before dispSubWindow runs. dispSubWindow binds the controls to it and stores
 * a clone for comparison. IsUpdated reports changes against that clone, and CheckTextValue
 * validates the four asp_ text boxes.
 */
using System.Windows;

using SIPManager.EDIT;
using SIPManager.Util;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditInfoDispServerInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditInfoDispServerInformation : SubWindowBase
    {
        #region プロパティ定義
        /// <summary>情報表示サーバ情報</summary>
        public SIPManager.EDIT.InfoDispServerInformation InfoDispServerInfo { get; set; }
        /// <summary>情報表示サーバ情報_比較用</summary>
        public SIPManager.EDIT.InfoDispServerInformation InfoDispServerInfo_org { get; set; }
        #endregion

        #region メンバー
        #endregion

        //デフォルトコンストラクタ
        public EditInfoDispServerInformation()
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
            this.DataContext = InfoDispServerInfo;

            // The snapshot reflects the state at display time. InfoDispServerInfo_org is assigned
            // only here, so IsUpdated needs dispSubWindow to have been called first.
            InfoDispServerInfo_org = InfoDispServerInfo.Clone() as InfoDispServerInformation;
        }

        /// <summary>
        /// 画面情報の更新有無チェック処理
        /// </summary>
        public override bool IsUpdated()
        {
            // 画面に入力した内容を取得する
            return InfoDispServerInfo.IsUpdate(InfoDispServerInfo_org);
        }
        #endregion

        #region 自サブ画面ロジック
        /// <summary>
        /// Checks asp_ipadr, asp_port, asp_id and asp_pwd in that order. The first box that fails
        /// CheckValue ends the loop with false, and the remaining boxes are not checked.
        /// </summary>
        public override bool CheckTextValue()
        {
            ExTextBox[] vals = {
                asp_ipadr,
                asp_port,
                asp_id,
                asp_pwd,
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
