/*
 * Edits a ServerInformation object through data binding. The caller must assign ServerInfo before
 * dispSubWindow runs. dispSubWindow binds it and keeps a clone as the comparison snapshot.
 * IsUpdated reports changes against that snapshot, and CheckTextValue validates nine text boxes.
 */
using System.Windows;

using SIPManager.EDIT;
using SIPManager.Util;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditServerInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditServerInformation : SubWindowBase
    {
        #region プロパティ定義
        /// <summary>サーバ設定情報</summary>
        public SIPManager.EDIT.ServerInformation ServerInfo { get; set; }
        /// <summary>サーバ設定情報_比較用</summary>
        public SIPManager.EDIT.ServerInformation ServerInfo_org { get; set; }
        #endregion

        #region メンバー
        #endregion

        //デフォルトコンストラクタ
        public EditServerInformation()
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
            this.DataContext = ServerInfo;

            // This is the only place ServerInfo_org is set, so IsUpdated relies on dispSubWindow
            // having run first.
            ServerInfo_org = ServerInfo.Clone() as ServerInformation;
        }

        /// <summary>
        /// 画面情報の更新有無チェック処理
        /// </summary>
        public override bool IsUpdated()
        {
            // 画面に入力した内容を取得する
            return ServerInfo.IsUpdate(ServerInfo_org);
        }
        #endregion

        #region 自サブ画面ロジック
        /// <summary>
        /// Checks the nine boxes from txt_incoming to txt_disp in list order. The first failing box
        /// ends the check with false, and the boxes after it are not checked.
        /// </summary>
        public override bool CheckTextValue()
        {
            ExTextBox[] vals = {
                txt_incoming,
                txt_extension_id,
                txt_extension,
                txt_sip_id1,
                txt_sip_pwd1,
                txt_ca_ipadr,
                txt_ip_ca2,
                txt_domain,
                txt_disp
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
