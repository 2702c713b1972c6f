/*
 * Edits network settings bound to the window: dispSubWindow binds NetworkInfo and stores a clone
 * as the baseline that IsUpdated compares against. CheckTextValue runs the shared input check over
 * 16 text boxes covering addressing, DNS, time, VLAN, QoS, config and STUN fields, stopping at the
 * first failure. NetworkInfo must be assigned before display.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using SIPManager.Util;


namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditNetworkInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditNetworkInformation : SubWindowBase
    {
        /// <summary>
        /// ネットワーク情報
        /// </summary>
        public EDIT.NetworkInformation NetworkInfo
        {
            get;
            set;
        }

        /// <summary>
        /// ネットワーク情報(初期値)
        /// </summary>
        public EDIT.NetworkInformation NetworkInfo_org
        {
            get;
            set;
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EditNetworkInformation()
        {
            // Builds the XAML controls first; the text boxes named in CheckTextValue exist only
            // after this call.
            InitializeComponent();

            initSubWindow();
        }

        /// <summary>
        /// サブウィンドウを表示する
        /// </summary>
        public override void dispSubWindow()
        {
            // エレメント毎にデータを作成する場合は、データ定義は初期表示時からしておく（編集途中のデータを保持しておくため）
            this.DataContext = NetworkInfo;
            // Taking the clone right after assigning DataContext still captures the pre-edit
            // values, since no edit can happen between these two lines.
            NetworkInfo_org = NetworkInfo.Clone() as EDIT.NetworkInformation;

        }


        /// <summary>
        /// サブウィンドウのパラメータ更新
        /// </summary>
        /// <returns></returns>
        public override bool IsUpdated()
        {
            // The result comes from NetworkInfo.IsUpdate, judged against the snapshot taken in
            // dispSubWindow.
            return NetworkInfo.IsUpdate(NetworkInfo_org);
        }


        /// <summary>
        /// TEXTBOX KeyDown 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtIpAdr_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 変更禁止設定チェック
        /// </summary>
        /// <returns></returns>
        public override bool CheckTextValue()
        {
            //チェック対象テキストボックス
            ExTextBox[] checkTextBoxs = { txt_ipadr,
                                          txt_subnetmask,
                                          txt_gwadr,
                                          txt_dns_1,
                                          txt_dns_2,
                                          txt_sntp_adr,
                                          txt_tim_zone,
                                          txt_broadcast_ttl,
                                          txt_vlan_id0,
                                          txt_vlan_id1,
                                          txt_packet_qos,
                                          txt_signaling_qos,
                                          txt_config_addr,
                                          txt_stun_adr,
                                          txt_stun_port,
                                          txt_stun_keep_time
            };

            // With 16 boxes, a failure in txt_dns_1, the fourth, returns false before the
            // remaining 12 are checked; true means every box passed.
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
