using System.Windows;
using System.Windows.Controls;

using SIPManager.EDIT;
using SIPManager.Util;

namespace SIPManager.SUBWINDOW
{
    /// <summary>
    /// EditMaintenanceInformation.xaml の相互作用ロジック
    /// </summary>
    public partial class EditMaintenanceInformation : SubWindowBase
    {
        public SIPManager.EDIT.MaintenanceInformation MaintenanceInfo { get; set; }
        public SIPManager.EDIT.MaintenanceInformation MaintenanceInfo_org { get; set; }

        public EditMaintenanceInformation()
        {
            InitializeComponent();

            initSubWindow();
        }

        /// <summary>
        /// Binds the view to MaintenanceInfo and keeps a clone as the baseline for IsUpdated.
        /// MaintenanceInfo must be assigned before this runs.
        /// </summary>
        public override void dispSubWindow()
        {
            this.DataContext = MaintenanceInfo;

            MaintenanceInfo_org = MaintenanceInfo.Clone() as SIPManager.EDIT.MaintenanceInformation;
        }

        public override bool IsUpdated()
        {
            // Compares the current data with the snapshot taken when the window was displayed.
            return (MaintenanceInfo.IsUpdate(MaintenanceInfo_org));
        }

        public override bool CheckTextValue()
        {
            // Validates only the FTP password box and returns false on its first failure.
            ExTextBox[] txts = { txt_ftp_pwd };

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
