/*
 * Validates text typed into configuration fields. A field key string selects one of the Check_*
 * routines together with its limits, such as numeric ranges, maximum lengths, allowed character
 * sets and whether empty input is allowed. Each routine returns a bool and reports a message
 * through a ref string. The two CheckValue overloads run that table and then either invoke caller
 * callbacks or fix up an ExTextBox, passing the message to MessageOutput.Error on failure.
 * CheckKeyDownValue links the Return and Escape keys to that validation. Neither overload keeps
 * any state between calls; both switch tables must be edited together whenever a field rule
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;

namespace SIPManager.Util
{
    public static class InputValueUtil
    {
        /// <summary>
        /// Passed to Check_AlphanumericSymbol as a plain int. OnlyAlphanumeric, and any value not
        /// listed, gets only the base character set there, which still includes several symbols.
        /// </summary>
        private enum CheckSymbolType
        {
            OnlyAlphanumeric = 0,
            SipServer = 1,
            Domain,
            Id,
            Password
        };

        /// <summary>
        /// Written on success only for symmetry; callers decide from the returned bool, not from
        /// this text.
        /// </summary>
        private const string MSG_OK = "OK";
        /// <summary>
        /// Each error text ends in a run of full-width spaces (U+3000), which are part of the
        /// message handed to the dialog.
        /// </summary>
        private const string MSG_INVALID_VALUE = "値が不正です。\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000";
        private const string MSG_INVALID_CHARACTER = "不正な文字が含まれています。\u3000\u3000\u3000\u3000";
        private const string MSG_OVER_LENGTH = "最大入力文字数を超えています。\u3000\u3000\u3000";

        /**
        * @brief 入力値の数値チェック
        * @param[in] type テキストボックスID
        * @param[in] text テキストボックスに入力されたテキスト
        */
        public static void CheckValue(string type, string text, Action okAction, Action failedAction)
        {
            // Every listed case overwrites msg through ref, and the default case sets its own
            // text.
            string msg = string.Empty;
            bool rtc = false;
            // This table repeats the one in the ExTextBox overload. The only difference is
            // service_infoslct_code: here it uses Check_TelNumber2, which allows # anywhere, and
            // there it uses Check_TelNumber3, which allows # only as the first character.
            switch (type)
            {
                case "group_name":
                    // Check_GroupName compares Shift_JIS bytes with a strict less-than, so 32
                    // allows at most 31 bytes.
                    rtc = Check_GroupName(text, ref msg, 32);
                    break;
                case "onekey":
                    rtc = Check_onekey(text, ref msg);
                    break;
                case "camera_id":
                    // Example: "63" parses but is above 62, so it fails with the invalid-value
                    // message.
                    rtc = Check_Number(text, ref msg, 0, 62, false);
                    break;
                case "camera_ip":
                    rtc = Check_IpAddress(text, ref msg);
                    break;
                case "network_ip_adr":
                    rtc = Check_NetworkIpAddress(text, ref msg);
                    break;
                case "network_subnetmask":
                case "network_gwadr":
                case "network_dns_1":
                case "network_dns_2":
                case "network_config_addr":
                    rtc = Check_IpAddress(text, ref msg);
                    break;
                case "network_sntp_adr":
                case "network_stun_adr":
                    // Empty text is accepted because valid_null is true, and at most 63 characters
                    // are allowed.
                    rtc = Check_AlphanumericSymbol(text, ref msg, 63, (int)CheckSymbolType.Domain, true);
                    break;
                case "network_tim_zone":
                    rtc = Check_network_time_zone(text, ref msg);
                    break;
                case "network_broadcast_ttl":
                    rtc = Check_Number(text, ref msg, 1, 64, false);
                    break;
                case "network_vlan_id0":
                case "network_vlan_id1":
                    rtc = Check_Number(text, ref msg, 1, 4094, false);
                    break;
                case "network_qos":
                    rtc = Check_Number(text, ref msg, 0, 63, false);
                    break;
                case "network_stun_port":
                    rtc = Check_Number(text, ref msg, 1024, 65535, false);
                    break;
                case "network_stun_keep_time":
                    rtc = Check_Number(text, ref msg, 10, 300, false);
                    break;
                case "server_incoming":
                case "server_extension":
                    // Digits and * only, up to 15 characters, and empty is accepted.
                    rtc = Check_TelNumber(text, ref msg, 15, true);
                    break;
                case "server_extension_id":
                    rtc = Check_server_extension_id(text, ref msg, 32, true);
                    break;
                case "server_sip_id1":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 63, (int)CheckSymbolType.Id, true);
                    break;
                case "server_sip_pwd1":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 31, (int)CheckSymbolType.Password, true);
                    break;
                case "server_ca_ipadr":
                case "server_ip_ca2":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 32, (int)CheckSymbolType.SipServer, true);
                    break;
                case "server_domain":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 63, (int)CheckSymbolType.Domain, true);
                    break;
                case "server_disp":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 62, (int)CheckSymbolType.Domain, true);
                    break;
                case "sip_registrartime":
                    rtc = Check_Number(text, ref msg, 60, 36000, false);
                    break;
                case "sip_invite_timeout":
                    rtc = Check_Number(text, ref msg, 60, 9999, false);
                    break;
                case "sip_session_timer":
                    rtc = Check_Number(text, ref msg, 90, 9999, false);
                    break;
                case "sip_proxy_port":
                case "sip_local_port":
                    rtc = Check_Number(text, ref msg, 1024, 65535, false);
                    break;
                case "sip_rtp_rtcp_port_min":
                    // The lower port field's upper bound is 65300, while the upper port field
                    // allows up to 65535. No check compares the two fields with each other.
                    rtc = Check_Number(text, ref msg, 1024, 65300, false);
                    break;
                case "sip_rtp_rtcp_port_max":
                    rtc = Check_Number(text, ref msg, 1024, 65535, false);
                    break;
                case "outgoing_area_code":
                    // Empty is accepted. Leading zeros are not rejected, so "0123" passes as 123.
                    rtc = Check_Number(text, ref msg, 0, 999999, true);
                    break;
                case "outgoing_gwaddress":
                    rtc = Check_IpAddress(text, ref msg);
                    break;
                case "outgoing_gwport":
                    rtc = Check_Number(text, ref msg, 1024, 65535, false);
                    break;
                case "outgoing_line_pos":
                    rtc = Check_Number(text, ref msg, 0, 96, false);
                    break;
                case "outgoing_naisen_pt_num":
                    rtc = Check_TelNumber(text, ref msg, 3, true);
                    break;
                case "outgoing_blf":
                    rtc = Check_TelNumber2(text, ref msg, 15, true);
                    break;
                case "outgoing_ext_service":
                    rtc = Check_Service(text, ref msg);
                    break;
                case "service_infoslct_code":
                    rtc = Check_TelNumber2(text, ref msg, 5, false);
                    break;
                case "service_startup":
                    rtc = Check_TelNumber2(text, ref msg, 5, false);
                    break;
                case "service_release":
                    rtc = Check_TelNumber2(text, ref msg, 5, false);
                    break;
                case "incoming_representative":
                case "incoming_virtualtelnum":
                    rtc = Check_TelNumber(text, ref msg, 31, true);
                    break;
                case "hold_park_grp":
                    rtc = Check_Number(text, ref msg, 0, 999999, true);
                    break;
                case "hold_pick_up":
                    rtc = Check_TelNumber2(text, ref msg, 6, true);
                    break;
                case "voice_jitter711":
                    // Check_Jitter also accepts 0 outside the 10–300 range, and it rejects empty
                    // text.
                    rtc = Check_Jitter(text, ref msg, 10, 300);
                    break;
                case "voice_jitter729A":
                    rtc = Check_Jitter(text, ref msg, 10, 500);
                    break;
                case "infodispserver_asp_ipadr":
                    rtc = Check_IpAddress(text, ref msg);
                    break;
                case "infodispserver_asp_port":
                    rtc = Check_Number(text, ref msg, 1024, 65535, false);
                    break;
                case "infodispserver_asp_id":
                case "infodispserver_asp_pwd":
                    rtc = Check_AspIdPassword(text, ref msg, 6, true);
                    break;
                case "maintenance_ftp_pwd":
                    // Unlike the other password fields, empty is rejected here, and at most 15
                    // characters are allowed.
                    rtc = Check_AlphanumericSymbol(text, ref msg, 15, (int)CheckSymbolType.Password, false);
                    break;
                default:
                    // An unregistered key always takes the failure path below and shows this fixed
                    // text.
                    msg = "Internal error.";
                    rtc = false;
                    break;
            }

            //正常値入力した場合は、OKアクション、異常値入力した場合は、FailedActionを実行し、エラーメッセージ表示
            if (rtc == true)
            {
                // Both callbacks are optional; a null one is simply skipped.
                if (okAction != null)
                {
                    okAction();
                }
            }
            else
            {
                if (failedAction != null)
                {
                    // failedAction runs before the error dialog call, so its effects are already
                    // in place while the message is shown.
                    failedAction();
                }
                MessageOutput.Error(msg, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }
        }


        /**
        * @brief        入力値の数値チェック
        * @param[in]    textBox テキストボックスのオブジェクト
        * @return       true:ＯＫ、false:ＮＧ
        */
        public static bool CheckValue(ExTextBox textBox)
        {
            // The rule is chosen by textBox.Type, and the text is read once before validation.
            string type = textBox.Type;
            string text = textBox.Text;
            string msg = string.Empty;
            bool rtc = false;

            switch (type)
            {
                case "group_name":
                    rtc = Check_GroupName(text, ref msg, 32);
                    break;
                case "onekey":
                    rtc = Check_onekey(text, ref msg);
                    break;
                case "camera_id":
                    rtc = Check_Number(text, ref msg, 0, 62, false);
                    break;
                case "camera_ip":
                    rtc = Check_IpAddress(text, ref msg);
                    break;
                case "network_ip_adr":
                    rtc = Check_NetworkIpAddress(text, ref msg);
                    break;
                case "network_subnetmask":
                case "network_gwadr":
                case "network_dns_1":
                case "network_dns_2":
                case "network_config_addr":
                    rtc = Check_IpAddress(text, ref msg);
                    break;
                case "network_sntp_adr":
                case "network_stun_adr":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 63, (int)CheckSymbolType.Domain, true);
                    break;
                case "network_tim_zone":
                    rtc = Check_network_time_zone(text, ref msg);
                    break;
                case "network_broadcast_ttl":
                    rtc = Check_Number(text, ref msg, 1, 64, false);
                    break;
                case "network_vlan_id0":
                case "network_vlan_id1":
                    rtc = Check_Number(text, ref msg, 1, 4094, false);
                    break;
                case "network_qos":
                    rtc = Check_Number(text, ref msg, 0, 63, false);
                    break;
                case "network_stun_port":
                    rtc = Check_Number(text, ref msg, 1024, 65535, false);
                    break;
                case "network_stun_keep_time":
                    rtc = Check_Number(text, ref msg, 10, 300, false);
                    break;
                case "server_incoming":
                case "server_extension":
                    rtc = Check_TelNumber(text, ref msg, 15, true);
                    break;
                case "server_extension_id":
                    rtc = Check_server_extension_id(text, ref msg, 32, true);
                    break;
                case "server_sip_id1":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 63, (int)CheckSymbolType.Id, true);
                    break;
                case "server_sip_pwd1":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 31, (int)CheckSymbolType.Password, true);
                    break;
                case "server_ca_ipadr":
                case "server_ip_ca2":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 32, (int)CheckSymbolType.SipServer, true);
                    break;
                case "server_domain":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 63, (int)CheckSymbolType.Domain, true);
                    break;
                case "server_disp":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 62, (int)CheckSymbolType.Domain, true);
                    break;
                case "sip_registrartime":
                    rtc = Check_Number(text, ref msg, 60, 36000, false);
                    break;
                case "sip_invite_timeout":
                    rtc = Check_Number(text, ref msg, 60, 9999, false);
                    break;
                case "sip_session_timer":
                    rtc = Check_Number(text, ref msg, 90, 9999, false);
                    break;
                case "sip_proxy_port":
                case "sip_local_port":
                    rtc = Check_Number(text, ref msg, 1024, 65535, false);
                    break;
                case "sip_rtp_rtcp_port_min":
                    rtc = Check_Number(text, ref msg, 1024, 65300, false);
                    break;
                case "sip_rtp_rtcp_port_max":
                    rtc = Check_Number(text, ref msg, 1024, 65535, false);
                    break;
                case "outgoing_area_code":
                    rtc = Check_Number(text, ref msg, 0, 999999, true);
                    break;
                case "outgoing_gwaddress":
                    rtc = Check_IpAddress(text, ref msg);
                    break;
                case "outgoing_gwport":
                    rtc = Check_Number(text, ref msg, 1024, 65535, false);
                    break;
                case "outgoing_line_pos":
                    rtc = Check_Number(text, ref msg, 0, 96, false);
                    break;
                case "outgoing_naisen_pt_num":
                    rtc = Check_TelNumber(text, ref msg, 3, true);
                    break;
                case "outgoing_blf":
                    rtc = Check_TelNumber2(text, ref msg, 15, true);
                    break;
                case "outgoing_ext_service":
                    rtc = Check_Service(text, ref msg);
                    break;
                case "service_infoslct_code":
                    rtc = Check_TelNumber3(text, ref msg, 5, false);
                    break;
                case "service_startup":
                    rtc = Check_TelNumber2(text, ref msg, 5, false);
                    break;
                case "service_release":
                    rtc = Check_TelNumber2(text, ref msg, 5, false);
                    break;
                case "incoming_representative":
                case "incoming_virtualtelnum":
                    rtc = Check_TelNumber(text, ref msg, 31, true);
                    break;
                case "hold_park_grp":
                    rtc = Check_Number(text, ref msg, 0, 999999, true);
                    break;
                case "hold_pick_up":
                    rtc = Check_TelNumber2(text, ref msg, 6, true);
                    break;
                case "voice_jitter711":
                    rtc = Check_Jitter(text, ref msg, 10, 300);
                    break;
                case "voice_jitter729A":
                    rtc = Check_Jitter(text, ref msg, 10, 500);
                    break;
                case "infodispserver_asp_ipadr":
                    rtc = Check_IpAddress(text, ref msg);
                    break;
                case "infodispserver_asp_port":
                    rtc = Check_Number(text, ref msg, 1024, 65535, false);
                    break;
                case "infodispserver_asp_id":
                case "infodispserver_asp_pwd":
                    rtc = Check_AspIdPassword(text, ref msg, 6, true);
                    break;
                case "maintenance_ftp_pwd":
                    rtc = Check_AlphanumericSymbol(text, ref msg, 15, (int)CheckSymbolType.Password, false);
                    break;
                default:
                    msg = "Internal error.";
                    rtc = false;
                    break;
            }

            //正常値入力した場合はカーソルを末尾へ、異常値入力した場合は元の値に戻し、エラーメッセージ表示
            if (rtc == true)
            {
                // On success the text is kept and the caret moves to its end with nothing
                // selected.
                textBox.SelectionStart = textBox.Text.Length;
                textBox.SelectionLength = 0;
            }
            else
            {
                // On failure the rejected text is replaced by OldValue before the dialog appears.
                textBox.Text = textBox.OldValue;
                textBox.SelectionStart = textBox.Text.Length;
                textBox.SelectionLength = 0;
                MessageOutput.Error(msg, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }
            // CheckKeyDownValue uses this result as its save flag.
            return rtc;
        }





        /**
         * @brief       グループ名の入力チェック処理
         * @param[in]   text:       グループ名文字列
         * @param[out]  msg:        エラーメッセージ
         * @param[in]   max_size:   入力最大数(ExTextBoxのMaxLengthと統一)
         * @return      判定結果
         */
        public static bool Check_GroupName(string text, ref string msg, int max_size)
        {
            int byte_count;
            // Counts Shift_JIS bytes rather than characters: ASCII letters take 1 byte and kanji
            // or full-width kana take 2. For example, "営業部" is 6 bytes and passes, while 16 kanji
            // make 32 bytes and fail. Empty text is 0 bytes and passes.
            byte_count = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(text);
            System.Console.WriteLine("GroupeNameLength: = " + byte_count);

            // A strict comparison, so the value of max_size itself is already too long.
            if (byte_count < max_size)
            {
                msg = MSG_OK;
                return true;
            }

            msg = MSG_INVALID_VALUE;
            return false;
        }

        /**
        * @brief       ExTextBoxのKeyDownイベントの入力データチェック処理
        * @param[in]   textBox:   ExTextBoxクラスのオブジェクト
        * @return      保存フラグ（判定結果）
        */
        public static bool CheckKeyDownValue(ExTextBox textBox)
        {
            //押下されたキーを判定
            var _event = textBox.EventArgs as KeyEventArgs;

            bool saveFlg = false;                                           //保存フラグ

            // The "as" cast yields null when EventArgs is not a KeyEventArgs, and reading Key then
            // throws NullReferenceException. The caller must therefore supply a KeyEventArgs. On
            // Return, CheckValue also restores the old text and shows the dialog when validation
            // fails.
            if (_event.Key == Key.Return)           //Returnキーが押下時
            {
                //入力値をチェック
                if (CheckValue(textBox))
                    saveFlg = true;      //保存オン
            }
            else if (_event.Key == Key.Escape)      //Escキーが押下時
            {
                //文字列を以前の値に戻す
                textBox.Text = textBox.OldValue;

                // Escape reverts the text without validating it and leaves the save flag false.
                textBox.SelectionStart = textBox.Text.Length;
                textBox.SelectionLength = 0;
            }
            else
                textBox.Focus();
            // True only when Return was pressed and the text passed validation. Every other key
            // just refocuses the box and returns false.
            return saveFlg;     //判定結果
        }

        /**
         * @brief       ワンキー値の入力チェック処理
         * @param[in]   text:   ワンキー文字列
         * @param[out]  msg:    エラーメッセージ
         * @return      判定結果
         */
        public static bool Check_onekey(string text, ref string msg)
        {
            // Empty text is always rejected, and text must not be null.
            if (text.Length == 0)
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }

            // Requiring a leading digit rejects forms that int.TryParse would accept, such as
            // "-1", "+5" and " 5".
            if (text[0] < '0' || text[0] > '9')
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }

            int val;
            // Parsing fails on non-digits after the first character, or on values too large for
            // int (for example "12a" or "99999999999"). Both end with the invalid-character
            // message.
            if (int.TryParse(text, out val))
            {
                // The ranges are alternatives joined by OR, so their order does not matter.
                // Example: 150, 1300 and 999 pass, while 200, 225 and 998 fail.
                if (
                      (val >= 0 && val <= 199)          //0～199
                    || (val >= 1200 && val <= 1499)     //1200～1499
                    || (val >= 201 && val <= 224)       //201～224
                    || (val >= 301 && val <= 324)       //301～324
                    || (val >= 500 && val <= 501)       //500～501
                    || (val >= 601 && val <= 624)       //601～624
                    || (val >= 701 && val <= 724)       //701～724
                    || (val >= 801 && val <= 824)       //801～824
                    || (val >= 901 && val <= 902)       //901～902
                    || (val >= 908 && val <= 909)       //908～909
                    || (val >= 951 && val <= 958)       //951～958
                    || (val == 999))                    //999
                {
                    msg = MSG_OK;
                    return true;
                }
                else
                {
                    msg = MSG_INVALID_VALUE;
                    return false;
                }
            }

            msg = MSG_INVALID_CHARACTER;
            return false;
        }

        /**
         * @brief   NETWORK IPアドレスの入力チェック処理
         *                  A: 1～223
         *                  B, C, D: 0～255
         *             e.g. 192.168.1.253
         * @param[in]   text:   IPアドレス文
         * @param[out]  msg:    エラーメッセージ
         * @return      判定結果 true:入力OK／false:入力NG
         */
        private static bool Check_NetworkIpAddress(string text, ref string msg)
        {
            // Exactly four dot-separated parts are required, so "1.2.3" and "1.2.3.4.5" fail. An
            // empty part, as in "1..3.4", fails because Check_Number rejects empty text here.
            string[] array = text.Split('.');
            if (array.Length != 4)
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }

            if (Check_Number(array[0], ref msg, 1, 223, false) != true)
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }
            if (Check_Number(array[1], ref msg, 0, 255, false) != true)
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }
            if (Check_Number(array[2], ref msg, 0, 255, false) != true)
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }
            if (Check_Number(array[3], ref msg, 0, 255, false) != true)
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }

            msg = MSG_OK;
            return true;
        }

        /**
         * @brief       IPアドレスの入力チェック処理
         * @param[in]   text:   IPアドレス文
         * @param[out]  msg:    エラーメッセージ
         * @return      判定結果 true:入力OK／false:入力NG
         */
        private static bool Check_IpAddress(string text, ref string msg)
        {
            string[] array = text.Split('.');
            if (array.Length != 4)
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }

            if (Check_Number(array[0], ref msg, 0, 255, false) != true)
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }
            if (Check_Number(array[1], ref msg, 0, 255, false) != true)
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }
            if (Check_Number(array[2], ref msg, 0, 255, false) != true)
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }
            if (Check_Number(array[3], ref msg, 0, 255, false) != true)
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }

            msg = MSG_OK;
            return true;
        }

        /**
         * @brief 英数記号の入力チェック処理
         * @param[in]   text:        英数記号文
         * @param[out]  msg:         エラーメッセージ
         * @param[in]   max_size:    最大入力可能文字列
         * @param[in]   symbol_type: 入力記号の対象種類
         * @param[in]   valid_null:  空文字を許容するか
         * @return      判定結果 true:入力OK false:入力NG
         */
        public static bool Check_AlphanumericSymbol(string text, ref string msg, int max_size, int symbol_type, bool valid_null)
        {
            // Length counts UTF-16 characters, not the Shift_JIS bytes that Check_GroupName uses.
            int len = text.Length;
            if (0 == len)
            {
                if (true == valid_null)
                {
                    msg = MSG_OK;
                    return true;
                }
                else
                {
                    msg = MSG_INVALID_VALUE;
                    return false;
                }
            }

            // Length is checked before content, so an overlong text that also has bad characters
            // reports only the over-length message.
            if (len <= max_size)  // 項目ごとの最大文字数
            {
                foreach (var s in text)
                {
                    // The base set accepted for every symbol_type is ASCII letters, digits, '-',
                    // '_', '!', '$', ';', '~' and '.'.
                    if (s >= '0' && s <= '9') //0-9の確認
                        continue;
                    if (s >= 'a' && s <= 'z') //小文字確認
                        continue;
                    if (s >= 'A' && s <= 'Z') //大文字確認
                        continue;
                    if (s == '-') //ゲタ記号
                        continue;
                    if (s == '_') //アンダーバー
                        continue;

                    switch (s)
                    {
                        case '!':
                        case '$':
                        case ';':
                        case '~':
                            continue;
                        case '.':
                            continue;
                    }

                    // In ASCII, '&' through '+' covers & ' ( ) * +.
                    if (s >= '&' && s <= '+')
                        continue;

                    // Characters not matched by the type-specific lists below fall through to the
                    // rejection after them.
                    if (symbol_type == (int)CheckSymbolType.SipServer)
                    {
                        switch (s)
                        {
                            case '?':
                            case '=':
                            case '/':
                                continue;
                            default:
                                break;
                        }
                    }
                    else if (symbol_type == (int)CheckSymbolType.Domain)
                    {
                        // Domain adds @ ? = / and #, the widest set of the four types.
                        switch (s)
                        {
                            case '@':
                            case '?':
                            case '=':
                            case '/':
                                continue;
                            case '#':   // #はビジネスホン転送で使用する
                                continue;
                            default:
                                break;
                        }
                    }
                    else if (symbol_type == (int)CheckSymbolType.Id)
                    {
                        // Id adds only @.
                        switch (s)
                        {
                            case '@':   // アットマーク（ベース部分）
                                continue;
                            default:
                                break;
                        }
                    }
                    else if (symbol_type == (int)CheckSymbolType.Password)
                    {
                        // Password adds @ ? and / but not = or #.
                        switch (s)
                        {
                            case '@':
                            case '?':
                            case '/':
                                continue;
                            default:
                                break;
                        }
                    }

                    // The first disallowed character ends the scan. For example, the Id value
                    // "user#1" fails at '#'.
                    msg = MSG_INVALID_CHARACTER;
                    return false;
                }
                msg = MSG_OK;
                return true;
            }
            else
            {
                msg = MSG_OVER_LENGTH;
                return false;
            }
        }

        /**
         * @brief       数値の入力チェック処理
         * @param[in]   text:   数値文字列
         * @param[out]  msg:    エラーメッセージ
         * @param[in]   min:    最小値
         * @param[in]   max:    最大値
         * @param[in]   valid_null:ヌルチェックをするかしないか（ヌル許容しない時はfalse）
         * @return      判定結果
         */
        public static bool Check_Number(string text, ref string msg, int min, int max, bool valid_null)
        {
            // Empty text is decided by valid_null alone. Null text throws on Length.
            if (0 == text.Length)
            {
                if (true == valid_null)
                {
                    msg = MSG_OK;
                    return true;
                }
                else
                {
                    msg = MSG_INVALID_VALUE;
                    return false;
                }
            }

            // Because the first character must be a digit, negative numbers never pass even when
            // min is below zero. "+5" and " 5" are also rejected.
            if (text[0] < '0' || text[0] > '9')
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }

            int val;
            // The default int.TryParse style allows trailing whitespace, so "80 " parses as 80.
            // Overflow such as "3000000000" fails the parse and gives the invalid-character
            // message.
            if (int.TryParse(text, out val))
            {
                // Both bounds are inclusive. For example, with min 90, "89" fails and "90" passes.
                if (min <= val && val <= max)
                {
                    msg = MSG_OK;
                    return true;
                }
                msg = MSG_INVALID_VALUE;
                return false;
            }

            msg = MSG_INVALID_CHARACTER;
            return false;
        }

        /**
         *  @brief      NETWORKタブの時間帯（タイムゾーン）チェック処理
         *              00：00～13：00
         *              -01：00～-12：00
         *              分は 00、30、45
         *  @param[in]  入力値
         *  @return     判定結果
         */
        private static bool Check_network_time_zone(string text, ref string msg)
        {
            int val;
            // -1 means the hour part has not been accepted yet; either hour branch sets it to 0.
            int check_ok_flg = -1;
            string work_str;

            // Split always returns at least one element, so array[0] is always present. Empty text
            // gives [""] and fails the hour checks.
            string[] array = text.Split(':');
            //最初の2つの数字の大きさ
            if (array[0].Length == 2)
            {
                work_str = array[0].Substring(0, 1);
                if (work_str == "0" || work_str == "1")
                {
                    if (int.TryParse(array[0], out val))
                    {
                        if (val >= 0 && val <= 13)
                        {
                            check_ok_flg = 0;
                        }
                    }
                }
            }

            // A negative hour needs three characters, "-0x" or "-1x", with a value from -1 to -12.
            // "-05" passes; "-00" parses to 0 and fails, and "-13" fails.
            if (array[0].Length == 3 && array[0].Substring(0, 1) == "-")
            {
                work_str = array[0].Substring(1, 1);
                if (work_str == "0" || work_str == "1")
                {
                    if (int.TryParse(array[0], out val))
                    {
                        if (val <= -1 && val >= -12)
                        {
                            check_ok_flg = 0;
                        }
                    }
                }
            }

            if (check_ok_flg != 0) {
                msg = MSG_INVALID_VALUE;
                return false;
            }

            //あとの数字２つの大きさ
            if (array.Length > 1 && array[1].Length == 2)
            {
                if (int.TryParse(array[0], out val))
                {
                    if (val < -13 || val > 13)
                    {
                        msg = MSG_INVALID_VALUE;
                        return false;
                    }
                    //分は 00、30、45
                    if (!int.TryParse(array[1], out val) || (val != 0 && val != 30 && val != 45))
                    {
                        // Minutes must be 00, 30 or 45. "05:45" passes and "05:15" fails.
                        msg = MSG_INVALID_VALUE;
                        return false;
                    }
                }
            }
            else
            {
                msg = MSG_INVALID_VALUE;
                return false;
            }

            // Only the first two colon-separated parts are examined, so "09:30:99" passes.
            msg = MSG_OK;
            return true;
        }

        /**
         * @brief       電話番号の入力チェック処理
         * @param[in]   text:       数値文字列
         * @param[out]  msg:        エラーメッセージ
         * @param[in]   max_len:    最大入力可能文字列
         * @param[in]   valid_null: ヌルチェックをするかしないか（ヌル許容しない時はfalse）
         * @return      判定結果
         */
        private static bool Check_TelNumber(string text, ref string msg, int max_len, bool valid_null)
        {
            // Empty text is decided by valid_null.
            int len = text.Length;
            if (0 == text.Length)
            {
                if (true == valid_null)
                {
                    msg = MSG_OK;
                    return true;
                }
                else
                {
                    msg = MSG_INVALID_VALUE;
                    return false;
                }
            }

            // Allows digits and '*' only. Example with max_len 3: "12*" passes, "1234" is over
            // length, and "1#" has an invalid character.
            if (len <= max_len)
            {
                foreach (var s in text)
                {
                    if (!(s >= '0' && s <= '9') && s != '*')
                    {
                        msg = MSG_INVALID_CHARACTER;
                        return false;
                    }
                }

                msg = MSG_OK;
                return true;
            }
            else
            {
                msg = MSG_OVER_LENGTH;
                return false;
            }
        }

        /**
         * @brief   内線番号IDの入力チェック処理
         *          英数字と「-」「_」「*」「~」「.」で設定可能。
         * @param[in]   text:       数値文字列
         * @param[out]  msg:        エラーメッセージ
         * @param[in]   max_len:    最大入力可能文字列
         * @param[in]   valid_null: ヌルチェックをするかしない
         * @return      判定結果
         */
        private static bool Check_server_extension_id(string text, ref string msg, int max_len, bool valid_null)
        {
            // Empty text is decided by valid_null.
            int len = text.Length;
            if (0 == text.Length)
            {
                if (true == valid_null)
                {
                    msg = MSG_OK;
                    return true;
                }
                else
                {
                    msg = MSG_INVALID_VALUE;
                    return false;
                }
            }

            if (len <= max_len)
            {
                foreach (var s in text)
                {
                    // Allows letters, digits and - _ * ~ . only. Unlike Check_AlphanumericSymbol,
                    // it rejects ! $ ; & ' ( ) and +.
                    if (s >= '0' && s <= '9') //0-9の確認
                        continue;
                    if (s >= 'a' && s <= 'z') //小文字確認
                        continue;
                    if (s >= 'A' && s <= 'Z') //大文字確認
                        continue;
                    if (s == '-') //ゲタ記号
                        continue;
                    if (s == '_') //アンダーバー
                        continue;

                    switch (s)
                    {
                        case '*':
                        case '~':
                            continue;
                        case '.':
                            continue;
                    }

                    // The first character outside the set ends the scan with the invalid-character
                    // message.
                    msg = MSG_INVALID_CHARACTER;
                    return false;
                }
                msg = MSG_OK;
                return true;
            }
            else
            {
                msg = MSG_OVER_LENGTH;
                return false;
            }
        }

        /**
         * @brief       電話番号の入力チェック処理
         * @param[in]   text:       数値文字列
         * @param[out]  msg:        エラーメッセージ
         * @param[in]   max_len:    最大入力可能文字列
         * @param[in]   valid_null: ヌルチェックをするかしない
         * @return      判定結果
         */
        private static bool Check_TelNumber2(string text, ref string msg, int max_len, bool valid_null)
        {
            // Empty text is decided by valid_null.
            int len = text.Length;
            if (0 == text.Length)
            {
                if (true == valid_null)
                {
                    msg = MSG_OK;
                    return true;
                }
                else
                {
                    msg = MSG_INVALID_VALUE;
                    return false;
                }
            }

            if (len <= max_len)
            {
                foreach (var s in text)
                {
                    // '#' and '*' are allowed at any position, so both "#12*" and "1#2" pass.
                    if (!(s >= '0' && s <= '9') && s != '*' && s != '#')
                    {
                        msg = MSG_INVALID_CHARACTER;
                        return false;
                    }
                }

                msg = MSG_OK;
                return true;
            }
            else
            {
                msg = MSG_OVER_LENGTH;
                return false;
            }
        }

        /**
         * @brief       内線接続サービスの入力チェック処理
         *                  グループ番号
         *                  情報選択コード
         *                  着信側起動サーチコード(合致時)
         *                  着信側起動サーチコード(不一致時)
         *                  パス切断サーチコード
         * @param[in]   text:       カンマ区切りの文字列
         * @param[out]  msg:        エラーメッセージ
         * @return      判定結果
         */
        public static bool Check_Service(string text, ref string msg)
        {
            // err stays 0 unless a count or field check fails; the else-if chain stops at the
            // first failure.
            int err = 0;
            // Exactly five comma-separated fields are required. Fields are not trimmed, so " 3"
            // fails the leading-digit rule, and a trailing comma adds an empty sixth field.
            List<string> list = text.Split(',').ToList();
            if (Enumerable.Count(list) != 5)
            {
                err = -1;
            }
            else if(false == Check_Number(list[0], ref msg, 0, 24, false))
            {
                // The first field must be a number from 0 to 24.
                err = -1;   
            }
            else if(false == Check_TelNumber2(list[1], ref msg, 5, false))
            {
                // The second to fourth fields must each be 1–5 characters of digits, '*' or '#';
                // empty is rejected.
                err = -1;
            }
            else if(false == Check_TelNumber2(list[2], ref msg, 5, false))
            {
                err = -1;
            }
            else if(false == Check_TelNumber2(list[3], ref msg, 5, false))
            {
                err = -1;
            }
            else if(false == Check_Number(list[4], ref msg, 0, 8, false))
            {
                // The fifth field must be a number from 0 to 8. Example: "3,#12,*9,123,0" passes,
                // while "3,#12,*9,123" fails the count.
                err = -1;
            }

            if(0 == err)
            {
                msg = MSG_OK;
                return true;
            }
            else
            {
                // Whatever the failing field's own message was, the caller always gets the
                // invalid-value message.
                msg = MSG_INVALID_VALUE;
                return false;
            }
        }

        /**
         * @brief       情報選択コードの入力チェック処理
         *              先頭のみ#を許可、以降は数字と*
         * @param[in]   text:       数値文字列
         * @param[out]  msg:        エラーメッセージ
         * @param[in]   max_len:    最大入力可能文字列
         * @param[in]   valid_null: ヌルチェックをするかしない
         * @return      判定結果
         */
        private static bool Check_TelNumber3(string text, ref string msg, int max_len, bool valid_null)
        {
            // Empty text is decided by valid_null.
            int len = text.Length;
            if (0 == text.Length)
            {
                if (true == valid_null)
                {
                    msg = MSG_OK;
                    return true;
                }
                else
                {
                    msg = MSG_INVALID_VALUE;
                    return false;
                }
            }

            if (len <= max_len)
            {
                // _count is the index of the current character, and only index 0 may be '#'.
                int _count = 0;
                foreach (var s in text)
                {
                    //先頭の#は許可
                    if (!(_count == 0 && s == '#'))
                    {
                        // After the first position only digits and '*' are allowed. "#12*" passes,
                        // while "1#2" and "##1" fail.
                        if (!(s >= '0' && s <= '9') && s != '*')
                        {
                            msg = MSG_INVALID_CHARACTER;
                            return false;
                        }
                    }
                    _count++;
                }

                msg = MSG_OK;
                return true;
            }
            else
            {
                msg = MSG_OVER_LENGTH;
                return false;
            }
        }

        /**
         * @brief       ジッタ吸収バッファの入力チェック処理
         * @param[in]   text:       数値文字列
         * @param[out]  msg:        エラーメッセージ
         * @param[in]   min:        最小値
         * @param[in]   max:        最大値
         * @return      判定結果
         */
        public static bool Check_Jitter(string text, ref string msg, int min, int max)
        {
            // There is no empty-text branch: empty fails the parse and gives the invalid-character
            // message. There is also no leading-digit check, so "-5" parses and fails on range,
            // while " 20" passes.
            int val;
            if (int.TryParse(text, out val))
            {
                // 0 is accepted outside the range. Example with 10–300: "0" and "300" pass, while
                // "5" and "301" fail.
                if ((val == 0) || (min <= val && val <= max))
                {
                    msg = MSG_OK;
                    return true;
                }
                msg = MSG_INVALID_VALUE;
                return false;
            }

            msg = MSG_INVALID_CHARACTER;
            return false;
        }

        /**
         * @brief       ASPIDパスワードの入力チェック処理
         * @param[in]   text:       英数記号文
         * @param[out]  msg:        エラーメッセージ
         * @param[in]   max_len:    最大入力可能文字列
         * @param[in]   valid_null: ヌルチェックをするかしない
         * @return      判定結果
         */
        public static bool Check_AspIdPassword(string text, ref string msg, int max_len, bool valid_null)
        {
            // Empty text is decided by valid_null.
            int len = text.Length;
            if (0 == len)
            {
                if (true == valid_null)
                {
                    msg = MSG_OK;
                    return true;
                }
                else
                {
                    msg = MSG_INVALID_VALUE;
                    return false;
                }
            }
            if (len <= max_len)
            {
                foreach (var s in text)
                {
                    // Only ASCII letters and digits are allowed, with no symbols, up to max_len
                    // characters (6 from both dispatchers).
                    if (s >= '0' && s <= '9') //0-9の確認
                        continue;
                    if (s >= 'a' && s <= 'z') //小文字確認
                        continue;
                    if (s >= 'A' && s <= 'Z') //大文字確認
                        continue;

                    // The first non-alphanumeric character ends the scan with the
                    // invalid-character message.
                    msg = MSG_INVALID_CHARACTER;
                    return false;
                }
                msg = MSG_OK;
                return true;
            }
            else
            {
                msg = MSG_OVER_LENGTH;
                return false;
            }
        }
    }
}
