/*
 * Holds one group's phone search results and applies them to the per-phone system settings files.
 * Each result carries a MAC, an IP, a firmware version, a command result and an optional file
 * name. Entries with an empty file name are skipped by every file operation. MoveSystemFileToGroup
 * renames the files to system_NNN.txt inside the group data folder and replaces FileName with the
 * bare name. The methods that prefix the group path to FileName expect that bare name. Line
 * filtering works by streaming into a temp file, then copying it over the original.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Text;

using SIPManager.Util;

namespace SIPManager.Data
{
    //　検索した端末データ.
    public class SearchResultData
    {
        public string FileName { get; set; }
        public string MAC { get; set; }
        public string IP { get; set; }
        public string FirmVer { get; set; }
        public CommandResult CommandResult { get; set; }
    }
    
    /// <summary>
    /// 検索した端末データを保持.
    /// </summary>
    public class SearchTermialResultData
    {
        public string GroupName { get; set; }
        public SearchResultData[] SearchResultData { get; set; }


        /// <summary>
        /// Removes every line that contains deleteTagName anywhere, so both "&lt;tel_dir&gt;" and
        /// "&lt;/tel_dir&gt;" lines go. filePath is concatenated directly and must end with a
        /// separator. A missing file is silently ignored. Reading and writing use the stream
        /// defaults rather than an explicit encoding.
        /// </summary>
        public void DeleteTagFromSystemFile(string filePath, string fileName, string deleteTagName)
        {
            string systemInfoFileName = filePath + fileName;
            if (System.IO.File.Exists(systemInfoFileName))
            {
                string tempFileName = System.IO.Path.GetTempFileName();

                using (var sr = new System.IO.StreamReader(systemInfoFileName))
                using (var sw = new System.IO.StreamWriter(tempFileName))
                {
                    // Peek returns -1 at end of stream, so the loop reads line by line until the
                    // file is exhausted.
                    while (sr.Peek() > -1)
                    {
                        string strLine = sr.ReadLine();

                        if (strLine.Contains(deleteTagName) == false)
                        {
                            sw.WriteLine(strLine);
                        }
                    }
                }

                // The copy runs only after both streams are disposed. This ensures the temp file
                // is fully flushed and the original is no longer open when it is overwritten.
                System.IO.File.Copy(tempFileName, systemInfoFileName, true);
                System.IO.File.Delete(tempFileName);
            }
        }

        /// <summary>
        /// Works in the group data folder, unlike the LeaveTelDir methods, which use the group
        /// address folder.
        /// </summary>
        public void DeleteTelDirFromSystemFile()
        {
            string filePath = PhoneManager.GetGroupDataPath(GroupName);
            foreach (SearchResultData dataResult in this.SearchResultData)
            {
                if (!string.IsNullOrEmpty(dataResult.FileName))
                {
                    DeleteTagFromSystemFile(filePath, dataResult.FileName, "tel_dir");
                }
            }
        }
        public void DeleteTelDirFromSystemFile(string fileName)
        {
            string filePath = PhoneManager.GetGroupDataPath(GroupName);
            DeleteTagFromSystemFile(filePath, fileName, "tel_dir");
        }

        /// <summary>
        /// The inverse filter: it keeps only the lines containing leaveTagName, reading and writing
        /// in the given encoding. For example, with the lines "hdr", "&lt;a&gt;1&lt;/a&gt;" and
        /// "&lt;tel_dir&gt;2&lt;/tel_dir&gt;" and s0RecordFlag true, the result is "hdr" and
        /// "&lt;tel_dir&gt;2&lt;/tel_dir&gt;". With the flag false, the first line survives only if
        /// it contains the tag.
        /// </summary>
        public void LeaveTagFromSystemFile(string filePath, string fileName, string leaveTagName, string charEncoding, bool s0RecordFlag)
        {
            string systemInfoFileName = filePath + fileName;
            if (System.IO.File.Exists(systemInfoFileName))
            {
                string tempFileName = System.IO.Path.GetTempFileName();

                using (var sr = new System.IO.StreamReader(systemInfoFileName, Encoding.GetEncoding(charEncoding)))
                using (var sw = new System.IO.StreamWriter(tempFileName, false, Encoding.GetEncoding(charEncoding)))
                {
                    while (sr.Peek() > -1)
                    {
                        string strLine = sr.ReadLine();

                        // 先頭行はタグの有無に関わらず残す
                        if (s0RecordFlag)
                        {
                            sw.WriteLine(strLine);
                        }
                        else if (strLine.Contains(leaveTagName))
                        {
                            sw.WriteLine(strLine);
                        }

                        // The flag is a by-value parameter, so clearing it here affects only this
                        // call. After this, every later line must contain the tag to be kept.
                        if (s0RecordFlag)
                        {
                            s0RecordFlag = false;
                        }
                    }
                }

                System.IO.File.Copy(tempFileName, systemInfoFileName, true);
                System.IO.File.Delete(tempFileName);
            }
        }

        public void LeaveTelDirFromSystemFile()
        {
            string filePath = PhoneManager.GetGroupAddressPath(GroupName);
            foreach (SearchResultData dataResult in this.SearchResultData)
            {
                if (!string.IsNullOrEmpty(dataResult.FileName))
                {
                    // Always keeps the first line and uses Shift_JIS for both reading and writing.
                    LeaveTagFromSystemFile(filePath, dataResult.FileName, "tel_dir", "shift_jis", true);
                }
            }
        }
        public void LeaveTelDirFromSystemFile(string fileName)
        {
            string filePath = PhoneManager.GetGroupAddressPath(GroupName);
            LeaveTagFromSystemFile(filePath, fileName, "tel_dir", "shift_jis", true);
        }

        

        // システム設定ファイルにMACアドレス, ファームバージョンを書き込む.
        public void WriteDataToSystemFile(bool useFilePath = false)
        {
            // With useFilePath false, the path prefix is empty, so FileName is used as stored,
            // before MoveSystemFileToGroup has rewritten it.
            string filePath = useFilePath ? PhoneManager.GetGroupDataPath(GroupName) : "";

            for (int i = 0; i < this.SearchResultData.Length; i++)
            {
                SearchResultData info = this.SearchResultData[i];
                if (!String.IsNullOrEmpty(info.FileName))
                {
                    string file = info.FileName;

                    // Each call adds lines, so running this twice leaves two mac_adr and two
                    // firm_ver entries in a file. For example, MAC "AA" appends
                    // "<mac_adr>AA</mac_adr>".
                    DirectoryUtil.FileAppend(filePath, file, "<mac_adr>" + info.MAC + "</mac_adr>");
                    DirectoryUtil.FileAppend(filePath, file, "<firm_ver>" + info.FirmVer + "</firm_ver>");
                }
            }
        }

        // 変換したシステム設定ファイルを削除する
        public void DeleteSystemFileOfGroup()
        {
            DirectoryUtil.DeleteFilesInDirectory(PhoneManager.GetGroupDataPath(this.GroupName));
        }

        // システム設定ファイルをグループ設定ファイルに移動する.
        public void MoveSystemFileToGroup()
        {
            string filePath = PhoneManager.GetGroupDataPath(this.GroupName);
            int cnt = 1;

            for (int i = 0; i < this.SearchResultData.Length; i++)
            {
                SearchResultData info = this.SearchResultData[i];
                if (!string.IsNullOrEmpty(info.FileName))
                {
                    string oldFileName = info.FileName;
                    // cnt counts only entries that have a file name, so the numbers stay
                    // consecutive: 1 gives "system_001.txt". D3 only pads, so 1000 gives
                    // "system_1000.txt".
                    string newFileName = "system_" + string.Format("{0:D3}", cnt) + ".txt";

                    DirectoryUtil.FileMove(oldFileName, filePath + newFileName);
                    // From this point FileName is the bare name, so later calls that prepend
                    // GetGroupDataPath resolve to the moved file.
                    info.FileName = newFileName;
                    cnt++;
                }
            }
        }

        // FTPから取り込んだ端末設定ファイルを紐づかせる.
        public void ReadPhoneInfo(bool isUpdate = false)
        {
            // A full read (isUpdate false) empties PhoneManager's phone dictionary first, so the
            // dictionary is rebuilt from these results alone.
            if (isUpdate == false) {
                this.CacheClear();   // ※リスト作り直し
            }
            string filePath = PhoneManager.GetGroupDataPath(GroupName);

            SIPManager.FILE.PhoneInfoFile phoneInfo = new SIPManager.FILE.PhoneInfoFile("", "");

            foreach (SearchResultData info in this.SearchResultData)
            {
                if (!string.IsNullOrEmpty(info.FileName))
                {
                    string systemInfoFileName = filePath + info.FileName;

                    SIPManager.MDB.PhoneInformation readInfo = phoneInfo.ReadPhoneInformation(systemInfoFileName);
                    // The MAC and IP come from the search result, overriding whatever the file
                    // contained.
                    readInfo.mac_adr = info.MAC;
                    readInfo.ipadr = info.IP;
                    PhoneManager.Instance.GenerateClassFromPhoneInfo(info.MAC, readInfo, isUpdate);
                }
            }
        }

        /// <summary>
        /// Reads only one entry and always passes isUpdate false, but it does not clear the cache
        /// first.
        /// </summary>
        public void UpdatePhoneInfo(SearchResultData resultData)
        {
            string filePath = PhoneManager.GetGroupDataPath(GroupName);
            SIPManager.FILE.PhoneInfoFile phoneInfo = new SIPManager.FILE.PhoneInfoFile("", "");

            if (!string.IsNullOrEmpty(resultData.FileName))
            {
                string systemInfoFileName = filePath + resultData.FileName;

                SIPManager.MDB.PhoneInformation readInfo = phoneInfo.ReadPhoneInformation(systemInfoFileName);
                readInfo.mac_adr = resultData.MAC;
                readInfo.ipadr = resultData.IP;
                PhoneManager.Instance.GenerateClassFromPhoneInfo(resultData.MAC, readInfo, false);
            }
        }

        public void CacheClear()
        {
            PhoneManager.Instance.ClearPhoneDict();
        }

        



        public void UpdateStatus()
        {
            foreach (SearchResultData info in this.SearchResultData)
            {
                PhoneManager.Instance.UpdateStatus(info.CommandResult);
            }
        }
    }
}
