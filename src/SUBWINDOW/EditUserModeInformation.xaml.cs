/*
 * Code-behind for the user mode settings window. dispSubWindow binds UserModeInfo and clones it
 * into UserModeInfo_org, and IsUpdated compares the two. The representative ring and virtual ring
 * buttons each open a child dialog on a clone. Only a confirmed dialog merges its copy back
 * through Update(…, false). CheckTextValue checks the camera ID and IP boxes in order.
 */
using SIPManager.Util;
using System.Windows;
using System.Windows.Controls;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditUserModeInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditUserModeInformation : SubWindowBase
    {
        public SIPManager.EDIT.UserModeInformation UserModeInfo { get; set; }
        public SIPManager.EDIT.UserModeInformation UserModeInfo_org { get; set; }

        public EditUserModeInformation()
        {
            InitializeComponent();

            initSubWindow();

        }

        public override void dispSubWindow()
        {
            this.DataContext = UserModeInfo;

            // The snapshot must be taken after UserModeInfo is set. Changes merged in from the
            // ring dialogs later count as updates because this baseline is never refreshed.
            UserModeInfo_org = UserModeInfo.Clone() as SIPManager.EDIT.UserModeInformation;
        }

        public override bool IsUpdated()
        {
            return (UserModeInfo.IsUpdate(UserModeInfo_org));
        }

        private void updateOneTouchKeyInfo(SIPManager.EDIT.UserModeInformation info)
        {
            UserModeInfo.Update(info, false);
        }

        // 代表リング設定
        private void Button_Click_represent_ring(object sender, RoutedEventArgs e)
        {
            EditUserModeRepresentRingInformation subWin = new EditUserModeRepresentRingInformation();
            subWin.Owner = Window.GetWindow(this);
            // The child dialog edits a clone, so cancelling leaves UserModeInfo untouched.
            subWin.UserModeInfo = this.UserModeInfo.Clone() as SIPManager.EDIT.UserModeInformation;
            bool? result = subWin.ShowDialog();

            // ShowDialog returns a nullable bool, and only an explicit true merges the edits. Both
            // false and null discard them.
            if (result == true) { updateRepresentRingInfo(subWin.UserModeInfo); }
        }
        private void updateRepresentRingInfo(SIPManager.EDIT.UserModeInformation userModeInfo)
        {
            this.UserModeInfo.Update(userModeInfo, false);
        }

        // 仮想リング設定
        private void Button_Click_virtual_ring(object sender, RoutedEventArgs e)
        {
            EditUserModeVirtualRingInformation subWin = new EditUserModeVirtualRingInformation();
            subWin.Owner = Window.GetWindow(this);
            subWin.UserModeInfo = this.UserModeInfo.Clone() as SIPManager.EDIT.UserModeInformation;
            bool? result = subWin.ShowDialog();

            if (result == true) { updateVirtualRingInfo(subWin.UserModeInfo); }
        }
        private void updateVirtualRingInfo(SIPManager.EDIT.UserModeInformation userModeInfo)
        {
            this.UserModeInfo.Update(userModeInfo, false);
        }

        public override bool CheckTextValue()
        {
            // Stops at the first box that fails validation, so the IP box is not checked when the
            // ID box is invalid.
            ExTextBox[] txts = { txt_camera_id, txt_camera_ip };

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
