/*
 * Keeps one process-wide set of phone settings for the current group, keyed by MAC address, and
 * converts between a flat PhoneInformation record and a Phone split into twelve section objects.
 * GenerateClassFromPhoneInfo builds and stores a Phone from a record. The Update*Info methods and
 * InvokeCopyAndPaste then change those sections in place, and most of them mark the phone as
 * changed. SavePhoneInfoToSystemFile runs Save on a worker thread behind a modal progress window.
 * Save gathers every phone with a flagged section, stops if any target system file is locked, and
 * otherwise writes each phone through GeneratePhoneInfoClass, which flattens the sections again.
 * Static helpers build group folder and file paths, and the remaining members read FTP passwords,
 * forward event subscriptions to section objects and write captured status messages to the
 * terminal section.
 */
using static SIPManager.ComStructure;
using SIPManager.Data;
using SIPManager.EDIT;
using SIPManager.FILE;
using SIPManager.MDB;
using SIPManager.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace SIPManager
{
    /// <summary>
    /// All per-group state lives in this one object. The constructor is private and _singleton is
    /// the only instance created, so every caller reaching it through Instance shares the same
    /// dictionary, collections and callbacks. No member here takes a lock, and Save reads PhoneDict
    /// from a worker thread while the progress dialog is open.
    /// </summary>
    public class PhoneManager
    {
        /// <summary>
        /// 電話機のデータを保持する
        /// Key: MACアドレス
        /// Value: 電話機の詳細情報
        /// </summary>
        private Dictionary<string, Phone> PhoneDict { get; set; }
        /// <summary>
        /// HomeMenuで表示するための端末情報
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<TerminalInformation> TerminalInfoData { get; set; }
        /// <summary>
        /// Each of these eleven collections, like TerminalInfoData, is created once in the
        /// constructor and emptied by DeleteGroup. This class never adds items to them, so filling
        /// them is left to callers. ObservableCollection reports changes to its items, but
        /// PhoneManager raises no notice for its own properties, so a view bound to a collection
        /// keeps the old instance if one is replaced through a public setter.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<UserModeInformation> UserModeInfoData { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<NetworkInformation> NetworkInfoData { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<ServerInformation> ServerInfoData { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<SipInformation> SipInfoData { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<OutgoingInformation> OutgoingInfoData { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<IncomingInformation> IncomingInfoData { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<HoldInformation> HoldInfoData { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<ProgramableKeyInformation> ProgramableKeyInfoData { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<VoiceInformation> VoiceInfoData { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<InfoDispServerInformation> InfoDispServerInfoData { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<MaintenanceInformation> MaintenanceInfoData { get; set; }

        /// <summary>
        /// Default FTP account name. It is public and static, so other code can read it without
        /// going through Instance.
        /// </summary>
        public static readonly string FTP_DEFAULT_USERNAME = "system_mgr";
        /// <summary>
        /// Fallback FTP password. GetFtpPassword returns it when the group's password file is
        /// missing or holds only line breaks, and GetFtpPasswordFromGroup returns it when no group
        /// of that name is listed.
        /// </summary>
        public static readonly string FTP_DEFAULT_PASSWORD = "system_mgr";

        /// <summary>
        /// Callback run by UpdateStatus after it rewrites a phone's status text. It runs on
        /// whatever thread called UpdateStatus. While it is null, status changes are still stored
        /// but nobody is notified.
        /// </summary>
        public Action ChangedStatusAction { get; set; }
        /// <summary>
        /// Group list loaded by InitGroupData. It stays null until that call, and
        /// GetFtpPasswordFromGroup dereferences it without a check, so InitGroupData must run
        /// first.
        /// </summary>
        public GroupData GroupData { get; set; }

        #region シングルトンパターンの設定
        /// <summary>
        /// Created by the static initializer, which the CLR runs once per type before the first
        /// access. The constructor therefore runs exactly once per process, and every collection
        /// exists before Instance can be read.
        /// </summary>
        private static readonly PhoneManager _singleton = new PhoneManager();

        /// <summary>
        /// Sole way to reach the shared manager. The getter does no lazy work and never returns
        /// null, because the field is set during type initialization.
        /// </summary>
        public static PhoneManager Instance
        {
            get
            {
                return _singleton;
            }
        }

        #endregion

        // コンストラクタ
        private PhoneManager()
        {
            // コレクション初期化
            PhoneDict = new Dictionary<string, Phone>();

            // All twelve display collections are created here and never reassigned within this
            // class, so DeleteGroup can call Clear on each one without a null check.
            TerminalInfoData = new System.Collections.ObjectModel.ObservableCollection<TerminalInformation>();
            UserModeInfoData = new System.Collections.ObjectModel.ObservableCollection<UserModeInformation>();
            NetworkInfoData = new System.Collections.ObjectModel.ObservableCollection<NetworkInformation>();
            ServerInfoData = new System.Collections.ObjectModel.ObservableCollection<ServerInformation>();
            SipInfoData = new System.Collections.ObjectModel.ObservableCollection<SipInformation>();
            OutgoingInfoData = new System.Collections.ObjectModel.ObservableCollection<OutgoingInformation>();
            IncomingInfoData = new System.Collections.ObjectModel.ObservableCollection<IncomingInformation>();
            HoldInfoData = new System.Collections.ObjectModel.ObservableCollection<HoldInformation>();
            ProgramableKeyInfoData = new System.Collections.ObjectModel.ObservableCollection<ProgramableKeyInformation>();
            VoiceInfoData = new System.Collections.ObjectModel.ObservableCollection<VoiceInformation>();
            InfoDispServerInfoData = new System.Collections.ObjectModel.ObservableCollection<InfoDispServerInformation>();
            MaintenanceInfoData = new System.Collections.ObjectModel.ObservableCollection<MaintenanceInformation>();
        }



        /// <summary>
        /// 対象MACの電話機を登録する
        /// </summary>
        /// <param name="key">MACアドレス</param>
        /// <param name="phone">電話機</param>
        public void AddPhone(string key, Phone phone)
        {
            // Dictionary.Add throws ArgumentException when the MAC is already present and
            // ArgumentNullException for a null key. GenerateClassFromPhoneInfo avoids the first
            // case by checking ContainsKey and overwriting instead of calling this.
            PhoneDict.Add(key, phone);
        }

        /// <summary>
        /// 全ての電話機クラスを返す
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, Phone> GetPhones()
        {
            // Returns the live dictionary, not a copy. Entries a caller adds or removes change the
            // manager's own state. Enumerating the dictionary while anything changes it throws
            // InvalidOperationException.
            return PhoneDict;
        }

        /// <summary>
        /// PhoneDictの全てのデータを削除
        /// </summary>
        public void ClearPhoneDict()
        {
            // PhoneDict is assigned in the constructor and its setter is private, so within this
            // class the check acts only as a guard. Clearing an already empty dictionary does
            // nothing.
            if (PhoneDict != null)
            {
                PhoneDict.Clear();
            }
        }

        /// <summary>
        /// グループの情報を全てクリアにする
        /// </summary>
        public void DeleteGroup()
        {
            // Clears the phone map first and then every display collection. Each
            // ObservableCollection.Clear raises one Reset notification, so bound views empty at
            // once. GroupData and the group folders on disk are left as they are.
            ClearPhoneDict();
            TerminalInfoData.Clear();
            UserModeInfoData.Clear();
            NetworkInfoData.Clear();
            ServerInfoData.Clear();
            SipInfoData.Clear();
            OutgoingInfoData.Clear();
            IncomingInfoData.Clear();
            HoldInfoData.Clear();
            ProgramableKeyInfoData.Clear();
            VoiceInfoData.Clear();
            InfoDispServerInfoData.Clear();
            MaintenanceInfoData.Clear();
        }

        /// <summary>
        /// Attaches the handler to the section object's own event. Adding the same delegate twice
        /// makes it fire twice. The subscription lives on that section object, so when
        /// GenerateClassFromPhoneInfo replaces a Phone, the new sections start with no handlers.
        /// </summary>
        public void RegisterChangedValueEvent(PhoneBase phone, PhoneBase.ChangedValueEventHandler e)
        {
            phone.ChangedValueEvent += e;
        }

        /// <summary>
        /// Removal matches by delegate equality, so the caller must pass the same method and target
        /// it registered. Removing a handler that was never added does nothing.
        /// </summary>
        public void UnRegisterChangedValueEvent(PhoneBase phone, PhoneBase.ChangedValueEventHandler e)
        {
            phone.ChangedValueEvent -= e;
        }

        /// <summary>
        /// Same pattern for the combo-box drop-down event. The manager keeps no record of
        /// subscriptions, so pairing each register call with an unregister call is up to the
        /// caller.
        /// </summary>
        public void RegisterComboBoxDropDownEvent(PhoneBase phone, PhoneBase.ComboBoxDropDownEventHandler e)
        {
            phone.ComboBoxDropDownEvent += e;
        }

        /// <summary>
        /// Counterpart of RegisterComboBoxDropDownEvent. Each call removes at most one matching
        /// subscription.
        /// </summary>
        public void UnRegisterComboBoxDropDownEvent(PhoneBase phone, PhoneBase.ComboBoxDropDownEventHandler e)
        {
            phone.ComboBoxDropDownEvent -= e;
        }

        /// <summary>
        /// Subscribes to the text-box focus event of one section object. The += is applied to phone
        /// directly, so phone must not be null.
        /// </summary>
        public void RegisterTextBoxGotFocusEvent(PhoneBase phone, PhoneBase.TextBoxGotFocusEventHandler e)
        {
            phone.TextBoxGotFocusEvent += e;
        }

        /// <summary>
        /// Counterpart of RegisterTextBoxGotFocusEvent. The same delegate instance must be passed
        /// for the removal to take effect.
        /// </summary>
        public void UnRegisterTextBoxGotFocusEvent(PhoneBase phone, PhoneBase.TextBoxGotFocusEventHandler e)
        {
            phone.TextBoxGotFocusEvent -= e;
        }

        /// <summary>
        /// Same pairing rule as the other handler helpers, for the DataGrid commit-cell-edit event.
        /// </summary>
        public void RegisterDataGridCommitCellEditEvent(PhoneBase phone, PhoneBase.DataGridCommitCellEditEventHandler e)
        {
            phone.DataGridCommitCellEditEvent += e;
        }

        /// <summary>
        /// Counterpart of RegisterDataGridCommitCellEditEvent. It removes the commit-cell-edit
        /// handler.
        /// </summary>
        public void UnRegisterDataGridCommitCellEditEvent(PhoneBase phone, PhoneBase.DataGridCommitCellEditEventHandler e)
        {
            phone.DataGridCommitCellEditEvent -= e;
        }

        #region グループ操作系処理

        /// <summary>
        /// ツリーの初期処理
        /// </summary>
        public void InitGroupData()
        {
            // A fresh GroupData replaces any earlier one before loading. Repeated calls therefore
            // reload from scratch, and whatever the previous instance held is dropped.
            GroupData = new GroupData();

            // Loading happens after the assignment, so if LoadGroupData throws, GroupData still
            // refers to the new instance rather than the old one.
            GroupData.LoadGroupData();
        }




        /// <summary>
        /// グループのパスを返す
        /// </summary>
        /// <param name="groupName"グループ名></param>
        /// <returns></returns>
        public static string GetGroupPath(string groupName)
        {
            // Plain string concatenation with no separator added. GROUP_DIRECTORY_PATH must end in
            // a path separator for the result to name a folder inside it. groupName is used
            // exactly as given.
            return GroupData.GROUP_DIRECTORY_PATH + groupName;
        }

        /// <summary>
        /// グループのデータ情報のパスを返す
        /// </summary>
        /// <param name="groupName"グループ名></param>
        /// <returns></returns>
        public static string GetGroupDataPath(string groupName)
        {
            // Builds on GetGroupPath. For group G the result is the group directory followed by
            // G\Data\. The trailing backslash lets Save append a system file name directly.
            return GetGroupPath(groupName) + @"\Data\";
        }

        /// <summary>
        /// グループのアドレス帳情報のパスを返す
        /// </summary>
        /// <param name="groupName"グループ名></param>
        /// <returns></returns>
        public static string GetGroupAddressPath(string groupName)
        {
            // Same shape as GetGroupDataPath, with Address in place of Data: the group directory,
            // then G\Address\.
            return GetGroupPath(groupName) + @"\Address\";
        }

        /// <summary>
        /// FTPパスワードファイルのパスを返す
        /// </summary>
        /// <param name="groupName"グループ名></param>
        /// <returns></returns>
        public static string GetGroupFtpPasswordTxtPath(string groupName)
        {
            // Names the password.txt file that GetFtpPassword reads. Unlike the two folder
            // helpers, the result ends in a file name, not a separator.
            return GetGroupPath(groupName) + @"\password.txt";
        }

        /// <summary>
        /// ファームデータのパスを返す
        /// </summary>
        /// <returns></returns>
        public static string GetFirmPath()
        {
            // A relative path, so it resolves against the process's current working directory when
            // a caller opens a file under it.
            return @".\Firm\";
        }


        #endregion



        #region テキスト情報クラス生成処理

        /// <summary>
        /// テキスト情報を元にデータクラスを生成
        /// </summary>
        /// <param name="mac">MACアドレス</param>
        /// <param name="info">情報クラス</param>
        public void GenerateClassFromPhoneInfo(string mac, PhoneInformation info, bool isUpdate = false)
        {
            // A null or empty MAC returns without changing anything. info itself is not checked,
            // and the Create helpers below call Trim on most of its fields. Each of those fields
            // must be non-null, or a NullReferenceException stops the load before anything is
            // stored.
            if (string.IsNullOrEmpty(mac))
            {
                return;
            }

            // Every call builds a new Phone from all twelve sections. On a reload the previous
            // Phone is replaced rather than merged, and with it go the state and handlers held by
            // its section objects.
            Phone phone = new Phone
            {
                PhoneTerminal = CreatePhoneTerminal(info),
                PhoneUserMode = CreatePhoneUserMode(info),
                PhoneNetwork = CreatePhoneNetwork(info),
                PhoneServer = CreatePhoneServer(info),
                PhoneSip = CreatePhoneSip(info),
                PhoneOutgoing = CreatePhoneOutgoing(info),
                PhoneIncoming = CreatePhoneIncoming(info),
                PhoneHold = CreatePhoneHold(info),
                PhoneProgramableKey = CreatePhoneProgramableKey(info),
                PhoneVoice = CreatePhoneVoice(info),
                PhoneInfoDispServer = CreatePhoneInfoDispServer(info),
                PhoneMaintenance = CreatePhoneMaintenance(info)
            };

            // isUpdate only marks the new terminal section as selected. On a first load
            // is_selected keeps whatever default TerminalInformation gives it. Every other field
            // comes from info either way.
            if (isUpdate)
            {
                phone.PhoneTerminal.is_selected = true;
            }


            // The key is the mac argument, not info.mac_adr. If the two differ, the entry is filed
            // under mac while its sections carry info's address. Overwriting an existing key
            // avoids the exception AddPhone would throw.
            if (PhoneDict.ContainsKey(mac))
            {
                PhoneDict[mac] = phone;
            }
            else
            {
                AddPhone(mac, phone);
            }
        }

        /// <summary>
        /// Copies the terminal fields without trimming, unlike the other section builders, so any
        /// padding in info survives here. ip_adr is filled from info.ipadr, the same source as the
        /// network section's ipadr.
        /// </summary>
        private TerminalInformation CreatePhoneTerminal(PhoneInformation info)
        {
            TerminalInformation item = new TerminalInformation
            {
                mac_adr = info.mac_adr,
                extension = info.extension,
                incoming = info.incoming,
                dhcp = info.dhcp,
                ip_adr = info.ipadr,
                status = info.status,
                firm_ver = info.firm_ver,
                user_id = info.user_id,
                password = info.password,
            };

            return item;
        }

        /// <summary>
        /// Maps the display, ring and call-handling fields. mac_adr and extension are copied as
        /// they are; every other field is trimmed, so a value such as " 3 " is stored as "3". The
        /// ring groups are fixed at 24 represent_ring, 2 doorphone_ring and 24 virtual_ring fields.
        /// </summary>
        private UserModeInformation CreatePhoneUserMode(PhoneInformation info)
        {
            UserModeInformation item = new UserModeInformation
            {
                mac_adr = info.mac_adr,
                extension = info.extension,
                dtdisp = info.dtdisp.Trim(),
                dendisp = info.dendisp.Trim(),
                extension_disp = info.extension_disp.Trim(),
                contrast = info.contrast.Trim(),
                backlight = info.backlight.Trim(),
                priority_disp = info.priority_disp.Trim(),
                keytone = info.keytone.Trim(),
                sndht = info.sndht.Trim(),
                cap_select = info.cap_select.Trim(),
                coi_cap = info.coi_cap.Trim(),
                onetouch = info.onetouch.Trim(),
                numnotice_on = info.numnotice_on.Trim(),
                numnotice_off = info.numnotice_off.Trim(),
                camera_id = info.camera_id.Trim(),
                camera_ip = info.camera_ip.Trim(),
                ofhk_auto = info.ofhk_auto.Trim(),
                anonymous_call = info.anonymous_call.Trim(),
                click_call = info.click_call.Trim(),
                incoming_resttime = info.incoming_resttime.Trim(),
                incoming_autodisc = info.incoming_autodisc.Trim(),
                internal_ring = info.internal_ring.Trim(),
                outside_ring = info.outside_ring.Trim(),
                represent_ring1 = info.represent_ring1.Trim(),
                represent_ring2 = info.represent_ring2.Trim(),
                represent_ring3 = info.represent_ring3.Trim(),
                represent_ring4 = info.represent_ring4.Trim(),
                represent_ring5 = info.represent_ring5.Trim(),
                represent_ring6 = info.represent_ring6.Trim(),
                represent_ring7 = info.represent_ring7.Trim(),
                represent_ring8 = info.represent_ring8.Trim(),
                represent_ring9 = info.represent_ring9.Trim(),
                represent_ring10 = info.represent_ring10.Trim(),
                represent_ring11 = info.represent_ring11.Trim(),
                represent_ring12 = info.represent_ring12.Trim(),
                represent_ring13 = info.represent_ring13.Trim(),
                represent_ring14 = info.represent_ring14.Trim(),
                represent_ring15 = info.represent_ring15.Trim(),
                represent_ring16 = info.represent_ring16.Trim(),
                represent_ring17 = info.represent_ring17.Trim(),
                represent_ring18 = info.represent_ring18.Trim(),
                represent_ring19 = info.represent_ring19.Trim(),
                represent_ring20 = info.represent_ring20.Trim(),
                represent_ring21 = info.represent_ring21.Trim(),
                represent_ring22 = info.represent_ring22.Trim(),
                represent_ring23 = info.represent_ring23.Trim(),
                represent_ring24 = info.represent_ring24.Trim(),
                doorphone_ring1 = info.doorphone_ring1.Trim(),
                doorphone_ring2 = info.doorphone_ring2.Trim(),
                virtual_ring1 = info.virtual_ring1.Trim(),
                virtual_ring2 = info.virtual_ring2.Trim(),
                virtual_ring3 = info.virtual_ring3.Trim(),
                virtual_ring4 = info.virtual_ring4.Trim(),
                virtual_ring5 = info.virtual_ring5.Trim(),
                virtual_ring6 = info.virtual_ring6.Trim(),
                virtual_ring7 = info.virtual_ring7.Trim(),
                virtual_ring8 = info.virtual_ring8.Trim(),
                virtual_ring9 = info.virtual_ring9.Trim(),
                virtual_ring10 = info.virtual_ring10.Trim(),
                virtual_ring11 = info.virtual_ring11.Trim(),
                virtual_ring12 = info.virtual_ring12.Trim(),
                virtual_ring13 = info.virtual_ring13.Trim(),
                virtual_ring14 = info.virtual_ring14.Trim(),
                virtual_ring15 = info.virtual_ring15.Trim(),
                virtual_ring16 = info.virtual_ring16.Trim(),
                virtual_ring17 = info.virtual_ring17.Trim(),
                virtual_ring18 = info.virtual_ring18.Trim(),
                virtual_ring19 = info.virtual_ring19.Trim(),
                virtual_ring20 = info.virtual_ring20.Trim(),
                virtual_ring21 = info.virtual_ring21.Trim(),
                virtual_ring22 = info.virtual_ring22.Trim(),
                virtual_ring23 = info.virtual_ring23.Trim(),
                virtual_ring24 = info.virtual_ring24.Trim(),
                autocall = info.autocall.Trim(),
                restime = info.restime.Trim(),
                autodisc = info.autodisc.Trim(),
                dialtime = info.dialtime.Trim(),
                directory_search = info.directory_search.Trim(),
                image_display_st1 = info.image_display_st1.Trim(),
            };

            return item;
        }

        /// <summary>
        /// Network settings, trimmed in the same way. The dhcp and ipadr values here are the ones
        /// GeneratePhoneInfoClass writes back, not the terminal section's copies.
        /// </summary>
        private NetworkInformation CreatePhoneNetwork(PhoneInformation info)
        {
            NetworkInformation item = new NetworkInformation
            {
                mac_adr = info.mac_adr,
                extension = info.extension,
                dhcp = info.dhcp.Trim(),
                ipadr = info.ipadr.Trim(),
                subnetmask = info.subnetmask.Trim(),
                gwadr = info.gwadr.Trim(),
                dns_1 = info.dns_1.Trim(),
                dns_2 = info.dns_2.Trim(),
                sntp_adr = info.sntp_adr.Trim(),
                tim_zone = info.tim_zone.Trim(),
                broadcast_ttl = info.broadcast_ttl.Trim(),
                ether = info.ether.Trim(),
                pc_ether = info.pc_ether.Trim(),
                use_vlan = info.use_vlan.Trim(),
                vlan_id0 = info.vlan_id0.Trim(),
                vlan_id1 = info.vlan_id1.Trim(),
                vlan_priority0 = info.vlan_priority0.Trim(),
                vlan_priority1 = info.vlan_priority1.Trim(),
                packet_qos = info.packet_qos.Trim(),
                signaling_qos = info.signaling_qos.Trim(),
                autoconfig = info.autoconfig.Trim(),
                config_addr = info.config_addr.Trim(),
                config_info = info.config_info.Trim(),
                config_url = info.config_url.Trim(),
                firmware_updata = info.firmware_updata.Trim(),
                stun_client = info.stun_client.Trim(),
                stun_adr = info.stun_adr.Trim(),
                stun_port = info.stun_port.Trim(),
                stun_keep_time = info.stun_keep_time.Trim(),
            };

            return item;
        }

        /// <summary>
        /// Built by assignment instead of an object initializer. extension is assigned twice, first
        /// as it is and then trimmed; the later trimmed value wins. So this section holds a trimmed
        /// extension, while the other sections keep it untrimmed. GeneratePhoneInfoClass saves
        /// extension and incoming from this section.
        /// </summary>
        private ServerInformation CreatePhoneServer(PhoneInformation info)
        {
            ServerInformation item = new ServerInformation { };

            item.mac_adr = info.mac_adr;
            item.extension = info.extension;
            item.registrarserver = info.registrarserver.Trim();
            item.addressmode = info.addressmode.Trim();
            item.incoming = info.incoming.Trim();
            item.extension_id = info.extension_id.Trim();
            item.extension = info.extension.Trim();
            item.sip_id1 = info.sip_id1.Trim();
            item.sip_pwd1 = info.sip_pwd1.Trim();
            item.ca_ipadr = info.ca_ipadr.Trim();
            item.ip_ca2 = info.ip_ca2.Trim();
            item.domain = info.domain.Trim();
            item.disp = info.disp.Trim();
            item.startup_unreg = info.startup_unreg.Trim();

            return item;
        }

        /// <summary>
        /// SIP timers and port settings, all trimmed. Ports and times stay strings, so no number or
        /// range check happens here.
        /// </summary>
        private SipInformation CreatePhoneSip(PhoneInformation info)
        {
            SipInformation item = new SipInformation
            {
                mac_adr = info.mac_adr,
                extension = info.extension,
                registrartime = info.registrartime.Trim(),
                invite_timeout = info.invite_timeout.Trim(),
                sipfirst = info.sipfirst.Trim(),
                sip_interval = info.sip_interval.Trim(),
                use_session = info.use_session.Trim(),
                session_timer = info.session_timer.Trim(),
                sip_proxy_port = info.sip_proxy_port.Trim(),
                sip_local_port = info.sip_local_port.Trim(),
                rtp_rtcp_port_min = info.rtp_rtcp_port_min.Trim(),
                rtp_rtcp_port_max = info.rtp_rtcp_port_max.Trim(),
                trans_times = info.trans_times.Trim(),
                trans_line_times = info.trans_line_times.Trim(),
                sip_re_subscribe = info.sip_re_subscribe.Trim(),
                remote_party_id = info.remote_party_id.Trim(),
                recv_cancel = info.recv_cancel.Trim(),
                chk_hold200sdp = info.chk_hold200sdp.Trim(),
            };

            return item;
        }

        /// <summary>
        /// Outgoing-call section, all trimmed. It has 24 line_pos, 24 line_hunt, 24 line_repr, 8
        /// ext_service, 20 naisen_pt_num, 20 naisen_pt_keta and 24 blf_no fields, plus seven single
        /// settings and out_transfer. A new slot only survives a load and save if it is mapped both
        /// here and in GeneratePhoneInfoClass.
        /// </summary>
        private OutgoingInformation CreatePhoneOutgoing(PhoneInformation info)
        {
            OutgoingInformation item = new OutgoingInformation
            {
                mac_adr = info.mac_adr,
                extension = info.extension,
                area_code = info.area_code.Trim(),
                prefix = info.prefix.Trim(),
                add_prefix = info.add_prefix.Trim(),
                gwprefix = info.gwprefix.Trim(),
                gwaddress = info.gwaddress.Trim(),
                gwport = info.gwport.Trim(),
                hotline = info.hotline.Trim(),
                line_pos1 = info.line_pos1.Trim(),
                line_pos2 = info.line_pos2.Trim(),
                line_pos3 = info.line_pos3.Trim(),
                line_pos4 = info.line_pos4.Trim(),
                line_pos5 = info.line_pos5.Trim(),
                line_pos6 = info.line_pos6.Trim(),
                line_pos7 = info.line_pos7.Trim(),
                line_pos8 = info.line_pos8.Trim(),
                line_pos9 = info.line_pos9.Trim(),
                line_pos10 = info.line_pos10.Trim(),
                line_pos11 = info.line_pos11.Trim(),
                line_pos12 = info.line_pos12.Trim(),
                line_pos13 = info.line_pos13.Trim(),
                line_pos14 = info.line_pos14.Trim(),
                line_pos15 = info.line_pos15.Trim(),
                line_pos16 = info.line_pos16.Trim(),
                line_pos17 = info.line_pos17.Trim(),
                line_pos18 = info.line_pos18.Trim(),
                line_pos19 = info.line_pos19.Trim(),
                line_pos20 = info.line_pos20.Trim(),
                line_pos21 = info.line_pos21.Trim(),
                line_pos22 = info.line_pos22.Trim(),
                line_pos23 = info.line_pos23.Trim(),
                line_pos24 = info.line_pos24.Trim(),
                line_hunt1 = info.line_hunt1.Trim(),
                line_hunt2 = info.line_hunt2.Trim(),
                line_hunt3 = info.line_hunt3.Trim(),
                line_hunt4 = info.line_hunt4.Trim(),
                line_hunt5 = info.line_hunt5.Trim(),
                line_hunt6 = info.line_hunt6.Trim(),
                line_hunt7 = info.line_hunt7.Trim(),
                line_hunt8 = info.line_hunt8.Trim(),
                line_hunt9 = info.line_hunt9.Trim(),
                line_hunt10 = info.line_hunt10.Trim(),
                line_hunt11 = info.line_hunt11.Trim(),
                line_hunt12 = info.line_hunt12.Trim(),
                line_hunt13 = info.line_hunt13.Trim(),
                line_hunt14 = info.line_hunt14.Trim(),
                line_hunt15 = info.line_hunt15.Trim(),
                line_hunt16 = info.line_hunt16.Trim(),
                line_hunt17 = info.line_hunt17.Trim(),
                line_hunt18 = info.line_hunt18.Trim(),
                line_hunt19 = info.line_hunt19.Trim(),
                line_hunt20 = info.line_hunt20.Trim(),
                line_hunt21 = info.line_hunt21.Trim(),
                line_hunt22 = info.line_hunt22.Trim(),
                line_hunt23 = info.line_hunt23.Trim(),
                line_hunt24 = info.line_hunt24.Trim(),
                line_repr1 = info.line_repr1.Trim(),
                line_repr2 = info.line_repr2.Trim(),
                line_repr3 = info.line_repr3.Trim(),
                line_repr4 = info.line_repr4.Trim(),
                line_repr5 = info.line_repr5.Trim(),
                line_repr6 = info.line_repr6.Trim(),
                line_repr7 = info.line_repr7.Trim(),
                line_repr8 = info.line_repr8.Trim(),
                line_repr9 = info.line_repr9.Trim(),
                line_repr10 = info.line_repr10.Trim(),
                line_repr11 = info.line_repr11.Trim(),
                line_repr12 = info.line_repr12.Trim(),
                line_repr13 = info.line_repr13.Trim(),
                line_repr14 = info.line_repr14.Trim(),
                line_repr15 = info.line_repr15.Trim(),
                line_repr16 = info.line_repr16.Trim(),
                line_repr17 = info.line_repr17.Trim(),
                line_repr18 = info.line_repr18.Trim(),
                line_repr19 = info.line_repr19.Trim(),
                line_repr20 = info.line_repr20.Trim(),
                line_repr21 = info.line_repr21.Trim(),
                line_repr22 = info.line_repr22.Trim(),
                line_repr23 = info.line_repr23.Trim(),
                line_repr24 = info.line_repr24.Trim(),
                ext_service1 = info.ext_service1.Trim(),
                ext_service2 = info.ext_service2.Trim(),
                ext_service3 = info.ext_service3.Trim(),
                ext_service4 = info.ext_service4.Trim(),
                ext_service5 = info.ext_service5.Trim(),
                ext_service6 = info.ext_service6.Trim(),
                ext_service7 = info.ext_service7.Trim(),
                ext_service8 = info.ext_service8.Trim(),
                naisen_pt_num1 = info.naisen_pt_num1.Trim(),
                naisen_pt_num2 = info.naisen_pt_num2.Trim(),
                naisen_pt_num3 = info.naisen_pt_num3.Trim(),
                naisen_pt_num4 = info.naisen_pt_num4.Trim(),
                naisen_pt_num5 = info.naisen_pt_num5.Trim(),
                naisen_pt_num6 = info.naisen_pt_num6.Trim(),
                naisen_pt_num7 = info.naisen_pt_num7.Trim(),
                naisen_pt_num8 = info.naisen_pt_num8.Trim(),
                naisen_pt_num9 = info.naisen_pt_num9.Trim(),
                naisen_pt_num10 = info.naisen_pt_num10.Trim(),
                naisen_pt_num11 = info.naisen_pt_num11.Trim(),
                naisen_pt_num12 = info.naisen_pt_num12.Trim(),
                naisen_pt_num13 = info.naisen_pt_num13.Trim(),
                naisen_pt_num14 = info.naisen_pt_num14.Trim(),
                naisen_pt_num15 = info.naisen_pt_num15.Trim(),
                naisen_pt_num16 = info.naisen_pt_num16.Trim(),
                naisen_pt_num17 = info.naisen_pt_num17.Trim(),
                naisen_pt_num18 = info.naisen_pt_num18.Trim(),
                naisen_pt_num19 = info.naisen_pt_num19.Trim(),
                naisen_pt_num20 = info.naisen_pt_num20.Trim(),
                naisen_pt_keta1 = info.naisen_pt_keta1.Trim(),
                naisen_pt_keta2 = info.naisen_pt_keta2.Trim(),
                naisen_pt_keta3 = info.naisen_pt_keta3.Trim(),
                naisen_pt_keta4 = info.naisen_pt_keta4.Trim(),
                naisen_pt_keta5 = info.naisen_pt_keta5.Trim(),
                naisen_pt_keta6 = info.naisen_pt_keta6.Trim(),
                naisen_pt_keta7 = info.naisen_pt_keta7.Trim(),
                naisen_pt_keta8 = info.naisen_pt_keta8.Trim(),
                naisen_pt_keta9 = info.naisen_pt_keta9.Trim(),
                naisen_pt_keta10 = info.naisen_pt_keta10.Trim(),
                naisen_pt_keta11 = info.naisen_pt_keta11.Trim(),
                naisen_pt_keta12 = info.naisen_pt_keta12.Trim(),
                naisen_pt_keta13 = info.naisen_pt_keta13.Trim(),
                naisen_pt_keta14 = info.naisen_pt_keta14.Trim(),
                naisen_pt_keta15 = info.naisen_pt_keta15.Trim(),
                naisen_pt_keta16 = info.naisen_pt_keta16.Trim(),
                naisen_pt_keta17 = info.naisen_pt_keta17.Trim(),
                naisen_pt_keta18 = info.naisen_pt_keta18.Trim(),
                naisen_pt_keta19 = info.naisen_pt_keta19.Trim(),
                naisen_pt_keta20 = info.naisen_pt_keta20.Trim(),
                blf_no1 = info.blf_no1.Trim(),
                blf_no2 = info.blf_no2.Trim(),
                blf_no3 = info.blf_no3.Trim(),
                blf_no4 = info.blf_no4.Trim(),
                blf_no5 = info.blf_no5.Trim(),
                blf_no6 = info.blf_no6.Trim(),
                blf_no7 = info.blf_no7.Trim(),
                blf_no8 = info.blf_no8.Trim(),
                blf_no9 = info.blf_no9.Trim(),
                blf_no10 = info.blf_no10.Trim(),
                blf_no11 = info.blf_no11.Trim(),
                blf_no12 = info.blf_no12.Trim(),
                blf_no13 = info.blf_no13.Trim(),
                blf_no14 = info.blf_no14.Trim(),
                blf_no15 = info.blf_no15.Trim(),
                blf_no16 = info.blf_no16.Trim(),
                blf_no17 = info.blf_no17.Trim(),
                blf_no18 = info.blf_no18.Trim(),
                blf_no19 = info.blf_no19.Trim(),
                blf_no20 = info.blf_no20.Trim(),
                blf_no21 = info.blf_no21.Trim(),
                blf_no22 = info.blf_no22.Trim(),
                blf_no23 = info.blf_no23.Trim(),
                blf_no24 = info.blf_no24.Trim(),
                out_transfer = info.out_transfer.Trim(),
            };

            return item;
        }

        /// <summary>
        /// Incoming section, all trimmed: enable_channel, 24 each of representative, represeofhk,
        /// virtual_grp, virtualtelnum and virtualofhk, and five single display and answer settings.
        /// </summary>
        private IncomingInformation CreatePhoneIncoming(PhoneInformation info)
        {
            IncomingInformation item = new IncomingInformation
            {
                mac_adr = info.mac_adr,
                extension = info.extension,
                enable_channel = info.enable_channel.Trim(),
                representative1 = info.representative1.Trim(),
                representative2 = info.representative2.Trim(),
                representative3 = info.representative3.Trim(),
                representative4 = info.representative4.Trim(),
                representative5 = info.representative5.Trim(),
                representative6 = info.representative6.Trim(),
                representative7 = info.representative7.Trim(),
                representative8 = info.representative8.Trim(),
                representative9 = info.representative9.Trim(),
                representative10 = info.representative10.Trim(),
                representative11 = info.representative11.Trim(),
                representative12 = info.representative12.Trim(),
                representative13 = info.representative13.Trim(),
                representative14 = info.representative14.Trim(),
                representative15 = info.representative15.Trim(),
                representative16 = info.representative16.Trim(),
                representative17 = info.representative17.Trim(),
                representative18 = info.representative18.Trim(),
                representative19 = info.representative19.Trim(),
                representative20 = info.representative20.Trim(),
                representative21 = info.representative21.Trim(),
                representative22 = info.representative22.Trim(),
                representative23 = info.representative23.Trim(),
                representative24 = info.representative24.Trim(),
                represeofhk1 = info.represeofhk1.Trim(),
                represeofhk2 = info.represeofhk2.Trim(),
                represeofhk3 = info.represeofhk3.Trim(),
                represeofhk4 = info.represeofhk4.Trim(),
                represeofhk5 = info.represeofhk5.Trim(),
                represeofhk6 = info.represeofhk6.Trim(),
                represeofhk7 = info.represeofhk7.Trim(),
                represeofhk8 = info.represeofhk8.Trim(),
                represeofhk9 = info.represeofhk9.Trim(),
                represeofhk10 = info.represeofhk10.Trim(),
                represeofhk11 = info.represeofhk11.Trim(),
                represeofhk12 = info.represeofhk12.Trim(),
                represeofhk13 = info.represeofhk13.Trim(),
                represeofhk14 = info.represeofhk14.Trim(),
                represeofhk15 = info.represeofhk15.Trim(),
                represeofhk16 = info.represeofhk16.Trim(),
                represeofhk17 = info.represeofhk17.Trim(),
                represeofhk18 = info.represeofhk18.Trim(),
                represeofhk19 = info.represeofhk19.Trim(),
                represeofhk20 = info.represeofhk20.Trim(),
                represeofhk21 = info.represeofhk21.Trim(),
                represeofhk22 = info.represeofhk22.Trim(),
                represeofhk23 = info.represeofhk23.Trim(),
                represeofhk24 = info.represeofhk24.Trim(),
                display_disp = info.display_disp.Trim(),
                called_his_save = info.called_his_save.Trim(),
                abs_form = info.abs_form.Trim(),
                click_to_answer = info.click_to_answer.Trim(),
                arrive_instruction = info.arrive_instruction.Trim(),
                virtual_grp1 = info.virtual_grp1.Trim(),
                virtual_grp2 = info.virtual_grp2.Trim(),
                virtual_grp3 = info.virtual_grp3.Trim(),
                virtual_grp4 = info.virtual_grp4.Trim(),
                virtual_grp5 = info.virtual_grp5.Trim(),
                virtual_grp6 = info.virtual_grp6.Trim(),
                virtual_grp7 = info.virtual_grp7.Trim(),
                virtual_grp8 = info.virtual_grp8.Trim(),
                virtual_grp9 = info.virtual_grp9.Trim(),
                virtual_grp10 = info.virtual_grp10.Trim(),
                virtual_grp11 = info.virtual_grp11.Trim(),
                virtual_grp12 = info.virtual_grp12.Trim(),
                virtual_grp13 = info.virtual_grp13.Trim(),
                virtual_grp14 = info.virtual_grp14.Trim(),
                virtual_grp15 = info.virtual_grp15.Trim(),
                virtual_grp16 = info.virtual_grp16.Trim(),
                virtual_grp17 = info.virtual_grp17.Trim(),
                virtual_grp18 = info.virtual_grp18.Trim(),
                virtual_grp19 = info.virtual_grp19.Trim(),
                virtual_grp20 = info.virtual_grp20.Trim(),
                virtual_grp21 = info.virtual_grp21.Trim(),
                virtual_grp22 = info.virtual_grp22.Trim(),
                virtual_grp23 = info.virtual_grp23.Trim(),
                virtual_grp24 = info.virtual_grp24.Trim(),
                virtualtelnum1 = info.virtualtelnum1.Trim(),
                virtualtelnum2 = info.virtualtelnum2.Trim(),
                virtualtelnum3 = info.virtualtelnum3.Trim(),
                virtualtelnum4 = info.virtualtelnum4.Trim(),
                virtualtelnum5 = info.virtualtelnum5.Trim(),
                virtualtelnum6 = info.virtualtelnum6.Trim(),
                virtualtelnum7 = info.virtualtelnum7.Trim(),
                virtualtelnum8 = info.virtualtelnum8.Trim(),
                virtualtelnum9 = info.virtualtelnum9.Trim(),
                virtualtelnum10 = info.virtualtelnum10.Trim(),
                virtualtelnum11 = info.virtualtelnum11.Trim(),
                virtualtelnum12 = info.virtualtelnum12.Trim(),
                virtualtelnum13 = info.virtualtelnum13.Trim(),
                virtualtelnum14 = info.virtualtelnum14.Trim(),
                virtualtelnum15 = info.virtualtelnum15.Trim(),
                virtualtelnum16 = info.virtualtelnum16.Trim(),
                virtualtelnum17 = info.virtualtelnum17.Trim(),
                virtualtelnum18 = info.virtualtelnum18.Trim(),
                virtualtelnum19 = info.virtualtelnum19.Trim(),
                virtualtelnum20 = info.virtualtelnum20.Trim(),
                virtualtelnum21 = info.virtualtelnum21.Trim(),
                virtualtelnum22 = info.virtualtelnum22.Trim(),
                virtualtelnum23 = info.virtualtelnum23.Trim(),
                virtualtelnum24 = info.virtualtelnum24.Trim(),
                virtualofhk1 = info.virtualofhk1.Trim(),
                virtualofhk2 = info.virtualofhk2.Trim(),
                virtualofhk3 = info.virtualofhk3.Trim(),
                virtualofhk4 = info.virtualofhk4.Trim(),
                virtualofhk5 = info.virtualofhk5.Trim(),
                virtualofhk6 = info.virtualofhk6.Trim(),
                virtualofhk7 = info.virtualofhk7.Trim(),
                virtualofhk8 = info.virtualofhk8.Trim(),
                virtualofhk9 = info.virtualofhk9.Trim(),
                virtualofhk10 = info.virtualofhk10.Trim(),
                virtualofhk11 = info.virtualofhk11.Trim(),
                virtualofhk12 = info.virtualofhk12.Trim(),
                virtualofhk13 = info.virtualofhk13.Trim(),
                virtualofhk14 = info.virtualofhk14.Trim(),
                virtualofhk15 = info.virtualofhk15.Trim(),
                virtualofhk16 = info.virtualofhk16.Trim(),
                virtualofhk17 = info.virtualofhk17.Trim(),
                virtualofhk18 = info.virtualofhk18.Trim(),
                virtualofhk19 = info.virtualofhk19.Trim(),
                virtualofhk20 = info.virtualofhk20.Trim(),
                virtualofhk21 = info.virtualofhk21.Trim(),
                virtualofhk22 = info.virtualofhk22.Trim(),
                virtualofhk23 = info.virtualofhk23.Trim(),
                virtualofhk24 = info.virtualofhk24.Trim(),
            };

            return item;
        }

        /// <summary>
        /// Hold section, trimmed: hold_type, 24 park_grp slots, and five pick-up, transfer and
        /// timing settings.
        /// </summary>
        private HoldInformation CreatePhoneHold(PhoneInformation info)
        {
            HoldInformation item = new HoldInformation
            {
                mac_adr = info.mac_adr,
                extension = info.extension,
                hold_type = info.hold_type.Trim(),
                park_grp1 = info.park_grp1.Trim(),
                park_grp2 = info.park_grp2.Trim(),
                park_grp3 = info.park_grp3.Trim(),
                park_grp4 = info.park_grp4.Trim(),
                park_grp5 = info.park_grp5.Trim(),
                park_grp6 = info.park_grp6.Trim(),
                park_grp7 = info.park_grp7.Trim(),
                park_grp8 = info.park_grp8.Trim(),
                park_grp9 = info.park_grp9.Trim(),
                park_grp10 = info.park_grp10.Trim(),
                park_grp11 = info.park_grp11.Trim(),
                park_grp12 = info.park_grp12.Trim(),
                park_grp13 = info.park_grp13.Trim(),
                park_grp14 = info.park_grp14.Trim(),
                park_grp15 = info.park_grp15.Trim(),
                park_grp16 = info.park_grp16.Trim(),
                park_grp17 = info.park_grp17.Trim(),
                park_grp18 = info.park_grp18.Trim(),
                park_grp19 = info.park_grp19.Trim(),
                park_grp20 = info.park_grp20.Trim(),
                park_grp21 = info.park_grp21.Trim(),
                park_grp22 = info.park_grp22.Trim(),
                park_grp23 = info.park_grp23.Trim(),
                park_grp24 = info.park_grp24.Trim(),
                hold_pick_up = info.hold_pick_up.Trim(),
                hold_transfer = info.hold_transfer.Trim(),
                hold_time = info.hold_time.Trim(),
                park_time = info.park_time.Trim(),
                hold_transfer2 = info.hold_transfer2.Trim(),
            };

            return item;
        }

        /// <summary>
        /// Programmable keys onekey1 to onekey36, trimmed. The count is fixed by the property list,
        /// so a key beyond 36 has no field to go into.
        /// </summary>
        private ProgramableKeyInformation CreatePhoneProgramableKey(PhoneInformation info)
        {
            ProgramableKeyInformation item = new ProgramableKeyInformation
            {
                mac_adr = info.mac_adr,
                extension = info.extension,
                onekey1 = info.onekey1.Trim(),
                onekey2 = info.onekey2.Trim(),
                onekey3 = info.onekey3.Trim(),
                onekey4 = info.onekey4.Trim(),
                onekey5 = info.onekey5.Trim(),
                onekey6 = info.onekey6.Trim(),
                onekey7 = info.onekey7.Trim(),
                onekey8 = info.onekey8.Trim(),
                onekey9 = info.onekey9.Trim(),
                onekey10 = info.onekey10.Trim(),
                onekey11 = info.onekey11.Trim(),
                onekey12 = info.onekey12.Trim(),
                onekey13 = info.onekey13.Trim(),
                onekey14 = info.onekey14.Trim(),
                onekey15 = info.onekey15.Trim(),
                onekey16 = info.onekey16.Trim(),
                onekey17 = info.onekey17.Trim(),
                onekey18 = info.onekey18.Trim(),
                onekey19 = info.onekey19.Trim(),
                onekey20 = info.onekey20.Trim(),
                onekey21 = info.onekey21.Trim(),
                onekey22 = info.onekey22.Trim(),
                onekey23 = info.onekey23.Trim(),
                onekey24 = info.onekey24.Trim(),
                onekey25 = info.onekey25.Trim(),
                onekey26 = info.onekey26.Trim(),
                onekey27 = info.onekey27.Trim(),
                onekey28 = info.onekey28.Trim(),
                onekey29 = info.onekey29.Trim(),
                onekey30 = info.onekey30.Trim(),
                onekey31 = info.onekey31.Trim(),
                onekey32 = info.onekey32.Trim(),
                onekey33 = info.onekey33.Trim(),
                onekey34 = info.onekey34.Trim(),
                onekey35 = info.onekey35.Trim(),
                onekey36 = info.onekey36.Trim(),
            };

            return item;
        }

        /// <summary>
        /// Voice settings, trimmed. Codec-specific pairs such as multi711 and multi729A, or
        /// jitter711 and jitter729A, are copied independently of each other.
        /// </summary>
        private VoiceInformation CreatePhoneVoice(PhoneInformation info)
        {
            VoiceInformation item = new VoiceInformation
            {
                mac_adr = info.mac_adr,
                extension = info.extension,
                dakind_on = info.dakind_on.Trim(),
                multi711 = info.multi711.Trim(),
                multi729A = info.multi729A.Trim(),
                jitter711 = info.jitter711.Trim(),
                jitter729A = info.jitter729A.Trim(),
                pbtime = info.pbtime.Trim(),
                pbminimum = info.pbminimum.Trim(),
                dtmf_sending_set711 = info.dtmf_sending_set711.Trim(),
                dtmf_sending_set729 = info.dtmf_sending_set729.Trim(),
                tx_level = info.tx_level.Trim(),
                side_tone = info.side_tone.Trim(),
                st_level = info.st_level.Trim(),
                hfsnd_level = info.hfsnd_level.Trim(),
                hfrcv_level = info.hfrcv_level.Trim(),
            };

            return item;
        }

        /// <summary>
        /// Info display server settings, trimmed. asp_pwd is stored as an ordinary string field,
        /// like everything else in the section.
        /// </summary>
        private InfoDispServerInformation CreatePhoneInfoDispServer(PhoneInformation info)
        {
            InfoDispServerInformation item = new InfoDispServerInformation
            {
                mac_adr = info.mac_adr,
                extension = info.extension,
                asp_server = info.asp_server.Trim(),
                asp_ipadr = info.asp_ipadr.Trim(),
                asp_port = info.asp_port.Trim(),
                asp_id = info.asp_id.Trim(),
                asp_pwd = info.asp_pwd.Trim(),
                asp_ctrlkey1 = info.asp_ctrlkey1.Trim(),
                asp_ctrlkey2 = info.asp_ctrlkey2.Trim(),
                asp_ctrlkey3 = info.asp_ctrlkey3.Trim(),
            };

            return item;
        }

        /// <summary>
        /// Maintenance settings, trimmed. ftp_pwd here is the phone's own field taken from info. It
        /// is separate from the group password that GetFtpPassword reads from password.txt.
        /// </summary>
        private MaintenanceInformation CreatePhoneMaintenance(PhoneInformation info)
        {
            MaintenanceInformation item = new MaintenanceInformation
            {
                mac_adr = info.mac_adr,
                extension = info.extension,
                ftp_pwd = info.ftp_pwd.Trim(),
                attack_sensor = info.attack_sensor.Trim(),
                alive_chk = info.alive_chk.Trim(),
                lcd_mode = info.lcd_mode.Trim(),
                ftpmode = info.ftpmode.Trim(),
                serverslide = info.serverslide.Trim(),
                threetalk = info.threetalk.Trim(),
            };

            return item;
        }

        #endregion


        /// <summary>
        /// 端末で使用する機能情報タブの情報を更新する
        /// </summary>
        /// <param name="key"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool UpdateTerminalInfo(string key, TerminalInformation info)
        {
            // Copies info into the existing terminal section through its Update method. Unlike the
            // other Update*Info methods, this one does not call SetChangedValueOfTerminal itself.
            if (PhoneDict.ContainsKey(key))
            {
                PhoneDict[key].PhoneTerminal.Update(info);
                return true;
            }
            // false means no phone is registered under key, and nothing was changed.
            return false;
        }

        public bool UpdateUserModeInfo(string key, UserModeInformation info)
        {
            if (PhoneDict.ContainsKey(key))
            {
                Phone phone = PhoneDict[key];

                // The section object is kept and only its values change, so handlers subscribed to
                // it stay attached. The phone is then marked through SetChangedValueOfTerminal,
                // whatever info contained.
                phone.PhoneUserMode.Update(info);

                phone.SetChangedValueOfTerminal(true);

                return true;
            }
            return false;
        }

        public bool UpdateNetworkInfo(string key, NetworkInformation info)
        {
            if (PhoneDict.ContainsKey(key))
            {
                Phone phone = PhoneDict[key];

                // Same order as the other section updates: copy into the existing section object
                // first, then mark the phone, then report success.
                phone.PhoneNetwork.Update(info);

                phone.SetChangedValueOfTerminal(true);

                return true;
            }
            return false;
        }



        public bool UpdateServerInfo(string key, ServerInformation info)
        {
            if (PhoneDict.ContainsKey(key))
            {
                Phone phone = PhoneDict[key];

                // The server section holds the extension and incoming values that
                // GeneratePhoneInfoClass saves. UpdateExtension offers a separate path that
                // refreshes the server extension through Phone.
                phone.PhoneServer.Update(info);

                phone.SetChangedValueOfTerminal(true);

                return true;
            }
            return false;
        }

        public bool UpdateSipInfo(string key, SipInformation info)
        {
            if (PhoneDict.ContainsKey(key))
            {
                Phone phone = PhoneDict[key];

                // Same pattern for the SIP section. An unknown key returns false without touching
                // any phone.
                phone.PhoneSip.Update(info);

                phone.SetChangedValueOfTerminal(true);

                return true;
            }
            return false;
        }



        public bool UpdateOutgoingInfo(string key, OutgoingInformation info)
        {
            if (PhoneDict.ContainsKey(key))
            {
                Phone phone = PhoneDict[key];

                // Outgoing section update. Every numbered slot carried by info replaces the stored
                // one, as decided by OutgoingInformation.Update.
                phone.PhoneOutgoing.Update(info);

                phone.SetChangedValueOfTerminal(true);

                return true;
            }
            return false;
        }

        public bool UpdateIncomingInfo(string key, IncomingInformation info)
        {
            if (PhoneDict.ContainsKey(key))
            {
                Phone phone = PhoneDict[key];

                // Incoming section update, followed by the same terminal marking as the other
                // sections.
                phone.PhoneIncoming.Update(info);

                phone.SetChangedValueOfTerminal(true);

                return true;
            }
            return false;
        }


        public bool UpdateHoldInfo(string key, HoldInformation info)
        {
            if (PhoneDict.ContainsKey(key))
            {
                Phone phone = PhoneDict[key];

                // Hold section update. The park group slots are handled inside
                // HoldInformation.Update.
                phone.PhoneHold.Update(info);

                phone.SetChangedValueOfTerminal(true);

                return true;
            }
            return false;
        }

        public bool UpdateProgramableKeyInfo(string key, ProgramableKeyInformation info)
        {
            if (PhoneDict.ContainsKey(key))
            {
                Phone phone = PhoneDict[key];

                // Programmable key section update. All 36 key fields go through the section's own
                // Update.
                phone.PhoneProgramableKey.Update(info);

                phone.SetChangedValueOfTerminal(true);

                return true;
            }
            return false;
        }

        public bool UpdateVoiceInfo(string key, VoiceInformation info)
        {
            if (PhoneDict.ContainsKey(key))
            {
                Phone phone = PhoneDict[key];

                // Voice section update, then marking of the phone.
                phone.PhoneVoice.Update(info);

                phone.SetChangedValueOfTerminal(true);

                return true;
            }
            return false;
        }

        public bool UpdateInfoDispServerInfo(string key, InfoDispServerInformation info)
        {
            if (PhoneDict.ContainsKey(key))
            {
                Phone phone = PhoneDict[key];

                // Info display server section update. Only this phone's section changes; no other
                // phone or file is touched.
                phone.PhoneInfoDispServer.Update(info);

                phone.SetChangedValueOfTerminal(true);

                return true;
            }
            return false;
        }

        public bool UpdateMaintenanceInfo(string key, MaintenanceInformation info)
        {
            if (PhoneDict.ContainsKey(key))
            {
                Phone phone = PhoneDict[key];

                // The ftp_pwd edited here is the per-phone value that goes into the phone's system
                // file. The group's password.txt is not touched by this method.
                phone.PhoneMaintenance.Update(info);

                phone.SetChangedValueOfTerminal(true);

                return true;
            }
            return false;
        }

        /// <summary>
        /// コピー＆ペースト処理
        /// </summary>
        /// <param name="copy"></param>
        /// <param name="pasteList"></param>
        /// <returns></returns>
        public bool InvokeCopyAndPaste(DataKey? copy, List<DataKey> pasteList)
        {
            // copy must hold a value, because reading Value on a null DataKey? throws
            // InvalidOperationException before any check. Only mac_adr of each key is used.
            string copyKey = copy.Value.mac_adr;
            // An unknown source MAC returns false and pastes nothing.
            if (!PhoneDict.ContainsKey(copyKey))
            {
                return false;
            }

            Phone copyPhone = PhoneDict[copyKey];

            
            // An empty pasteList returns true with no change. Targets are handled in list order,
            // so a failure partway through leaves the earlier targets already overwritten.
            foreach (DataKey paste in pasteList)
            {
                string pasteKey = paste.mac_adr;
                // Lookup uses the indexer, not TryGetValue, so an unregistered target MAC throws
                // KeyNotFoundException.
                Phone pastePhone = PhoneDict[pasteKey];

                // Only a null value stored under the key fails this test. The indexer above never
                // yields null for a missing key; it throws instead.
                if (pastePhone != null)
                {
                    // Every section is copied with the same flag set to true. If the source MAC
                    // also appears in pasteList, that phone is updated from itself.
                    bool isCheckedCopy = true;
                    // Copies all twelve sections, including the terminal section, into the
                    // target's existing section objects. No object is reassigned, so the two
                    // phones keep separate section instances after the paste.
                    pastePhone.PhoneTerminal.Update(copyPhone.PhoneTerminal, isCheckedCopy);
                    pastePhone.PhoneUserMode.Update(copyPhone.PhoneUserMode, isCheckedCopy);
                    pastePhone.PhoneNetwork.Update(copyPhone.PhoneNetwork, isCheckedCopy);
                    pastePhone.PhoneServer.Update(copyPhone.PhoneServer, isCheckedCopy);
                    pastePhone.PhoneSip.Update(copyPhone.PhoneSip, isCheckedCopy);
                    pastePhone.PhoneOutgoing.Update(copyPhone.PhoneOutgoing, isCheckedCopy);
                    pastePhone.PhoneIncoming.Update(copyPhone.PhoneIncoming, isCheckedCopy);
                    pastePhone.PhoneHold.Update(copyPhone.PhoneHold, isCheckedCopy);
                    pastePhone.PhoneProgramableKey.Update(copyPhone.PhoneProgramableKey, isCheckedCopy);
                    pastePhone.PhoneVoice.Update(copyPhone.PhoneVoice, isCheckedCopy);
                    pastePhone.PhoneInfoDispServer.Update(copyPhone.PhoneInfoDispServer, isCheckedCopy);
                    pastePhone.PhoneMaintenance.Update(copyPhone.PhoneMaintenance, isCheckedCopy);
                }
            }
            // Returns true once the source exists, however many targets were skipped as null.
            return true;
        }

        /// <summary>
        /// データ変更したか
        /// </summary>
        /// <returns></returns>
        public bool HasChangedValue()
        {
            // An empty map has nothing changed. The loop below would also reach false in that
            // case.
            if (PhoneDict.Count < 1)
            {
                return false;
            }

            // Stops at the first flagged section of the first phone that has one. The twelve
            // checks run in the same section order as Save's first pass, so both agree on which
            // phones count as changed.
            foreach (Phone phone in PhoneDict.Values)
            {
                if(phone.PhoneTerminal.IsChangedValue)
                {
                    return true;
                }

                if(phone.PhoneUserMode.IsChangedValue)
                {
                    return true;
                }

                if(phone.PhoneNetwork.IsChangedValue)
                {
                    return true;
                }

                if(phone.PhoneServer.IsChangedValue)
                {
                    return true;
                }

                if(phone.PhoneSip.IsChangedValue)
                {
                    return true;
                }

                if(phone.PhoneOutgoing.IsChangedValue)
                {
                    return true;
                }

                if(phone.PhoneIncoming.IsChangedValue)
                {
                    return true;
                }

                if (phone.PhoneHold.IsChangedValue)
                {
                    return true;
                }

                if(phone.PhoneProgramableKey.IsChangedValue)
                {
                    return true;
                }

                if (phone.PhoneVoice.IsChangedValue)
                {
                    return true;
                }

                if(phone.PhoneInfoDispServer.IsChangedValue)
                {
                    return true;
                }

                if(phone.PhoneMaintenance.IsChangedValue)
                {
                    return true;
                }
            }

            // Reached only when no section of any phone is flagged.
            return false;
        }

        /// <summary>
        /// 全てのデータのチェックをいれる
        /// </summary>
        public void SetAllChangedValue(bool value)
        {
            // Delegates to each Phone, so how each section's flags are set is decided by
            // Phone.SetAllChangedValue. Passing false resets every phone in one call.
            foreach (Phone phone in PhoneDict.Values)
            {
                phone.SetAllChangedValue(value);
            }
        }

        public void SetChangedValueOfTerminal(string key, bool value)
        {
            // An unknown key is ignored silently, unlike the Update*Info methods, which report it
            // by returning false.
            if (PhoneDict.ContainsKey(key))
            {
                PhoneDict[key].SetChangedValueOfTerminal(value);
            }
        }

        /// <summary>
        /// 端末で使用する機能情報タブのINT番号から内線情報を更新する
        /// </summary>
        /// <param name="key"></param>
        public void UpdateExtension(string key)
        {
            // An unknown key is ignored. For a known key the work happens in
            // Phone.UpdateToExtensionOfServerInfo.
            if (PhoneDict.ContainsKey(key))
            {
                PhoneDict[key].UpdateToExtensionOfServerInfo();
            }
        }


        /// <summary>
        /// ファイルに保存
        /// </summary>
        public void SavePhoneInfoToSystemFile(string groupName, ProgressBarWindow progressBarWindow, Action finishAction = null)
        {
            //-------------------------------
            // 保存プログラスバーを起動
            //-------------------------------
            progressBarWindow.Title = "保存中";
            // The cancel button is hidden, so CancelAction runs only when Save finds a locked
            // file, never by user choice.
            progressBarWindow.buttonCancel.Visibility = Visibility.Hidden;  // キャンセル不可
            // Indeterminate mode is used because Save reports no progress count; the bar only
            // shows that work is going on.
            progressBarWindow.progressBar.IsIndeterminate = true;           // マーキー表示

            // 別スレッド処理
            progressBarWindow.DoAction = async () =>
            {
                // Save runs on a thread-pool thread so the modal dialog stays responsive. The two
                // callbacks that Save triggers marshal their UI work back with Dispatcher.Invoke.
                await Task.Run(() =>
                {
                    // Save invokes FinishAction or CancelAction itself, so both must be assigned
                    // before the dialog is shown and DoAction runs. The assignments below do that
                    // ahead of ShowDialog.
                    Save(groupName, progressBarWindow);
                });
            };

            // スレッド処理完了後の処理
            progressBarWindow.FinishAction = () =>
            {
                // Invoked from Save on the worker thread after the last file is written.
                // FinishSave switches to the UI thread before closing the window.
                FinishSave(progressBarWindow, finishAction);
            };

            // キャンセルボタン処理
            progressBarWindow.CancelAction = () =>
            {
                // Invoked from Save when a target file is locked. The lambda only forwards to
                // CancelSave.
                CancelSave(progressBarWindow);
            };

            // ダイアログ表示
            progressBarWindow.ShowDialog();
        }

        /// <summary>
        /// 保存のキャンセル
        /// </summary>
        /// <param name="progressBarWindow"></param>
        private void CancelSave(ProgressBarWindow progressBarWindow)
        {
            // Dispatcher.Invoke blocks the worker until the whole delegate, including the
            // MessageOutput.Error call, has finished on the UI thread.
            progressBarWindow.Dispatcher.Invoke(() =>
            {
                // The window closes before the error is reported. finishAction is never called on
                // this path, so the caller learns of the failure only through the message.
                progressBarWindow.Close();
                MessageOutput.Error("ファイルにアクセスできません。　　　\n使用中の system.txt があります。", MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                // This return only leaves the lambda; CancelSave has no further steps after the
                // Invoke.
                return;
            });

        }


        /// <summary>
        /// 保存完了後
        /// </summary>
        /// <param name="progressBarWindow"></param>
        private void FinishSave(ProgressBarWindow progressBarWindow, Action finishAction)
        {
            // Switches to the UI thread because Save calls FinishAction from the worker. Invoke
            // waits until finishAction has also returned.
            progressBarWindow.Dispatcher.Invoke(() =>
            {
                progressBarWindow.Close();


                // finishAction is optional. It runs after the window is closed and on the UI
                // thread, so it may touch UI elements directly.
                if (finishAction != null)
                {
                    finishAction.Invoke();
                }
            });
        }

        /// <summary>
        /// 保存処理
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="progressBarWindow"></param>
        private void Save(string groupName, ProgressBarWindow progressBarWindow)
        {
            #region 全て操作終了した後の処理
            // 変更があった電話機を取得する
            List<Phone> updatePhones = new List<Phone>();
            // The first pass gathers phones with at least one flagged section. Each continue stops
            // checking after the first hit, so a phone with several flagged sections is listed
            // once. Example: for phones A, B and C where only B's voice section is flagged, the
            // list holds just B.
            foreach (Phone phone in PhoneDict.Values)
            {
                if (phone.PhoneTerminal.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }

                if (phone.PhoneUserMode.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }

                if (phone.PhoneNetwork.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }

                if (phone.PhoneServer.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }

                if (phone.PhoneSip.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }

                if (phone.PhoneOutgoing.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }

                if (phone.PhoneIncoming.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }

                if (phone.PhoneHold.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }

                if (phone.PhoneProgramableKey.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }

                if(phone.PhoneVoice.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }

                if (phone.PhoneInfoDispServer.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }

                if(phone.PhoneMaintenance.IsChangedValue)
                {
                    updatePhones.Add(phone);
                    continue;
                }
            }
            #endregion

            // Every file goes into the group's Data folder. An empty updatePhones list skips both
            // loops and goes straight to FinishAction.
            string groupPath = GetGroupDataPath(groupName);
            // All lock checks finish before any write. A locked file for the last phone in the
            // list therefore stops the save with no file written at all.
            for (int i = 0; i < updatePhones.Count; i++)
            {
                // data_index is stored as text and must parse as an integer. Otherwise int.Parse
                // throws FormatException on the worker thread, and neither callback is invoked.
                string dataIndex = updatePhones[i].PhoneTerminal.data_index;
                // Example: data_index "4" gives system_005.txt in the Data folder, the same name
                // the write loop below builds for that phone.
                if (DirectoryUtil.IsFileLocked(groupPath + GetSystemFileName("system", int.Parse(dataIndex))))
                {
                    // The ?. skips the call when no CancelAction is set; Save still returns
                    // without writing.
                    progressBarWindow.CancelAction?.Invoke();
                    return;
                }
            }

            //------------------------------------------
            // system.txt を作成
            //------------------------------------------
            for (int i = 0; i < updatePhones.Count; i++)
            {
                Phone phone = updatePhones[i];
                // Flattens the edited sections back into one PhoneInformation record per phone.
                PhoneInformation info = GeneratePhoneInfoClass(phone);

                // A new PhoneInfoFile is created for each phone. The target path goes to
                // WritePhoneInformation, not to the constructor.
                PhoneInfoFile file = new PhoneInfoFile(string.Empty, string.Empty);

                string dataIndex = phone.PhoneTerminal.data_index;
                // Recomputes the same path the lock check used, so the file checked and the file
                // written match as long as data_index does not change between the two loops.
                string path = groupPath + GetSystemFileName("system", int.Parse(dataIndex));

                // Change flags are not cleared here. A later HasChangedValue still reports true
                // unless the caller resets the flags.
                file.WritePhoneInformation(info, path);
            }

            // Called only after every write has returned. An exception from WritePhoneInformation
            // skips it and leaves the files written so far in place.
            progressBarWindow.FinishAction?.Invoke();
        }

        /// <summary>
        /// 指定文字+3桁の連番のファイル名を返す
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="dataIndex"></param>
        /// <returns></returns>
        public static string GetSystemFileName(string prefix, int dataIndex)
        {
            // D3 pads to at least three digits, and the index is shifted by one. dataIndex 0 gives
            // system_001.txt, 41 gives system_042.txt, and 999 gives system_1000.txt, because D3
            // sets a minimum width, not a maximum. A negative index such as -2 gives
            // system_-001.txt.
            return prefix + "_" + string.Format("{0:D3}", dataIndex + 1) + ".txt";
        }

        /// <summary>
        /// 情報ファイル格納クラスを作成する
        /// </summary>
        /// <param name="phone"></param>
        public PhoneInformation GeneratePhoneInfoClass(Phone phone)
        {
            // The reverse of the Create helpers, but not symmetric. mac_adr and firm_ver come from
            // the terminal section, extension and incoming from the server section, and dhcp and
            // ipadr from the network section. The terminal's extension, incoming, dhcp, ip_adr,
            // status, user_id and password are not written. Values are copied as stored, with no
            // further trimming.
            PhoneInformation info = new PhoneInformation
            {
                // 端末で使用する機能情報
                mac_adr = phone.PhoneTerminal.mac_adr,
                firm_ver = phone.PhoneTerminal.firm_ver,

                // ユーザーモード情報
                dtdisp = phone.PhoneUserMode.dtdisp,
                dendisp = phone.PhoneUserMode.dendisp,
                extension_disp = phone.PhoneUserMode.extension_disp,
                contrast = phone.PhoneUserMode.contrast,
                backlight = phone.PhoneUserMode.backlight,
                priority_disp = phone.PhoneUserMode.priority_disp,
                keytone = phone.PhoneUserMode.keytone,
                sndht = phone.PhoneUserMode.sndht,
                cap_select = phone.PhoneUserMode.cap_select,
                coi_cap = phone.PhoneUserMode.coi_cap,
                onetouch = phone.PhoneUserMode.onetouch,
                numnotice_on = phone.PhoneUserMode.numnotice_on,
                numnotice_off = phone.PhoneUserMode.numnotice_off,
                camera_id = phone.PhoneUserMode.camera_id,
                camera_ip = phone.PhoneUserMode.camera_ip,
                ofhk_auto = phone.PhoneUserMode.ofhk_auto,
                anonymous_call = phone.PhoneUserMode.anonymous_call,
                click_call = phone.PhoneUserMode.click_call,
                incoming_resttime = phone.PhoneUserMode.incoming_resttime,
                incoming_autodisc = phone.PhoneUserMode.incoming_autodisc,
                internal_ring = phone.PhoneUserMode.internal_ring,
                outside_ring = phone.PhoneUserMode.outside_ring,
                represent_ring1 = phone.PhoneUserMode.represent_ring1,
                represent_ring2 = phone.PhoneUserMode.represent_ring2,
                represent_ring3 = phone.PhoneUserMode.represent_ring3,
                represent_ring4 = phone.PhoneUserMode.represent_ring4,
                represent_ring5 = phone.PhoneUserMode.represent_ring5,
                represent_ring6 = phone.PhoneUserMode.represent_ring6,
                represent_ring7 = phone.PhoneUserMode.represent_ring7,
                represent_ring8 = phone.PhoneUserMode.represent_ring8,
                represent_ring9 = phone.PhoneUserMode.represent_ring9,
                represent_ring10 = phone.PhoneUserMode.represent_ring10,
                represent_ring11 = phone.PhoneUserMode.represent_ring11,
                represent_ring12 = phone.PhoneUserMode.represent_ring12,
                represent_ring13 = phone.PhoneUserMode.represent_ring13,
                represent_ring14 = phone.PhoneUserMode.represent_ring14,
                represent_ring15 = phone.PhoneUserMode.represent_ring15,
                represent_ring16 = phone.PhoneUserMode.represent_ring16,
                represent_ring17 = phone.PhoneUserMode.represent_ring17,
                represent_ring18 = phone.PhoneUserMode.represent_ring18,
                represent_ring19 = phone.PhoneUserMode.represent_ring19,
                represent_ring20 = phone.PhoneUserMode.represent_ring20,
                represent_ring21 = phone.PhoneUserMode.represent_ring21,
                represent_ring22 = phone.PhoneUserMode.represent_ring22,
                represent_ring23 = phone.PhoneUserMode.represent_ring23,
                represent_ring24 = phone.PhoneUserMode.represent_ring24,
                doorphone_ring1 = phone.PhoneUserMode.doorphone_ring1,
                doorphone_ring2 = phone.PhoneUserMode.doorphone_ring2,
                virtual_ring1 = phone.PhoneUserMode.virtual_ring1,
                virtual_ring2 = phone.PhoneUserMode.virtual_ring2,
                virtual_ring3 = phone.PhoneUserMode.virtual_ring3,
                virtual_ring4 = phone.PhoneUserMode.virtual_ring4,
                virtual_ring5 = phone.PhoneUserMode.virtual_ring5,
                virtual_ring6 = phone.PhoneUserMode.virtual_ring6,
                virtual_ring7 = phone.PhoneUserMode.virtual_ring7,
                virtual_ring8 = phone.PhoneUserMode.virtual_ring8,
                virtual_ring9 = phone.PhoneUserMode.virtual_ring9,
                virtual_ring10 = phone.PhoneUserMode.virtual_ring10,
                virtual_ring11 = phone.PhoneUserMode.virtual_ring11,
                virtual_ring12 = phone.PhoneUserMode.virtual_ring12,
                virtual_ring13 = phone.PhoneUserMode.virtual_ring13,
                virtual_ring14 = phone.PhoneUserMode.virtual_ring14,
                virtual_ring15 = phone.PhoneUserMode.virtual_ring15,
                virtual_ring16 = phone.PhoneUserMode.virtual_ring16,
                virtual_ring17 = phone.PhoneUserMode.virtual_ring17,
                virtual_ring18 = phone.PhoneUserMode.virtual_ring18,
                virtual_ring19 = phone.PhoneUserMode.virtual_ring19,
                virtual_ring20 = phone.PhoneUserMode.virtual_ring20,
                virtual_ring21 = phone.PhoneUserMode.virtual_ring21,
                virtual_ring22 = phone.PhoneUserMode.virtual_ring22,
                virtual_ring23 = phone.PhoneUserMode.virtual_ring23,
                virtual_ring24 = phone.PhoneUserMode.virtual_ring24,
                autocall = phone.PhoneUserMode.autocall,
                restime = phone.PhoneUserMode.restime,
                autodisc = phone.PhoneUserMode.autodisc,
                dialtime = phone.PhoneUserMode.dialtime,
                directory_search = phone.PhoneUserMode.directory_search,
                image_display_st1 = phone.PhoneUserMode.image_display_st1,

                // ネットーワ情報
                dhcp = phone.PhoneNetwork.dhcp,
                ipadr = phone.PhoneNetwork.ipadr,
                subnetmask = phone.PhoneNetwork.subnetmask,
                gwadr = phone.PhoneNetwork.gwadr,
                dns_1 = phone.PhoneNetwork.dns_1,
                dns_2 = phone.PhoneNetwork.dns_2,
                sntp_adr = phone.PhoneNetwork.sntp_adr,
                tim_zone = phone.PhoneNetwork.tim_zone,
                broadcast_ttl = phone.PhoneNetwork.broadcast_ttl,
                ether = phone.PhoneNetwork.ether,
                pc_ether = phone.PhoneNetwork.pc_ether,
                use_vlan = phone.PhoneNetwork.use_vlan,
                vlan_id0 = phone.PhoneNetwork.vlan_id0,
                vlan_id1 = phone.PhoneNetwork.vlan_id1,
                vlan_priority0 = phone.PhoneNetwork.vlan_priority0,
                vlan_priority1 = phone.PhoneNetwork.vlan_priority1,
                packet_qos = phone.PhoneNetwork.packet_qos,
                signaling_qos = phone.PhoneNetwork.signaling_qos,
                autoconfig = phone.PhoneNetwork.autoconfig,
                config_addr = phone.PhoneNetwork.config_addr,
                config_info = phone.PhoneNetwork.config_info,
                config_url = phone.PhoneNetwork.config_url,
                firmware_updata = phone.PhoneNetwork.firmware_updata,
                stun_client = phone.PhoneNetwork.stun_client,
                stun_adr = phone.PhoneNetwork.stun_adr,
                stun_port = phone.PhoneNetwork.stun_port,
                stun_keep_time = phone.PhoneNetwork.stun_keep_time,

                // サーバー情報
                registrarserver = phone.PhoneServer.registrarserver,
                addressmode = phone.PhoneServer.addressmode,
                incoming = phone.PhoneServer.incoming,
                extension_id = phone.PhoneServer.extension_id,
                extension = phone.PhoneServer.extension,
                sip_id1 = phone.PhoneServer.sip_id1,
                sip_pwd1 = phone.PhoneServer.sip_pwd1,
                ca_ipadr = phone.PhoneServer.ca_ipadr,
                ip_ca2 = phone.PhoneServer.ip_ca2,
                domain = phone.PhoneServer.domain,
                disp = phone.PhoneServer.disp,
                startup_unreg = phone.PhoneServer.startup_unreg,

                // SIP情報
                registrartime = phone.PhoneSip.registrartime,
                invite_timeout = phone.PhoneSip.invite_timeout,
                sipfirst = phone.PhoneSip.sipfirst,
                sip_interval = phone.PhoneSip.sip_interval,
                use_session = phone.PhoneSip.use_session,
                session_timer = phone.PhoneSip.session_timer,
                sip_proxy_port = phone.PhoneSip.sip_proxy_port,
                sip_local_port = phone.PhoneSip.sip_local_port,
                rtp_rtcp_port_min = phone.PhoneSip.rtp_rtcp_port_min,
                rtp_rtcp_port_max = phone.PhoneSip.rtp_rtcp_port_max,
                trans_times = phone.PhoneSip.trans_times,
                trans_line_times = phone.PhoneSip.trans_line_times,
                sip_re_subscribe = phone.PhoneSip.sip_re_subscribe,
                remote_party_id = phone.PhoneSip.remote_party_id,
                recv_cancel = phone.PhoneSip.recv_cancel,
                chk_hold200sdp = phone.PhoneSip.chk_hold200sdp,

                // 発信情報
                area_code = phone.PhoneOutgoing.area_code,
                prefix = phone.PhoneOutgoing.prefix,
                add_prefix = phone.PhoneOutgoing.add_prefix,
                gwprefix = phone.PhoneOutgoing.gwprefix,
                gwaddress = phone.PhoneOutgoing.gwaddress,
                gwport = phone.PhoneOutgoing.gwport,
                hotline = phone.PhoneOutgoing.hotline,
                line_pos1 = phone.PhoneOutgoing.line_pos1,
                line_pos2 = phone.PhoneOutgoing.line_pos2,
                line_pos3 = phone.PhoneOutgoing.line_pos3,
                line_pos4 = phone.PhoneOutgoing.line_pos4,
                line_pos5 = phone.PhoneOutgoing.line_pos5,
                line_pos6 = phone.PhoneOutgoing.line_pos6,
                line_pos7 = phone.PhoneOutgoing.line_pos7,
                line_pos8 = phone.PhoneOutgoing.line_pos8,
                line_pos9 = phone.PhoneOutgoing.line_pos9,
                line_pos10 = phone.PhoneOutgoing.line_pos10,
                line_pos11 = phone.PhoneOutgoing.line_pos11,
                line_pos12 = phone.PhoneOutgoing.line_pos12,
                line_pos13 = phone.PhoneOutgoing.line_pos13,
                line_pos14 = phone.PhoneOutgoing.line_pos14,
                line_pos15 = phone.PhoneOutgoing.line_pos15,
                line_pos16 = phone.PhoneOutgoing.line_pos16,
                line_pos17 = phone.PhoneOutgoing.line_pos17,
                line_pos18 = phone.PhoneOutgoing.line_pos18,
                line_pos19 = phone.PhoneOutgoing.line_pos19,
                line_pos20 = phone.PhoneOutgoing.line_pos20,
                line_pos21 = phone.PhoneOutgoing.line_pos21,
                line_pos22 = phone.PhoneOutgoing.line_pos22,
                line_pos23 = phone.PhoneOutgoing.line_pos23,
                line_pos24 = phone.PhoneOutgoing.line_pos24,
                line_hunt1 = phone.PhoneOutgoing.line_hunt1,
                line_hunt2 = phone.PhoneOutgoing.line_hunt2,
                line_hunt3 = phone.PhoneOutgoing.line_hunt3,
                line_hunt4 = phone.PhoneOutgoing.line_hunt4,
                line_hunt5 = phone.PhoneOutgoing.line_hunt5,
                line_hunt6 = phone.PhoneOutgoing.line_hunt6,
                line_hunt7 = phone.PhoneOutgoing.line_hunt7,
                line_hunt8 = phone.PhoneOutgoing.line_hunt8,
                line_hunt9 = phone.PhoneOutgoing.line_hunt9,
                line_hunt10 = phone.PhoneOutgoing.line_hunt10,
                line_hunt11 = phone.PhoneOutgoing.line_hunt11,
                line_hunt12 = phone.PhoneOutgoing.line_hunt12,
                line_hunt13 = phone.PhoneOutgoing.line_hunt13,
                line_hunt14 = phone.PhoneOutgoing.line_hunt14,
                line_hunt15 = phone.PhoneOutgoing.line_hunt15,
                line_hunt16 = phone.PhoneOutgoing.line_hunt16,
                line_hunt17 = phone.PhoneOutgoing.line_hunt17,
                line_hunt18 = phone.PhoneOutgoing.line_hunt18,
                line_hunt19 = phone.PhoneOutgoing.line_hunt19,
                line_hunt20 = phone.PhoneOutgoing.line_hunt20,
                line_hunt21 = phone.PhoneOutgoing.line_hunt21,
                line_hunt22 = phone.PhoneOutgoing.line_hunt22,
                line_hunt23 = phone.PhoneOutgoing.line_hunt23,
                line_hunt24 = phone.PhoneOutgoing.line_hunt24,
                line_repr1 = phone.PhoneOutgoing.line_repr1,
                line_repr2 = phone.PhoneOutgoing.line_repr2,
                line_repr3 = phone.PhoneOutgoing.line_repr3,
                line_repr4 = phone.PhoneOutgoing.line_repr4,
                line_repr5 = phone.PhoneOutgoing.line_repr5,
                line_repr6 = phone.PhoneOutgoing.line_repr6,
                line_repr7 = phone.PhoneOutgoing.line_repr7,
                line_repr8 = phone.PhoneOutgoing.line_repr8,
                line_repr9 = phone.PhoneOutgoing.line_repr9,
                line_repr10 = phone.PhoneOutgoing.line_repr10,
                line_repr11 = phone.PhoneOutgoing.line_repr11,
                line_repr12 = phone.PhoneOutgoing.line_repr12,
                line_repr13 = phone.PhoneOutgoing.line_repr13,
                line_repr14 = phone.PhoneOutgoing.line_repr14,
                line_repr15 = phone.PhoneOutgoing.line_repr15,
                line_repr16 = phone.PhoneOutgoing.line_repr16,
                line_repr17 = phone.PhoneOutgoing.line_repr17,
                line_repr18 = phone.PhoneOutgoing.line_repr18,
                line_repr19 = phone.PhoneOutgoing.line_repr19,
                line_repr20 = phone.PhoneOutgoing.line_repr20,
                line_repr21 = phone.PhoneOutgoing.line_repr21,
                line_repr22 = phone.PhoneOutgoing.line_repr22,
                line_repr23 = phone.PhoneOutgoing.line_repr23,
                line_repr24 = phone.PhoneOutgoing.line_repr24,
                ext_service1 = phone.PhoneOutgoing.ext_service1,
                ext_service2 = phone.PhoneOutgoing.ext_service2,
                ext_service3 = phone.PhoneOutgoing.ext_service3,
                ext_service4 = phone.PhoneOutgoing.ext_service4,
                ext_service5 = phone.PhoneOutgoing.ext_service5,
                ext_service6 = phone.PhoneOutgoing.ext_service6,
                ext_service7 = phone.PhoneOutgoing.ext_service7,
                ext_service8 = phone.PhoneOutgoing.ext_service8,
                naisen_pt_num1 = phone.PhoneOutgoing.naisen_pt_num1,
                naisen_pt_num2 = phone.PhoneOutgoing.naisen_pt_num2,
                naisen_pt_num3 = phone.PhoneOutgoing.naisen_pt_num3,
                naisen_pt_num4 = phone.PhoneOutgoing.naisen_pt_num4,
                naisen_pt_num5 = phone.PhoneOutgoing.naisen_pt_num5,
                naisen_pt_num6 = phone.PhoneOutgoing.naisen_pt_num6,
                naisen_pt_num7 = phone.PhoneOutgoing.naisen_pt_num7,
                naisen_pt_num8 = phone.PhoneOutgoing.naisen_pt_num8,
                naisen_pt_num9 = phone.PhoneOutgoing.naisen_pt_num9,
                naisen_pt_num10 = phone.PhoneOutgoing.naisen_pt_num10,
                naisen_pt_num11 = phone.PhoneOutgoing.naisen_pt_num11,
                naisen_pt_num12 = phone.PhoneOutgoing.naisen_pt_num12,
                naisen_pt_num13 = phone.PhoneOutgoing.naisen_pt_num13,
                naisen_pt_num14 = phone.PhoneOutgoing.naisen_pt_num14,
                naisen_pt_num15 = phone.PhoneOutgoing.naisen_pt_num15,
                naisen_pt_num16 = phone.PhoneOutgoing.naisen_pt_num16,
                naisen_pt_num17 = phone.PhoneOutgoing.naisen_pt_num17,
                naisen_pt_num18 = phone.PhoneOutgoing.naisen_pt_num18,
                naisen_pt_num19 = phone.PhoneOutgoing.naisen_pt_num19,
                naisen_pt_num20 = phone.PhoneOutgoing.naisen_pt_num20,
                naisen_pt_keta1 = phone.PhoneOutgoing.naisen_pt_keta1,
                naisen_pt_keta2 = phone.PhoneOutgoing.naisen_pt_keta2,
                naisen_pt_keta3 = phone.PhoneOutgoing.naisen_pt_keta3,
                naisen_pt_keta4 = phone.PhoneOutgoing.naisen_pt_keta4,
                naisen_pt_keta5 = phone.PhoneOutgoing.naisen_pt_keta5,
                naisen_pt_keta6 = phone.PhoneOutgoing.naisen_pt_keta6,
                naisen_pt_keta7 = phone.PhoneOutgoing.naisen_pt_keta7,
                naisen_pt_keta8 = phone.PhoneOutgoing.naisen_pt_keta8,
                naisen_pt_keta9 = phone.PhoneOutgoing.naisen_pt_keta9,
                naisen_pt_keta10 = phone.PhoneOutgoing.naisen_pt_keta10,
                naisen_pt_keta11 = phone.PhoneOutgoing.naisen_pt_keta11,
                naisen_pt_keta12 = phone.PhoneOutgoing.naisen_pt_keta12,
                naisen_pt_keta13 = phone.PhoneOutgoing.naisen_pt_keta13,
                naisen_pt_keta14 = phone.PhoneOutgoing.naisen_pt_keta14,
                naisen_pt_keta15 = phone.PhoneOutgoing.naisen_pt_keta15,
                naisen_pt_keta16 = phone.PhoneOutgoing.naisen_pt_keta16,
                naisen_pt_keta17 = phone.PhoneOutgoing.naisen_pt_keta17,
                naisen_pt_keta18 = phone.PhoneOutgoing.naisen_pt_keta18,
                naisen_pt_keta19 = phone.PhoneOutgoing.naisen_pt_keta19,
                naisen_pt_keta20 = phone.PhoneOutgoing.naisen_pt_keta20,
                blf_no1 = phone.PhoneOutgoing.blf_no1,
                blf_no2 = phone.PhoneOutgoing.blf_no2,
                blf_no3 = phone.PhoneOutgoing.blf_no3,
                blf_no4 = phone.PhoneOutgoing.blf_no4,
                blf_no5 = phone.PhoneOutgoing.blf_no5,
                blf_no6 = phone.PhoneOutgoing.blf_no6,
                blf_no7 = phone.PhoneOutgoing.blf_no7,
                blf_no8 = phone.PhoneOutgoing.blf_no8,
                blf_no9 = phone.PhoneOutgoing.blf_no9,
                blf_no10 = phone.PhoneOutgoing.blf_no10,
                blf_no11 = phone.PhoneOutgoing.blf_no11,
                blf_no12 = phone.PhoneOutgoing.blf_no12,
                blf_no13 = phone.PhoneOutgoing.blf_no13,
                blf_no14 = phone.PhoneOutgoing.blf_no14,
                blf_no15 = phone.PhoneOutgoing.blf_no15,
                blf_no16 = phone.PhoneOutgoing.blf_no16,
                blf_no17 = phone.PhoneOutgoing.blf_no17,
                blf_no18 = phone.PhoneOutgoing.blf_no18,
                blf_no19 = phone.PhoneOutgoing.blf_no19,
                blf_no20 = phone.PhoneOutgoing.blf_no20,
                blf_no21 = phone.PhoneOutgoing.blf_no21,
                blf_no22 = phone.PhoneOutgoing.blf_no22,
                blf_no23 = phone.PhoneOutgoing.blf_no23,
                blf_no24 = phone.PhoneOutgoing.blf_no24,
                out_transfer = phone.PhoneOutgoing.out_transfer,

                // 着信情報
                enable_channel = phone.PhoneIncoming.enable_channel,
                representative1 = phone.PhoneIncoming.representative1,
                representative2 = phone.PhoneIncoming.representative2,
                representative3 = phone.PhoneIncoming.representative3,
                representative4 = phone.PhoneIncoming.representative4,
                representative5 = phone.PhoneIncoming.representative5,
                representative6 = phone.PhoneIncoming.representative6,
                representative7 = phone.PhoneIncoming.representative7,
                representative8 = phone.PhoneIncoming.representative8,
                representative9 = phone.PhoneIncoming.representative9,
                representative10 = phone.PhoneIncoming.representative10,
                representative11 = phone.PhoneIncoming.representative11,
                representative12 = phone.PhoneIncoming.representative12,
                representative13 = phone.PhoneIncoming.representative13,
                representative14 = phone.PhoneIncoming.representative14,
                representative15 = phone.PhoneIncoming.representative15,
                representative16 = phone.PhoneIncoming.representative16,
                representative17 = phone.PhoneIncoming.representative17,
                representative18 = phone.PhoneIncoming.representative18,
                representative19 = phone.PhoneIncoming.representative19,
                representative20 = phone.PhoneIncoming.representative20,
                representative21 = phone.PhoneIncoming.representative21,
                representative22 = phone.PhoneIncoming.representative22,
                representative23 = phone.PhoneIncoming.representative23,
                representative24 = phone.PhoneIncoming.representative24,
                represeofhk1 = phone.PhoneIncoming.represeofhk1,
                represeofhk2 = phone.PhoneIncoming.represeofhk2,
                represeofhk3 = phone.PhoneIncoming.represeofhk3,
                represeofhk4 = phone.PhoneIncoming.represeofhk4,
                represeofhk5 = phone.PhoneIncoming.represeofhk5,
                represeofhk6 = phone.PhoneIncoming.represeofhk6,
                represeofhk7 = phone.PhoneIncoming.represeofhk7,
                represeofhk8 = phone.PhoneIncoming.represeofhk8,
                represeofhk9 = phone.PhoneIncoming.represeofhk9,
                represeofhk10 = phone.PhoneIncoming.represeofhk10,
                represeofhk11 = phone.PhoneIncoming.represeofhk11,
                represeofhk12 = phone.PhoneIncoming.represeofhk12,
                represeofhk13 = phone.PhoneIncoming.represeofhk13,
                represeofhk14 = phone.PhoneIncoming.represeofhk14,
                represeofhk15 = phone.PhoneIncoming.represeofhk15,
                represeofhk16 = phone.PhoneIncoming.represeofhk16,
                represeofhk17 = phone.PhoneIncoming.represeofhk17,
                represeofhk18 = phone.PhoneIncoming.represeofhk18,
                represeofhk19 = phone.PhoneIncoming.represeofhk19,
                represeofhk20 = phone.PhoneIncoming.represeofhk20,
                represeofhk21 = phone.PhoneIncoming.represeofhk21,
                represeofhk22 = phone.PhoneIncoming.represeofhk22,
                represeofhk23 = phone.PhoneIncoming.represeofhk23,
                represeofhk24 = phone.PhoneIncoming.represeofhk24,
                display_disp = phone.PhoneIncoming.display_disp,
                called_his_save = phone.PhoneIncoming.called_his_save,
                abs_form = phone.PhoneIncoming.abs_form,
                click_to_answer = phone.PhoneIncoming.click_to_answer,
                arrive_instruction = phone.PhoneIncoming.arrive_instruction,
                virtual_grp1 = phone.PhoneIncoming.virtual_grp1,
                virtual_grp2 = phone.PhoneIncoming.virtual_grp2,
                virtual_grp3 = phone.PhoneIncoming.virtual_grp3,
                virtual_grp4 = phone.PhoneIncoming.virtual_grp4,
                virtual_grp5 = phone.PhoneIncoming.virtual_grp5,
                virtual_grp6 = phone.PhoneIncoming.virtual_grp6,
                virtual_grp7 = phone.PhoneIncoming.virtual_grp7,
                virtual_grp8 = phone.PhoneIncoming.virtual_grp8,
                virtual_grp9 = phone.PhoneIncoming.virtual_grp9,
                virtual_grp10 = phone.PhoneIncoming.virtual_grp10,
                virtual_grp11 = phone.PhoneIncoming.virtual_grp11,
                virtual_grp12 = phone.PhoneIncoming.virtual_grp12,
                virtual_grp13 = phone.PhoneIncoming.virtual_grp13,
                virtual_grp14 = phone.PhoneIncoming.virtual_grp14,
                virtual_grp15 = phone.PhoneIncoming.virtual_grp15,
                virtual_grp16 = phone.PhoneIncoming.virtual_grp16,
                virtual_grp17 = phone.PhoneIncoming.virtual_grp17,
                virtual_grp18 = phone.PhoneIncoming.virtual_grp18,
                virtual_grp19 = phone.PhoneIncoming.virtual_grp19,
                virtual_grp20 = phone.PhoneIncoming.virtual_grp20,
                virtual_grp21 = phone.PhoneIncoming.virtual_grp21,
                virtual_grp22 = phone.PhoneIncoming.virtual_grp22,
                virtual_grp23 = phone.PhoneIncoming.virtual_grp23,
                virtual_grp24 = phone.PhoneIncoming.virtual_grp24,
                virtualtelnum1 = phone.PhoneIncoming.virtualtelnum1,
                virtualtelnum2 = phone.PhoneIncoming.virtualtelnum2,
                virtualtelnum3 = phone.PhoneIncoming.virtualtelnum3,
                virtualtelnum4 = phone.PhoneIncoming.virtualtelnum4,
                virtualtelnum5 = phone.PhoneIncoming.virtualtelnum5,
                virtualtelnum6 = phone.PhoneIncoming.virtualtelnum6,
                virtualtelnum7 = phone.PhoneIncoming.virtualtelnum7,
                virtualtelnum8 = phone.PhoneIncoming.virtualtelnum8,
                virtualtelnum9 = phone.PhoneIncoming.virtualtelnum9,
                virtualtelnum10 = phone.PhoneIncoming.virtualtelnum10,
                virtualtelnum11 = phone.PhoneIncoming.virtualtelnum11,
                virtualtelnum12 = phone.PhoneIncoming.virtualtelnum12,
                virtualtelnum13 = phone.PhoneIncoming.virtualtelnum13,
                virtualtelnum14 = phone.PhoneIncoming.virtualtelnum14,
                virtualtelnum15 = phone.PhoneIncoming.virtualtelnum15,
                virtualtelnum16 = phone.PhoneIncoming.virtualtelnum16,
                virtualtelnum17 = phone.PhoneIncoming.virtualtelnum17,
                virtualtelnum18 = phone.PhoneIncoming.virtualtelnum18,
                virtualtelnum19 = phone.PhoneIncoming.virtualtelnum19,
                virtualtelnum20 = phone.PhoneIncoming.virtualtelnum20,
                virtualtelnum21 = phone.PhoneIncoming.virtualtelnum21,
                virtualtelnum22 = phone.PhoneIncoming.virtualtelnum22,
                virtualtelnum23 = phone.PhoneIncoming.virtualtelnum23,
                virtualtelnum24 = phone.PhoneIncoming.virtualtelnum24,
                virtualofhk1 = phone.PhoneIncoming.virtualofhk1,
                virtualofhk2 = phone.PhoneIncoming.virtualofhk2,
                virtualofhk3 = phone.PhoneIncoming.virtualofhk3,
                virtualofhk4 = phone.PhoneIncoming.virtualofhk4,
                virtualofhk5 = phone.PhoneIncoming.virtualofhk5,
                virtualofhk6 = phone.PhoneIncoming.virtualofhk6,
                virtualofhk7 = phone.PhoneIncoming.virtualofhk7,
                virtualofhk8 = phone.PhoneIncoming.virtualofhk8,
                virtualofhk9 = phone.PhoneIncoming.virtualofhk9,
                virtualofhk10 = phone.PhoneIncoming.virtualofhk10,
                virtualofhk11 = phone.PhoneIncoming.virtualofhk11,
                virtualofhk12 = phone.PhoneIncoming.virtualofhk12,
                virtualofhk13 = phone.PhoneIncoming.virtualofhk13,
                virtualofhk14 = phone.PhoneIncoming.virtualofhk14,
                virtualofhk15 = phone.PhoneIncoming.virtualofhk15,
                virtualofhk16 = phone.PhoneIncoming.virtualofhk16,
                virtualofhk17 = phone.PhoneIncoming.virtualofhk17,
                virtualofhk18 = phone.PhoneIncoming.virtualofhk18,
                virtualofhk19 = phone.PhoneIncoming.virtualofhk19,
                virtualofhk20 = phone.PhoneIncoming.virtualofhk20,
                virtualofhk21 = phone.PhoneIncoming.virtualofhk21,
                virtualofhk22 = phone.PhoneIncoming.virtualofhk22,
                virtualofhk23 = phone.PhoneIncoming.virtualofhk23,
                virtualofhk24 = phone.PhoneIncoming.virtualofhk24,

                // Hold情報
                hold_type = phone.PhoneHold.hold_type,
                park_grp1 = phone.PhoneHold.park_grp1,
                park_grp2 = phone.PhoneHold.park_grp2,
                park_grp3 = phone.PhoneHold.park_grp3,
                park_grp4 = phone.PhoneHold.park_grp4,
                park_grp5 = phone.PhoneHold.park_grp5,
                park_grp6 = phone.PhoneHold.park_grp6,
                park_grp7 = phone.PhoneHold.park_grp7,
                park_grp8 = phone.PhoneHold.park_grp8,
                park_grp9 = phone.PhoneHold.park_grp9,
                park_grp10 = phone.PhoneHold.park_grp10,
                park_grp11 = phone.PhoneHold.park_grp11,
                park_grp12 = phone.PhoneHold.park_grp12,
                park_grp13 = phone.PhoneHold.park_grp13,
                park_grp14 = phone.PhoneHold.park_grp14,
                park_grp15 = phone.PhoneHold.park_grp15,
                park_grp16 = phone.PhoneHold.park_grp16,
                park_grp17 = phone.PhoneHold.park_grp17,
                park_grp18 = phone.PhoneHold.park_grp18,
                park_grp19 = phone.PhoneHold.park_grp19,
                park_grp20 = phone.PhoneHold.park_grp20,
                park_grp21 = phone.PhoneHold.park_grp21,
                park_grp22 = phone.PhoneHold.park_grp22,
                park_grp23 = phone.PhoneHold.park_grp23,
                park_grp24 = phone.PhoneHold.park_grp24,
                hold_pick_up = phone.PhoneHold.hold_pick_up,
                hold_transfer = phone.PhoneHold.hold_transfer,
                hold_time = phone.PhoneHold.hold_time,
                park_time = phone.PhoneHold.park_time,
                hold_transfer2 = phone.PhoneHold.hold_transfer2,

                // プログラマブルキー情報
                onekey1 = phone.PhoneProgramableKey.onekey1,
                onekey2 = phone.PhoneProgramableKey.onekey2,
                onekey3 = phone.PhoneProgramableKey.onekey3,
                onekey4 = phone.PhoneProgramableKey.onekey4,
                onekey5 = phone.PhoneProgramableKey.onekey5,
                onekey6 = phone.PhoneProgramableKey.onekey6,
                onekey7 = phone.PhoneProgramableKey.onekey7,
                onekey8 = phone.PhoneProgramableKey.onekey8,
                onekey9 = phone.PhoneProgramableKey.onekey9,
                onekey10 = phone.PhoneProgramableKey.onekey10,
                onekey11 = phone.PhoneProgramableKey.onekey11,
                onekey12 = phone.PhoneProgramableKey.onekey12,
                onekey13 = phone.PhoneProgramableKey.onekey13,
                onekey14 = phone.PhoneProgramableKey.onekey14,
                onekey15 = phone.PhoneProgramableKey.onekey15,
                onekey16 = phone.PhoneProgramableKey.onekey16,
                onekey17 = phone.PhoneProgramableKey.onekey17,
                onekey18 = phone.PhoneProgramableKey.onekey18,
                onekey19 = phone.PhoneProgramableKey.onekey19,
                onekey20 = phone.PhoneProgramableKey.onekey20,
                onekey21 = phone.PhoneProgramableKey.onekey21,
                onekey22 = phone.PhoneProgramableKey.onekey22,
                onekey23 = phone.PhoneProgramableKey.onekey23,
                onekey24 = phone.PhoneProgramableKey.onekey24,
                onekey25 = phone.PhoneProgramableKey.onekey25,
                onekey26 = phone.PhoneProgramableKey.onekey26,
                onekey27 = phone.PhoneProgramableKey.onekey27,
                onekey28 = phone.PhoneProgramableKey.onekey28,
                onekey29 = phone.PhoneProgramableKey.onekey29,
                onekey30 = phone.PhoneProgramableKey.onekey30,
                onekey31 = phone.PhoneProgramableKey.onekey31,
                onekey32 = phone.PhoneProgramableKey.onekey32,
                onekey33 = phone.PhoneProgramableKey.onekey33,
                onekey34 = phone.PhoneProgramableKey.onekey34,
                onekey35 = phone.PhoneProgramableKey.onekey35,
                onekey36 = phone.PhoneProgramableKey.onekey36,

                // ボイス情報
                dakind_on = phone.PhoneVoice.dakind_on,
                multi711 = phone.PhoneVoice.multi711,
                multi729A = phone.PhoneVoice.multi729A,
                jitter711 = phone.PhoneVoice.jitter711,
                jitter729A = phone.PhoneVoice.jitter729A,
                pbtime = phone.PhoneVoice.pbtime,
                pbminimum = phone.PhoneVoice.pbminimum,
                dtmf_sending_set711 = phone.PhoneVoice.dtmf_sending_set711,
                dtmf_sending_set729 = phone.PhoneVoice.dtmf_sending_set729,
                tx_level = phone.PhoneVoice.tx_level,
                side_tone = phone.PhoneVoice.side_tone,
                st_level = phone.PhoneVoice.st_level,
                hfsnd_level = phone.PhoneVoice.hfsnd_level,
                hfrcv_level = phone.PhoneVoice.hfrcv_level,

                // インフォディスプレイサーバ
                asp_server = phone.PhoneInfoDispServer.asp_server,
                asp_ipadr = phone.PhoneInfoDispServer.asp_ipadr,
                asp_port = phone.PhoneInfoDispServer.asp_port,
                asp_id = phone.PhoneInfoDispServer.asp_id,
                asp_pwd = phone.PhoneInfoDispServer.asp_pwd,
                asp_ctrlkey1 = phone.PhoneInfoDispServer.asp_ctrlkey1,
                asp_ctrlkey2 = phone.PhoneInfoDispServer.asp_ctrlkey2,
                asp_ctrlkey3 = phone.PhoneInfoDispServer.asp_ctrlkey3,

                // メンテナス情報
                ftp_pwd = phone.PhoneMaintenance.ftp_pwd,
                attack_sensor = phone.PhoneMaintenance.attack_sensor,
                alive_chk = phone.PhoneMaintenance.alive_chk,
                lcd_mode = phone.PhoneMaintenance.lcd_mode,
                ftpmode = phone.PhoneMaintenance.ftpmode,
                serverslide = phone.PhoneMaintenance.serverslide,
                threetalk = phone.PhoneMaintenance.threetalk,
            };

            // Any PhoneInformation field not set in the initializer keeps the default defined by
            // that class.
            return info;
        }

        /// <summary>
        /// FTPパスワード取得
        /// </summary>
        /// <param name="groupName"></param>
        /// <returns></returns>
        public string GetFtpPassword(string groupName)
        {
            // The file is read only if it exists. A read error, such as the file being held open
            // elsewhere without read sharing, is thrown to the caller.
            string path = GetGroupFtpPasswordTxtPath(groupName);
            if (File.Exists(path))
            {
                // The text is decoded as Shift_JIS. The using block disposes the reader even
                // though the method returns from inside it.
                using (StreamReader sr = new StreamReader(path, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    string txt = sr.ReadToEnd();
                    // Every CR and LF is removed wherever it occurs, not only at the end, while
                    // spaces and tabs stay. For example, "ab\r\n" gives "ab", but " ab " stays "
                    // ab ".
                    txt = txt.Replace("\r", string.Empty).Replace("\n", string.Empty);
                    // A file that is empty or holds only line breaks falls back to the default
                    // password.
                    return string.IsNullOrEmpty(txt) ? FTP_DEFAULT_PASSWORD : txt;
                }
            }
            else
            {
                // A missing file also falls back to the default password.
                return FTP_DEFAULT_PASSWORD;
            }
        }

        /// <summary>
        /// パケットキャプチャーで捉えたメッセージを画面に反映
        /// </summary>
        /// <param name="command"></param>
        public void UpdateStatus(CommandResult command)
        {
            // command.MAC must match a key exactly. PhoneDict uses the default ordinal string
            // comparer, so the same address written in a different case or format is not found.
            string mac = command.MAC;
            Phone phone;
            // TryGetValue leaves phone null on a miss, so messages for unregistered MACs are
            // dropped. A null MAC makes TryGetValue throw ArgumentNullException.
            PhoneDict.TryGetValue(mac, out phone);

            if (phone != null)
            {
                // Only the terminal's status text changes. This method calls no SetChanged method
                // itself.
                phone.PhoneTerminal.status = command.GetStatusMessage();
                // The callback runs on the thread that called UpdateStatus. If that is not the UI
                // thread, the handler must marshal any UI work itself.
                if (ChangedStatusAction != null)
                {
                    ChangedStatusAction();
                }
            }
        }

        public string GetFtpPasswordFromGroup(string groupName)
        {
            // Requires GroupData to have been set by InitGroupData. Where keeps only exact,
            // case-sensitive name matches, so the loop below returns the first of them.
            List<Group> groups = GroupData.GetGroupList().Where(g => g.Name == groupName).ToList();

            foreach (Group g in groups)
            {
                // Repeats the filter's test, which holds for every element of the filtered list.
                if (g.Name == groupName)
                {
                    // The group's stored FtpPassword is returned as it is, even if empty. Only the
                    // no-match case uses the default.
                    return g.FtpPassword;
                }
            }

            // Reached when no listed group has the given name, including when the list is empty.
            return FTP_DEFAULT_PASSWORD;
        }
    }
}
