/*
 * Edits eight outgoing service entries, each stored in OutgoingInformation as one comma-separated
 * string (ext_service1 to ext_service8). dispSubWindow splits each string into five fields of a
 * ServiceItem, binds that item as the DataContext, then clones OutgoingInfo as a baseline.
 * IsUpdated and DataCombining both write the bound fields back into the strings through
 * ParseToInfo, and IsUpdated then compares the result with the baseline. CheckTextValue runs
 * InputValueUtil.CheckValue over 24 of the text boxes. OutgoingInfo must be assigned before
 * dispSubWindow runs, because ParseToService reads it straight away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SIPManager.Util;
using SIPManager.EDIT;
using System.Windows.Interop;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditOutgoingServiceInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditOutgoingServiceInformation : SubWindowBase
    {
        /// <summary>
        /// The record being edited; ParseToInfo overwrites its ext_service strings in place, so
        /// edits reach this object directly.
        /// </summary>
        public OutgoingInformation OutgoingInfo { get; set; }
        /// <summary>
        /// Snapshot taken at the end of dispSubWindow; ParseToService does not modify OutgoingInfo,
        /// so this holds the strings as they were before editing.
        /// </summary>
        public OutgoingInformation OutgoingInfo_org { get; set; }

        /// <summary>
        /// Flat bindable view of the eight entries, with five string fields per entry in the same
        /// order as the comma-separated parts: kind code, info select code, startup, release, kind
        /// name.
        /// </summary>
        public class ServiceItem : PhoneBase {

            /// <summary>
            /// Entry 1 comes from ext_service1; each later group of five uses the same layout with
            /// its own number.
            /// </summary>
            public string service_knd_code1 { get; set; } = string.Empty;
            public string service_infoslct_code1 { get; set; } = string.Empty;
            public string service_startup1 { get; set; } = string.Empty;
            public string service_release1 { get; set; } = string.Empty;
            public string service_knd_name1 { get; set; } = string.Empty;

            public string service_knd_code2 { get; set; } = string.Empty;
            public string service_infoslct_code2 { get; set; } = string.Empty;
            public string service_startup2 { get; set; } = string.Empty;
            public string service_release2 { get; set; } = string.Empty;
            public string service_knd_name2 { get; set; } = string.Empty;

            public string service_knd_code3 { get; set; } = string.Empty;
            public string service_infoslct_code3 { get; set; } = string.Empty;
            public string service_startup3 { get; set; } = string.Empty;
            public string service_release3 { get; set; } = string.Empty;
            public string service_knd_name3 { get; set; } = string.Empty;

            public string service_knd_code4 { get; set; } = string.Empty;
            public string service_infoslct_code4 { get; set; } = string.Empty;
            public string service_startup4 { get; set; } = string.Empty;
            public string service_release4 { get; set; } = string.Empty;
            public string service_knd_name4 { get; set; } = string.Empty;

            public string service_knd_code5 { get; set; } = string.Empty;
            public string service_infoslct_code5 { get; set; } = string.Empty;
            public string service_startup5 { get; set; } = string.Empty;
            public string service_release5 { get; set; } = string.Empty;
            public string service_knd_name5 { get; set; } = string.Empty;

            public string service_knd_code6 { get; set; } = string.Empty;
            public string service_infoslct_code6 { get; set; } = string.Empty;
            public string service_startup6 { get; set; } = string.Empty;
            public string service_release6 { get; set; } = string.Empty;
            public string service_knd_name6 { get; set; } = string.Empty;

            public string service_knd_code7 { get; set; } = string.Empty;
            public string service_infoslct_code7 { get; set; } = string.Empty;
            public string service_startup7 { get; set; } = string.Empty;
            public string service_release7 { get; set; } = string.Empty;
            public string service_knd_name7 { get; set; } = string.Empty;

            public string service_knd_code8 { get; set; } = string.Empty;
            public string service_infoslct_code8 { get; set; } = string.Empty;
            public string service_startup8 { get; set; } = string.Empty;
            public string service_release8 { get; set; } = string.Empty;
            public string service_knd_name8 { get; set; } = string.Empty;

            /// <summary>
            /// MemberwiseClone makes a shallow copy, which is enough for the string fields declared
            /// here because strings are immutable.
            /// </summary>
            public override object Clone() {
                return MemberwiseClone();
            }

            /// <summary>
            /// Left empty, so an Update call on this item changes nothing.
            /// </summary>
            public override void Update(object obj, bool isCopyAndPaste = false) {
            }
        }


        /// <summary>
        /// Replaced with a new instance on every ParseToService call, so the DataContext must be
        /// assigned again afterwards, as dispSubWindow does.
        /// </summary>
        private ServiceItem ServiceItemData { get; set; }

        public EditOutgoingServiceInformation()
        {
            InitializeComponent();

            initSubWindow();
        }

        /// <summary>
        /// 表示データから、画面のウィンドウの表示に必要なデータを抽出する
        /// </summary>
        public override void dispSubWindow() {

            //設定値 → 配列 → 配列から画面表示
            ParseToService();

            // Assigned after parsing so that the bindings point at the freshly built item rather
            // than an older one.
            DataContext = ServiceItemData;

            OutgoingInfo_org = OutgoingInfo.Clone() as OutgoingInformation;
        }

        public override bool IsUpdated() {

            // Writes the bound values into OutgoingInfo before comparing, so calling IsUpdated
            // also commits the edits, just as DataCombining does.
            ParseToInfo();

            // The result depends only on IsUpdateService comparing the rebuilt strings with the
            // snapshot.
            if(OutgoingInfo.IsUpdateService(OutgoingInfo_org)) return true;

            return false;
        }

        public override void DataCombining() {
            // Commits the eight edited entries back into OutgoingInfo's strings; nothing else is
            // merged here.
            ParseToInfo();
        }

        /// <summary>
        /// データを表示ごとに分ける
        /// </summary>
        private void ParseToService() {

            // A new item each time, so no values carry over from an earlier display.
            ServiceItemData = new ServiceItem();

            // Each string is expected to hold at least five comma-separated parts. With fewer
            // parts, the indexing below throws ArgumentOutOfRangeException; with more, any parts
            // after the fifth are dropped. A null string throws NullReferenceException here.
            List<string> ls1 = OutgoingInfo.ext_service1.Split(new char[] { ',' }).ToList();
            List<string> ls2 = OutgoingInfo.ext_service2.Split(new char[] { ',' }).ToList();
            List<string> ls3 = OutgoingInfo.ext_service3.Split(new char[] { ',' }).ToList();
            List<string> ls4 = OutgoingInfo.ext_service4.Split(new char[] { ',' }).ToList();
            List<string> ls5 = OutgoingInfo.ext_service5.Split(new char[] { ',' }).ToList();
            List<string> ls6 = OutgoingInfo.ext_service6.Split(new char[] { ',' }).ToList();
            List<string> ls7 = OutgoingInfo.ext_service7.Split(new char[] { ',' }).ToList();
            List<string> ls8 = OutgoingInfo.ext_service8.Split(new char[] { ',' }).ToList();

            // The kind code goes through int.Parse for display, so leading zeros are removed: "05"
            // becomes "5". A non-numeric or empty first part throws FormatException.
            ServiceItemData.service_knd_code1      = int.Parse(ls1[0]).ToString();
            ServiceItemData.service_infoslct_code1 = ls1[1];
            ServiceItemData.service_startup1       = ls1[2];
            ServiceItemData.service_release1       = ls1[3];
            // Only the fifth part is taken as the name, so a name that contains a comma keeps just
            // the text before that comma.
            ServiceItemData.service_knd_name1      = ls1[4];

            ServiceItemData.service_knd_code2      = int.Parse(ls2[0]).ToString();
            ServiceItemData.service_infoslct_code2 = ls2[1];
            ServiceItemData.service_startup2       = ls2[2];
            ServiceItemData.service_release2       = ls2[3];
            ServiceItemData.service_knd_name2      = ls2[4];

            ServiceItemData.service_knd_code3      = int.Parse(ls3[0]).ToString();
            ServiceItemData.service_infoslct_code3 = ls3[1];
            ServiceItemData.service_startup3       = ls3[2];
            ServiceItemData.service_release3       = ls3[3];
            ServiceItemData.service_knd_name3      = ls3[4];

            ServiceItemData.service_knd_code4      = int.Parse(ls4[0]).ToString();
            ServiceItemData.service_infoslct_code4 = ls4[1];
            ServiceItemData.service_startup4       = ls4[2];
            ServiceItemData.service_release4       = ls4[3];
            ServiceItemData.service_knd_name4      = ls4[4];

            ServiceItemData.service_knd_code5      = int.Parse(ls5[0]).ToString();
            ServiceItemData.service_infoslct_code5 = ls5[1];
            ServiceItemData.service_startup5       = ls5[2];
            ServiceItemData.service_release5       = ls5[3];
            ServiceItemData.service_knd_name5      = ls5[4];

            ServiceItemData.service_knd_code6      = int.Parse(ls6[0]).ToString();
            ServiceItemData.service_infoslct_code6 = ls6[1];
            ServiceItemData.service_startup6       = ls6[2];
            ServiceItemData.service_release6       = ls6[3];
            ServiceItemData.service_knd_name6      = ls6[4];

            ServiceItemData.service_knd_code7      = int.Parse(ls7[0]).ToString();
            ServiceItemData.service_infoslct_code7 = ls7[1];
            ServiceItemData.service_startup7       = ls7[2];
            ServiceItemData.service_release7       = ls7[3];
            ServiceItemData.service_knd_name7      = ls7[4];
                   
            ServiceItemData.service_knd_code8      = int.Parse(ls8[0]).ToString();
            ServiceItemData.service_infoslct_code8 = ls8[1];
            ServiceItemData.service_startup8       = ls8[2];
            ServiceItemData.service_release8       = ls8[3];
            ServiceItemData.service_knd_name8      = ls8[4];
        }

        /// <summary>
        /// ウィンドウに表示するために必要なデータを設定値に戻す
        /// </summary>
        private void ParseToInfo() {

            // D2 pads the kind code back to at least two digits: "5" becomes "05", and "123" stays
            // "123". An empty or non-numeric code throws FormatException. The fields are joined in
            // the same order that ParseToService reads them, so each part returns to its original
            // position.
            OutgoingInfo.ext_service1 = String.Format("{0:D2}", int.Parse(ServiceItemData.service_knd_code1)) + ","
            + ServiceItemData.service_infoslct_code1 + "," + ServiceItemData.service_startup1 + "," + ServiceItemData.service_release1 + "," + ServiceItemData.service_knd_name1;
            
            // Entries 2 to 8 repeat the same formatting and field order with their own numbered
            // fields.
            OutgoingInfo.ext_service2 = String.Format("{0:D2}", int.Parse(ServiceItemData.service_knd_code2)) + ","
            + ServiceItemData.service_infoslct_code2 + "," + ServiceItemData.service_startup2 + "," + ServiceItemData.service_release2 + ","
            + ServiceItemData.service_knd_name2;

            OutgoingInfo.ext_service3 = String.Format("{0:D2}", int.Parse(ServiceItemData.service_knd_code3)) + ","
            + ServiceItemData.service_infoslct_code3 + "," + ServiceItemData.service_startup3 + "," + ServiceItemData.service_release3 + "," + ServiceItemData.service_knd_name3;

            OutgoingInfo.ext_service4 = String.Format("{0:D2}", int.Parse(ServiceItemData.service_knd_code4)) + ","
            + ServiceItemData.service_infoslct_code4 + "," + ServiceItemData.service_startup4 + "," + ServiceItemData.service_release4 + ","
            + ServiceItemData.service_knd_name4;

            OutgoingInfo.ext_service5 = String.Format("{0:D2}", int.Parse(ServiceItemData.service_knd_code5)) + ","
            + ServiceItemData.service_infoslct_code5 + "," + ServiceItemData.service_startup5 + "," + ServiceItemData.service_release5 + "," + ServiceItemData.service_knd_name5;

            OutgoingInfo.ext_service6 = String.Format("{0:D2}", int.Parse(ServiceItemData.service_knd_code6)) + ","
            + ServiceItemData.service_infoslct_code6 + "," + ServiceItemData.service_startup6 + "," + ServiceItemData.service_release6 + ","
            + ServiceItemData.service_knd_name6;
                        
            OutgoingInfo.ext_service7 = String.Format("{0:D2}", int.Parse(ServiceItemData.service_knd_code7)) + ","
            + ServiceItemData.service_infoslct_code7 + "," + ServiceItemData.service_startup7 + "," + ServiceItemData.service_release7 + "," + ServiceItemData.service_knd_name7;
                        
            // After this line all eight ext_service strings reflect the bound values, whether or
            // not they were edited.
            OutgoingInfo.ext_service8 = String.Format("{0:D2}", int.Parse(ServiceItemData.service_knd_code8)) + ","
            + ServiceItemData.service_infoslct_code8 + "," + ServiceItemData.service_startup8 + "," + ServiceItemData.service_release8 + "," + ServiceItemData.service_knd_name8;
        }

        /// <summary>
        /// テキストボックスはnull/空白チェックだけ
        /// </summary>
        public override bool CheckTextValue() {

            // Lists the info select, startup and release boxes for all eight entries. The kind
            // code and kind name boxes are not part of this check.
            ExTextBox[] s = { 
                txt_service_infoslct_code1, txt_service_infoslct_code2, txt_service_infoslct_code3, txt_service_infoslct_code4, 
                txt_service_infoslct_code5, txt_service_infoslct_code6, txt_service_infoslct_code7, txt_service_infoslct_code8,
                txt_service_startup1,txt_service_startup2,txt_service_startup3,txt_service_startup4,txt_service_startup5,
                txt_service_startup6,txt_service_startup7,txt_service_startup8,
                txt_service_release1, txt_service_release2, txt_service_release3, txt_service_release4, 
                txt_service_release5, txt_service_release6, txt_service_release7, txt_service_release8
            };

            // Stops at the first box that fails and returns false, so the boxes after it are not
            // checked on that call.
            for (int i = 0; i < s.Length; ++i) {

                if (!InputValueUtil.CheckValue(s[i])) return false;
            }

            // Reached only when all 24 boxes pass CheckValue.
            return true;
        }
    }
}
