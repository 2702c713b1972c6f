/*
 * A sub-window that sends a firmware file to the selected terminals of a group. On setup it lists
 * every file under the Firm folder, found relative to the current working directory, with that
 * folder prefix stripped from each name. Confirming closes this window and passes the rebuilt
 * relative path, the group name and the terminal keys to an FtpRequestAsync built around a new
 * progress dialog. dispSubWindow makes TerminalInfoVM the window's DataContext.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.IO;
using SIPManager.TFTPsv;

namespace SIPManager
{
    class FileList
    {
        public string value { get; set; }
        public string Name { get; set; }
        public FileList(string val, string n)
        {
            value = val;
            Name = n;
        }
    }

    /// <summary>
    /// SubWinFirmwareWrite.xaml の相互作用ロジック
    /// </summary>
    public partial class WindowFirmwareWrite : SubWindowBase
    {
        /// <summary>
        /// A view model that becomes the DataContext only when dispSubWindow runs.
        /// </summary>
        public EDIT.UserModeInformation TerminalInfoVM { get; set; }
        private string group_name;
        private List<ComStructure.DataKey> SelectTerminalData;

        public WindowFirmwareWrite(string grp_name, List<ComStructure.DataKey> SelectData)
        {
            // These fields are set before InitializeComponent, so they are already filled when
            // initSubWindow runs.
            this.group_name = grp_name;
            this.SelectTerminalData = SelectData;
            InitializeComponent();
            initSubWindow();
        }

        public override void dispSubWindow()
        {
            this.DataContext = TerminalInfoVM;
        }

        private void button_FirmWriteExecute_Click(object sender, RoutedEventArgs e)
        {
            // Empty combo box text means no firmware file is chosen, so the transfer is refused.
            if (string.IsNullOrEmpty(this.ComboBox_FirmList.Text))
            {
                MessageOutput.Error("ファームウェアが選択されていません。", MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            if (MessageOutput.Confirm("ファームウェアの転送を実行しますか？", "ファームウェア転送", MessageBoxButton.YesNo, MessageBoxImage.Asterisk, MessageBoxResult.No) == MessageBoxResult.No)
                return;

            this.Close();

            ProgressBarWindow progressBarWindow = new ProgressBarWindow();
            progressBarWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // The shown name has its Firm prefix added back, so the path is again relative to the
            // working directory.
            string text = ".\\Firm\\" + this.ComboBox_FirmList.Text;
            FtpRequestAsync requester = new FtpRequestAsync(progressBarWindow);
            requester.FirmwareWrite(this.group_name, this.SelectTerminalData, text);
        }

        public override bool CheckTextValue()
        {
            // 入力項目が無いため、チェックは不要
            return true;
        }

        private void button_FirmWriteClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        public override void initSubWindow()
        {
            FontFamily = new FontFamily(ComConst.FONT_NAME_BASE);
            FontSize = ComConst.FONT_SIZE_BASE;

            this.Title = "ファームウェア転送";
            List<FileList> combobox_list = new List<FileList>();

            ComboBox_FirmList.ItemsSource = combobox_list;
            ComboBox_FirmList.SelectedValuePath = "value";
            // If the Firm folder does not exist, Directory.GetFiles throws here.
            string[] files = Directory.GetFiles(".\\Firm", "*", SearchOption.AllDirectories);
            // With no files, a disabled placeholder entry replaces the list and the transfer
            // button is disabled.
            if (files.Length == 0)
            {
                FileList value = new FileList("", "");
                value.value = "0";
                value.Name = "ファイルが有りません。";
                combobox_list.Add(value);
                ComboBox_FirmList.SelectedIndex = 0;
                ComboBox_FirmList.IsEnabled = false;
                button_FirmWrite.IsEnabled = false;
                return;
            }

            Int32 index = 0;
            foreach (string item in files)
            {
                FileList value = new FileList("", "");
                value.value = index.ToString();
                // GetFiles returns paths that keep the ".\Firm\" prefix, so removing it gives the
                // shown name. For example, ".\Firm\sub\fw.bin" becomes "sub\fw.bin".
                value.Name = item.Replace(".\\Firm\\", "");
                combobox_list.Add(value);
                index++;
            }
        }
    }
}
