using System.Windows;
using System.IO;
using System;
using System.Windows.Controls;
using SIPManager.Data;

namespace SIPManager.FUNCWINDOW
{
	/// <summary>
	/// SubWinGroupEdit.xaml の相互作用ロジック (グループ編集)
	/// </summary>
	public partial class SubWinGroupEdit : Window
	{
		//グループ情報
		GroupData _groupData;

        /// <summary>
        /// Called after a group has been removed from the list and its folder deleted. It may stay
        /// null.
        /// </summary>
        public Action _deleteGroupAction = null;

		/// <summary>
		/// コンストラクター
		/// </summary>
		/// <param name="groupData"></param>
		public SubWinGroupEdit(GroupData groupData)
		{
            InitializeComponent();

            _groupData = groupData;
            listView.DataContext = _groupData.GetGroupList();
        }

		private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// The selection becomes null when it is cleared, for example after the selected group
			// is removed. The name box is then left as it is.
			if (listView.SelectedItem == null)
			{
				return;
			}
			var group = (Group)listView.SelectedItem;
			txtBoxGroupName.Text = group.Name;
		}

        /// <summary>
        /// ボタン動作（削除）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Delete_Click(object sender, RoutedEventArgs e)
        {
            if (listView.SelectedItem == null)
            {
                MessageOutput.Error("グループが選択されていません。　　　", MessageOutput.CAPTION_ERROR);
                return;
            }

            // グループが1件もない場合は何もしない
            if (_groupData.GetGroupList().Count < 1)
            {
                return;
            }

            // [yesで削除] [noで削除しない]
            if ((PhoneManager.Instance.HasChangedValue() ? MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_GROUP_DELETE_CHK_HAS_EDIT_DATA, MessageOutput.TITLE_GROUP_DELETE_CHK) : MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_GROUP_DELETE_CHK, MessageOutput.TITLE_GROUP_DELETE_CHK)) == MessageBoxResult.No)
            {
                return;
            }
            var group = (Group)listView.SelectedItem;
            // Order: the group leaves the list first, then its whole folder is deleted
            // recursively, then pending edits are discarded. Only after that is the caller
            // notified.
            _groupData.GetGroupList().Remove(group);

            // グループ情報を全削除
            Util.DirectoryUtil.DeleteDirectory(PhoneManager.GetGroupPath(group.Name), true);

            // 編集値の破棄
            PhoneManager.Instance.DeleteGroup();

            txtBoxGroupName.Text = "";
            _deleteGroupAction?.Invoke();
        }

        /// <summary>
        /// 有効なファイル名かチェックする
        /// </summary>
        /// <remarks>
        /// http://stackoverflow.com/questions/11467762/how-do-i-check-whether-a-file-name-is-legal-on-this-operating-system-or-not
        /// 上のサイトで、使われている方法。
        /// </remarks>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsValidFileName(string fileName)
        {
            // Path.GetFullPath throws ArgumentException on an empty name, so an empty group name
            // fails here.
            try
            {
                Path.GetFullPath(fileName);
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (System.Security.SecurityException)
            {
                return false;
            }
            catch (NotSupportedException)
            {
                return false;
            }
            catch (PathTooLongException)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ボタン動作（追加）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Add_Click(object sender, RoutedEventArgs e)
        {
            string new_group = txtBoxGroupName.Text;
            // The invalid file name characters include the path separators, so a group name always
            // maps to a single folder level. A name of dots alone would be the groups folder itself
            // or its parent.
            var invalidChars = System.IO.Path.GetInvalidFileNameChars();

            if (new_group.IndexOfAny(invalidChars) >= 0 || new_group.Trim('.').Length == 0)
            {
                MessageOutput.Error(MessageOutput.ERROR_GROUP_NAME_INVALID, MessageOutput.CAPTION_ERROR);
                return;
            }

            if(IsValidFileName(new_group) == false)
            {
                MessageOutput.Error(MessageOutput.ERROR_GROUP_NAME_INVALID, MessageOutput.CAPTION_ERROR);
                return;
            }

            // 既存グループ名との重複チェック
            if (_groupData.GetGroupList().Count > 0)
            {
                foreach (Group data in _groupData.GetGroupList())
                {
                    // Folder names ignore letter case, so the names are compared without it.
                    if (string.Equals(data.Name, new_group, StringComparison.OrdinalIgnoreCase))
                    {
                        MessageOutput.Error(MessageOutput.ERROR_GROUP_NAME_INVALID, MessageOutput.CAPTION_ERROR);
                        return;
                    }
                }
            }
            // real data [ name & value ]
            var grp = new Group() { Name = new_group, FtpPassword = PhoneManager.FTP_DEFAULT_PASSWORD };
            // The group folder must exist before the password file is created inside it.
            // File.CreateText does not create folders, and it overwrites an existing file.
            _groupData.GetGroupList().Add(grp);

            // 追加されたら、グループフォルダ名を作る
            Util.DirectoryUtil.CreateDirectory(PhoneManager.GetGroupPath(new_group));

            // The file holds the default password followed by a line break.
            StreamWriter sw = System.IO.File.CreateText(PhoneManager.GetGroupFtpPasswordTxtPath(new_group)); // ファイル作成
            sw.WriteLine(PhoneManager.FTP_DEFAULT_PASSWORD); // ファイルへ書込み
            sw.Close(); // ファイルを閉じる

            Util.DirectoryUtil.CreateDirectory(PhoneManager.GetGroupDataPath(new_group));
            Util.DirectoryUtil.CreateDirectory(PhoneManager.GetGroupAddressPath(new_group));
        }

        /// <summary>
        /// ボタン動作（閉じる）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ListView　カラムヘッダー　クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
