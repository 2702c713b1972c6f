/*
 * Builds the list of phone groups from the subfolders of the Group directory. Each entry pairs the
 * folder name with the FTP password that PhoneManager.Instance returns for that name. The list is
 * an ObservableCollection, so a view bound to it sees additions as they happen.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

using SIPManager.Util;

namespace SIPManager.Data
{
    public class Group
    {
        public string Name { get; set; }
        public string FtpPassword { get; set; }
    }

    public class GroupData
    {
        public const string GROUP_DIRECTORY_PATH = @".\Group\";

        private ObservableCollection<Group> _groupList = new ObservableCollection<Group>();

        public ObservableCollection<Group> GetGroupList()
        {
            return _groupList;
        }

        public GroupData ()
        {
            _groupList.Clear();
        }

        /// <summary>
        /// Appends to the existing list without clearing it first, so loading twice adds every
        /// group again.
        /// </summary>
        public void LoadGroupData()
        {
            string[] directories = DirectoryUtil.GetDirectoryName(GROUP_DIRECTORY_PATH);
            if (directories.Length == 0)
                return;

            foreach (string directory in directories)
            {
                // Strips the leading ".\Group\" to get the bare group name, for example
                // ".\Group\Office" becomes "Office". This relies on each returned directory string
                // starting with GROUP_DIRECTORY_PATH.
                string group = directory.Substring(GROUP_DIRECTORY_PATH.Length);
                _groupList.Add(new Group
                {
                    Name = group,
                    FtpPassword = PhoneManager.Instance.GetFtpPassword(group),
                });
            }
        }
    }
}
