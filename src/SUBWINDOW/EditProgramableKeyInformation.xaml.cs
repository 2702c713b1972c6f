/*
 * Lets the user edit the one-key (programmable key) settings of a ProgramableKeyInformation
 * object. dispSubWindow binds the window to ProgramableKeyInfo, so edits change that object
 * directly. It then keeps a clone in ProgramableKeyInfo_org as the starting state. IsUpdated
 * compares the edited object with that clone, and CheckTextValue validates the 36 one-key text
 * boxes. dispSubWindow must run before IsUpdated, because the clone is only made there.
 */
using System.Windows;

using SIPManager.EDIT;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditProgramableKeyInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditProgramableKeyInformation : SubWindowBase
    {
        //----------------------------------
        // プロパティ
        //----------------------------------
        public ProgramableKeyInformation ProgramableKeyInfo { get; set; }
        /// <summary>
        /// This snapshot is null until dispSubWindow runs. It is also null if Clone returns an
        /// object of another type, because of the as cast.
        /// </summary>
        public ProgramableKeyInformation ProgramableKeyInfo_org { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EditProgramableKeyInformation()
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
            DataContext = this.ProgramableKeyInfo;

            // 起動時の個別情報クローン作成
            this.ProgramableKeyInfo_org = this.ProgramableKeyInfo.Clone() as ProgramableKeyInformation;
         }

        /// <summary>
        /// The live object, changed through the bindings, is compared with the snapshot taken when
        /// the window was filled.
        /// </summary>
        public override bool IsUpdated()
        {
            // 画面入力データチェック
            return this.ProgramableKeyInfo.IsUpdate(this.ProgramableKeyInfo_org);
        }

        /// <summary>
        /// 値チェック
        /// </summary>
        public override bool CheckTextValue()
        {
            ExTextBox[] ary_txt = { txt_onekey1,    txt_onekey2,    txt_onekey3,    txt_onekey4,    txt_onekey5,    txt_onekey6,
                                    txt_onekey7,    txt_onekey8,    txt_onekey9,    txt_onekey10,   txt_onekey11,   txt_onekey12,
                                    txt_onekey13,   txt_onekey14,   txt_onekey15,   txt_onekey16,   txt_onekey17,   txt_onekey18,
                                    txt_onekey19,   txt_onekey20,   txt_onekey21,   txt_onekey22,   txt_onekey23,   txt_onekey24,
                                    txt_onekey25,   txt_onekey26,   txt_onekey27,   txt_onekey28,   txt_onekey29,   txt_onekey30,
                                    txt_onekey31,   txt_onekey32,   txt_onekey33,   txt_onekey34,   txt_onekey35,   txt_onekey36 };

            // This returns false at the first of the 36 boxes that fails CheckValue and skips the
            // rest. It returns true only when all 36 pass.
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
