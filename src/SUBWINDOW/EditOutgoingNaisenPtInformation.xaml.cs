/*
 * Shows a sub window for editing an OutgoingInformation object, which must be assigned to
 * OutgoingInfo before dispSubWindow runs. When the window is shown, the object becomes the view's
 * data context and a clone is kept as a baseline. IsUpdated compares the live object with that
 * clone through IsUpdateNaisenPT. CheckTextValue checks twenty number text boxes in order and
 * stops at the first invalid one.
 */
using System;
using SIPManager.EDIT;
using SIPManager.Util;

namespace SIPManager.SUBWINDOW
{
    public partial class EditOutgoingNaisenPtInformation : SubWindowBase
    {
        public OutgoingInformation OutgoingInfo { get; set; }
        /// <summary>
        /// Baseline copy that IsUpdated compares against; it is filled only once dispSubWindow has
        /// run.
        /// </summary>
        public OutgoingInformation OutgoingInfo_org { get; set; }
        
        public EditOutgoingNaisenPtInformation()
        {
            InitializeComponent();
            this.initSubWindow();
        }

        /// <summary>
        /// ウインドウ表示処理。
        /// </summary>
        public override void dispSubWindow()
        {
            this.DataContext = this.OutgoingInfo;
            // The clone is taken after the data context is set, so changes made before display are
            // treated as the initial values.
            this.OutgoingInfo_org = this.OutgoingInfo.Clone() as OutgoingInformation;
        }

        /// <summary>
        /// 初期値から変更されているか
        /// </summary>
        public override bool IsUpdated()
        {
            // Only the comparison that IsUpdateNaisenPT performs decides the result; this window
            // adds no rules of its own.
            return this.OutgoingInfo.IsUpdateNaisenPT(this.OutgoingInfo_org);
        }

        /// <summary>
        /// 入力値が正しい形式かチェックする。(TextBoxのみ)
        /// </summary>
        /// <returns>すべて正しければtrue</returns>
        public override Boolean CheckTextValue()
        {
            ExTextBox[] txt_values = new ExTextBox[]{this.txt_naisen_pt_num1, this.txt_naisen_pt_num2, this.txt_naisen_pt_num3, this.txt_naisen_pt_num4,
                                                    this.txt_naisen_pt_num5, this.txt_naisen_pt_num6, this.txt_naisen_pt_num7, this.txt_naisen_pt_num8,
                                                    this.txt_naisen_pt_num9, this.txt_naisen_pt_num10, this.txt_naisen_pt_num11, this.txt_naisen_pt_num12,
                                                    this.txt_naisen_pt_num13, this.txt_naisen_pt_num14, this.txt_naisen_pt_num15, this.txt_naisen_pt_num16,
                                                    this.txt_naisen_pt_num17, this.txt_naisen_pt_num18, this.txt_naisen_pt_num19, this.txt_naisen_pt_num20};
            // Boxes are checked in order 1 to 20; the first failure returns false and the rest are
            // skipped.
            foreach (ExTextBox tb_value in txt_values)
            {
                if (!InputValueUtil.CheckValue(tb_value))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
