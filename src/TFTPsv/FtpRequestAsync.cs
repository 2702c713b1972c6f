/*
 * Runs FTP and TELNET jobs against a group's phones behind a modal progress window. Each public
 * entry point sets the window's title and progress step, then calls Run. Run starts the work on
 * the thread pool with a CancellationTokenSource, which the Cancel button triggers, and a progress
 * callback that is marshalled to the window's thread. The window-free work methods loop over the
 * phones and check the token between phones. TryPhone turns any exception into a FAILURE result
 * for that phone only. The collected results are then written to the group's files and phone
 * statuses through PhoneManager's shared state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ARP;
using SIPManager.Data;
using TELNET;

namespace SIPManager.TFTPsv
{
    /// <summary>
    /// 電話機とのFTP/TELNET通信処理
    /// Each public method shows the progress window and runs its work on a worker thread. The work
    /// itself takes no window: progress is reported through an Action, as PhoneManager.Save keeps
    /// its work apart.
    /// </summary>
    public class FtpRequestAsync
    {
        /// <summary>
        /// Run replaces this window's DoAction, FinishAction and CancelAction on every call, so
        /// each call configures the window again for the job it starts.
        /// </summary>
        private ProgressBarWindow progressBarWindow;

        public FtpRequestAsync(ProgressBarWindow progressBarWindow)
        {
            this.progressBarWindow = progressBarWindow;
        }

        #region 画面からの呼出し

        /// <summary>
        /// 電話機検索
        /// </summary>
        public void PhoneSearch(string groupName, Action finishAction)
        {
            // 検出中は件数が分からないためマーキー表示
            progressBarWindow.progressBar.IsIndeterminate = true;
            // Discovery and reading both run inside one job, so the step size can only be set
            // after DiscoverPhones returns its count.
            Run("電話機検索中", finishAction, (cts, progress) =>
            {
                // Pings the whole subnet and blocks this worker thread until every ping finishes.
                List<ArpTable> phones = DiscoverPhones();
                // The progress bar belongs to the window's thread, so it has to be changed through
                // its Dispatcher rather than from this worker thread.
                progressBarWindow.Dispatcher.Invoke(() =>
                {
                    progressBarWindow.progressBar.IsIndeterminate = false;
                    // The step is 100 divided by the phone count in integer division: 3 phones
                    // give 33 per phone and end at 99, and 0 phones give 100 because Math.Max
                    // raises the divisor to 1.
                    progressBarWindow.IncrementValue = 100 / Math.Max(phones.Count, 1);
                });
                // Reduces each ARP entry to an (IP, MAC) pair, the only input SearchPhones takes,
                // which lets SearchPhones be called without any discovery.
                SearchPhones(groupName, phones.Select(p => new KeyValuePair<string, string>(p.ipStr, p.macStr)).ToList(), cts, progress);
            });
        }

        /// <summary>
        /// 設定ファイル送信
        /// </summary>
        public void SendData(string groupName, List<ComStructure.DataKey> keys)
        {
            // No finishAction is passed, so when the job ends the window only closes.
            RunForPhones("設定ファイル送信中", keys, null, (cts, progress) => SendSystemData(groupName, keys, cts, progress));
        }

        /// <summary>
        /// 設定データ取込
        /// </summary>
        public void ReadData(string groupName, List<ComStructure.DataKey> keys, Action finishAction)
        {
            RunForPhones("設定データ取込中", keys, finishAction, (cts, progress) => ReadSystemData(groupName, keys, cts, progress));
        }

        /// <summary>
        /// 電話帳データ取込
        /// </summary>
        public void ReadAddressBook(string groupName, List<ComStructure.DataKey> keys)
        {
            RunForPhones("電話帳データ取込中", keys, null, (cts, progress) => ReadAddressBookData(groupName, keys, cts, progress));
        }

        /// <summary>
        /// ファームウェア書込
        /// </summary>
        public void FirmwareWrite(string groupName, List<ComStructure.DataKey> keys, string path)
        {
            RunForPhones("ファームウェア転送中", keys, null, (cts, progress) => WriteFirmware(groupName, keys, path, cts, progress));
        }

        /// <summary>
        /// 電話帳ファイル送信
        /// </summary>
        public void AddressBookWrite(string groupName, List<ComStructure.DataKey> keys, string path)
        {
            RunForPhones("電話帳ファイル送信中", keys, null, (cts, progress) => WriteAddressBook(groupName, keys, path, cts, progress));
        }

        /// <summary>
        /// Sets one step per selected phone: 4 keys give 25 each, and an empty list gives a single
        /// step of 100.
        /// </summary>
        private void RunForPhones(string title, List<ComStructure.DataKey> keys, Action finishAction, Action<CancellationTokenSource, Action> work)
        {
            progressBarWindow.IncrementValue = 100 / Math.Max(keys.Count, 1);
            Run(title, finishAction, work);
        }

        /// <summary>
        /// プログレスバーを表示し、別スレッドで処理を行う
        /// </summary>
        private void Run(string title, Action finishAction, Action<CancellationTokenSource, Action> work)
        {
            // Each run gets its own token source. The Cancel button only sets it, and the work
            // methods read it between phones.
            CancellationTokenSource cts = new CancellationTokenSource();
            progressBarWindow.Title = title;

            // 別スレッド処理
            progressBarWindow.DoAction = async () =>
            {
                // The work runs on the thread pool so that the modal window stays responsive. An
                // exception that escapes the work is only written to the console, and FinishAction
                // still runs afterwards, so the window closes on success, failure and cancel
                // alike.
                await Task.Run(() =>
                {
                    try
                    {
                        // Dispatcher.Invoke is synchronous, so each increment has reached the bar
                        // before the worker moves on to the next phone.
                        work(cts, () => progressBarWindow.Dispatcher.Invoke(() => progressBarWindow.IncrementProgressBar()));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                });
                // FinishAction is read when the work completes. By then it holds the handler
                // assigned below, because both handlers are set before the dialog is shown.
                progressBarWindow.FinishAction?.Invoke();
            };

            // スレッド処理完了後の処理
            progressBarWindow.FinishAction = () =>
            {
                // This handler can be reached from a thread-pool continuation, so closing the
                // window is marshalled to the window's thread.
                progressBarWindow.Dispatcher.Invoke(() =>
                {
                    progressBarWindow.Close();

                    if (finishAction != null)
                    {
                        // The caller's callback runs on the window's thread, after the dialog has
                        // closed.
                        finishAction.Invoke();
                    }
                });
            };

            // キャンセルボタン処理
            progressBarWindow.CancelAction = () =>
            {
                // Cancelling does not interrupt a phone that is already being handled: the loops
                // finish that phone and stop before the next one. GetFirmVer's linked token also
                // sees the cancel.
                cts.Cancel();
            };

            // ダイアログ表示
            progressBarWindow.ShowDialog();
        }

        #endregion

        #region 通信処理(画面なし)

        /// <summary>
        /// LAN上の電話機を検出する(ARPテーブルの削除→/24全体へのping→ARPテーブル取得)
        /// </summary>
        private static List<ArpTable> DiscoverPhones()
        {
            // The same ArpTableOperate instance clears the table, sends the pings and reads the
            // table back.
            ArpTableOperate arp = new ArpTableOperate();
            // The ARP table is cleared first so that the entries read afterwards come from this
            // sweep.
            arp.ArpTableDel();

            byte[] adr = LocalSetting.ip.GetAddressBytes();
            // Enumerable.Range(1, 254) yields host numbers 1 to 254. LongRunning hints that each
            // of the 254 pings should get its own thread instead of queueing on the pool.
            Task[] pings = Enumerable.Range(1, 254)
                .Select(i => Task.Factory.StartNew(() => arp.SendEcho(adr[0] + "." + adr[1] + "." + adr[2] + "." + i), TaskCreationOptions.LongRunning))
                .ToArray();
            // If any ping task faults, WaitAll throws an AggregateException. That exception leaves
            // PhoneSearch's work, Run's catch logs it, and no phone is read.
            Task.WaitAll(pings);

            // 検索対象MACの電話機のみ
            List<ArpTable> list = new List<ArpTable>();
            arp.ArpTableGet(list);
            return list;
        }

        /// <summary>
        /// 検出した電話機(IP, MAC)から設定を取込み、グループの設定ファイルを作り直す
        /// </summary>
        internal static void SearchPhones(string groupName, List<KeyValuePair<string, string>> phones, CancellationTokenSource cts, Action progress)
        {
            // A single group password is used for both TELNET and FTP on every phone.
            string password = PhoneManager.Instance.GetFtpPasswordFromGroup(groupName);
            List<SearchResultData> results = new List<SearchResultData>();

            foreach (KeyValuePair<string, string> phone in phones)
            {
                if (cts.IsCancellationRequested)
                {
                    break;
                }
                // An empty FileName means that no downloaded file exists for this phone. The
                // cleanup on cancel relies on this marker.
                SearchResultData data = new SearchResultData { FileName = "", IP = phone.Key, MAC = phone.Value };
                // If GetFirmVer throws, the download is skipped. If Download throws, FirmVer may
                // already be set while FileName stays empty, and the phone is recorded as a
                // failure.
                data.CommandResult = TryPhone(Command.READ_SYSTEM_DATA, phone.Value, () =>
                {
                    data.FirmVer = GetFirmVer(phone.Key, password, cts);
                    // The file stays in the temp folder until the group is rewritten below.
                    data.FileName = Download(phone.Key, password);
                });
                results.Add(data);
                // Progress advances once per phone, whether the phone succeeded or failed.
                progress?.Invoke();
            }

            // キャンセル時はグループのファイルをそのまま残す
            if (cts.IsCancellationRequested)
            {
                // On cancel, only the temp files of the phones handled before the break are
                // deleted. The group's files and statuses are left untouched, because the method
                // returns before any write.
                results.Where(r => r.FileName != "").ToList().ForEach(r => File.Delete(r.FileName));
                return;
            }

            // The group folder must exist before the results are written and moved into it.
            Util.DirectoryUtil.CreateDirectory(PhoneManager.GetGroupDataPath(groupName));
            SearchTermialResultData search = new SearchTermialResultData { GroupName = groupName, SearchResultData = results.ToArray() };
            // The collected results are written out, and only then are the group's old system
            // files deleted and the new ones moved in. tel_dir entries are removed next, and the
            // phone list and statuses are reloaded last. NetworkTests expects the group file to
            // end up with the phone's MAC and no tel_dir lines.
            search.WriteDataToSystemFile(false);
            search.DeleteSystemFileOfGroup();
            search.MoveSystemFileToGroup();
            search.DeleteTelDirFromSystemFile();
            search.ReadPhoneInfo(false);
            search.UpdateStatus();
        }

        /// <summary>
        /// 選択した電話機へグループの設定ファイルを送信する
        /// </summary>
        internal static void SendSystemData(string groupName, List<ComStructure.DataKey> keys, CancellationTokenSource cts, Action progress)
        {
            string password = PhoneManager.Instance.GetFtpPasswordFromGroup(groupName);
            // The local file is the group file for the phone's data_index, and it is always stored
            // on the phone under FILE_NAME_DATA_SETTING: in NetworkTests, index 1's file arrives
            // as system.txt.
            ForEachPhone(keys, Command.SEND_SYSTEM_DATA, cts, progress, key =>
                Upload(key.ip_adr, password, PhoneManager.GetGroupDataPath(groupName) + PhoneManager.GetSystemFileName("system", key.data_index), ComConst.FILE_NAME_DATA_SETTING));
        }

        /// <summary>
        /// 選択した電話機の設定を取込み、グループの設定ファイルを置き換える
        /// </summary>
        internal static void ReadSystemData(string groupName, List<ComStructure.DataKey> keys, CancellationTokenSource cts, Action progress)
        {
            string password = PhoneManager.Instance.GetFtpPasswordFromGroup(groupName);
            string dataPath = PhoneManager.GetGroupDataPath(groupName);
            // The folder is created even if no phone is read successfully.
            Util.DirectoryUtil.CreateDirectory(dataPath);
            List<SearchResultData> results = new List<SearchResultData>();

            foreach (ComStructure.DataKey key in keys)
            {
                if (cts.IsCancellationRequested)
                {
                    break;
                }
                SearchResultData data = new SearchResultData { FileName = "", IP = key.ip_adr, MAC = key.mac_adr };
                data.CommandResult = TryPhone(Command.READ_SYSTEM_DATA, key.mac_adr, () =>
                {
                    data.FirmVer = GetFirmVer(key.ip_adr, password, cts);
                    // The group file name comes from data_index, so reading a phone overwrites
                    // only its own slot.
                    string fileName = PhoneManager.GetSystemFileName("system", key.data_index);
                    // Move with overwrite set replaces the existing group file with the downloaded
                    // temp file.
                    File.Move(Download(key.ip_adr, password), dataPath + fileName, true);
                    // FileName is set only after the move succeeds. A phone that failed earlier
                    // keeps an empty name and its old group file.
                    data.FileName = fileName;
                });
                results.Add(data);
                progress?.Invoke();
            }

            // There is no cancellation branch here, unlike SearchPhones: phones read before a
            // cancel are still written to the group and get a status.
            SearchTermialResultData read = new SearchTermialResultData { GroupName = groupName, SearchResultData = results.ToArray() };
            // tel_dir entries are removed before the data is written back and reloaded.
            // NetworkTests expects no tel_dir lines in the resulting group file.
            read.DeleteTelDirFromSystemFile();
            read.WriteDataToSystemFile(true);
            read.ReadPhoneInfo(true);
            read.UpdateStatus();
        }

        /// <summary>
        /// 選択した電話機の電話帳(tel_dir)をグループの電話帳フォルダへ取込む
        /// </summary>
        internal static void ReadAddressBookData(string groupName, List<ComStructure.DataKey> keys, CancellationTokenSource cts, Action progress)
        {
            string password = PhoneManager.Instance.GetFtpPasswordFromGroup(groupName);
            Util.DirectoryUtil.CreateDirectory(PhoneManager.GetGroupAddressPath(groupName));
            // Only GroupName is filled in, which is all LeaveTelDirFromSystemFile is given here
            // besides the file name.
            SearchTermialResultData address = new SearchTermialResultData { GroupName = groupName };
            ForEachPhone(keys, Command.READ_ADDRESS_BOOK, cts, progress, key =>
            {
                string fileName = PhoneManager.GetSystemFileName("address", key.data_index);
                // The phone's settings file is downloaded and stored in the group's address
                // folder: data_index 0 becomes address_001.txt in NetworkTests.
                File.Move(Download(key.ip_adr, password), PhoneManager.GetGroupAddressPath(groupName) + fileName, true);
                // NetworkTests expects the stored file to end up as the header line plus the
                // tel_dir lines only.
                address.LeaveTelDirFromSystemFile(fileName);
            });
        }

        /// <summary>
        /// 選択した電話機へファームウェアを転送する(ファイル名はそのまま)
        /// </summary>
        internal static void WriteFirmware(string groupName, List<ComStructure.DataKey> keys, string path, CancellationTokenSource cts, Action progress)
        {
            string password = PhoneManager.Instance.GetFtpPasswordFromGroup(groupName);
            // The same local file goes to every phone, under its own file name: a path ending in
            // fw.bin is stored as fw.bin.
            ForEachPhone(keys, Command.WRITE_FIRM, cts, progress, key => Upload(key.ip_adr, password, path, Path.GetFileName(path)));
        }

        /// <summary>
        /// 選択した電話機へ電話帳ファイルを送信する
        /// </summary>
        internal static void WriteAddressBook(string groupName, List<ComStructure.DataKey> keys, string path, CancellationTokenSource cts, Action progress)
        {
            string password = PhoneManager.Instance.GetFtpPasswordFromGroup(groupName);
            // The address book is stored on the phone under the settings file name,
            // FILE_NAME_DATA_SETTING, not under its local name.
            ForEachPhone(keys, Command.SEND_ADDRESS_BOOK, cts, progress, key => Upload(key.ip_adr, password, path, ComConst.FILE_NAME_DATA_SETTING));
        }

        /// <summary>
        /// 電話機ごとに処理し、その結果を電話機一覧のステータスに反映する
        /// </summary>
        private static void ForEachPhone(List<ComStructure.DataKey> keys, Command command, CancellationTokenSource cts, Action progress, Action<ComStructure.DataKey> work)
        {
            List<CommandResult> results = new List<CommandResult>();
            foreach (ComStructure.DataKey key in keys)
            {
                if (cts.IsCancellationRequested)
                {
                    break;
                }
                // Each phone's work is wrapped in TryPhone, so one failing phone does not stop the
                // loop.
                results.Add(TryPhone(command, key.mac_adr, () => work(key)));
                progress?.Invoke();
            }
            // Only the phones attempted before a cancel are in the results, so the others keep
            // their status.
            new CommandResultData { CommandResult = results.ToArray() }.UpdateStatus();
        }

        /// <summary>
        /// 1台分の処理を行う。例外が発生した場合はその電話機のみ失敗とする
        /// </summary>
        private static CommandResult TryPhone(Command command, string mac, Action work)
        {
            // A phone counts as a success unless the work throws; returned values are never
            // inspected.
            CommandResult result = new CommandResult { Command = command, Result = Result.SUCCESS, MAC = mac };
            try
            {
                work();
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, prefixed with the phone's MAC.
                Console.WriteLine(mac + " : " + ex.Message);
                result.Result = Result.FAILURE;
            }
            return result;
        }

        /// <summary>
        /// TELNETでファームバージョン(APL)を取得する
        /// </summary>
        private static string GetFirmVer(string ip, string password, CancellationTokenSource cts)
        {
            // 1台の通信異常で全体がキャンセルされないよう、連動するトークンを渡す
            using (CancellationTokenSource phoneCts = CancellationTokenSource.CreateLinkedTokenSource(cts.Token))
            {
                TelnetClient telnet = new TelnetClient();
                // The value GetFirmVer returns is discarded, so only an exception from it makes
                // the phone fail.
                telnet.GetFirmVer(ip, password, phoneCts);
                // NetworkTests expects the phone's APL version, 2.10, to come back as firm_ver.
                return telnet.TerminalVer.apl;
            }
        }

        private static FtpWebRequest CreateRequest(string ip, string remoteName, string method, string password)
        {
#pragma warning disable SYSLIB0014
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + ip + "/" + remoteName);
#pragma warning restore SYSLIB0014
            request.Method = method;
            // The user name is fixed for every phone; only the password varies, by group.
            request.Credentials = new NetworkCredential(PhoneManager.FTP_DEFAULT_USERNAME, password);
            request.UsePassive = true;
            // Binary mode keeps firmware bytes unchanged: NetworkTests sends the bytes 1, 2, 3, 0,
            // 255 and expects them back as they were.
            request.UseBinary = true;
            // KeepAlive false closes the FTP control connection after each request, so every file
            // gets its own login.
            request.KeepAlive = false;
            return request;
        }

        /// <summary>
        /// 電話機のsystem.txtを一時ファイルへ取得する。全て受信できた場合のみファイル名を返す
        /// </summary>
        private static string Download(string ip, string password)
        {
            // GetTempFileName already creates an empty file on disk, which is why the catch
            // deletes it on failure.
            string tempFileName = Path.GetTempFileName();
            try
            {
                FtpWebRequest request = CreateRequest(ip, ComConst.FILE_NAME_DATA_SETTING, WebRequestMethods.Ftp.DownloadFile, password);
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (FileStream file = File.Create(tempFileName))
                {
                    stream.CopyTo(file);
                }
                return tempFileName;
            }
            catch
            {
                // The temp file is removed, then the exception is rethrown so that TryPhone
                // records the phone as failed.
                File.Delete(tempFileName);
                throw;
            }
        }

        /// <summary>
        /// ファイルを電話機へ送信する
        /// </summary>
        private static void Upload(string ip, string password, string localPath, string remoteName)
        {
            // The whole file is read into memory first, so a missing local file throws before any
            // connection is made.
            byte[] data = File.ReadAllBytes(localPath);
            FtpWebRequest request = CreateRequest(ip, remoteName, WebRequestMethods.Ftp.UploadFile, password);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            // The response is awaited so that the server's reply to the transfer is received
            // before the method returns. A rejected login or transfer throws from one of these
            // calls and makes the phone fail in TryPhone.
            using (request.GetResponse())
            {
            }
        }

        #endregion
    }
}
