/*
 * A sub-window that sends an address book file to the selected terminals. On setup it lists every
 * file under the group's address folder, subfolders included, in a combo box. Confirming the send
 * closes this window and passes the group name, the terminal keys and the chosen file's full path
 * to an FtpRequestAsync built around a new progress dialog. If the folder holds no files, a single
 * placeholder entry is shown and the controls are disabled.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using System.IO;
using SIPManager.TFTPsv;

namespace SIPManager
{
    /// <summary>
    /// A combo box entry: value is the item's position as text, and Name is the text shown for it.
    /// </summary>
    class AddressBookList
    {
        public string value { get; set; }
        public string Name { get; set; }
        public AddressBookList(string val, string n)
        {
            value = val;
            Name = n;
        }
    }

    /// <summary>
    /// SubWinAddressBook.xaml の相互作用ロジック
    /// </summary>
    public partial class WindowAddressBook : SubWindowBase
    {
        private string group_name;
        /// <summary>
        /// The terminal keys supplied by the caller, passed on unchanged to the send request.
        /// </summary>
        private List<ComStructure.DataKey> SelectTerminalData;

        public WindowAddressBook(string grp_name, List<ComStructure.DataKey> SelectData)
        {
            InitializeComponent();
            this.group_name = grp_name;
            this.SelectTerminalData = SelectData;
            initSubWindow();
        }

        public override void initSubWindow()
        {
            FontFamily = new FontFamily(ComConst.FONT_NAME_BASE);
            FontSize = ComConst.FONT_SIZE_BASE;

            this.Title = "電話帳ファイル送信";
            List<AddressBookList> combobox_list = new List<AddressBookList>();

            ComboBox_AdrsBook.ItemsSource = combobox_list;
            ComboBox_AdrsBook.SelectedValuePath = "value";
            // Every file in the whole subtree is listed. If the group's address folder does not
            // exist, Directory.GetFiles throws here.
            string[] files = Directory.GetFiles(PhoneManager.GetGroupAddressPath(this.group_name), "*", SearchOption.AllDirectories);
            // With no files, the user sees the placeholder and cannot pick or send anything, so
            // the send handler never runs.
            if (files.Length == 0)
            {
                AddressBookList value = new AddressBookList("", "");
                value.value = "0";
                value.Name = "ファイルが有りません。";
                combobox_list.Add(value);
                ComboBox_AdrsBook.SelectedIndex = 0;
                ComboBox_AdrsBook.IsEnabled = false;
                button_AddressBook.IsEnabled = false;
                return;
            }

            Int32 index = 0;
            foreach (string item in files)
            {
                AddressBookList value = new AddressBookList("", "");
                value.value = index.ToString();
                // Names are relative to the address folder. For example, a file at that folder
                // plus "sub\book.csv" is shown as "sub\book.csv".
                value.Name = System.IO.Path.GetRelativePath(PhoneManager.GetGroupAddressPath(this.group_name), item);
                combobox_list.Add(value);
                index++;
            }
        }

        private void button_AddressBookExecute_Click(object sender, RoutedEventArgs e)
        {
            // Empty combo box text means no address book is chosen, so the send is refused with an
            // error.
            if (string.IsNullOrEmpty(this.ComboBox_AdrsBook.Text))
            {
                MessageOutput.Error("電話帳が選択されていません。　　　　", MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            // The dialog's default is No, so only an explicit Yes continues.
            if (MessageOutput.Confirm("電話帳ファイルの送信を実行しますか？", "電話帳ファイル送信", MessageBoxButton.YesNo, MessageBoxImage.Asterisk, MessageBoxResult.No) == MessageBoxResult.No)
                return;

            // This window closes before the progress dialog is created, so the transfer is not
            // tied to this window staying open.
            this.Close();

            ProgressBarWindow progressBarWindow = new ProgressBarWindow();
            progressBarWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // The file's path under the address folder is appended straight onto the group address
            // path, so that path has to end with a separator.
            string text = PhoneManager.GetGroupAddressPath(this.group_name) + this.ComboBox_AdrsBook.Text;
            // The requester receives the progress dialog and, through it, the means to report
            // progress.
            FtpRequestAsync requester = new FtpRequestAsync(progressBarWindow);
            requester.AddressBookWrite(this.group_name, this.SelectTerminalData, text);
        }

        public override bool CheckTextValue()
        {
            // 入力項目が無いため、チェックは不要
            return true;
        }

        private void button_AddressBookClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
