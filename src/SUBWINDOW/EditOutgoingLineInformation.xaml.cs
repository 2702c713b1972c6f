/*
 * Shows a sub window for editing an OutgoingInformation object, which must be assigned to
 * OutgoingInfo before dispSubWindow runs. When the window is shown, the object becomes the view's
 * data context and a clone is kept as a baseline. IsUpdated compares the live object with that
 * clone through IsUpdateLine. CheckTextValue checks twenty-four position text boxes in order and
 * stops at the first invalid one.
 */
using System;
using SIPManager.EDIT;
using SIPManager.Util;

namespace SIPManager.SUBWINDOW
{
    public partial class EditOutgoingLineInformation : SubWindowBase
    {
        public OutgoingInformation OutgoingInfo { get; set; }
        /// <summary>
        /// Baseline copy that IsUpdated compares against; it is filled only once dispSubWindow has
        /// run.
        /// </summary>
        public OutgoingInformation OutgoingInfo_org { get; set; }
        public EditOutgoingLineInformation()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls defined in XAML already exist when
            // it is called.
            this.initSubWindow();
        }

        /// <summary>
        /// ウインドウ表示処理。
        /// </summary>
        public override void dispSubWindow()
        {
            this.DataContext = this.OutgoingInfo;
            // The clone is taken at display time, so anything changed on the object before the
            // window opened counts as its starting state.
            this.OutgoingInfo_org = this.OutgoingInfo.Clone() as OutgoingInformation;
        }

        /// <summary>
        /// 初期値から変更されているか
        /// </summary>
        public override bool IsUpdated()
        {
            return this.OutgoingInfo.IsUpdateLine(this.OutgoingInfo_org);
        }

        /// <summary>
        /// 入力値が正しい形式かチェックする。(TextBoxのみ)
        /// </summary>
        /// <returns>すべて正しければtrue</returns>
        public override Boolean CheckTextValue()
        {
            ExTextBox[] txt_values = new ExTextBox[]{this.txt_line_pos1, this.txt_line_pos2, this.txt_line_pos3, this.txt_line_pos4,
                                                    this.txt_line_pos5, this.txt_line_pos6, this.txt_line_pos7, this.txt_line_pos8,
                                                    this.txt_line_pos9, this.txt_line_pos10, this.txt_line_pos11, this.txt_line_pos12,
                                                    this.txt_line_pos13, this.txt_line_pos14, this.txt_line_pos15, this.txt_line_pos16,
                                                    this.txt_line_pos17, this.txt_line_pos18, this.txt_line_pos19, this.txt_line_pos20,
                                                    this.txt_line_pos21, this.txt_line_pos22, this.txt_line_pos23, this.txt_line_pos24};
            // Boxes are checked in order 1 to 24; for example, if box 3 fails, boxes 4 to 24 are
            // never checked.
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
