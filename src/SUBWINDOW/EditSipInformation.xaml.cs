/*
 * Edits a SipInformation object through data binding. The caller must assign SipInfo before
 * dispSubWindow runs. dispSubWindow binds it and stores a clone for comparison. IsUpdated compares
 * the bound object against that clone, and CheckTextValue validates seven text boxes for timer and
 * port values.
 */
using System.Windows;

using SIPManager.EDIT;
using SIPManager.Util;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditSipInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditSipInformation : SubWindowBase
    {
        #region プロパティ定義
        /// <summary>SIP情報</summary>
        public SIPManager.EDIT.SipInformation SipInfo { get; set; }
        /// <summary>SIP情報_比較用</summary>
        public SIPManager.EDIT.SipInformation SipInfo_org { get; set; }
        #endregion

        #region メンバー
        #endregion

        //デフォルトコンストラクタ
        public EditSipInformation()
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
            this.DataContext = SipInfo;

            // SipInfo_org is assigned only here and holds the values at display time, so IsUpdated
            // needs dispSubWindow to have run first.
            SipInfo_org = SipInfo.Clone() as SipInformation;
        }

        /// <summary>
        /// 画面情報の更新有無チェック処理
        /// </summary>
        public override bool IsUpdated()
        {
            // 画面に入力した内容を取得する
            return SipInfo.IsUpdate(SipInfo_org);
        }
        #endregion

        #region 自サブ画面ロジック
        /// <summary>
        /// Each box is checked on its own by InputValueUtil.CheckValue, in list order. The method
        /// returns false at the first failure and true only when all seven pass.
        /// </summary>
        public override bool CheckTextValue()
        {
            ExTextBox[] vals = {
                txt_registrartime,
                txt_invite_timeout,
                txt_session_timer,
                txt_sip_proxy_port,
                txt_sip_local_port,
                txt_rtp_rtcp_port_min,
                txt_rtp_rtcp_port_max,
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
