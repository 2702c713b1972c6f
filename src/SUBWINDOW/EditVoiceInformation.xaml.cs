/*
 * Code-behind for the voice settings window. dispSubWindow binds VoiceInfo and stores a clone,
 * which IsUpdated later compares against. CheckTextValue validates the two jitter text boxes
 * before the settings are accepted.
 */
using System.Windows;
using System.Windows.Controls;

using SIPManager.EDIT;
using SIPManager.Util;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditVoiceInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditVoiceInformation : SubWindowBase
    {
        public SIPManager.EDIT.VoiceInformation VoiceInfo { get; set; }
        public SIPManager.EDIT.VoiceInformation VoiceInfo_org { get; set; }

        public EditVoiceInformation()
        {
            InitializeComponent();

            initSubWindow();
        }

        public override void dispSubWindow()
        {
            this.DataContext = VoiceInfo;

            // VoiceInfo must be set before this runs. The clone is the baseline for detecting
            // edits.
            VoiceInfo_org = VoiceInfo.Clone() as SIPManager.EDIT.VoiceInformation;
        }

        public override bool IsUpdated()
        {
            return (VoiceInfo.IsUpdate(VoiceInfo_org));
        }

        public override bool CheckTextValue()
        {
            // Checks the G.711 jitter box, then the G.729A box, and returns false at the first
            // failure.
            ExTextBox[] txts = { txt_jitter711, txt_jitter729A };

            for (int i = 0; i < txts.Length; ++i)
            {
                if (!InputValueUtil.CheckValue(txts[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
