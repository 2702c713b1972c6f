/*
 * Edits the virtual monitor part of incoming-call settings, and is opened by the incoming settings
 * window on a copy of that window's data. Display binds IncomingInfo and snapshots it. IsUpdated
 * compares through IsUpdateVirtual instead of IsUpdate. CheckTextValue validates the 24 virtual
 * number text boxes in order.
 */
using System.Windows.Controls;

using SIPManager.Util;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditIncomingVirtualInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditIncomingVirtualInformation : SubWindowBase
    {
        /// <summary>
        /// 着信設定(仮想モニタ)情報
        /// </summary>
        public EDIT.IncomingInformation IncomingInfo
        {
            get;
            set;
        }
        /// <summary>
        /// 着信設定情報(初期値)
        /// </summary>
        public EDIT.IncomingInformation IncomingInfo_org
        {
            get;
            set;
        }


        public EditIncomingVirtualInformation()
        {
            // InitializeComponent creates the 24 txt_virtualtelnum boxes that CheckTextValue
            // lists, so it must run before that method can be used.
            InitializeComponent();

            initSubWindow();
        }

        /// <summary>
        /// サブウィンドウを表示する
        /// </summary>
        public override void dispSubWindow()
        {
            // エレメント毎にデータを作成する場合は、データ定義は初期表示時からしておく（編集途中のデータを保持しておくため）
            this.DataContext = IncomingInfo;
            // The clone becomes the baseline for IsUpdated. The bound object is already the copy
            // passed in by the caller, so edits here do not reach the caller's data until the
            // caller merges them.
            IncomingInfo_org = IncomingInfo.Clone() as EDIT.IncomingInformation;

        }


        /// <summary>
        /// サブウィンドウのパラメータ更新
        /// </summary>
        /// <returns></returns>
        public override bool IsUpdated()
        {
            // Uses IsUpdateVirtual rather than the IsUpdate call made by EditIncomingInformation,
            // so this window's change test goes through a separate comparison method.
            return IncomingInfo.IsUpdateVirtual(IncomingInfo_org);
        }

        /// <summary>
        /// 変更禁止設定チェック
        /// </summary>
        /// <returns></returns>
        public override bool CheckTextValue()
        {
            //チェック対象テキストボックス
            ExTextBox[] checkTextBoxs = { txt_virtualtelnum1,
                                          txt_virtualtelnum2,
                                          txt_virtualtelnum3,
                                          txt_virtualtelnum4,
                                          txt_virtualtelnum5,
                                          txt_virtualtelnum6,
                                          txt_virtualtelnum7,
                                          txt_virtualtelnum8,
                                          txt_virtualtelnum9,
                                          txt_virtualtelnum10,
                                          txt_virtualtelnum11,
                                          txt_virtualtelnum12,
                                          txt_virtualtelnum13,
                                          txt_virtualtelnum14,
                                          txt_virtualtelnum15,
                                          txt_virtualtelnum16,
                                          txt_virtualtelnum17,
                                          txt_virtualtelnum18,
                                          txt_virtualtelnum19,
                                          txt_virtualtelnum20,
                                          txt_virtualtelnum21,
                                          txt_virtualtelnum22,
                                          txt_virtualtelnum23,
                                          txt_virtualtelnum24
            };

            // Boxes are checked in the listed order, 1 through 24, and the first failure ends the
            // check with false. For example, a bad value in box 3 means boxes 4 to 24 are never
            // checked.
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
