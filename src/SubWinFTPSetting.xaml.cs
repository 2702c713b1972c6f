/*
 * A sub-window for editing a group's FTP password. It fills a combo box with one entry per group
 * and preselects the group whose name was passed in. Picking a group copies that group's stored
 * password, with line breaks removed, into the text box and remembers it. The Set button strips
 * line breaks again and validates the input. It then overwrites the group's password text file in
 * Shift_JIS and updates the in-memory group at the same list position. The code relies on combo
 * index and group list position staying equal.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.IO;

namespace SIPManager
{
    /// <summary>
    /// A combo box entry: value is the group's list position as text, and Name is the group name.
    /// </summary>
    class GroupList
    {
        public string value { get; set; }
        public string Name { get; set; }
        public GroupList(string val, string n)
        {
            value = val;
            Name = n;
        }
    }

    /// <summary>
    /// SubWinFTPSetting.xaml の相互作用ロジック
    /// </summary>
    public partial class WindowFtpSetting : SubWindowBase
    {
        /// <summary>
        /// The shared group data; the Set button writes the new password back into it.
        /// </summary>
        private SIPManager.Data.GroupData _groupData;

        private string _groupName;

        /// <summary>
        /// エラー返却用の旧パスワード保持変数.
        /// </summary>
        private string _beforePassword;

        public WindowFtpSetting(SIPManager.Data.GroupData groupData, string grp_name)
        {
            InitializeComponent();

            _groupData = groupData;
            _groupName = grp_name;

            initSubWindow();
        }

        /// <summary>
        /// 設定ボタン押下時のハンドラです.
        /// </summary>
        /// <param name="sender">押下したボタンです.</param>
        /// <param name="e">詳細なイベント情報を含む, イベントデータです.</param>
        private void button_FtpSettingExecute_Click(object sender, RoutedEventArgs e)
        {
            string upStr = txtFtpPassword.Text;
            //電話帳一括送信機能311，312の改行を除去
            upStr = upStr.Replace("\r", string.Empty).Replace("\n", string.Empty);
            // Input made only of line breaks, such as "\r\n", becomes empty here. The text box
            // then reverts to the password last loaded for the selected group.
            if (String.IsNullOrEmpty(upStr))
            {
                txtFtpPassword.Text = _beforePassword;
                MessageOutput.Error("パスワードが設定されていません。　　", MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            // Validation runs only after the emptiness check, so an empty password gets its own
            // message.
            if (!CheckTextValue()) return;

            // グループの保持情報を上書きします.
            if (ComboBox_FtpGroup.SelectedItem is GroupList gList)
            {
                // Passing false overwrites any earlier password file rather than appending.
                // WriteLine also writes a line terminator after the password.
                using (StreamWriter writer = new StreamWriter(PhoneManager.GetGroupFtpPasswordTxtPath(gList.Name), false, Encoding.GetEncoding("Shift_JIS")))
                {
                    writer.WriteLine(upStr);
                }

                // 保持しているグループ情報を上書きします
                var groupIndex = ComboBox_FtpGroup.SelectedIndex;
                // This works because initSubWindow adds exactly one entry per group, in list
                // order, so SelectedIndex equals the group's position.
                _groupData.GetGroupList()[groupIndex].FtpPassword = upStr;
            }

            // The lost-focus handler validates only while IsCheckValue is true, so clearing it
            // stops a check when focus leaves as the window closes.
            txtFtpPassword.IsCheckValue = false;

            this.Close();
        }

        private void button_FtpSettingClose_Click(object sender, RoutedEventArgs e)
        {
            txtFtpPassword.IsCheckValue = false;
            this.Close();
        }

        public override void initSubWindow()
        {
            FontFamily = new FontFamily(ComConst.FONT_NAME_BASE);
            FontSize = ComConst.FONT_SIZE_BASE;

            this.Title = "FTP設定";
            List<GroupList> combobox_list = new List<GroupList>();

            ComboBox_FtpGroup.ItemsSource = combobox_list;
            ComboBox_FtpGroup.SelectedValuePath = "value";

            int index = 0;
            // With no groups, the placeholder entry is selected and the password box and Set
            // button are disabled, so nothing can be saved.
            if (_groupData.GetGroupList().Count > 0)
            {
                foreach (SIPManager.Data.Group group in _groupData.GetGroupList())
                {
                    var value = new GroupList("", "");
                    value.value = index.ToString();
                    value.Name = group.Name;
                    combobox_list.Add(value);

                    // If no group matches the name passed in, nothing is preselected and the
                    // password box starts empty.
                    if (_groupName == group.Name)
                    {
                        ComboBox_FtpGroup.SelectedIndex = index;
                    }

                    index++;
                }
            }
            else
            {
                var value = new GroupList("", "");
                value.value = "0";
                value.Name = "グループがありません。";
                combobox_list.Add(value);
                ComboBox_FtpGroup.SelectedIndex = 0;
                ComboBox_FtpGroup.IsEnabled = false;
                txtFtpPassword.IsEnabled = false;
                button_FtpSetting.IsEnabled = false;
            }
        }

        public void ComboBox_FtpGroup_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ComboBox_FtpGroup.SelectedItem is GroupList gList)
            {
                var index = ComboBox_FtpGroup.SelectedIndex;
                // This guard skips the lookup when the only entry is the placeholder for an empty
                // group list.
                if (_groupData.GetGroupList().Count > 0)
                {
                    string getStr = _groupData.GetGroupList()[index].FtpPassword;
                    //電話帳一括送信機能311，312の改行を除去
                    getStr = getStr.Replace("\r", string.Empty).Replace("\n", string.Empty);
                    this.txtFtpPassword.Text = getStr;

                    // エラー返却用のパスワードを保持.
                    _beforePassword = txtFtpPassword.Text;
                }
            }
        }

        /// <summary>
        /// キー押下時のハンドラです.
        /// </summary>
        private void OnKeyDownEvent(object sender, KeyEventArgs e)
        {
            // The key check runs only when the text differs from the box's OldValue.
            ExTextBox val = sender as ExTextBox;
            if (val.Text != val.OldValue)
                Util.InputValueUtil.CheckKeyDownValue(val);
        }

        /// <summary>
        /// フォーカスを失ったときのハンドラです.
        /// </summary>
        private void OnLostFocusEvent(object sender, RoutedEventArgs e)
        {
            ExTextBox val = sender as ExTextBox;
            if (val.Text != val.OldValue)
            {
                // Validation on losing focus can be switched off through IsCheckValue, which both
                // buttons clear before closing.
                if (val.IsCheckValue)
                    Util.InputValueUtil.CheckValue(val);
            }
        }

        /// <summary>
        /// 入力値チェックを行います.
        /// </summary>
        /// <returns>エラー見つかればfalse</returns>
        public override bool CheckTextValue()
        {
            // The password box is the only field checked, and the first failure returns false at
            // once.
            foreach (var val in new ExTextBox[] { txtFtpPassword })
            {
                if (!Util.InputValueUtil.CheckValue(val))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
