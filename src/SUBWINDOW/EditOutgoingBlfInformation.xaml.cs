/*
 * Lets the user edit the BLF entries of an OutgoingInformation object. dispSubWindow binds the
 * window to OutgoingInfo and stores a clone in OutgoingInfo_org. IsUpdated then compares the
 * edited object with that clone through IsUpdateBlf. CheckTextValue validates the 24 BLF text
 * boxes. dispSubWindow must run before IsUpdated, because the clone is only made there.
 */
using System.Windows;

using SIPManager.EDIT;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditOutgoingBlfInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditOutgoingBlfInformation : SubWindowBase
    {
        //----------------------------------
        // プロパティ
        //----------------------------------
        public OutgoingInformation OutgoingInfo { get; set; }
        /// <summary>
        /// This snapshot is null until dispSubWindow runs. It is also null if Clone returns
        /// something that is not an OutgoingInformation, because of the as cast.
        /// </summary>
        public OutgoingInformation OutgoingInfo_org { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EditOutgoingBlfInformation()
        {
            InitializeComponent();

            // サブウィンドウ初期化
            initSubWindow();
        }

        /// <summary>
        /// サブウィンドウデータ展開
        /// </summary>
        public override void dispSubWindow()
        {
            // DataContext指定
            DataContext = this.OutgoingInfo;

            // 起動時の個別情報クローン作成
            this.OutgoingInfo_org = this.OutgoingInfo.Clone() as OutgoingInformation;
        }

        public override bool IsUpdated()
        {
            // 画面入力データチェック
            return this.OutgoingInfo.IsUpdateBlf(this.OutgoingInfo_org);
        }

        /// <summary>
        /// 値チェック
        /// </summary>
        public override bool CheckTextValue()
        {
            ExTextBox[] ary_txt = { txt_blf_no1, txt_blf_no2, txt_blf_no3, txt_blf_no4, txt_blf_no5, txt_blf_no6, txt_blf_no7, txt_blf_no8,
                                    txt_blf_no9, txt_blf_no10, txt_blf_no11, txt_blf_no12, txt_blf_no13, txt_blf_no14, txt_blf_no15, txt_blf_no16,
                                    txt_blf_no17, txt_blf_no18, txt_blf_no19, txt_blf_no20, txt_blf_no21, txt_blf_no22, txt_blf_no23, txt_blf_no24
            };

            // The boxes are checked in order and the first failure ends the check. For example, if
            // box 3 is invalid, boxes 4 to 24 are never checked.
            for (int i = 0; i < ary_txt.Length; i++)
            {
                if (!Util.InputValueUtil.CheckValue(ary_txt[i]))
                {
                    return false;
                }
            }

            return true;
        }

    }
}
