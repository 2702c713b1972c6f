/*
 * Dialog for editing an incoming call's representative numbers. dispSubWindow binds the window to
 * IncomingInfo and keeps a clone of it as it was. IsUpdated compares the edited object with that
 * clone, so dispSubWindow has to run before IsUpdated. CheckTextValue validates the 24
 * representative text boxes.
 */
using SIPManager.Util;
using SIPManager.EDIT;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditIncomingRepresentInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditIncomingRepresentInformation : SubWindowBase {

        public IncomingInformation IncomingInfo { get; set; }
        public IncomingInformation IncomingInfo_org { get; set; }

        public EditIncomingRepresentInformation()
        {
            this.InitializeComponent();

            initSubWindow();
        }

        public override void dispSubWindow()
        {
            DataContext = IncomingInfo;

            // The snapshot is taken right after binding and before the user edits anything, so
            // IsUpdateRepresent can tell whether the dialog changed any value.
            IncomingInfo_org = IncomingInfo.Clone() as IncomingInformation;
        }

        public override bool IsUpdated(){

            return IncomingInfo.IsUpdateRepresent(IncomingInfo_org);
        }

        /// <summary>
        /// テキストボックスはnull/空白チェックだけ
        /// </summary>
        public override bool CheckTextValue() {

            // Every representative box has to be listed here to be validated; a box that is added
            // to the XAML but left out of this array is never checked.
            ExTextBox[] s = { 
                txt_representative1, txt_representative2, txt_representative3, txt_representative4, 
                txt_representative5, txt_representative6, txt_representative7, txt_representative8,
                txt_representative9,txt_representative10,txt_representative11,txt_representative12,txt_representative13,
                txt_representative14,txt_representative15,txt_representative16,
                txt_representative17, txt_representative18, txt_representative19, txt_representative20, 
                txt_representative21, txt_representative22, txt_representative23, txt_representative24
            };

            for (int i = 0; i < s.Length; ++i) {
                // Validation stops at the first box that fails, so the boxes after it are not
                // checked on that pass.
                if (!InputValueUtil.CheckValue(s[i])) return false;
            }

            return true;
        }
    }
}
