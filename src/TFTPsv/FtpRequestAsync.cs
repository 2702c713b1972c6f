using System;
using System.Collections.Generic;

namespace SIPManager.TFTPsv
{
    /// <summary>
    /// 電話機とのFTP/TELNET通信処理
    /// </summary>
    public class FtpRequestAsync
    {
        private ProgressBarWindow progressBarWindow;

        public FtpRequestAsync(ProgressBarWindow progressBarWindow)
        {
            this.progressBarWindow = progressBarWindow;
        }

        public void PhoneSearch(string groupName, Action finishAction) { }
        public void SendData(string groupName, List<ComStructure.DataKey> keys) { }
        public void ReadData(string groupName, List<ComStructure.DataKey> keys, Action finishAction) { }
        public void ReadAddressBook(string groupName, List<ComStructure.DataKey> keys) { }
        public void FirmwareWrite(string groupName, List<ComStructure.DataKey> keys, string path) { }
        public void AddressBookWrite(string groupName, List<ComStructure.DataKey> keys, string path) { }
    }
}
