/*
 * Holds one phone's complete settings as a flat set of public string properties with no logic,
 * shaped for System.Xml.Serialization to write out to XML and read back. Every property starts as
 * the empty string, so a new instance serializes with each non-ignored element present but empty.
 * A deserialized instance keeps "" for any element the input lacks. Repeated settings are spelled
 * out as numbered sibling properties (1 to 24 for most runs, 1 to 36, 1 to 20 or 1 to 8 for a few)
 * rather than collections, and runs that share a slot number describe the same slot. Values are
 * stored as text only: nothing here parses, converts or range-checks them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using System.Xml.Serialization;

namespace SIPManager.MDB
{
    /// <summary>
    /// Relies on the implicit public parameterless constructor, which XmlSerializer needs to create
    /// instances; adding a constructor with parameters and no parameterless one would stop
    /// deserialization. With no XmlRoot or XmlElement attributes, the root element is
    /// PhoneInformation and each element is named exactly after its property, so renaming a
    /// property changes the XML shape, and documents saved under the old name no longer fill it.
    /// status, user_id and password carry XmlIgnore: they are neither written nor read, so after
    /// loading they hold "" whatever the document contained. A property set to null is left out of
    /// the output rather than written empty.
    /// </summary>
    public class PhoneInformation
    {
        /// <summary>MACアドレス </summary>		
        public string mac_adr { get; set; } = "";
        /// <summary>ステータス </summary>		
        [XmlIgnore]
        public string status { get; set; } = "";
        /// <summary>ファームバージョン </summary>		
        public string firm_ver { get; set; } = "";
        /// <summary>HTTPログインユーザ </summary>		
        [XmlIgnore]
        public string user_id { get; set; } = "";
        /// <summary>HTTPパスワード </summary>		
        [XmlIgnore]
        public string password { get; set; } = "";
        /// <summary>発信ディスプレイ </summary>		
        public string dtdisp { get; set; } = "";
        /// <summary>着信ディスプレイ</summary>		
        public string dendisp { get; set; } = "";
        /// <summary>内線/追加ディスプレイ</summary>		
        public string extension_disp { get; set; } = "";
        /// <summary>ディスプレイコントラスト</summary>		
        public string contrast { get; set; } = "";
        /// <summary>ディスプレイバックライト</summary>		
        public string backlight { get; set; } = "";
        /// <summary>プライオリティディスプレイ</summary>		
        public string priority_disp { get; set; } = "";
        /// <summary>操作音</summary>		
        public string keytone { get; set; } = "";
        /// <summary>送・受話音量</summary>		
        public string sndht { get; set; } = "";
        /// <summary>CAP選択設定</summary>		
        public string cap_select { get; set; } = "";
        /// <summary>着信者＆CAP表示</summary>		
        public string coi_cap { get; set; } = "";
        /// <summary>ワンタッチスイッチ動作</summary>		
        public string onetouch { get; set; } = "";
        /// <summary>ワンキー1</summary>		
        public string onekey1 { get; set; } = "";
        /// <summary>ワンキー2</summary>		
        public string onekey2 { get; set; } = "";
        /// <summary>ワンキー3</summary>		
        public string onekey3 { get; set; } = "";
        /// <summary>ワンキー4</summary>		
        public string onekey4 { get; set; } = "";
        /// <summary>ワンキー5</summary>		
        public string onekey5 { get; set; } = "";
        /// <summary>ワンキー6</summary>		
        public string onekey6 { get; set; } = "";
        /// <summary>ワンキー7</summary>		
        public string onekey7 { get; set; } = "";
        /// <summary>ワンキー8</summary>		
        public string onekey8 { get; set; } = "";
        /// <summary>ワンキー9</summary>		
        public string onekey9 { get; set; } = "";
        /// <summary>ワンキー10</summary>		
        public string onekey10 { get; set; } = "";
        /// <summary>ワンキー11</summary>		
        public string onekey11 { get; set; } = "";
        /// <summary>ワンキー12</summary>		
        public string onekey12 { get; set; } = "";
        /// <summary>ワンキー13</summary>		
        public string onekey13 { get; set; } = "";
        /// <summary>ワンキー14</summary>		
        public string onekey14 { get; set; } = "";
        /// <summary>ワンキー15</summary>		
        public string onekey15 { get; set; } = "";
        /// <summary>ワンキー16</summary>		
        public string onekey16 { get; set; } = "";
        /// <summary>ワンキー17</summary>		
        public string onekey17 { get; set; } = "";
        /// <summary>ワンキー18</summary>		
        public string onekey18 { get; set; } = "";
        /// <summary>ワンキー19</summary>		
        public string onekey19 { get; set; } = "";
        /// <summary>ワンキー20</summary>		
        public string onekey20 { get; set; } = "";
        /// <summary>ワンキー21</summary>		
        public string onekey21 { get; set; } = "";
        /// <summary>ワンキー22</summary>		
        public string onekey22 { get; set; } = "";
        /// <summary>ワンキー23</summary>		
        public string onekey23 { get; set; } = "";
        /// <summary>ワンキー24</summary>		
        public string onekey24 { get; set; } = "";
        /// <summary>ワンキー25</summary>		
        public string onekey25 { get; set; } = "";
        /// <summary>ワンキー26</summary>		
        public string onekey26 { get; set; } = "";
        /// <summary>ワンキー27</summary>		
        public string onekey27 { get; set; } = "";
        /// <summary>ワンキー28</summary>		
        public string onekey28 { get; set; } = "";
        /// <summary>ワンキー29</summary>		
        public string onekey29 { get; set; } = "";
        /// <summary>ワンキー30</summary>		
        public string onekey30 { get; set; } = "";
        /// <summary>ワンキー31</summary>		
        public string onekey31 { get; set; } = "";
        /// <summary>ワンキー32</summary>		
        public string onekey32 { get; set; } = "";
        /// <summary>ワンキー33</summary>		
        public string onekey33 { get; set; } = "";
        /// <summary>ワンキー34</summary>		
        public string onekey34 { get; set; } = "";
        /// <summary>ワンキー35</summary>		
        public string onekey35 { get; set; } = "";
        /// <summary>ワンキー36</summary>		
        public string onekey36 { get; set; } = "";
        /// <summary>不在通知オン番号</summary>		
        public string numnotice_on { get; set; } = "";
        /// <summary>不在通知オフ番号</summary>		
        public string numnotice_off { get; set; } = "";
        /// <summary>カメラID</summary>		
        public string camera_id { get; set; } = "";
        /// <summary>外部カメラIPアドレス</summary>		
        public string camera_ip { get; set; } = "";
        /// <summary>発信モードでの終話時保留の相手先</summary>		
        public string ofhk_auto { get; set; } = "";
        /// <summary>匿名発信モード</summary>		
        public string anonymous_call { get; set; } = "";
        /// <summary>クリック発信モード</summary>		
        public string click_call { get; set; } = "";
        /// <summary>着信後の発信禁止時間</summary>		
        public string incoming_resttime { get; set; } = "";
        /// <summary>自動切断時間</summary>		
        public string incoming_autodisc { get; set; } = "";
        /// <summary>ベル鳴動パターン（内線）</summary>		
        public string internal_ring { get; set; } = "";
        /// <summary>ベル鳴動パターン（外線）</summary>		
        public string outside_ring { get; set; } = "";
        /// <summary>
        /// No.1 ベル鳴動パターン（代表受け1）
        /// No.2 ベル鳴動パターン（代表受け2）
        /// No.3 ベル鳴動パターン（代表受け3）
        /// No.4 ベル鳴動パターン（代表受け4）
        /// No.5 ベル鳴動パターン（代表受け5）
        /// No.6 ベル鳴動パターン（代表受け6）
        /// No.7 ベル鳴動パターン（代表受け7）
        /// No.8 ベル鳴動パターン（代表受け8）
        /// No.9 ベル鳴動パターン（代表受け9）
        /// No.10 ベル鳴動パターン（代表受け10）
        /// No.11 ベル鳴動パターン（代表受け11）
        /// No.12 ベル鳴動パターン（代表受け12）<!-- 代表受け -->
        /// No.13 ベル鳴動パターン（代表受け13）
        /// No.14 ベル鳴動パターン（代表受け14）
        /// No.15 ベル鳴動パターン（代表受け15）
        /// No.16 ベル鳴動パターン（代表受け16）
        /// No.17 ベル鳴動パターン（代表受け17）
        /// No.18 ベル鳴動パターン（代表受け18）
        /// No.19 ベル鳴動パターン（代表受け19）
        /// No.20 ベル鳴動パターン（代表受け20）
        /// No.21 ベル鳴動パターン（代表受け21）
        /// No.22 ベル鳴動パターン（代表受け22）
        /// No.23 ベル鳴動パターン（代表受け23）
        /// No.24 ベル鳴動パターン（代表受け24）
        /// </summary>		
        public string represent_ring1 { get; set; } = "";
        /// <summary>
        /// The summary above is attached to represent_ring1 but lists No.1 to No.24 for the whole
        /// run. The number suffix of each represent_ringN is its No., so this property is entry
        /// No.2 (代表受け2), and the run continues without gaps up to 24.
        /// </summary>
        public string represent_ring2 { get; set; } = "";
        public string represent_ring3 { get; set; } = "";
        public string represent_ring4 { get; set; } = "";
        public string represent_ring5 { get; set; } = "";
        public string represent_ring6 { get; set; } = "";
        public string represent_ring7 { get; set; } = "";
        public string represent_ring8 { get; set; } = "";
        public string represent_ring9 { get; set; } = "";
        /// <summary>
        /// Worked example: an input that holds &lt;represent_ring10&gt;1&lt;/represent_ring10&gt;
        /// and no other ring element leaves this property at "1". Every other represent_ring slot
        /// stays at its "" initializer, because the serializer copies each element only into the
        /// property of the same name.
        /// </summary>
        public string represent_ring10 { get; set; } = "";
        public string represent_ring11 { get; set; } = "";
        public string represent_ring12 { get; set; } = "";
        public string represent_ring13 { get; set; } = "";
        public string represent_ring14 { get; set; } = "";
        public string represent_ring15 { get; set; } = "";
        public string represent_ring16 { get; set; } = "";
        /// <summary>
        /// The slot number exists only inside the property name, not in any field or index.
        /// Choosing slot 17 from a number therefore means mapping 17 to this exact name, and a
        /// number below 1 or above 24 matches no property at all.
        /// </summary>
        public string represent_ring17 { get; set; } = "";
        public string represent_ring18 { get; set; } = "";
        public string represent_ring19 { get; set; } = "";
        public string represent_ring20 { get; set; } = "";
        public string represent_ring21 { get; set; } = "";
        public string represent_ring22 { get; set; } = "";
        public string represent_ring23 { get; set; } = "";
        /// <summary>
        /// Slot 24 ends the run. A 25th slot would need a new property. Files written before it
        /// existed lack that element, so the slot would load as "". A reader built without the
        /// property passes over the new element, since XmlSerializer does not throw on unknown
        /// elements by default.
        /// </summary>
        public string represent_ring24 { get; set; } = "";
        /// <summary>ベル鳴動パターン（インターホン1）</summary>		
        public string doorphone_ring1 { get; set; } = "";
        /// <summary>ベル鳴動パターン（インターホン2）</summary>		
        public string doorphone_ring2 { get; set; } = "";
        /// <summary>
        /// No.1 ベル鳴動パターン（グループ着信1）
        /// No.2 ベル鳴動パターン（グループ着信2）
        /// No.3 ベル鳴動パターン（グループ着信3）
        /// No.4 ベル鳴動パターン（グループ着信4）
        /// No.5 ベル鳴動パターン（グループ着信5）
        /// No.6 ベル鳴動パターン（グループ着信6）
        /// No.7 ベル鳴動パターン（グループ着信7）
        /// No.8 ベル鳴動パターン（グループ着信8）
        /// No.9 ベル鳴動パターン（グループ着信9）
        /// No.10 ベル鳴動パターン（グループ着信10）
        /// No.11 ベル鳴動パターン（グループ着信11）
        /// No.12 ベル鳴動パターン（グループ着信12）
        /// No.13 ベル鳴動パターン（グループ着信13）
        /// No.14 ベル鳴動パターン（グループ着信14）
        /// No.15 ベル鳴動パターン（グループ着信15）
        /// No.16 ベル鳴動パターン（グループ着信16）
        /// No.17 ベル鳴動パターン（グループ着信17）
        /// No.18 ベル鳴動パターン（グループ着信18）
        /// No.19 ベル鳴動パターン（グループ着信19）
        /// No.20 ベル鳴動パターン（グループ着信20）
        /// No.21 ベル鳴動パターン（グループ着信21）
        /// No.22 ベル鳴動パターン（グループ着信22）
        /// No.23 ベル鳴動パターン（グループ着信23）
        /// No.24 ベル鳴動パターン（グループ着信24）<!-- グループ -->
        /// </summary>		
        public string virtual_ring1 { get; set; } = "";
        /// <summary>
        /// These slots use the same 1 to 24 group index as virtual_grpN, virtualtelnumN and
        /// virtualofhkN further down, whose summaries also count グループ着信 1 to 24. Group incoming 2
        /// is therefore spread over this property, virtual_grp2, virtualtelnum2 and virtualofhk2,
        /// and the four runs need to grow or shrink together to keep their indexes lined up.
        /// </summary>
        public string virtual_ring2 { get; set; } = "";
        public string virtual_ring3 { get; set; } = "";
        public string virtual_ring4 { get; set; } = "";
        public string virtual_ring5 { get; set; } = "";
        public string virtual_ring6 { get; set; } = "";
        public string virtual_ring7 { get; set; } = "";
        public string virtual_ring8 { get; set; } = "";
        public string virtual_ring9 { get; set; } = "";
        public string virtual_ring10 { get; set; } = "";
        /// <summary>
        /// No range or format is applied here. Whatever text the XML holds for virtual_ring10 is
        /// stored unchanged, and an empty element such as &lt;virtual_ring10/&gt; loads as "",
        /// exactly like an absent one.
        /// </summary>
        public string virtual_ring11 { get; set; } = "";
        public string virtual_ring12 { get; set; } = "";
        public string virtual_ring13 { get; set; } = "";
        public string virtual_ring14 { get; set; } = "";
        public string virtual_ring15 { get; set; } = "";
        public string virtual_ring16 { get; set; } = "";
        public string virtual_ring17 { get; set; } = "";
        public string virtual_ring18 { get; set; } = "";
        public string virtual_ring19 { get; set; } = "";
        public string virtual_ring20 { get; set; } = "";
        public string virtual_ring21 { get; set; } = "";
        public string virtual_ring22 { get; set; } = "";
        public string virtual_ring23 { get; set; } = "";
        /// <summary>
        /// Last group ring slot. With represent_ring24 it caps both ring-pattern runs at 24
        /// entries, the same count as the line_pos, representative and park_grp runs.
        /// </summary>
        public string virtual_ring24 { get; set; } = "";
        /// <summary>自動受話モード</summary>		
        public string autocall { get; set; } = "";
        /// <summary>着信音停止時間</summary>		
        public string restime { get; set; } = "";
        /// <summary>相手未応答時間</summary>		
        public string autodisc { get; set; } = "";
        /// <summary>相手未応答時間</summary>		
        public string dialtime { get; set; } = "";
        /// <summary>ディレクトリ検索設定</summary>		
        public string directory_search { get; set; } = "";
        /// <summary>
        /// 待受画像表示設定「通知」
        /// 通知受信時に画像を表示
        /// シナリオ動作になるまで表示し続ける
        /// </summary>		
        public string image_display_st1 { get; set; } = "";
        /// <summary>
        /// Has no summary of its own. It is stored and serialized as element &lt;dhcp&gt; with a ""
        /// default, like its neighbours. This class does not tie its value to ipadr, subnetmask,
        /// gwadr or the DNS fields that follow: each is read and written independently, so a
        /// document can set any combination of them.
        /// </summary>
        public string dhcp { get; set; } = "";
        /// <summary>IPアドレス</summary>		
        public string ipadr { get; set; } = "";
        /// <summary>サブネットマスク</summary>		
        public string subnetmask { get; set; } = "";
        /// <summary>デフォルトゲートウェイ</summary>		
        public string gwadr { get; set; } = "";
        /// <summary>DNSアドレス1</summary>		
        public string dns_1 { get; set; } = "";
        /// <summary>DNSアドレス2</summary>		
        public string dns_2 { get; set; } = "";
        /// <summary>SNTPサーバアドレス</summary>		
        public string sntp_adr { get; set; } = "";
        /// <summary>タイムゾーン</summary>		
        public string tim_zone { get; set; } = "";
        /// <summary>ブロードキャストTTL</summary>		
        public string broadcast_ttl { get; set; } = "";
        /// <summary>本体ネット設定</summary>		
        public string ether { get; set; } = "";
        /// <summary>PC用ポートネット設定</summary>		
        public string pc_ether { get; set; } = "";
        /// <summary>VLAN機能設定</summary>		
        public string use_vlan { get; set; } = "";
        /// <summary>VLAN ID（音声パケット）</summary>		
        public string vlan_id0 { get; set; } = "";
        /// <summary>VLAN ID（SIP）</summary>		
        public string vlan_id1 { get; set; } = "";
        /// <summary>VLAN優先度（音声パケット）</summary>		
        public string vlan_priority0 { get; set; } = "";
        /// <summary>VLAN優先度（SIP）</summary>		
        public string vlan_priority1 { get; set; } = "";
        /// <summary>パケット優先度</summary>		
        public string packet_qos { get; set; } = "";
        /// <summary>シグナリング優先度</summary>		
        public string signaling_qos { get; set; } = "";
        /// <summary>リモート設定確認機能</summary>		
        public string autoconfig { get; set; } = "";
        /// <summary>リモート設定確認アドレス</summary>		
        public string config_addr { get; set; } = "";
        /// <summary>リモート設定確認頻度</summary>		
        public string config_info { get; set; } = "";
        /// <summary>リモート設定確認用</summary>		
        /// <remarks>
        /// @attachment コンフィグ XML内のセクションタグ名。
        /// @description nteword_urlから使用するファイルのURL（URLエンコードを行いUTF-8で記述してください）。
        /// 切り替え機能を利用される場合：A@socket://A:B/2|B@socket://C:D/2|A:B:C:D 区切り文字は"|"となります｡
        /// A:回線1 IPアドレス|B:回線1 ポート番号|C 回線2 IPアドレス|D 回線2 ポート番号
        /// 回線で終了の場合は「E:回線番号2か3」を最後につけてください
        /// リモート設定確認 アドレス（nteword_url）
        /// リモート設定確認用 URL変換機能ON/OFF 関連パラメータ
        /// attr1='0' 変換しない（デフォルト値）
        /// attr1='1' 変換する
        /// attr2='0' OFF(デフォルト値）
        /// attr2='1' ON
        /// </remarks>		
        public string config_url { get; set; } = "";
        /// <summary>ファームアップデート用</summary>		
        public string firmware_updata { get; set; } = "";
        /// <summary>STUN利用</summary>		
        public string stun_client { get; set; } = "";
        /// <summary>STUNサーバアドレス</summary>		
        public string stun_adr { get; set; } = "";
        /// <summary>STUNサーバポート番号</summary>		
        public string stun_port { get; set; } = "";
        /// <summary>STUN Keep間隔</summary>		
        public string stun_keep_time { get; set; } = "";
        /// <summary>SIPサーバのセレクト情報</summary>		
        public string registrarserver { get; set; } = "";
        /// <summary>同時通話方式</summary>		
        public string addressmode { get; set; } = "";
        /// <summary>ネット電話着信</summary>		
        public string incoming { get; set; } = "";
        /// <summary>ネット内線番号</summary>		
        public string extension_id { get; set; } = "";
        /// <summary>ネット内線フラグ</summary>		
        public string extension { get; set; } = "";
        /// <summary>ユーザーID(reg_id)</summary>		
        public string sip_id1 { get; set; } = "";
        /// <summary>認証ID(sip_pwd)</summary>		
        public string sip_pwd1 { get; set; } = "";
        /// <summary>コールエージェントアドレス</summary>		
        public string ca_ipadr { get; set; } = "";
        /// <summary>バックアップCA/WANプロキシアドレス（バックアップ用CAアドレス）</summary>		
        public string ip_ca2 { get; set; } = "";
        /// <summary>ドメイン</summary>		
        public string domain { get; set; } = "";
        /// <summary>ディスプレイネーム</summary>		
        public string disp { get; set; } = "";
        /// <summary>起動時の初期登録抑止</summary>		
        public string startup_unreg { get; set; } = "";
        /// <summary>Registrar時間</summary>		
        public string registrartime { get; set; } = "";
        /// <summary>無通信監視タイマ</summary>		
        public string invite_timeout { get; set; } = "";
        /// <summary>SIPプロトコル初回接続先</summary>		
        public string sipfirst { get; set; } = "";
        /// <summary>SIPプロトコル切り替え間隔</summary>		
        public string sip_interval { get; set; } = "";
        /// <summary>セッションタイマ</summary>		
        public string use_session { get; set; } = "";
        /// <summary>Session-Expires時間</summary>		
        public string session_timer { get; set; } = "";
        /// <summary>SIP Proxyポート番号</summary>		
        public string sip_proxy_port { get; set; } = "";
        /// <summary>SIP Localポート番号</summary>		
        public string sip_local_port { get; set; } = "";
        /// <summary>RTP/RTCP最小ポート番号</summary>		
        public string rtp_rtcp_port_min { get; set; } = "";
        /// <summary>RTP/RTCP最大ポート番号</summary>		
        public string rtp_rtcp_port_max { get; set; } = "";
        /// <summary>送信リトライ継続回数</summary>		
        public string trans_times { get; set; } = "";
        /// <summary>回線終了リトライ回数</summary>		
        public string trans_line_times { get; set; } = "";
        /// <summary>SUBSCRIBE refresh時に「200 OK」を受信してから登録完了とする</summary>		
        public string sip_re_subscribe { get; set; } = "";
        /// <summary>Remote-PartyID</summary>		
        public string remote_party_id { get; set; } = "";
        /// <summary>CANCELメッセージ受信時のSIP応答不正を修正</summary>		
        public string recv_cancel { get; set; } = "";
        /// <summary>「re-INVITE」で接続を維持するか「INVITE」の「sendrecv」</summary>		
        public string chk_hold200sdp { get; set; } = "";
        /// <summary>市外局番情報</summary>		
        public string area_code { get; set; } = "";
        /// <summary>局番情報</summary>		
        public string prefix { get; set; } = "";
        /// <summary>局番付加有無</summary>		
        public string add_prefix { get; set; } = "";
        /// <summary>GW市外局番情報</summary>		
        public string gwprefix { get; set; } = "";
        /// <summary>GWアドレス</summary>		
        public string gwaddress { get; set; } = "";
        /// <summary>GWポート番号</summary>		
        public string gwport { get; set; } = "";
        /// <summary>指定先ホットライン番号</summary>		
        public string hotline { get; set; } = "";
        /// <summary>
        /// No.1 回線ポジション（ポジ1）
        /// No.2 回線ポジション（ポジ2）
        /// No.3 回線ポジション（ポジ3）
        /// No.4 回線ポジション（ポジ4）
        /// No.5 回線ポジション（ポジ5）
        /// No.6 回線ポジション（ポジ6）
        /// No.7 回線ポジション（ポジ7）
        /// No.8 回線ポジション（ポジ8）
        /// No.9 回線ポジション（ポジ9）
        /// No.10 回線ポジション（ポジ10）
        /// No.11 回線ポジション（ポジ11）
        /// No.12 回線ポジション（ポジ12）
        /// No.13 回線ポジション（ポジ13）
        /// No.14 回線ポジション（ポジ14）
        /// No.15 回線ポジション（ポジ15）
        /// No.16 回線ポジション（ポジ16）
        /// No.17 回線ポジション（ポジ17）
        /// No.18 回線ポジション（ポジ18）
        /// No.19 回線ポジション（ポジ19）
        /// No.20 回線ポジション（ポジ20）
        /// No.21 回線ポジション（ポジ21）
        /// No.22 回線ポジション（ポジ22）
        /// No.23 回線ポジション（ポジ23）
        /// No.24 回線ポジション（ポジ24）
        /// </summary>		
        public string line_pos1 { get; set; } = "";
        /// <summary>
        /// Position index N is the ポジN from the summary above, and line_huntN and line_reprN in the
        /// next two runs use the same index. Line position 2 is therefore described by this
        /// property, line_hunt2 and line_repr2 together.
        /// </summary>
        public string line_pos2 { get; set; } = "";
        public string line_pos3 { get; set; } = "";
        public string line_pos4 { get; set; } = "";
        public string line_pos5 { get; set; } = "";
        public string line_pos6 { get; set; } = "";
        public string line_pos7 { get; set; } = "";
        public string line_pos8 { get; set; } = "";
        public string line_pos9 { get; set; } = "";
        public string line_pos10 { get; set; } = "";
        public string line_pos11 { get; set; } = "";
        public string line_pos12 { get; set; } = "";
        /// <summary>
        /// Worked example: configuring position 12 means writing line_pos12, with its hunt and 代表受け
        /// settings going to line_hunt12 and line_repr12. The serializer treats the three as
        /// unrelated elements, so nothing here checks that all three are set or that they agree.
        /// </summary>
        public string line_pos13 { get; set; } = "";
        public string line_pos14 { get; set; } = "";
        public string line_pos15 { get; set; } = "";
        public string line_pos16 { get; set; } = "";
        public string line_pos17 { get; set; } = "";
        public string line_pos18 { get; set; } = "";
        public string line_pos19 { get; set; } = "";
        public string line_pos20 { get; set; } = "";
        public string line_pos21 { get; set; } = "";
        public string line_pos22 { get; set; } = "";
        public string line_pos23 { get; set; } = "";
        /// <summary>
        /// Position 24 ends the run. line_hunt24 and line_repr24 end the matching runs, so all
        /// three cover exactly positions 1 to 24.
        /// </summary>
        public string line_pos24 { get; set; } = "";
        /// <summary>
        /// No.1 回線ポジション ハント設定（ポジ1）
        /// No.2 回線ポジション ハント設定（ポジ2）
        /// No.3 回線ポジション ハント設定（ポジ3）
        /// No.4 回線ポジション ハント設定（ポジ4）
        /// No.5 回線ポジション ハント設定（ポジ5）
        /// No.6 回線ポジション ハント設定（ポジ6）
        /// No.7 回線ポジション ハント設定（ポジ7）
        /// No.8 回線ポジション ハント設定（ポジ8）
        /// No.9 回線ポジション ハント設定（ポジ9）
        /// No.10 回線ポジション ハント設定（ポジ10）
        /// No.11 回線ポジション ハント設定（ポジ11）
        /// No.12 回線ポジション ハント設定（ポジ12）
        /// No.13 回線ポジション ハント設定（ポジ13）
        /// No.14 回線ポジション ハント設定（ポジ14）
        /// No.15 回線ポジション ハント設定（ポジ15）
        /// No.16 回線ポジション ハント設定（ポジ16）
        /// No.17 回線ポジション ハント設定（ポジ17）
        /// No.18 回線ポジション ハント設定（ポジ18）
        /// No.19 回線ポジション ハント設定（ポジ19）
        /// No.20 回線ポジション ハント設定（ポジ20）
        /// No.21 回線ポジション ハント設定（ポジ21）
        /// No.22 回線ポジション ハント設定（ポジ22）
        /// No.23 回線ポジション ハント設定（ポジ23）
        /// No.24 回線ポジション ハント設定（ポジ24）
        /// </summary>		
        public string line_hunt1 { get; set; } = "";
        /// <summary>
        /// Hunt setting for position 2, read against line_pos2 above. The summary on line_hunt1
        /// lists the full ポジ1 to ポジ24 range for this run.
        /// </summary>
        public string line_hunt2 { get; set; } = "";
        public string line_hunt3 { get; set; } = "";
        public string line_hunt4 { get; set; } = "";
        public string line_hunt5 { get; set; } = "";
        public string line_hunt6 { get; set; } = "";
        public string line_hunt7 { get; set; } = "";
        public string line_hunt8 { get; set; } = "";
        public string line_hunt9 { get; set; } = "";
        public string line_hunt10 { get; set; } = "";
        public string line_hunt11 { get; set; } = "";
        public string line_hunt12 { get; set; } = "";
        /// <summary>
        /// Each hunt slot loads on its own. A document that carries only &lt;line_hunt13&gt; leaves
        /// line_pos13 and line_repr13 at "", even though all three describe the same position. A
        /// consumer cannot assume a position is either fully set or fully empty.
        /// </summary>
        public string line_hunt13 { get; set; } = "";
        public string line_hunt14 { get; set; } = "";
        public string line_hunt15 { get; set; } = "";
        public string line_hunt16 { get; set; } = "";
        public string line_hunt17 { get; set; } = "";
        public string line_hunt18 { get; set; } = "";
        public string line_hunt19 { get; set; } = "";
        public string line_hunt20 { get; set; } = "";
        public string line_hunt21 { get; set; } = "";
        public string line_hunt22 { get; set; } = "";
        public string line_hunt23 { get; set; } = "";
        /// <summary>
        /// Last hunt slot, position 24, matching line_pos24 and line_repr24.
        /// </summary>
        public string line_hunt24 { get; set; } = "";
        /// <summary>
        /// No.1 回線ポジション 代表受け設定（ポジ1）
        /// No.2 回線ポジション 代表受け設定（ポジ2）
        /// No.3 回線ポジション 代表受け設定（ポジ3）
        /// No.4 回線ポジション 代表受け設定（ポジ4）
        /// No.5 回線ポジション 代表受け設定（ポジ5）
        /// No.6 回線ポジション 代表受け設定（ポジ6）
        /// No.7 回線ポジション 代表受け設定（ポジ7）
        /// No.8 回線ポジション 代表受け設定（ポジ8）
        /// No.9 回線ポジション 代表受け設定（ポジ9）
        /// No.10 回線ポジション 代表受け設定（ポジ10）
        /// No.11 回線ポジション 代表受け設定（ポジ11）
        /// No.12 回線ポジション 代表受け設定（ポジ12）
        /// No.13 回線ポジション 代表受け設定（ポジ13）
        /// No.14 回線ポジション 代表受け設定（ポジ14）
        /// No.15 回線ポジション 代表受け設定（ポジ15）
        /// No.16 回線ポジション 代表受け設定（ポジ16）
        /// No.17 回線ポジション 代表受け設定（ポジ17）
        /// No.18 回線ポジション 代表受け設定（ポジ18）
        /// No.19 回線ポジション 代表受け設定（ポジ19）
        /// No.20 回線ポジション 代表受け設定（ポジ20）
        /// No.21 回線ポジション 代表受け設定（ポジ21）
        /// No.22 回線ポジション 代表受け設定（ポジ22）
        /// No.23 回線ポジション 代表受け設定（ポジ23）
        /// No.24 回線ポジション 代表受け設定（ポジ24）
        /// </summary>		
        public string line_repr1 { get; set; } = "";
        /// <summary>
        /// 代表受け setting for position 2, numbered like line_posN and line_huntN. The full list is in
        /// the summary on line_repr1.
        /// </summary>
        public string line_repr2 { get; set; } = "";
        public string line_repr3 { get; set; } = "";
        public string line_repr4 { get; set; } = "";
        public string line_repr5 { get; set; } = "";
        public string line_repr6 { get; set; } = "";
        public string line_repr7 { get; set; } = "";
        public string line_repr8 { get; set; } = "";
        public string line_repr9 { get; set; } = "";
        public string line_repr10 { get; set; } = "";
        public string line_repr11 { get; set; } = "";
        public string line_repr12 { get; set; } = "";
        /// <summary>
        /// Because every value defaults to "", a slot that was never set and a slot saved as an
        /// empty element look the same after loading. Assigning null instead makes the serializer
        /// drop &lt;line_repr13&gt; from the output entirely.
        /// </summary>
        public string line_repr13 { get; set; } = "";
        public string line_repr14 { get; set; } = "";
        public string line_repr15 { get; set; } = "";
        public string line_repr16 { get; set; } = "";
        public string line_repr17 { get; set; } = "";
        public string line_repr18 { get; set; } = "";
        public string line_repr19 { get; set; } = "";
        public string line_repr20 { get; set; } = "";
        public string line_repr21 { get; set; } = "";
        public string line_repr22 { get; set; } = "";
        public string line_repr23 { get; set; } = "";
        /// <summary>
        /// Closes the 24 positions shared by the line_pos, line_hunt and line_repr runs.
        /// </summary>
        public string line_repr24 { get; set; } = "";
        /// <summary>付加サービス1（キー1）	</summary>		
        public string ext_service1 { get; set; } = "";

        /// <summary>付加サービス1（キー2）</summary>		
        public string ext_service2 { get; set; } = "";

        /// <summary>付加サービス1（キー3）	</summary>		
        public string ext_service3 { get; set; } = "";

        /// <summary>付加サービス1（キー4）	</summary>		
        public string ext_service4 { get; set; } = "";

        /// <summary>付加サービス1（キー5）	</summary>		
        public string ext_service5 { get; set; } = "";

        /// <summary>付加サービス1（キー6）	</summary>		
        public string ext_service6 { get; set; } = "";

        /// <summary>付加サービス1（キー7）	</summary>		
        public string ext_service7 { get; set; } = "";

        /// <summary>付加サービス1（キー8）	</summary>		
        public string ext_service8 { get; set; } = "";
        /// <summary>内線リスト1</summary>		
        public string naisen_pt_num1 { get; set; } = "";
        /// <summary>内線リスト2</summary>		
        public string naisen_pt_num2 { get; set; } = "";
        /// <summary>内線リスト3</summary>		
        public string naisen_pt_num3 { get; set; } = "";
        /// <summary>内線リスト4</summary>		
        public string naisen_pt_num4 { get; set; } = "";
        /// <summary>内線リスト5</summary>		
        public string naisen_pt_num5 { get; set; } = "";
        /// <summary>内線リスト6</summary>		
        public string naisen_pt_num6 { get; set; } = "";
        /// <summary>内線リスト7</summary>		
        public string naisen_pt_num7 { get; set; } = "";
        /// <summary>内線リスト8</summary>		
        public string naisen_pt_num8 { get; set; } = "";
        /// <summary>内線リスト9</summary>		
        public string naisen_pt_num9 { get; set; } = "";
        /// <summary>内線リスト10</summary>		
        public string naisen_pt_num10 { get; set; } = "";
        /// <summary>内線リスト11</summary>		
        public string naisen_pt_num11 { get; set; } = "";
        /// <summary>内線リスト12</summary>		
        public string naisen_pt_num12 { get; set; } = "";
        /// <summary>内線リスト13</summary>		
        public string naisen_pt_num13 { get; set; } = "";
        /// <summary>内線リスト14</summary>		
        public string naisen_pt_num14 { get; set; } = "";
        /// <summary>内線リスト15</summary>		
        public string naisen_pt_num15 { get; set; } = "";
        /// <summary>内線リスト16</summary>		
        public string naisen_pt_num16 { get; set; } = "";
        /// <summary>内線リスト17</summary>		
        public string naisen_pt_num17 { get; set; } = "";
        /// <summary>内線リスト18</summary>		
        public string naisen_pt_num18 { get; set; } = "";
        /// <summary>内線リスト19</summary>		
        public string naisen_pt_num19 { get; set; } = "";
        /// <summary>内線リスト20</summary>		
        public string naisen_pt_num20 { get; set; } = "";
        /// <summary>内線リスト桁数1</summary>		
        public string naisen_pt_keta1 { get; set; } = "";
        /// <summary>内線リスト桁数2</summary>		
        public string naisen_pt_keta2 { get; set; } = "";
        /// <summary>内線リスト桁数3</summary>		
        public string naisen_pt_keta3 { get; set; } = "";
        /// <summary>内線リスト桁数4</summary>		
        public string naisen_pt_keta4 { get; set; } = "";
        /// <summary>内線リスト桁数5</summary>		
        public string naisen_pt_keta5 { get; set; } = "";
        /// <summary>内線リスト桁数6</summary>		
        public string naisen_pt_keta6 { get; set; } = "";
        /// <summary>内線リスト桁数7</summary>		
        public string naisen_pt_keta7 { get; set; } = "";
        /// <summary>内線リスト桁数8</summary>		
        public string naisen_pt_keta8 { get; set; } = "";
        /// <summary>内線リスト桁数9</summary>		
        public string naisen_pt_keta9 { get; set; } = "";
        /// <summary>内線リスト桁数10</summary>		
        public string naisen_pt_keta10 { get; set; } = "";
        /// <summary>内線リスト桁数11</summary>		
        public string naisen_pt_keta11 { get; set; } = "";
        /// <summary>内線リスト桁数12</summary>		
        public string naisen_pt_keta12 { get; set; } = "";
        /// <summary>内線リスト桁数13</summary>		
        public string naisen_pt_keta13 { get; set; } = "";
        /// <summary>内線リスト桁数14</summary>		
        public string naisen_pt_keta14 { get; set; } = "";
        /// <summary>内線リスト桁数15</summary>		
        public string naisen_pt_keta15 { get; set; } = "";
        /// <summary>内線リスト桁数16</summary>		
        public string naisen_pt_keta16 { get; set; } = "";
        /// <summary>内線リスト桁数17</summary>		
        public string naisen_pt_keta17 { get; set; } = "";
        /// <summary>内線リスト桁数18</summary>		
        public string naisen_pt_keta18 { get; set; } = "";
        /// <summary>内線リスト桁数19</summary>		
        public string naisen_pt_keta19 { get; set; } = "";
        /// <summary>内線リスト桁数20</summary>		
        public string naisen_pt_keta20 { get; set; } = "";
        /// <summary>BLF監視対象番号1</summary>		
        public string blf_no1 { get; set; } = "";
        /// <summary>BLF監視対象番号2</summary>		
        public string blf_no2 { get; set; } = "";
        /// <summary>BLF監視対象番号3</summary>		
        public string blf_no3 { get; set; } = "";
        /// <summary>BLF監視対象番号4</summary>		
        public string blf_no4 { get; set; } = "";
        /// <summary>BLF監視対象番号5</summary>		
        public string blf_no5 { get; set; } = "";
        /// <summary>BLF監視対象番号6</summary>		
        public string blf_no6 { get; set; } = "";
        /// <summary>BLF監視対象番号7</summary>		
        public string blf_no7 { get; set; } = "";
        /// <summary>BLF監視対象番号8</summary>		
        public string blf_no8 { get; set; } = "";
        /// <summary>BLF監視対象番号9</summary>		
        public string blf_no9 { get; set; } = "";
        /// <summary>BLF監視対象番号10</summary>		
        public string blf_no10 { get; set; } = "";
        /// <summary>BLF監視対象番号11</summary>		
        public string blf_no11 { get; set; } = "";
        /// <summary>BLF監視対象番号12</summary>		
        public string blf_no12 { get; set; } = "";
        /// <summary>BLF監視対象番号13</summary>		
        public string blf_no13 { get; set; } = "";
        /// <summary>BLF監視対象番号14</summary>		
        public string blf_no14 { get; set; } = "";
        /// <summary>BLF監視対象番号15</summary>		
        public string blf_no15 { get; set; } = "";
        /// <summary>BLF監視対象番号16</summary>		
        public string blf_no16 { get; set; } = "";
        /// <summary>BLF監視対象番号17</summary>		
        public string blf_no17 { get; set; } = "";
        /// <summary>BLF監視対象番号18</summary>		
        public string blf_no18 { get; set; } = "";
        /// <summary>BLF監視対象番号19</summary>		
        public string blf_no19 { get; set; } = "";
        /// <summary>BLF監視対象番号20</summary>		
        public string blf_no20 { get; set; } = "";
        /// <summary>BLF監視対象番号21</summary>		
        public string blf_no21 { get; set; } = "";
        /// <summary>BLF監視対象番号22</summary>		
        public string blf_no22 { get; set; } = "";
        /// <summary>BLF監視対象番号23</summary>		
        public string blf_no23 { get; set; } = "";
        /// <summary>BLF監視対象番号24</summary>		
        public string blf_no24 { get; set; } = "";
        /// <summary>外線転送</summary>		
        public string out_transfer { get; set; } = "";
        /// <summary>回線優先選択機能</summary>		
        public string enable_channel { get; set; } = "";/// <summary>
                                                        /// No.1 代表受け番号1（ランプピックアップ1）
                                                        /// No.2 代表受け番号2（ランプピックアップ2）
                                                        /// No.3 代表受け番号3（ランプピックアップ3）
                                                        /// No.4 代表受け番号4（ランプピックアップ4）
                                                        /// No.5 代表受け番号5（ランプピックアップ5）
                                                        /// No.6 代表受け番号6（ランプピックアップ6）
                                                        /// No.7 代表受け番号7（ランプピックアップ7）
                                                        /// No.8 代表受け番号8（ランプピックアップ8）
                                                        /// No.9 代表受け番号9（ランプピックアップ9）
                                                        /// No.10 代表受け番号10（ランプピックアップ10）
                                                        /// No.11 代表受け番号11（ランプピックアップ11）
                                                        /// No.12 代表受け番号12（ランプピックアップ12）
                                                        /// No.13 代表受け番号13（ランプピックアップ13）
                                                        /// No.14 代表受け番号14（ランプピックアップ14）
                                                        /// No.15 代表受け番号15（ランプピックアップ15）
                                                        /// No.16 代表受け番号16（ランプピックアップ16）
                                                        /// No.17 代表受け番号17（ランプピックアップ17）
                                                        /// No.18 代表受け番号18（ランプピックアップ18）
                                                        /// No.19 代表受け番号19（ランプピックアップ19）
                                                        /// No.20 代表受け番号20（ランプピックアップ20）
                                                        /// No.21 代表受け番号21（ランプピックアップ21）
                                                        /// No.22 代表受け番号22（ランプピックアップ22）
                                                        /// No.23 代表受け番号23（ランプピックアップ23）
                                                        /// No.24 代表受け番号24（ランプピックアップ24）
                                                        /// </summary>		
        public string representative1 { get; set; } = "";
        /// <summary>
        /// The summary list that begins on the enable_channel line numbers these slots by ランプピックアップ
        /// 1 to 24, and representativeN is entry No.N. represeofhkN in the next run holds the
        /// 代表受け発信 setting for the same lamp pickup N.
        /// </summary>
        public string representative2 { get; set; } = "";
        public string representative3 { get; set; } = "";
        public string representative4 { get; set; } = "";
        public string representative5 { get; set; } = "";
        public string representative6 { get; set; } = "";
        public string representative7 { get; set; } = "";
        public string representative8 { get; set; } = "";
        public string representative9 { get; set; } = "";
        public string representative10 { get; set; } = "";
        public string representative11 { get; set; } = "";
        public string representative12 { get; set; } = "";
        /// <summary>
        /// Worked example: lamp pickup 12 uses this property for its 代表受け number and represeofhk12
        /// for its outgoing setting. The two runs use different name prefixes, so code that pairs
        /// them has to build each name from its own prefix while sharing only the number.
        /// </summary>
        public string representative13 { get; set; } = "";
        public string representative14 { get; set; } = "";
        public string representative15 { get; set; } = "";
        public string representative16 { get; set; } = "";
        public string representative17 { get; set; } = "";
        public string representative18 { get; set; } = "";
        public string representative19 { get; set; } = "";
        public string representative20 { get; set; } = "";
        public string representative21 { get; set; } = "";
        public string representative22 { get; set; } = "";
        public string representative23 { get; set; } = "";
        /// <summary>
        /// Last lamp pickup slot, 24, paired with represeofhk24.
        /// </summary>
        public string representative24 { get; set; } = "";
        /// <summary>
        /// No.1 代表受け発信（ランプピックアップ1）
        /// No.2 代表受け発信（ランプピックアップ2）
        /// No.3 代表受け発信（ランプピックアップ3）
        /// No.4 代表受け発信（ランプピックアップ4）
        /// No.5 代表受け発信（ランプピックアップ5）
        /// No.6 代表受け発信（ランプピックアップ6）
        /// No.7 代表受け発信（ランプピックアップ7）
        /// No.8 代表受け発信（ランプピックアップ8）
        /// No.9 代表受け発信（ランプピックアップ9）
        /// No.10 代表受け発信（ランプピックアップ10）
        /// No.11 代表受け発信（ランプピックアップ11）
        /// No.12 代表受け発信（ランプピックアップ12）
        /// No.13 代表受け発信（ランプピックアップ13）
        /// No.14 代表受け発信（ランプピックアップ14）
        /// No.15 代表受け発信（ランプピックアップ15）
        /// No.16 代表受け発信（ランプピックアップ16）
        /// No.17 代表受け発信（ランプピックアップ17）
        /// No.18 代表受け発信（ランプピックアップ18）
        /// No.19 代表受け発信（ランプピックアップ19）
        /// No.20 代表受け発信（ランプピックアップ20）
        /// No.21 代表受け発信（ランプピックアップ21）
        /// No.22 代表受け発信（ランプピックアップ22）
        /// No.23 代表受け発信（ランプピックアップ23）
        /// No.24 代表受け発信（ランプピックアップ24）<!-- オフフック -->
        /// </summary>		
        public string represeofhk1 { get; set; } = "";
        /// <summary>
        /// The name represeofhk is used exactly as written. The serializer matches element names
        /// character for character, so the XML must spell &lt;represeofhk2&gt; the same way for the
        /// value to load; any other spelling is skipped and the property stays "".
        /// </summary>
        public string represeofhk2 { get; set; } = "";
        public string represeofhk3 { get; set; } = "";
        public string represeofhk4 { get; set; } = "";
        public string represeofhk5 { get; set; } = "";
        public string represeofhk6 { get; set; } = "";
        public string represeofhk7 { get; set; } = "";
        public string represeofhk8 { get; set; } = "";
        public string represeofhk9 { get; set; } = "";
        public string represeofhk10 { get; set; } = "";
        public string represeofhk11 { get; set; } = "";
        public string represeofhk12 { get; set; } = "";
        /// <summary>
        /// Slot 13 of the 代表受け発信 run, tied to representative13 by its number. Like every property
        /// here, it takes any string without conversion.
        /// </summary>
        public string represeofhk13 { get; set; } = "";
        public string represeofhk14 { get; set; } = "";
        public string represeofhk15 { get; set; } = "";
        public string represeofhk16 { get; set; } = "";
        public string represeofhk17 { get; set; } = "";
        public string represeofhk18 { get; set; } = "";
        public string represeofhk19 { get; set; } = "";
        public string represeofhk20 { get; set; } = "";
        public string represeofhk21 { get; set; } = "";
        public string represeofhk22 { get; set; } = "";
        public string represeofhk23 { get; set; } = "";
        /// <summary>
        /// Ends the 24-slot run, matching representative24.
        /// </summary>
        public string represeofhk24 { get; set; } = "";
        /// <summary>ランプピックアップ提供者名表示</summary>		
        public string display_disp { get; set; } = "";
        /// <summary>着信履歴自動保存</summary>		
        public string called_his_save { get; set; } = "";
        /// <summary>転送後の不在ランプ</summary>		
        /// <remarks>2004/6/15〜_mini</remarks>		
        public string abs_form { get; set; } = "";
        /// <summary>クリック音声受話</summary>		
        public string click_to_answer { get; set; } = "";
        /// <summary>直送時の着信ベル取り消し</summary>		
        public string arrive_instruction { get; set; } = "";
        /// <summary>
        /// No.1 グループ着信 リスト番号1
        /// No.2 グループ着信 リスト番号2
        /// No.3 グループ着信 リスト番号3
        /// No.4 グループ着信 リスト番号4
        /// No.5 グループ着信 リスト番号5
        /// No.6 グループ着信 リスト番号6
        /// No.7 グループ着信 リスト番号7
        /// No.8 グループ着信 リスト番号8
        /// No.9 グループ着信 リスト番号9
        /// No.10 グループ着信 リスト番号10
        /// No.11 グループ着信 リスト番号11
        /// No.12 グループ着信 リスト番号12
        /// No.13 グループ着信 リスト番号13
        /// No.14 グループ着信 リスト番号14
        /// No.15 グループ着信 リスト番号15
        /// No.16 グループ着信 リスト番号16
        /// No.17 グループ着信 リスト番号17
        /// No.18 グループ着信 リスト番号18
        /// No.19 グループ着信 リスト番号19
        /// No.20 グループ着信 リスト番号20
        /// No.21 グループ着信 リスト番号21
        /// No.22 グループ着信 リスト番号22
        /// No.23 グループ着信 リスト番号23
        /// No.24 グループ着信 リスト番号24<!-- グループ -->
        /// </summary>		
        public string virtual_grp1 { get; set; } = "";
        /// <summary>
        /// List number for group incoming 2, paired by index with virtual_ring2 above and with
        /// virtualtelnum2 and virtualofhk2 below. The full 1 to 24 list sits in the summary on
        /// virtual_grp1.
        /// </summary>
        public string virtual_grp2 { get; set; } = "";
        public string virtual_grp3 { get; set; } = "";
        public string virtual_grp4 { get; set; } = "";
        public string virtual_grp5 { get; set; } = "";
        public string virtual_grp6 { get; set; } = "";
        public string virtual_grp7 { get; set; } = "";
        public string virtual_grp8 { get; set; } = "";
        public string virtual_grp9 { get; set; } = "";
        public string virtual_grp10 { get; set; } = "";
        public string virtual_grp11 { get; set; } = "";
        public string virtual_grp12 { get; set; } = "";
        /// <summary>
        /// Worked example: group 12's list number is read from &lt;virtual_grp12&gt;, its ring
        /// pattern from virtual_ring12 and its number from virtualtelnum12. Deleting or renumbering
        /// a property in only one of these runs would shift which settings belong to which group.
        /// </summary>
        public string virtual_grp13 { get; set; } = "";
        public string virtual_grp14 { get; set; } = "";
        public string virtual_grp15 { get; set; } = "";
        public string virtual_grp16 { get; set; } = "";
        public string virtual_grp17 { get; set; } = "";
        public string virtual_grp18 { get; set; } = "";
        public string virtual_grp19 { get; set; } = "";
        public string virtual_grp20 { get; set; } = "";
        public string virtual_grp21 { get; set; } = "";
        public string virtual_grp22 { get; set; } = "";
        public string virtual_grp23 { get; set; } = "";
        /// <summary>
        /// Last group list slot, 24, the same upper bound as the other three group runs.
        /// </summary>
        public string virtual_grp24 { get; set; } = "";
        /// <summary>
        /// グループ着信通知番号1
        /// グループ着信通知番号2
        /// グループ着信通知番号3
        /// グループ着信通知番号4
        /// グループ着信通知番号5
        /// グループ着信通知番号6
        /// グループ着信通知番号7
        /// グループ着信通知番号8
        /// グループ着信通知番号9
        /// グループ着信通知番号10
        /// グループ着信通知番号11
        /// グループ着信通知番号12
        /// グループ着信通知番号13
        /// グループ着信通知番号14
        /// グループ着信番号15
        /// グループ着信番号16
        /// グループ着信番号17
        /// グループ着信番号18
        /// グループ着信番号19
        /// グループ着信番号20
        /// グループ着信番号21
        /// グループ着信番号22
        /// グループ着信番号23
        /// グループ着信番号24
        /// </summary>		
        public string virtualtelnum1 { get; set; } = "";
        /// <summary>
        /// Number for group incoming 2. The summary on virtualtelnum1 covers all 24 entries, and
        /// the property suffix alone sets the index, matching virtual_grpN and virtual_ringN.
        /// </summary>
        public string virtualtelnum2 { get; set; } = "";
        public string virtualtelnum3 { get; set; } = "";
        public string virtualtelnum4 { get; set; } = "";
        public string virtualtelnum5 { get; set; } = "";
        public string virtualtelnum6 { get; set; } = "";
        public string virtualtelnum7 { get; set; } = "";
        public string virtualtelnum8 { get; set; } = "";
        public string virtualtelnum9 { get; set; } = "";
        public string virtualtelnum10 { get; set; } = "";
        public string virtualtelnum11 { get; set; } = "";
        public string virtualtelnum12 { get; set; } = "";
        /// <summary>
        /// Slot 12. A stored value is kept as text, so leading zeros or other characters in a
        /// number survive a round trip through XML unchanged, as they would not if the value were
        /// parsed into a number.
        /// </summary>
        public string virtualtelnum13 { get; set; } = "";
        public string virtualtelnum14 { get; set; } = "";
        public string virtualtelnum15 { get; set; } = "";
        public string virtualtelnum16 { get; set; } = "";
        public string virtualtelnum17 { get; set; } = "";
        public string virtualtelnum18 { get; set; } = "";
        public string virtualtelnum19 { get; set; } = "";
        public string virtualtelnum20 { get; set; } = "";
        public string virtualtelnum21 { get; set; } = "";
        public string virtualtelnum22 { get; set; } = "";
        public string virtualtelnum23 { get; set; } = "";
        /// <summary>
        /// Last group number slot, 24.
        /// </summary>
        public string virtualtelnum24 { get; set; } = "";
        /// <summary>
        /// No.1 グループ着信提供者名表示（ランプピックアップ1）
        /// No.2 グループ着信提供者名表示（ランプピックアップ2）
        /// No.3 グループ着信提供者名表示（ランプピックアップ3）
        /// No.4 グループ着信提供者名表示（ランプピックアップ4）
        /// No.5 グループ着信提供者名表示（ランプピックアップ5）
        /// No.6 グループ着信提供者名表示（ランプピックアップ6）
        /// No.7 グループ着信提供者名表示（ランプピックアップ7）
        /// No.8 グループ着信提供者名表示（ランプピックアップ8）
        /// No.9 グループ着信提供者名表示（ランプピックアップ9）
        /// No.10 グループ着信提供者名表示（ランプピックアップ10）
        /// No.11 グループ着信提供者名表示（ランプピックアップ11）
        /// No.12 グループ着信提供者名表示（ランプピックアップ12）
        /// No.13 グループ着信提供者名表示（ランプピックアップ13）
        /// No.14 グループ着信提供者名表示（ランプピックアップ14）
        /// No.15 グループ着信提供者名表示（ランプピックアップ15）
        /// No.16 グループ着信提供者名表示（ランプピックアップ16）
        /// No.17 グループ着信提供者名表示（ランプピックアップ17）
        /// No.18 グループ着信提供者名表示（ランプピックアップ18）
        /// No.19 グループ着信提供者名表示（ランプピックアップ19）
        /// No.20 グループ着信提供者名表示（ランプピックアップ20）
        /// No.21 グループ着信提供者名表示（ランプピックアップ21）
        /// No.22 グループ着信提供者名表示（ランプピックアップ22）
        /// No.23 グループ着信提供者名表示（ランプピックアップ23）
        /// No.24 グループ着信提供者名表示（ランプピックアップ24）
        /// </summary>		
        public string virtualofhk1 { get; set; } = "";
        /// <summary>
        /// The summary for this run names each slot by group (グループ着信) and by lamp pickup ランプピックアップN
        /// with the same N. virtualofhk2 is therefore tied to group 2 and to lamp pickup 2.
        /// </summary>
        public string virtualofhk2 { get; set; } = "";
        public string virtualofhk3 { get; set; } = "";
        public string virtualofhk4 { get; set; } = "";
        public string virtualofhk5 { get; set; } = "";
        public string virtualofhk6 { get; set; } = "";
        public string virtualofhk7 { get; set; } = "";
        public string virtualofhk8 { get; set; } = "";
        public string virtualofhk9 { get; set; } = "";
        public string virtualofhk10 { get; set; } = "";
        public string virtualofhk11 { get; set; } = "";
        public string virtualofhk12 { get; set; } = "";
        /// <summary>
        /// Slot 12 of the group provider-name display run. Like the other group runs, it loads only
        /// from an element named exactly virtualofhk12.
        /// </summary>
        public string virtualofhk13 { get; set; } = "";
        public string virtualofhk14 { get; set; } = "";
        public string virtualofhk15 { get; set; } = "";
        public string virtualofhk16 { get; set; } = "";
        public string virtualofhk17 { get; set; } = "";
        public string virtualofhk18 { get; set; } = "";
        public string virtualofhk19 { get; set; } = "";
        public string virtualofhk20 { get; set; } = "";
        public string virtualofhk21 { get; set; } = "";
        public string virtualofhk22 { get; set; } = "";
        public string virtualofhk23 { get; set; } = "";
        /// <summary>
        /// Last slot of the fourth group run. virtual_ring, virtual_grp, virtualtelnum and
        /// virtualofhk each stop at 24.
        /// </summary>
        public string virtualofhk24 { get; set; } = "";
        /// <summary>自動保留選択</summary>		
        public string hold_type { get; set; } = "";
        /// <summary>
        /// No.1 パークグループ（パークボタン1）
        /// No.2 パークグループ（パークボタン2）
        /// No.3 パークグループ（パークボタン3）
        /// No.4 パークグループ（パークボタン4）
        /// No.5 パークグループ（パークボタン5）
        /// No.6 パークグループ（パークボタン6）
        /// No.7 パークグループ（パークボタン7）
        /// No.8 パークグループ（パークボタン8）
        /// No.9 パークグループ（パークボタン9）
        /// No.10 パークグループ（パークボタン10）
        /// No.11 パークグループ（パークボタン11）
        /// No.12 パークグループ（パークボタン12）
        /// No.13 パークグループ（パークボタン13）
        /// No.14 パークグループ（パークボタン14）
        /// No.15 パークグループ（パークボタン15）
        /// No.16 パークグループ（パークボタン16）
        /// No.17 パークグループ（パークボタン17）
        /// No.18 パークグループ（パークボタン18）
        /// No.19 パークグループ（パークボタン19）
        /// No.20 パークグループ（パークボタン20）
        /// No.21 パークグループ（パークボタン21）
        /// No.22 パークグループ（パークボタン22）
        /// No.23 パークグループ（パークボタン23）
        /// No.24 パークグループ（パークボタン24）
        /// </summary>		
        public string park_grp1 { get; set; } = "";
        /// <summary>
        /// Park group for park button 2 (パークボタン2). The run numbers buttons 1 to 24 per the summary
        /// on park_grp1, and no other run in this class uses its index.
        /// </summary>
        public string park_grp2 { get; set; } = "";
        public string park_grp3 { get; set; } = "";
        public string park_grp4 { get; set; } = "";
        public string park_grp5 { get; set; } = "";
        public string park_grp6 { get; set; } = "";
        public string park_grp7 { get; set; } = "";
        public string park_grp8 { get; set; } = "";
        public string park_grp9 { get; set; } = "";
        public string park_grp10 { get; set; } = "";
        public string park_grp11 { get; set; } = "";
        public string park_grp12 { get; set; } = "";
        /// <summary>
        /// Worked example: park button 12 reads its group from &lt;park_grp12&gt;. If the document
        /// omits it, the property stays "", which this class does not tell apart from an empty
        /// group value.
        /// </summary>
        public string park_grp13 { get; set; } = "";
        public string park_grp14 { get; set; } = "";
        public string park_grp15 { get; set; } = "";
        public string park_grp16 { get; set; } = "";
        public string park_grp17 { get; set; } = "";
        public string park_grp18 { get; set; } = "";
        public string park_grp19 { get; set; } = "";
        public string park_grp20 { get; set; } = "";
        public string park_grp21 { get; set; } = "";
        public string park_grp22 { get; set; } = "";
        public string park_grp23 { get; set; } = "";
        /// <summary>
        /// Last park button slot, 24. The settings after it are single values, each serialized
        /// under its own name, with no numbered run left in the class.
        /// </summary>
        public string park_grp24 { get; set; } = "";
        /// <summary>保留者の取り消し可能数</summary>		
        public string hold_pick_up { get; set; } = "";
        /// <summary>HOLD転送機能</summary>		
        public string hold_transfer { get; set; } = "";
        /// <summary>保留時間</summary>		
        public string hold_time { get; set; } = "";
        /// <summary>パーク時間</summary>		
        public string park_time { get; set; } = "";
        /// <summary>保留音停止ボタン</summary>		
        public string hold_transfer2 { get; set; } = "";
        /// <summary>音声接続状態の通知方法</summary>		
        public string dakind_on { get; set; } = "";
        /// <summary>多重度（G711）</summary>		
        public string multi711 { get; set; } = "";
        /// <summary>多重度（G729A）</summary>		
        public string multi729A { get; set; } = "";
        /// <summary>ジッター幅（G711）</summary>		
        public string jitter711 { get; set; } = "";
        /// <summary>ジッター幅（G729A）</summary>		
        public string jitter729A { get; set; } = "";
        /// <summary>PB性能（PB間長）</summary>		
        public string pbtime { get; set; } = "";
        /// <summary>PB性能（最小PB長）</summary>		
        public string pbminimum { get; set; } = "";
        /// <summary>DTMFの送信方式（G711）</summary>		
        public string dtmf_sending_set711 { get; set; } = "";
        /// <summary>DTMFの送信方式（G729A）</summary>		
        public string dtmf_sending_set729 { get; set; } = "";
        /// <summary>送話ゲイン</summary>		
        public string tx_level { get; set; } = "";
        /// <summary>サイドトーナ制御</summary>		
        public string side_tone { get; set; } = "";
        /// <summary>サイドトーン音量</summary>		
        public string st_level { get; set; } = "";
        /// <summary>ハンズフリー送話ゲイン</summary>		
        public string hfsnd_level { get; set; } = "";
        /// <summary>ハンズフリー受話ゲイン</summary>		
        public string hfrcv_level { get; set; } = "";
        /// <summary>動画設定「アプリケーション共有サーバ」</summary>		
        public string asp_server { get; set; } = "";
        /// <summary>動画設定「アプリケーション共有IPアドレス」</summary>		
        public string asp_ipadr { get; set; } = "";
        /// <summary>動画設定「アプリケーション共有ポート」</summary>		
        public string asp_port { get; set; } = "";
        /// <summary>動画設定「アプリケーション共有ID」</summary>		
        public string asp_id { get; set; } = "";
        /// <summary>動画設定「アプリケーション共有パス」</summary>		
        public string asp_pwd { get; set; } = "";
        /// <summary>動画設定「共有キー1」</summary>		
        public string asp_ctrlkey1 { get; set; } = "";
        /// <summary>動画設定「共有キー2」</summary>		
        public string asp_ctrlkey2 { get; set; } = "";
        /// <summary>動画設定「共有キー3」</summary>		
        public string asp_ctrlkey3 { get; set; } = "";
        /// <summary>ファームデータ用ＦＴＰパスワード</summary>		
        public string ftp_pwd { get; set; } = "";
        /// <summary>不正侵入検知機能</summary>		
        public string attack_sensor { get; set; } = "";
        /// <summary>無通信検出機能 SIP KeepAlive</summary>		
        public string alive_chk { get; set; } = "";
        /// <summary>本体電源OFF時の動作</summary>		
        public string lcd_mode { get; set; } = "";
        /// <summary>ファームデータ用ＦＴＰ動作モード</summary>		
        public string ftpmode { get; set; } = "";
        /// <summary>サーバスライド設定</summary>		
        public string serverslide { get; set; } = "";
        /// <summary>３者通話設定</summary>		
        public string threetalk { get; set; } = "";
    }
}
